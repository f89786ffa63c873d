/*
 * Checks how Spot parses a header's From and Subject, how Categories maps codes and names to
 * descriptions, and a full header sync against a local news server. The theory cases build a Spot
 * from header pieces and compare its parsed fields with Categories lookups. The sync test runs
 * SyncTwice in a separate app domain, so its statics, its database and its event hub start fresh.
 * There it calls StartTests.Start, runs SpotCollection.Update through Sync (which waits for
 * OnSpotCollectionUpdatedEvent) and checks rows with StartTests.Sql. Assertion failures come back
 * as text stored with SetData.
 */
using System;
using System.Linq;
using System.Threading;
using NNTP.SpotCategories;
using SELLEVEL;
using SELLEVEL.Nntp;
using uSpotted;
using uSpotted.Events;
using uSpotted.Plugins;
using uSpotted.Properties;
using Xunit;
using static Program.Tests.StartTests;

namespace Program.Tests
{
    public class SpotTests
    {
        /// <summary>
        /// Each case gives the From header and the Subject, then the expected category, subcategory
        /// and genre descriptions, the tag codes joined with '|', the title and the tag. The second
        /// case turns 'Een album | Rock | 2012' into title 'Een album | Rock' and tag '2012', so
        /// the split is at the last '|'. A trailing '|', as in the fourth case, leaves an empty
        /// tag.
        /// </summary>
        [Theory]
        [InlineData("Poster1 <AbCd@17a09b04c00d11z00.1234567890.0.1325376000.SIG>", "Een film | tagje", "Beeld", "x264HD", "TV Series", "a9|b4|c0|d11|z0", "Een film", "tagje")]
        [InlineData("Poster2 <AbCd@21a08b00c07d18.52428800.1.1325376000.SIG>", "Een album | Rock | 2012", "Geluid", "FLAC", "Rock", "a8|b0|c7|d18", "Een album | Rock", "2012")]
        [InlineData("Poster3 <AbCd@31a00b00c07.1234567890.2.1325376000.SIG>", "Een spel", "Spellen", "Windows", "Shooter", "a0|b0|c7", "Een spel", "")]
        [InlineData("Poster4 <AbCd@41b20.1234567890.3.1325376000>", "Een programma |", "Applicaties", "-", "Antivirus software", "b20", "Een programma", "")]
        public void HeaderParsesIntoASpot(string from, string subject, string cat, string subCat, string genre, string tagCodes, string title, string tag)
        {
            // The brackets around the message ID are expected to be gone in MessageID, while the
            // article number passes through as ID.
            var spot = new Spot(7, "<id7@spot.net>", from, subject);
            var cats = Categories.GetInstance();

            // The eight values are compared as one pair of arrays in the same order, so a failure
            // shows all of them together.
            Assert.Equal(new object[] { cat, subCat, genre, tagCodes, title, tag, "id7@spot.net", 7 },
                new object[] { cats.GetCatDescription(spot.Category), cats.GetTagDescription(spot.SubCat), cats.GetTagDescription(spot.Genre),
                    spot.TagCodes.ToString<TagCode>("|"), spot.Title, spot.Tag, spot.MessageID, spot.ID });
            // Each From starts with a seven-character name ('Poster1'), so Poster is expected to
            // hold only the text before the address.
            Assert.Equal(from.Substring(0, 7), spot.Poster);
            // All four cases carry the same fourth dot-separated field, so all of them expect the
            // same UTC instant.
            Assert.Equal(new DateTime(2012, 1, 1, 0, 0, 0, DateTimeKind.Utc), spot.DateTime.ToUniversalTime());
            // Per this assertion, Category counts one higher than the Cat of the first tag code.
            Assert.Equal(spot.Category - 1, spot.TagCodes.First().Cat);
        }

        /// <summary>
        /// The first two cases have no spot-shaped address. The other three keep the shape but
        /// change one part each: the leading code, a non-numeric field where a number stood, and a
        /// one-digit code after the letter.
        /// </summary>
        [Theory]
        [InlineData("Jan <jan@example.com>")]
        [InlineData("jan@example.com")]
        [InlineData("Poster <AbCd@51a00.1234.0.1325376000.SIG>")]
        [InlineData("Poster <AbCd@17a09.veel.0.1325376000.SIG>")]
        [InlineData("Poster <AbCd@17a9.1234.0.1325376000.SIG>")]
        public void NonSpotHeaderThrows(string from)
        {
            Assert.ThrowsAny<Exception>(() => new Spot(1, "<a@b>", from, "Titel | tag"));
        }

        [Fact]
        public void L4_CategoriesLookups()
        {
            var cats = Categories.GetInstance();

            // Category 0 has no description and gives an empty string rather than throwing.
            Assert.Equal(new[] { "Beeld", "Applicaties", "" }, new[] { 1, 4, 0 }.Select(cats.GetCatDescription));
            // Matching ignores case and treats '%' as a wildcard at the start or end only:
            // 'Ge%luid', with '%' inside, gives -1 just like the unknown 'Film'.
            Assert.Equal(new[] { 2, 2, 3, 4, -1, -1 }, new[] { "geluid", "%LUID", "spel%", "%plicati%", "Film", "Ge%luid" }.Select(cats.GetCatCode));
            // 'x264%' finds 1009, the same code that GetTagDescription turns back into 'x264HD'
            // below.
            Assert.Equal(new[] { 2203, 1009, 3202, -1 }, new[] { "128KBIT", "x264%", "%ategie", "Fout!" }.Select(cats.GetTagCode));
            Assert.Equal("Bitrate", cats.GetSubCatDescription(1, 'c'));
            // Category 3 has no subcategory 'c', and the lookup throws instead of returning an
            // empty string.
            Assert.Throws<InvalidOperationException>(() => cats.GetSubCatDescription(3, 'c'));
            // -1 gives '-', the text the fourth header case expects for its subcategory, while the
            // unknown 1099 gives an empty string.
            Assert.Equal(new[] { "x264HD", "-", "" }, new[] { 1009, -1, 1099 }.Select(cats.GetTagDescription));
            // This overload takes a category, a subcategory letter and a number within it.
            Assert.Equal("Engels ondertiteld (extern)", cats.GetTagDescription(0, 'c', 3));
            Assert.Throws<InvalidOperationException>(() => cats.GetTagDescription(3, 'c', 0));
        }

