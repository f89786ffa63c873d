/*
 * Drives the shared main window through helpers from StartTests that run code on its thread, fetch
 * its named components, call its handlers and query its database. P9 saves a spot's NZB, rebuilt
 * from segments on the local news server, first to the Nzb folder and then over an existing file,
 * answering the modal dialogs the save opens. The P12 tests store, apply and delete a saved grid
 * filter, and reorder filters by dropping one node onto another.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using SELLEVEL.Nntp;
using uSpotted;
using uSpotted.Properties;
using Xunit;
using static Program.Tests.StartTests;

namespace Program.Tests
{
    /// <summary>P9 and P12 on frmMain; P9 needs the inn2 stand-in with the sample spots and segments (stubs/start-servers.sh).</summary>
    public class NzbFilterTests
    {
        private readonly frmMain form;
        private readonly GridView view;
        private readonly TreeList tree;

        public NzbFilterTests()
        {
            // The shared main window on its own UI thread, as Program.Main runs it (StartTests.MainForm).
            form = StartTests.MainForm();
            view = Get<GridView>("gridView1");
            tree = Get<TreeList>("treeList1");
        }

        /// <summary>
        /// CallerFilePath fills in this source file's path at compile time, so the sample is found
        /// from the source tree rather than the build output.
        /// </summary>
        private static string Sample([CallerFilePath] string here = "") =>
            Path.Combine(Path.GetDirectoryName(here), "..", "..", "stubs", "nntp", "sample.nzb");

        /// <summary>Pumps until done, cancelling any dialog the download shows, or saving as saveAs and confirming each question.</summary>
        private static void Until(Func<bool> done, string saveAs = null)
        {
            // The wait is capped at 15 seconds; the final assert fails the test if done never
            // became true.
            DateTime end = DateTime.Now.AddSeconds(15);
            var answered = new HashSet<Form>();
            while (!done() && DateTime.Now < end)
            {
                // Without saveAs every modal form is closed on each pass; with it, answered.Add
                // returns false for a dialog already seen, so each dialog is answered only once.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && (saveAs == null || answered.Add(f))).ToArray())
                {
                    // BeginInvoke handles the dialog on its own thread without blocking this loop,
                    // which goes on polling every 50 ms.
                    dialog.BeginInvoke((MethodInvoker)(() =>
                    {
                        Button[] buttons = dialog.Controls.OfType<Button>().ToArray();
                        // The save dialog is recognized by a combo box whose text ends in .nzb:
                        // the target is typed there and Save is pressed. Any other dialog, such as
                        // the replace question, gets OK.
                        ComboBox name = dialog.Controls.OfType<ComboBox>().FirstOrDefault(c => c.Text.EndsWith(".nzb"));
                        if (saveAs == null) dialog.Close();
                        else if (name != null) { name.Text = saveAs; buttons.Single(b => b.Text == "Save").PerformClick(); }
                        else buttons.First(b => b.Text == "OK").PerformClick();
                    }));
                }
                Thread.Sleep(50);
            }
            Assert.True(done());
        }

        private string[] Names() => (string[])form.Invoke((Func<string[]>)(() => tree.Nodes.Select(n => (string)n.GetValue("Name")).ToArray()));

        [Fact]
        public void P9_SaveAsWritesTheNzbFromTheDownloadServerSegments()
        {
            Settings.Default.headerServer = Settings.Default.downloadServer = new NntpServer { Host = "127.0.0.1", Port = 119 };
            Settings.Default.spotGroup = "free.pt";
            Settings.Default.nzbGroup = "alt.binaries.ftd";
            // A file left by an earlier run is deleted, so the byte comparison sees only this
            // save.
            string nzb = Path.Combine(uSpotted.Program.appFolder, "Nzb", "Polderlicht S01E03 - FilmFan.nzb");
            if (File.Exists(nzb)) File.Delete(nzb);
            form.LoadSpotInPreviewPane("spot4@uspotted.test");

            Ui(() => Get<BarButtonItem>("btnSaveNzb").PerformClick());
            Until(() => Get<BarEditItem>("progressBar1").Caption == "Ready");

            Assert.Equal(File.ReadAllBytes(Sample()), File.ReadAllBytes(nzb));
            Assert.True(SELLEVEL.IO.File.IsNzb(nzb, out long size));
            // 2060345 is the sum of the sample's segment sizes, the same total IsNzb gives in
            // IOTests.
            Assert.Equal(2060345, size);
            Assert.Equal(frmMain.DownloadType.SaveAs, Get<BarButtonItem>("btnDownloadNzb").Tag);

            // Saved as an existing file, with the replace confirmed. Mono's dialog opens in the folder
            // it last used (kept in ~/.mono); one gone since then would not take a typed path.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig")?.GetMethod("SetValue")?.Invoke(null, new object[] { "FileDialog", "LastFolder", uSpotted.Program.appFolder });
            string copy = Path.Combine(uSpotted.Program.appFolder, "kopie.nzb");
            File.WriteAllText(copy, "oud");
            Ui(() => Get<BarButtonItem>("btnSaveNzb").PerformClick());
            Until(() => Get<BarEditItem>("progressBar1").Caption == "Ready", copy);
            Assert.Equal(File.ReadAllBytes(Sample()), File.ReadAllBytes(copy));
        }

        [Fact]
        public void P12_SavedFilterIsStoredAppliedAndDeleted()
        {
            // Emptying the table first lets the new filter's order and the node list depend on
            // this test alone.
            Sql("DELETE FROM Filter_Model");
            Ui(() =>
            {
                view.ActiveFilterString = "[Starred] > 0";
                Call("btnAddFilter_ItemClick", null, null);
                Get<DevExpress.XtraEditors.TextEdit>("txtFilterName").Text = "Sterren";
                Get<DevExpress.XtraEditors.ImageComboBoxEdit>("cmbFilterIcon").SelectedIndex = 2;
                Call("btnSaveFilter_Click", null, EventArgs.Empty);
            });

            // The stored row joins name, icon index, filter and order; the new filter gets order
            // 99.
            Assert.Equal("Sterren|2|[Starred] > 0|99", Sql("SELECT Name || '|' || ImgIndex || '|' || Filter || '|' || \"Order\" FROM Filter_Model"));
            Assert.Equal(new[] { "Sterren" }, Names());
            Ui(() =>
            {
                view.ActiveFilterString = "";
                // The view's filter is cleared first, so finding it set again shows that focusing
                // the node applied the stored filter.
                Call("treeList1_FocusedNodeChanged", tree, new FocusedNodeChangedEventArgs(null, tree.Nodes[0]));
            });
            Assert.Equal("[Starred] > 0", view.ActiveFilterString);

            Ui(() => Call("btnDeleteSelectedFilter_ItemClick", null, null));
            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM Filter_Model"));
            Assert.Empty(Names());
        }

        [Fact]
        public void P12_DropOntoANodePutsTheDraggedOneBeforeIt()
        {
            Sql("DELETE FROM Filter_Model");
            Sql("INSERT INTO Filter_Model (ParentID, Name, ImgIndex, Filter, \"Order\") VALUES (0, 'A', 0, '', 0), (0, 'B', 0, '', 1), (0, 'C', 0, '', 2)");
            var filters = Get<DevExpress.Xpo.XPServerCollectionSource>("xpServerCollectionSourceFilters");
            Ui(() => filters.Reload());

            Ui(() =>
            {
                // B dropped onto A moves before it; C, moved with no target node, stays last, so
                // the reload shows B, A, C.
                Call("MoveNode", tree.Nodes[1], tree.Nodes[0]);
                Call("MoveNode", tree.Nodes[2], null);
                filters.Reload();
            });
            Assert.Equal(new[] { "B", "A", "C" }, Names());

            // Dropped onto the node just below it: already in place.
            Ui(() =>
            {
                Call("MoveNode", tree.Nodes[0], tree.Nodes[1]);
                filters.Reload();
            });
            Assert.Equal(new[] { "B", "A", "C" }, Names());
        }
    }
}
