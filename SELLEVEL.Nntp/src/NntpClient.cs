using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Net.Security;
using System.Runtime.Serialization;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using SELLEVEL.Encoding;
using SELLEVEL.IO;

namespace SELLEVEL.Nntp
{
	[Serializable]
	public class NntpException : ApplicationException
	{
		public NntpException(string str) : base(str) {}
		public NntpException() : base() {}
		public NntpException(string message, Exception innerException) : base(message, innerException) { }
		protected NntpException(SerializationInfo info, StreamingContext context) : base(info, context) {}
	}

	public class NntpClient : IDisposable
	{
		#region Public properties
		private Stream _stream;
		private bool _enableEvents;
		public bool EnableEvents { get { return _enableEvents; } set { _enableEvents = value; } }
		#endregion

		#region Connection management			
		/// <summary>Configures all the variabled that keep talk about the currently loaded group to invalid values.</summary>
		protected void SetInvalidGroup()
		{
			//set all the controlvariables to there default (eq: to invalid) values
			m_FirstMessage = -1;
			m_LastMessage = -1;
			m_EstimatedMessageCount = -1;
			CurrentGroup = "";
			IsPostingAllowed = false;
		}

		/// <summary>
		/// Checks if the loaded group is valid.
		/// </summary>
		/// <returns>Returns if there's currently a valid group.</returns>
		protected bool IsGroupValid()
		{
			if (CurrentGroup == "")
				return false;
			else
				return true;
		}

		private string CurrentGroup;

		private int m_FirstMessage;
		private int m_LastMessage;
		private int m_EstimatedMessageCount;

		/// <summary>
		/// Returns if posting was alowed when connecting.
		/// </summary>
		public bool IsPostingAllowed { get; private set; }

		/// <summary>
		/// Connection Timeout in milliseconds (default 30 secs)
		/// </summary>
		public int ConnectionTimeout { get; set; }

		private bool m_bConnected;
		/// <summary>
		/// Gets a flag wether or not the server is connected. Read-only
		/// </summary>
		public bool IsConnected { get { return this._tcpClient.Connected; } }

		/// <summary>
		/// Gets the total number of connections open for ALL NntpClient instances. Read-only
		/// </summary>
		public static int NumberOfConnections { get; private set; }

		/// <summary>Connect to a NNTP server</summary>
		/// <param name="NNTPServer">Server to connect to</param>
		public void Connect(NntpServer NNTPServer)
		{
			if (NNTPServer == null)
				throw new NntpException("No server specified");
			this.Connect(NNTPServer.Host, NNTPServer.Port, NNTPServer.SSL);
			if (NNTPServer.RequireAuthorization)
				this.AuthenticateUser(NNTPServer.Username, NNTPServer.Password);
		}

		TcpClient _tcpClient = new TcpClient();

		Hashtable _certificateErrors = new Hashtable();

		public NntpClient()
		{
			ConnectionTimeout = 30000;
			SetInvalidGroup();
			_enableEvents = true;
		}

		public SslStream SslStream { get; private set; }

		public bool ValidateServerCertificate(
			object sender,
			X509Certificate certificate,
			X509Chain chain,
			SslPolicyErrors sslPolicyErrors)
		{

			if (sslPolicyErrors == SslPolicyErrors.None)
				return true;

			// Do not allow this client to communicate with unauthenticated servers.
			this._certificateErrors[certificate] = sslPolicyErrors;
			return false;
		}


