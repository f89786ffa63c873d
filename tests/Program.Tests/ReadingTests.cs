/*
 * Tests reading spots in the main window: previewing and marking read (P7), a detail tab (P8),
 * star clicks (P10), folders (P11), and the auto-filter row and pane toggles (P13). The
 * constructor points the header server at the local news server, saves five spots with set titles,
 * dates and stars, and refreshes the spot collection. Dispose commits pending changes and deletes
 * those spots. Rows are found by scanning view handles, and form state is read and changed through
 * Ui, which returns whatever the code it runs returns.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SELLEVEL.Nntp;
using uSpotted;
using uSpotted.Models;
using uSpotted.Properties;
using Xunit;
using static Program.Tests.StartTests;

namespace Program.Tests
{
    /// <summary>P7, P8, P10, P11, P13 on frmMain; needs the inn2 stand-in with the sample spots (stubs/start-servers.sh).</summary>
    public class ReadingTests : IDisposable
    {
        private readonly frmMain form;
        private readonly GridView view;

        public ReadingTests()
        {
            // The shared main window on its own UI thread, as Program.Main runs it (StartTests.MainForm).
            form = StartTests.MainForm();
            Settings.Default.headerServer = new NntpServer { Host = "127.0.0.1", Port = 119 };
            Settings.Default.spotGroup = "free.pt";
            // The preview split starts with both panels shown, the state P13's toggles flip from.
            Settings.Default.splitControlSpotOverview_Panelvisibility = SplitPanelVisibility.Both;
            DateTime today = DateTime.Today;
            using (UnitOfWork uow = new UnitOfWork())
            {
                // Dates set here, not taken from the server, so each falls in one folder.
                Add(uow, "spot1", "Kaartlezer 3.2", today.AddDays(-400), 0);
                Add(uow, "spot2", "Tulpenrace Deluxe", today.AddDays(-7), 2);
                Add(uow, "spot3", "Zomeravond Live", today.AddHours(-12), 0);
                // spot4 is dated a minute ahead and spot3 twelve hours back, which P11 relies on;
                // missing has no article on the server and gives P7 its error preview.
                Add(uow, "spot4", "Polderlicht S01E03", today.AddMinutes(1), 0);
                Add(uow, "missing", "Niet op de server", today.AddDays(-400), 0);
                uow.CommitChanges();
            }
            Call("OnSpotCollectionUpdate");
            view = Get<GridView>("gridView1");
            // An empty filter string shows every row, whatever an earlier test left.
            Ui(() => view.ActiveFilterString = "");
        }

        public void Dispose()
        {
            // The saver handler runs first so changes made in the test are committed before the
            // spots are deleted.
            Ui(() => Call("timerUnitOfWorkSaver_Tick", null, EventArgs.Empty));
            Sql("DELETE FROM Spots_v2 WHERE MessageID LIKE '%@uspotted.test'");
        }

        private static void Add(UnitOfWork uow, string id, string title, DateTime timestamp, int starred)
        {
            // Save only schedules the object in uow; nothing is written until CommitChanges in the
            // constructor.
            new Spot_Model_Ex(uow) { MessageID = id + "@uspotted.test", Title = title, Timestamp = timestamp, Starred = starred }.Save();
        }

        private static void Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(15);
            while (!done() && DateTime.Now < end)
            {
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        /// <summary>
        /// Handles 0 to 999 are scanned; First throws if the spot is not among them.
        /// </summary>
        private int Handle(string id) =>
            Enumerable.Range(0, 1000).First(i => (view.GetRow(i) as Spot_Model_Ex)?.MessageID == id + "@uspotted.test");

        /// <summary>
        /// Rows are read up to the first handle with no row, keeping this class's spots by their
        /// short id, sorted so folder results compare as one string.
        /// </summary>
        private string[] Shown() =>
            Enumerable.Range(0, 1000).Select(i => view.GetRow(i) as Spot_Model_Ex).TakeWhile(s => s != null)
                .Select(s => s.MessageID).Where(id => id.EndsWith("@uspotted.test")).Select(id => id.Split('@')[0]).OrderBy(id => id).ToArray();

        /// <summary>A point inside the given row's cell of the given grid column, in grid control coordinates.</summary>
        private Point CellPoint(int handle, string column) => Ui(() =>
        {
            // The grid control's single DataGridView child shows the rows, and its columns are
            // matched to the named grid column through Tag.
            DataGridView table = Get<DevExpress.XtraGrid.GridControl>("gridControl1").Controls.OfType<DataGridView>().Single();
            int index = table.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == Get<object>(column)).Index;
            Rectangle r = table.GetCellDisplayRectangle(index, handle, false);
            // Three pixels in from the cell's corner, offset by the table's position, lands inside
            // the cell in grid control coordinates.
            return new Point(table.Left + r.X + 3, table.Top + r.Y + 3);
        });

        [Theory]
        [InlineData("spot4", "Verzonnen voorbeeldspot spot4.\r\n\r\nAlleen om te testen.")]
        [InlineData("missing", "De spot kon niet worden geladen: \r\n")]
        public void P7_FocusingTheLastOfTwoRowsPreviewsItAndMarksItRead(string id, string preview)
        {
            MemoEdit pane = Get<MemoEdit>("txtSpotPreview");
            bool markedWhileBusy = Ui(() =>
            {
                pane.Text = "";
                view.FocusedRowHandle = Handle("spot1");
                // Focus passes spot1 on the way to id within one call; only the last focused row
                // is previewed and marked, as the spot1 assert below checks.
                view.FocusedRowHandle = Handle(id);
                // The row belongs to this thread: it is not marked while this thread is busy.
                Thread.Sleep(1000);
                return ((Spot_Model_Ex)view.GetRow(Handle(id))).IsRead;
            });
            Assert.False(markedWhileBusy);
            // Until polls from this thread, leaving the window's thread free to load the preview
            // and mark the row.
            Until(() => Ui(() => pane.Text) != "" && ((Spot_Model_Ex)view.GetRow(Handle(id))).IsRead);
            // The unit of work saver commits the mark (its timer is never enabled; closing commits too).
            Ui(() => Call("timerUnitOfWorkSaver_Tick", null, EventArgs.Empty));

            Assert.StartsWith(preview, Ui(() => pane.Text));
            Assert.Equal(1L, Sql($"SELECT COUNT(*) FROM Spots_v2 WHERE IsRead = 1 AND MessageID = '{id}@uspotted.test'"));
            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM Spots_v2 WHERE IsRead = 1 AND MessageID = 'spot1@uspotted.test'"));
        }

        [Fact]
        public void P8_DoubleClickOpensOneDetailTabThatCloses()
        {
            var tabs = Get<DevExpress.XtraTab.XtraTabControl>("xtraTabControl1");
            int pages = tabs.TabPages.Count;
            Point pt = CellPoint(Handle("spot4"), "colTitle");

            Ui(() =>
            {
                Call("DoRowDoubleClick", view, pt);
                tabs.SelectedTabPageIndex = 0;
                // The second double click, after going back to the list tab, must bring up spot4's
                // tab again, not add one, as the count check shows.
                Call("DoRowDoubleClick", view, pt);
            });

            Assert.Equal(pages + 1, tabs.TabPages.Count);
            var page = tabs.SelectedTabPage;
            // The tab is named after the message ID and captioned with the lowercased title, cut
            // short with dots.
            Assert.Equal(new[] { "tabPage_spot4@uspotted.test", "polderlicht s..." }, new[] { page.Name, page.Text });
            var browser = page.Controls.OfType<uSpotted.Controls.Browser>().Single();
            // The rendered page is read from the browser's private html field.
            string html = (string)typeof(uSpotted.Controls.Browser).GetField("html", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(browser);
            foreach (string part in new[] { "<h1>Polderlicht S01E03</h1>", "spot4.</p><p>Alleen", "src=\"http://127.0.0.1/spot4.jpg\"",
                "<td>Categorie</td><td>Beeld</td>", "<td>Formaat</td><td>x264HD</td>", "<td>Genre</td><td>TV Series</td>" })
            {
                Assert.Contains(part, html);
            }
            // A preview loaded while the detail tab is selected leaves the tab's posting (which DownloadNZB reads) alone.
            Ui(() => view.FocusedRowHandle = Handle("spot3"));
            Until(() => (tabs.TabPages[0].Tag as System.Xml.XmlDocument)?.InnerXml.Contains("spot3") == true);
            Assert.Contains("spot4", ((System.Xml.XmlDocument)page.Tag).InnerXml);

            Ui(() =>
            {
                // With the list tab selected, the close handler leaves it open; with the detail
                // tab selected, it removes that tab, restoring the count.
                tabs.SelectedTabPageIndex = 0;
                Call("xtraTabControl1_CloseButtonClick", tabs, EventArgs.Empty);
                tabs.SelectedTabPage = page;
                Call("xtraTabControl1_CloseButtonClick", tabs, EventArgs.Empty);
            });
            Assert.Equal(pages, tabs.TabPages.Count);
        }

        [Fact]
        public void P10_StarClicksCycleAndAreStored()
        {
            int handle = Handle("spot1");
            Point pt = CellPoint(handle, "colStarredVisual");
            // Starting from Starred 0, a left click and two right clicks must store 4 and show
            // star image 4.
            foreach (MouseButtons button in new[] { MouseButtons.Left, MouseButtons.Right, MouseButtons.Right })
            {
                Ui(() => Call("gridView1_MouseUp", view, new MouseEventArgs(button, 1, pt.X, pt.Y, 0)));
            }

            Until(() => Equals(4, Sql("SELECT Starred FROM Spots_v2 WHERE MessageID = 'spot1@uspotted.test'")));
            Assert.Same(Get<DevExpress.Utils.ImageCollection>("imageCollectionStars").Images[4], view.GetRowCellValue(handle, "StarredVisualImage"));
        }

        [Theory]
        [InlineData("navBarFoldersNew", "spot4")]
        [InlineData("navBarItem1", "spot3")]
        [InlineData("navBarItem3", "spot2")]
        [InlineData("navBarFoldersWatchlist", "spot2")]
        [InlineData("navBarItem6", "missing spot1 spot2 spot3 spot4")]
        public void P11_FolderLeavesItsSpots(string item, string spots)
        {
            // Each folder item's link click handler filters the grid. By the set dates and stars,
            // spot3 (twelve hours old) lands in the second case, spot2 (a week old, two stars) in
            // the third and watchlist cases, and the last item shows all five.
            Ui(() => Call("navBarFoldersGroup_LinkClicked", Get<object>(item), null));

            Assert.Equal(spots, string.Join(" ", Shown()));
        }

        [Fact]
        public void P13_TogglesFlipTheirPanes()
        {
            var autofilter = Get<DevExpress.XtraBars.BarButtonItem>("btnShowAutofilter");
            var grid = Get<DevExpress.XtraGrid.GridControl>("gridControl1");
            Ui(() => autofilter.PerformClick());
            Assert.True(view.OptionsView.ShowAutoFilterRow);
            // Typing Zomer in the title cell of the auto-filter panel leaves only spot3,
            // Zomeravond Live.
            Ui(() => grid.Controls.OfType<Panel>().Single().Controls.Cast<Control>().Single(b => b.Tag == Get<object>("colTitle")).Text = "Zomer");
            Assert.Equal("spot3", string.Join(" ", Shown()));
            Ui(() => autofilter.PerformClick());
            Assert.False(view.OptionsView.ShowAutoFilterRow);

            // Each button is clicked twice; while it is down both panels show, otherwise the
            // preview toggle leaves only Panel1 and the sidebar toggle only Panel2.
            foreach (var (button, split, hidden) in new[] { ("btnPreviewPane", "splitControlSpotOverview", SplitPanelVisibility.Panel1),
                ("btnSidebarPane", "splitContainerControl1", SplitPanelVisibility.Panel2) })
            {
                for (int i = 0; i < 2; i++)
                {
                    var item = Get<DevExpress.XtraBars.BarButtonItem>(button);
                    Ui(() => item.PerformClick());
                    Assert.Equal(item.Down ? SplitPanelVisibility.Both : hidden, Ui(() => Get<SplitContainerControl>(split).PanelVisibility));
                }
            }
        }
    }
}
