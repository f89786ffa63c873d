namespace SELLEVEL.Nntp
{
	/// <summary>An NNTP server's address and login; kept in the user settings, so it must XML-serialize.</summary>
	public class NntpServer
	{
		public string Host { get; set; }
		public int Port { get; set; }
		public string Username { get; set; }
		public string Password { get; set; }
		public int MaxConnections { get; set; }
		public bool SSL { get; set; }

		/// <summary>True when a user name is given: Connect then sends AUTHINFO.</summary>
		public bool RequireAuthorization { get { return !string.IsNullOrEmpty(Username); } }
	}
}