		/// <summary>Connect NNTP server</summary>
		/// <param name="server">Name or IP address of the server to connect to</param>
		/// <param name="port">Port to connect to on the server</param>
		public void Connect(string server, int port, bool ssl)
		{
			Log("Connecting...");

			this._tcpClient.Connect(server, port);

			if (ssl)
			{
				Log("Client connected.");

				// Create an SSL stream that will close the client's stream.
				this.SslStream = new SslStream(
					this._tcpClient.GetStream(),
					false,
					new RemoteCertificateValidationCallback(this.ValidateServerCertificate),
					null
					);

				try
				{
					// The server name must match the name on the server certificate.
					this.SslStream.AuthenticateAsClient(server);

					this._stream = this.SslStream;
					ShowSslInfo(server, SslStream, true);
				}
				catch (AuthenticationException e)
				{
					Log("Exception: {0}", e.Message);
					if (e.InnerException != null)
						Log("Inner exception: {0}", e.InnerException.Message);
					Log ("Authentication failed - closing the connection.");
					this._tcpClient.Close();
					throw;
				}
			} else
			{
				this._stream = this._tcpClient.GetStream();
			}

			// now check the response to see if we are connected

			string resp = Response();
			if (LastResponseCode != 200 && LastResponseCode != 201)
			{
				Log("Response not as expected. {0}", resp);
				throw new NntpException(resp);
			}

			IsPostingAllowed = LastResponseCode == 200;
			IncreaseConnectionCount();
			Log(resp);
		}

		/// <summary>
		/// If your connection requires authentication, use this method to login
		/// </summary>
		/// <param name="password"></param>
		public void AuthenticateUser(string username, string password)
		{
			Log("Authenticating...");

			// user name
			Write(string.Format("AUTHINFO USER {0}\r\n", username));
			string resp = Response();
			Log(resp);

			// password
			Write(string.Format("AUTHINFO PASS {0}\r\n", password));
			resp = Response();
			if (resp.Substring(0, 3) != "281") // not authenticated
			{
				Log("Response not as expected. {0}", resp);
				throw new NntpException(resp);
			}
			Log(resp);

			Log("Succesfully authenticated.");
		}

		/// <summary>
		/// Disconnects from the server.
		/// </summary>
		public void Disconnect()
		{
			try
			{
				//try to quit
				Log("Disconnecting...");

				Write("QUIT\r\n");
				string resp = Response();
				if (resp.Substring(0, 3) != "205")
				{
					throw new NntpException(resp);
				}
				_tcpClient.Close();
				DecreaseConnectionCount();
				Log(resp);
			}
			catch (Exception)
			{
				//failed to quit, probably an exception in the socket
				//just destroy the socket
				try //incase the error is because _tcpClient isnt alive
				{
					_tcpClient.Close();
					DecreaseConnectionCount();
					Log("Disconnected");
				}
				catch { } //dont bother handling this excpetion, _tcpclient probably wasnt alive
			}
			// a closed client can't connect again: the next Connect gets a new one
			_tcpClient = new TcpClient();
		}
		#endregion

		/// <summary>Writes a report about the SSL connection and the server certificate to the console.</summary>
		/// <param name="serverName"></param>
		/// <param name="sslStream"></param>
		/// <param name="verbose"></param>
		static void ShowSslInfo(string serverName, SslStream sslStream, bool verbose)
		{
			ShowCertificateInfo(sslStream.RemoteCertificate, verbose);

			Console.WriteLine("\n\nSSL Connect Report for : {0}\n", serverName);
			Console.WriteLine("Is Authenticated:            {0}", sslStream.IsAuthenticated);
			Console.WriteLine("Is Encrypted:                {0}", sslStream.IsEncrypted);
			Console.WriteLine("Is Signed:                   {0}", sslStream.IsSigned);
			Console.WriteLine("Is Mutually Authenticated:   {0}\n", sslStream.IsMutuallyAuthenticated);

			Console.WriteLine("Hash Algorithm:              {0}", sslStream.HashAlgorithm);
			Console.WriteLine("Hash Strength:               {0}", sslStream.HashStrength);
			Console.WriteLine("Cipher Algorithm:            {0}", sslStream.CipherAlgorithm);
			Console.WriteLine("Cipher Strength:             {0}\n", sslStream.CipherStrength);

			Console.WriteLine("Key Exchange Algorithm:      {0}", sslStream.KeyExchangeAlgorithm);
			Console.WriteLine("Key Exchange Strength:       {0}\n", sslStream.KeyExchangeStrength);

			Console.WriteLine("SSL Protocol:                {0}", sslStream.SslProtocol);
		}