        /// <summary>
        /// Needs the inn2 stand-in with the sample spots (stubs/start-servers.sh). Runs in its own
        /// app domain: its own database, and no frmMain left by other tests handling the events.
        /// </summary>
        [Fact]
        public void P5_SyncWritesNewSpotsAndTheHighMark()
        {
            // The child domain reuses the current setup, so it loads the same assemblies and
            // config. Its statics, including StartTests.started, appFolder and the event hub,
            // begin empty.
            AppDomain domain = AppDomain.CreateDomain("sync", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(SyncTwice);
                // SyncTwice stores its exception text under 'failure'. Null means every assertion
                // in the child domain passed.
                string failure = (string)domain.GetData("failure");
                Assert.True(failure == null, failure);
            }
            finally
            {
                // Unloading drops the child domain and its statics before later tests run.
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// Runs inside the child domain: one sync with no server, then one against the local
        /// server.
        /// </summary>
        private static void SyncTwice()
        {
            // Assert's exceptions cannot cross app domains: the failure is handed back as text.
            try
            {
                // In this domain started is false and appFolder is new, so this installs and
                // updates a fresh database.
                StartTests.Start();
                Settings.Default.spotGroup = "free.pt";
                // A known starting value lets the first run show that a failed sync leaves
                // LastMessageID untouched.
                Sql("UPDATE Settings SET Value = '2' WHERE Key = 'LastMessageID'");
                string error = null;
                // The sync reports its errors through this event. The handler keeps only the
                // latest caption and message.
                Host.OnExceptionRaised += (caption, message) => error = caption + " " + message;

                // No server set: the alert is raised and LastMessageID kept.
                Settings.Default.headerServer = null;
                Sync();
                Assert.StartsWith("Headers niet geupdate!", error);
                Assert.Equal("2", Sql("SELECT Value FROM Settings WHERE Key = 'LastMessageID'"));

                // Cleared so the check after the second run sees only errors raised during that
                // run.
                error = null;
                Settings.Default.headerServer = new NntpServer { Host = "127.0.0.1", Port = 119 };
                // Called while the first Update is still running. It is expected to return false
                // without raising an error.
                Sync(() => Assert.False(new Host().Update_SpotCollection()));
                Assert.Null(error);

                // The group's high number is read straight from the server, to compare with the
                // stored LastMessageID.
                int low, high;
                using (NntpClient client = new NntpClient())
                {
                    client.Connect(Settings.Default.headerServer);
                    client.SelectGroup("free.pt", out low, out high);
                }
                Assert.Equal(high.ToString(), Sql("SELECT Value FROM Settings WHERE Key = 'LastMessageID'"));
                // One row is checked field by field through SQLite's || concatenation: the
                // category, subcategory and genre descriptions, then the tag codes, file size, tag
                // and read flag.
                Assert.Equal("Beeld|x264HD|TV Series|a9|b4|c3|d11|z0|734003200|x264|0",
                    Sql("SELECT Category || '|' || SubCategory || '|' || Genre || '|' || TagCodes || '|' || FileSize || '|' || Tag || '|' || IsRead FROM Spots_v2 WHERE MessageID = 'spot4@uspotted.test'"));
                // Neither message ID may be stored. The count is compared as 0L because SQLite
                // returns integers as long.
                Assert.Equal(0L, Sql("SELECT COUNT(*) FROM Spots_v2 WHERE MessageID IN ('spot2@uspotted.test', 'nospot@uspotted.test')"));
            }
            catch (Exception ex)
            {
                // Any exception, including a failed assertion, is saved as text, because it cannot
                // be thrown across the domain boundary.
                AppDomain.CurrentDomain.SetData("failure", ex.ToString());
            }
        }

        /// <summary>Runs SpotCollection.Update (and whileRunning during the run) and waits for the finished event.</summary>
        private static void Sync(Action whileRunning = null)
        {
            // Subscribed before Update starts, so a fast finish cannot be missed. Disposing the
            // subscription afterwards stops later events from setting this handle.
            var done = new ManualResetEvent(false);
            using (EventPublisher.GetInstance().GetEvent<OnSpotCollectionUpdatedEvent>().Subscribe(e => done.Set()))
            {
                SpotCollection.Update();
                whileRunning?.Invoke();
                // Waits at most 30 seconds for the finished event.
                Assert.True(done.WaitOne(30000));
            }
            // The event can fire before the worker clears IsRunning, so this waits up to 5 more
            // seconds; otherwise a following Update could still find the worker busy.
            SpinWait.SpinUntil(() => !uSpotted.Controllers.SpotWorker.IsRunning, 5000);
        }
    }
}
