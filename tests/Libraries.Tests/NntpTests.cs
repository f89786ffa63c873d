/*
 * Exercises NntpClient against the news server on local port 119 and against one-off loopback
 * servers that send scripted replies. The first tests follow the program's sequence: connect, list
 * groups, select a group, read overview headers while the header and success or failure events
 * fire, fetch a posting's XML header and a body, then rebuild the NZB from the posting's segment
 * IDs. The rest check that refusals and reads cut off before the closing dot line raise
 * NntpException, that dot-stuffing is undone and that malformed overview lines are rejected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using SELLEVEL.Encoding;
using SELLEVEL.Nntp;
using Xunit;

namespace Libraries.Tests
{
    // Needs the inn2 stand-in with its sample articles: stubs/start-servers.sh
    public class NntpTests
    {
        static readonly NntpServer Server = new NntpServer { Host = "127.0.0.1", Port = 119 };

        [Fact]
        public void ReadsSpotsAndNzbTheWayTheProgramDoes()
        {
            // NumberOfConnections is static, so the test works from its earlier value: one more
            // after Connect, and back to it once the client is disconnected and disposed.
            int before = NntpClient.NumberOfConnections;
            using (var nntp = new NntpClient())
            {
                nntp.Connect(Server);
                Assert.Equal(before + 1, NntpClient.NumberOfConnections);
                Assert.Contains("alt.binaries.ftd", nntp.GetNewsgroups());
                nntp.SelectGroup("free.pt", out int low, out int high);

                var raised = new List<ArticleHeader>();
                bool succeeded = false;
                nntp.OnDownloadHeader += (s, h) => raised.Add(h);
                nntp.OnDownloadHeadersSucceeded += (s, e) => succeeded = true;
                // Starting from low reads the group from its first article; the returned list must
                // equal the raised headers item for item and in order.
                var headers = nntp.GetHeadersEX("free.pt", low);
                Assert.True(succeeded);
                Assert.Equal(headers, raised);
                var spot = headers.Single(h => h.MessageID == "spot4@uspotted.test");
                Assert.Equal(4, spot.ArticleID);
                Assert.Equal("Polderlicht S01E03 | x264", spot.Subject);
                Assert.StartsWith("FilmFan <kspot4Qz@17a09b04c03d11z00.734003200.1.", spot.From);

                XmlDocument xml = nntp.GetHeader("free.pt", spot.MessageID);
                Assert.Equal("Polderlicht S01E03", xml.SelectSingleNode("Spotnet/Posting/Title").InnerText);
                Assert.Equal("Dit bericht is geen spot.Het wordt overgeslagen.", nntp.GetBody("free.pt", "nospot@uspotted.test"));

                // The posting's NZB element lists segment message IDs; from the two found, GetNzb
                // must rebuild exactly the sample file's text read as Latin-1.
                var segments = xml.SelectNodes("Spotnet/Posting/NZB/Segment").Cast<XmlNode>().Select(n => n.InnerText).ToList();
                Assert.Equal(2, segments.Count);
                nntp.SelectGroup("alt.binaries.ftd");
                Assert.Equal(System.IO.File.ReadAllText(IOTests.Sample, Latin.LatinEncoding), nntp.GetNzb(segments));
                nntp.Disconnect();
            }
            Assert.Equal(before, NntpClient.NumberOfConnections);
        }

        [Fact]
        public void GetHeadersReadsOverviewWithEvents()
        {
            using (var nntp = new NntpClient())
            {
                nntp.Connect(Server);
                int raised = 0;
                bool succeeded = false;
                nntp.OnDownloadHeader += (s, h) => raised++;
                nntp.OnDownloadHeadersSucceeded += (s, e) => succeeded = true;
                var headers = nntp.GetHeaders("free.pt");
                Assert.True(succeeded);
                Assert.Equal(headers.Count, raised);
                Assert.Contains(headers, h => h.MessageID == "nospot@uspotted.test" && h.Subject == "Welkom in free.pt");
                // the connection goes on after the overview, and again after a reconnect
                Assert.Equal("Dit bericht is geen spot.Het wordt overgeslagen.", nntp.GetBody("free.pt", "nospot@uspotted.test"));
                nntp.Disconnect();
                nntp.Connect(Server);
                Assert.Contains("free.pt", nntp.GetNewsgroups());
                nntp.Disconnect();
            }
        }

        [Fact]
        public void RefusalsThrowNntpException()
        {
            using (var nntp = new NntpClient())
            {
                // A null server is refused with NntpException, as is a command sent before any
                // Connect.
                Assert.Throws<NntpException>(() => nntp.Connect((NntpServer)null));
                Assert.Throws<NntpException>(() => nntp.SelectGroup("free.pt")); // not connected
                nntp.Connect(Server);
                Assert.Throws<NntpException>(() => nntp.SelectGroup("alt.nosuch.group"));
                Assert.Throws<NntpException>(() => nntp.GetBody("free.pt", "nosuch@uspotted.test"));
                Assert.Throws<NntpException>(() => nntp.AuthenticateUser("nobody", "wrong"));
                nntp.Disconnect();
            }
        }

        /// <summary>A one-off server on this machine: it sends the lines, then ends the connection.</summary>
        static int Serve(params string[] lines)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            new Thread(() =>
            {
                using (TcpClient peer = listener.AcceptTcpClient())
                {
                    byte[] sent = Latin.GetBytes(string.Join("\r\n", lines) + "\r\n");
                    peer.GetStream().Write(sent, 0, sent.Length);
                    // Only the sending side is shut, so the client reads end of stream while the
                    // loop below drains whatever it still writes until it closes.
                    peer.Client.Shutdown(SocketShutdown.Send);
                    while (peer.GetStream().Read(new byte[256], 0, 256) > 0) { }
                }
                listener.Stop();
            }) { IsBackground = true }.Start();
            // The listener is started before the thread runs, so a client that connects before
            // AcceptTcpClient is called waits in the backlog.
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        static NntpClient Connected(params string[] lines)
        {
            var nntp = new NntpClient();
            // Every scripted server starts with a 200 greeting and a 211 group reply before the
            // test's own lines; the last Connect argument is false here and true in the TLS test.
            nntp.Connect("127.0.0.1", Serve(new[] { "200 ready", "211 1 1 1 free.pt" }.Concat(lines).ToArray()), false);
            return nntp;
        }

        [Fact]
        public void ConnectionEndingBeforeTheDotLineEndsTheRead()
        {
            const string overview = "1\tSubject\tFrom\tDate\t<a@b>\t\t1\t1";
            // The block runs on a worker and must finish within 20 seconds, so a client that waits
            // forever for the dot line fails the test instead of hanging it.
            Assert.True(Task.Run(() =>
            {
                using (var nntp = Connected("215 list follows", "free.pt 1 1 y"))
                    Assert.Throws<NntpException>(() => nntp.GetNewsgroups());
                // Cut off after one overview line, GetHeadersEX throws, while GetHeaders returns
                // the line it read and raises OnDownloadHeadersFailed.
                using (var nntp = Connected("224 overview follows", overview))
                    Assert.Throws<NntpException>(() => nntp.GetHeadersEX("free.pt"));
                using (var nntp = Connected("224 overview follows", overview))
                {
                    bool failed = false;
                    nntp.OnDownloadHeadersFailed += (s, e) => failed = true;
                    Assert.Single(nntp.GetHeaders("free.pt"));
                    Assert.True(failed);
                }
            }).Wait(20000));
        }

        [Fact]
        public void BodyLineStartingWithADotLosesTheStuffedDot()
        {
            // The client drops the stuffed leading dot of ..punt, stops at the lone dot and joins
            // the body lines without a separator, giving .punttekst.
            using (var nntp = Connected("222 body follows", "..punt", "tekst", "."))
                Assert.Equal(".punttekst", nntp.GetBody("free.pt", "a@b"));
        }

        [Fact]
        public void FailedTlsHandshakeFailsTheConnect()
        {
            // The one-off server answers in plain text, so the TLS handshake cannot complete; any
            // exception type passes.
            using (var nntp = new NntpClient())
                Assert.ThrowsAny<Exception>(() => nntp.Connect("127.0.0.1", Serve("200 ready"), true));
        }

        [Theory]
        [InlineData("")]
        [InlineData("1\tSubject\tFrom\r\n")]
        [InlineData("x\tSubject\tFrom\tDate\t<a@b>\t\t1\t1\r\n")]
        public void MalformedOverviewLineThrows(string line)
        {
            // The rejected lines are an empty line, a line of three fields, and a line whose first
            // field is not a number.
            Assert.ThrowsAny<Exception>(() => new ArticleHeader(line));
        }
    }
}