		/// <summary>Shows the Certificate Info</summary>
		/// <param name="remoteCertificate">Certificate of another instance</param>
		/// <param name="verbose">Verbose or not?</param>
		static void ShowCertificateInfo(X509Certificate remoteCertificate, bool verbose)
		{
			Console.WriteLine("Certficate Information for:\n{0}\n", remoteCertificate.Subject);

			Console.WriteLine("Valid From:      \n{0}", remoteCertificate.GetEffectiveDateString());
			Console.WriteLine("Valid To:        \n{0}", remoteCertificate.GetExpirationDateString());
			Console.WriteLine("Certificate Format:     \n{0}\n", remoteCertificate.GetFormat());

			Console.WriteLine("Issuer Name:     \n{0}", remoteCertificate.Issuer);

			if (verbose)
			{
				Console.WriteLine("Serial Number:   \n{0}", remoteCertificate.GetSerialNumberString());
				Console.WriteLine("Hash:            \n{0}", remoteCertificate.GetCertHashString());
				Console.WriteLine("Key Algorithm:   \n{0}", remoteCertificate.GetKeyAlgorithm());
				Console.WriteLine("Key Algorithm Parameters:     \n{0}", remoteCertificate.GetKeyAlgorithmParametersString());
				Console.WriteLine("Public Key:     \n{0}", remoteCertificate.GetPublicKeyString());
			}
		}

		// subscriber event so client can see the number of open NNTP connections change
		public delegate void OnConnectionCountChangeDelegate(int NewCount);
		public static event OnConnectionCountChangeDelegate OnConnectionCountChange;

		protected static void DecreaseConnectionCount()
		{
			NumberOfConnections--;
			if (NumberOfConnections < 0)
				NumberOfConnections = 0;
			if (OnConnectionCountChange != null)
				OnConnectionCountChange(NumberOfConnections);
		}

		protected static void IncreaseConnectionCount()
		{
			NumberOfConnections++;
			if (OnConnectionCountChange != null)
				OnConnectionCountChange(NumberOfConnections);
		}

		public delegate void OnDownloadArticleLineDelegate(object Sender, string Line);
		public event OnDownloadArticleLineDelegate OnDownloadArticleLineEvent;

		// subscriber event so client can see when each line of headers from a group is downloaded
		public delegate void OnDownloadHeaderDelegate(object sender, ArticleHeader header);

		#region servercommands

		/// <summary>Gets a string list of all the groups the server has</summary>
		/// <returns>string list groupname</returns>
		/// <exception cref="NntpException">If the server doesnt respond with the List Response, this is raised.</exception>
		public List<string> GetNewsgroups()
		{
			List<string> groups = new List<string>();
			Log("Listing newsgroups...");

			Write("LIST\r\n");
			string resp = Response();
			if (resp.Substring(0, 3) != "215")
			{
				Log("Response not as expected. {0}", resp);
				throw new NntpException(resp);
			}

			//now loop each for each line
			resp = Response();
			while (resp != ".\r\n" && resp != ".\n")
			{
				//add it to the list of groups
				char[] strSplit = { ' ' };
				string[] parts = resp.Split(strSplit);
				groups.Add(parts[0]);
				resp = Response();
			}

			return groups;
		}


		/// <summary>
		/// <para>Sets an NNTP  news group ans sets the current article pointer to the
		/// first article in that group.</para>
		/// <para>Data used to populate the estimatedMessageCount, firstMessage and lastMessage members</para>
		/// </summary>
		/// <param name="group">Name of group to select</param>
		/// <exception cref="NntpException">If the server doesnt respond with the Group Response, this is raised.</exception>
		public void SelectGroup(string group)
		{
			if (!IsConnected)
				throw new NntpException("I'm not connected to an nntp server");

			Log("Selecting group...");
			// check response

			Write(string.Format("GROUP {0}\r\n", group));
			string resp = Response();
			if (resp.Substring(0, 3) != "211")
			{
				SetInvalidGroup();
				Log("Response not as expected. {0}", resp);
				throw new NntpException(resp);
			}

			char[] strSplit = { ' ' };
			string[] parts = resp.Split(strSplit);
			m_EstimatedMessageCount = Convert.ToInt32(parts[1]);
			m_FirstMessage = Convert.ToInt32(parts[2]);
			m_LastMessage = Convert.ToInt32(parts[3]);
			this.CurrentGroup = group;

			Log("Group selected.");
		}

