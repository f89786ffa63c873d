using System;
using System.Collections.Generic;
using System.Linq;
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
                nntp.Disconnect();
            }
        }

        [Fact]
        public void RefusalsThrowNntpException()
        {
            using (var nntp = new NntpClient())
            {
                Assert.Throws<NntpException>(() => nntp.Connect((NntpServer)null));
                Assert.Throws<NntpException>(() => nntp.SelectGroup("free.pt")); // not connected
                nntp.Connect(Server);
                Assert.Throws<NntpException>(() => nntp.SelectGroup("alt.nosuch.group"));
                Assert.Throws<NntpException>(() => nntp.GetBody("free.pt", "nosuch@uspotted.test"));
                nntp.Disconnect();
            }
        }

        [Theory]
        [InlineData("")]
        [InlineData("1\tSubject\tFrom\r\n")]
        [InlineData("x\tSubject\tFrom\tDate\t<a@b>\t\t1\t1\r\n")]
        public void MalformedOverviewLineThrows(string line)
        {
            Assert.ThrowsAny<Exception>(() => new ArticleHeader(line));
        }
    }
}