		/// <summary>
		/// <para>Sets an NNTP  news group ans sets the current article pointer to the
		/// first article in that group. With three out parameters.
		/// Parameterless version stores values in members</para>
		/// <para>Data used to populate the estimatedMessageCount, firstMessage and lastMessage members</para>
		/// </summary>
		/// <param name="group">Name of group to select</param>
		/// <exception cref="NntpException">If the server doesnt respond with the Group Response, this is raised.</exception>
		public int SelectGroup(string group, out int firstMessage, out int lastMessage)
		{
			SelectGroup(group);

			firstMessage = m_FirstMessage;
			lastMessage = m_LastMessage;

			return m_EstimatedMessageCount;
		}

		/// <summary>Gets the header of a specifed artice id, but doesnt change the selected article</summary>
		/// <param name="articleID">Article id to get</param>
		/// <returns>XMLTextDocument of the headers</returns>
		/// <exception cref="NntpException">If the server doesnt respond with the head Response, this is raised.</exception>
		public XmlDocument GetHeader(string newsgroup, string articleID)
		{
			if (!IsGroupValid() || this.CurrentGroup != newsgroup)
				this.SelectGroup(newsgroup);

			Log("Getting the article header...");

			Write(string.Format("HEAD <{0}>\r\n", articleID));
			string resp = Response();
			if (LastResponseCode != 221)
			{
				Log("Response not as expected. {0}", resp);
				throw new NntpException(resp);
			}

			StringBuilder builder = new StringBuilder();

			//now loop each for each line
			resp = Response();
			while (resp != ".\r\n" && resp != ".\n")
			{
				builder.Append(resp);
				resp = Response();
			}
			string[] strSplit = { "\r\n" };
			string[] lines = builder.ToString().Split(strSplit, StringSplitOptions.None);

			bool gettingXMLHeaders = false;
			StringBuilder xmlBuilder = new StringBuilder();
			foreach (string line in lines)
			{
				if (line.StartsWith("X-XML: "))
				{
					gettingXMLHeaders = true;

					xmlBuilder.Append(line.Substring(7)); // Cut away "X-XML: "
					continue;
				}

				if (line.StartsWith("X-XML-Signature"))
					break;


				if (gettingXMLHeaders)
					xmlBuilder.Append(line);
			}

			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xmlBuilder.ToString());
			Log("Article headers fetched succesfully.");

			return doc;
		}

		/// <summary>
		/// Gets the body of a specified article ID, and does not change the select article
		/// </summary>
		/// <param name="articleID"></param>
		/// <returns></returns>
		public string GetBody(string articleID)
		{
			return this.GetBody(this.CurrentGroup, articleID);
		}

		/// <summary>
		/// Gets the body of a specified article ID, and does not change the select article
		/// </summary>
		/// <param name="articleID"></param>
		/// <returns></returns>
		public string GetBody(string newsgroup, string articleID)
		{
			if (!IsGroupValid() || this.CurrentGroup != newsgroup)
				this.SelectGroup(newsgroup);

			Log("Getting the article body...");

			Write(string.Format("BODY <{0}>\r\n", articleID));
			string resp = Response();
			if (LastResponseCode != 222)
			{
				Log("Response not as expected. {0}", resp);
				throw new NntpException(resp);
			}

			StringBuilder lines = new StringBuilder();

			//now loop each for each line
			resp = Response();
			while (resp != ".\r\n" && resp != ".\n")
			{
				lines.Append((resp.StartsWith("..") ? resp.Substring(1) : resp).Replace("\r\n", string.Empty));
				resp = Response();
			}

			Log("Article body fetched succesfully.");

			return lines.ToString();
		}

		/// <summary>
		/// Gets all bodys of a expected nzb and create the full nzb
		/// </summary>
		/// <param name="articleIDs"></param>
		/// <returns></returns>
		public string GetNzb(List<string> articleIDs)
		{
			return this.GetNzb(this.CurrentGroup, articleIDs);
		}

		/// <summary>
		/// Gets all bodys of a expected nzb and create the full nzb
		/// </summary>
		/// <param name="newsgroup"></param>
		/// <param name="articleIDs"></param>
		/// <returns></returns>
		public string GetNzb(string newsgroup, List<string> articleIDs)
		{
			if (!IsGroupValid() || this.CurrentGroup != newsgroup)
				this.SelectGroup(newsgroup);

			StringBuilder builder = new StringBuilder();
			Log("Getting article body's to create the nzb...");
			foreach (string articleID in articleIDs)
			{
				Log("Getting the article body...");

				Write(string.Format("BODY <{0}>\r\n", articleID));
				string resp = Response();
				if (LastResponseCode != 222)
					throw new NntpException(resp);

				//now loop each for each line
				resp = Response();
				while (resp != ".\r\n" && resp != ".\n")
				{
					builder.Append(resp.StartsWith("..") ? resp.Substring(1) : resp);
					resp = Response();
				}
				builder.Replace("\r\n", string.Empty);
			}
			Log("All article body's where fetched succesfully.");

			//Create NZB Xml from fetched bodys
			string NotEncoded = builder.ToString().Replace("=C", "\n").Replace("=B", "\r").Replace("=A", "\0").Replace("=D", "=");

			Log("Creating nzb from fetched article body's");
			byte[] data = Latin.GetBytes(NotEncoded);
			string nzb = Zip.Decompress(data);
			Log("Nzb created");
			return nzb;
		}

		/// <summary>
		/// <para>Downloads all the headers for subjects in the selected group</para>
		/// <para>Each header is raised as an OnDownloadedHeader event </para>
		/// </summary>
		/// <returns>string list of subjects</returns>
		/// <exception cref="NntpException">If the server doesnt respond with the XOver Response, this is raised.</exception>
		/// RFC 2980
		/// XOVER XOVER [range]
		/// Syntax is 
		/// XOVER
		///articlenum	subject	poster	datetime	messageid	references	size	lines
		public List<ArticleHeader> GetHeaders(int fromMessage)
		{
			return this.GetHeaders(this.CurrentGroup, fromMessage);
		}

		/// <summary>
		/// <para>Downloads all the headers for subjects in the selected group</para>
		/// <para>Each header is raised as an OnDownloadedHeader event </para>
		/// </summary>
		/// <returns>string list of subjects</returns>
		/// <exception cref="NntpException">If the server doesnt respond with the XOver Response, this is raised.</exception>
		/// RFC 2980
		/// XOVER XOVER [range]
		/// Syntax is 
		/// XOVER
		///articlenum	subject	poster	datetime	messageid	references	size	lines
		public List<ArticleHeader> GetHeaders(string newsgroup, int fromMessage = 0)
		{
			// check corrent group is selected
			if (!IsGroupValid() || this.CurrentGroup != newsgroup)
				this.SelectGroup(newsgroup);
			List<ArticleHeader> headers = new List<ArticleHeader>();

			int start = Math.Max(fromMessage, m_FirstMessage);

			Log("Getting all new group headers...");

			Write(string.Format("XOVER {0}-{1}\r\n", start, this.m_LastMessage));
			string resp = Response();
			if (LastResponseCode != 224)
			{
				Log("Response not as expected. {0}", resp);
				throw new NntpException(resp);
			}

			using (StreamReader reader = new StreamReader(_stream, Latin.LatinEncoding, false, 1024, true))
			{
				bool finished = false;
				try
				{
					do
					{
						resp = reader.ReadLine();
						if (resp == null)
							throw new NntpException("Connection closed by server.");
						//read each line from the byte stream
						if (resp == ".")
						{
							finished = true;
						}else try
						{
							ArticleHeader header = new ArticleHeader(resp);
							headers.Add(header);

							if (_enableEvents && OnDownloadHeader != null)
								OnDownloadHeader(this, header);
						}catch
						{
							if (_enableEvents && OnDownloadHeaderFailed != null)
								OnDownloadHeaderFailed(this, new EventArgs());
						}
					} while (!finished);

					if (_enableEvents && OnDownloadHeadersSucceeded != null)
						OnDownloadHeadersSucceeded(this, new EventArgs());
				}
				catch
				{
					if (_enableEvents && OnDownloadHeadersFailed != null)
						OnDownloadHeadersFailed(this, new EventArgs());
				}
			}

			Log("All the groupheaders where fetched successfully.");
			return headers;
		}

		public List<ArticleHeader> GetHeadersEX(int fromMessage)
		{
			return this.GetHeadersEX(this.CurrentGroup, fromMessage);
		}

		public List<ArticleHeader> GetHeadersEX(string newsgroup, int fromMessage = 0)
		{
			// check corrent group is selected
			if (!IsGroupValid() || this.CurrentGroup != newsgroup)
				this.SelectGroup(newsgroup);
			List<ArticleHeader> headers = new List<ArticleHeader>();

			int start = Math.Max(fromMessage, m_FirstMessage);

			Log("Getting all new group headers...");

			Write(string.Format("XOVER {0}-{1}\r\n", start, this.m_LastMessage));
			string resp = Response();
			if (LastResponseCode != 224)
			{
				Log("Response not as expected. {0}", resp);
				throw new NntpException(resp);
			}

			while(true)
			{
				resp = Response();
				//read each line from the byte stream
				if (resp == ".\r\n" || resp == ".\n")
				{
					break;
				}
				else
				{
					try
					{
						ArticleHeader header = new ArticleHeader(resp);
						headers.Add(header);

						if (_enableEvents && OnDownloadHeader != null)
							OnDownloadHeader(this, header);
					}
					catch
					{
						if (_enableEvents && OnDownloadHeaderFailed != null)
							OnDownloadHeaderFailed(this, new EventArgs());
					}
				}
			}

			if (_enableEvents && OnDownloadHeadersSucceeded != null)
				OnDownloadHeadersSucceeded(this, new EventArgs());

			Log("All the groupheaders where fetched successfully.");
			return headers;
		}

		public event OnDownloadHeaderDelegate OnDownloadHeader;
		public event EventHandler OnDownloadHeaderFailed;
		public event EventHandler OnDownloadHeadersFailed;
		public event EventHandler OnDownloadHeadersSucceeded;
		#endregion

		#region Talk with the server directly
		void Write(string message)
		{
			if (!Ascii.IsAscii(message))
				throw new NntpException("Command contains non ascii chars.\r\n command: " + message);
			byte[] buffer = Latin.GetBytes(message);
			_stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Get string containing 0D 0A
		/// </summary>
		/// <returns></returns>
		string Response()
		{
			string response;
			using (MemoryStream bytes = new MemoryStream(1024))
			{
				while (true)
				{
					byte[] currByte = new byte[2];
					int byte_count = _stream.Read(currByte, 0, 1);

					if (byte_count != 1)
						throw new NntpException("Connection closed by server.");

					bytes.WriteByte(currByte[0]);

					if (currByte[0] == '\n') // end of line
						break;
				}

				response = Latin.LatinEncoding.GetString(bytes.GetBuffer(), 0, (int)bytes.Length);
			}
			_lastResponse = response;
			return response;
		}
		#endregion

		private string _lastResponse;

		private int LastResponseCode
		{
			get
			{
				if (String.IsNullOrEmpty(_lastResponse))
					throw new InvalidOperationException("No previous response was received.");
				if (_lastResponse.Length > 2)
					return Convert.ToInt32(_lastResponse.Substring(0, 3), CultureInfo.InvariantCulture);
				else
					throw new InvalidOperationException("Response code is missing.");
			}
		}
		
		#region logging		
		private static bool _enableLogging = false;
		public static void Log(string message, params object[] args)
		{
			if (_enableLogging)
				Console.WriteLine(message, args);
		}
		#endregion


		#region Dispose	
		#region IDisposable Members

		void IDisposable.Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (this._tcpClient == null)
				return;

			if (disposing)
				this._tcpClient.Close();
		}
		#endregion
		#endregion
	}
}
