/*
 * Shared start-up for tests of the installer update, the main window, the option dialogs and the
 * plugin status bar. A static constructor points uSpotted.Program.appFolder at a new temporary
 * folder. Start installs the database there once, opens the ORM and applies Installed.Update.
 * MainForm runs frmMain on its own STA thread for the rest of the run. Other tests reach the
 * window through the reflection helpers Get and Call, marshal work onto its thread with Ui, and
 * read the database with Sql. Parallel tests are off for the whole assembly, since all of them
 * share these statics, the settings and one database.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using SELLEVEL.Nntp;
using uSpotted;
using uSpotted.Installer;
using uSpotted.Models;
using uSpotted.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Runs before any static member is used, so appFolder is set before Start or frmMain reads
        /// it. The GUID gives each app domain its own folder, which is how the child domain in
        /// SpotTests gets its own database.
        /// </summary>
        static StartTests()
        {
            uSpotted.Program.appFolder = Path.Combine(Path.GetTempPath(), "uSpotted.Tests." + Guid.NewGuid().ToString("N"));
        }

        /// <summary>
        /// Kept per app domain, like any static.
        /// </summary>
        private static bool started;

        /// <summary>The data steps of Program.Main, once: install on first run, open the ORM, update.</summary>
        internal static void Start()
        {
            if (started)
            {
                return;
            }
            // Set before the work begins, so a Start that throws part way is not retried by later
            // calls.
            started = true;
            Directory.CreateDirectory(uSpotted.Program.appFolder);
            // Install runs only when no database exists yet. Initialize and Update run each time
            // Start does its work.
            if (!Database.Exists)
            {
                Database.Install();
            }
            Database.Initialize();
            // The bool result is ignored here; P1 checks it.
            Installed.Update();
        }

        private static frmMain mainForm;

        /// <summary>The shared window comes first, so no test thread owns the first WinForms context.</summary>
        public StartTests()
        {
            // xUnit creates a new instance for each test, so every test in this class first makes
            // sure the window is running.
            MainForm();
        }

        /// <summary>The main window as Program.Main runs it: on its own UI thread, for the whole test run.</summary>
        internal static frmMain MainForm()
        {
            // Checked without a lock. The assembly-wide setting that turns off parallel tests
            // keeps calls from overlapping.
            if (mainForm == null)
            {
                Start();
                // Set by the UI thread once the window is on screen, and waited on below.
                ManualResetEvent shown = new ManualResetEvent(false);
                Thread ui = new Thread(() =>
                {
                    // As in Program.Main: Mono binds async callbacks to the thread that installs the first context.
                    SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                    // Hooked before Application.Run, so the first Shown event cannot be missed.
                    frmMain.GetInstance().Shown += (s, e) => shown.Set();
                    Application.Run(frmMain.GetInstance());
                });
                // A background thread, so the endless message loop does not keep the test process
                // alive.
                ui.IsBackground = true;
                // WinForms controls need a single-threaded apartment.
                ui.SetApartmentState(ApartmentState.STA);
                ui.Start();
                // Fails the calling test if the window is not shown within 30 seconds. mainForm
                // then stays null, and the next call starts another thread.
                Assert.True(shown.WaitOne(30000));
                mainForm = frmMain.GetInstance();
            }
            return mainForm;
        }

        /// <summary>
        /// Reads a private instance field by name. It returns null when the value is not a T, and
        /// throws when no such field exists, because GetField then returns null.
        /// </summary>
        private static T Get<T>(object owner, string name) where T : class
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner) as T;
        }

        /// <summary>A field of the shared main window.</summary>
        internal static T Get<T>(string field) where T : class => Get<T>(MainForm(), field);

        /// <summary>A method of the shared main window, on the calling thread.</summary>
        internal static object Call(string method, params object[] args) =>
            typeof(frmMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(MainForm(), args);

        /// <summary>
        /// Control.Invoke runs work on the window's UI thread and waits for it to finish. The
        /// object it returns is cast back to T.
        /// </summary>
        internal static T Ui<T>(Func<T> work) => (T)MainForm().Invoke(work);

        internal static void Ui(Action work) => MainForm().Invoke(work);

        /// <summary>
        /// Opens a new connection for each call and returns the first column of the first row, or
        /// null when there are no rows.
        /// </summary>
        internal static object Sql(string sql)
        {
            using (SQLiteConnection conn = new SQLiteConnection(Database.ConnectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// The form is shown first because PerformClick acts only on a button that can be selected.
        /// Find also searches nested controls, and Single requires exactly one match.
        /// </summary>
        private static void Click(Form form, string button)
        {
            form.Show();
            ((Button)form.Controls.Find(button, true).Single()).PerformClick();
        }

        [Fact]
        public void P1_FirstStartInstallsTheSeedAndUpdateMovesOldSpots()
        {
            Start();
            using (UnitOfWork uow = new UnitOfWork())
            {
                // A record in the old table, whose title and size are checked again after it is
                // moved.
                new Spot_Model(uow) { MessageID = "old@spot", Title = "Oud", SpotID = 7, FileSize = "1,5 KB", Timestamp = new DateTime(2011, 5, 1) }.Save();
                uow.CommitChanges();
            }
            // Marks the install as an older version, so Update has work to do.
            Settings.Default.InstalledVesion = "0.9";

            Assert.True(Installed.Update());

            using (UnitOfWork uow = new UnitOfWork())
            {
                // The old table must end up empty, which shows the rows are moved rather than
                // copied. Each moved spot is marked read.
                Assert.Empty(new XPCollection<Spot_Model>(uow));
                Spot_Model_Ex moved = new XPCollection<Spot_Model_Ex>(uow).Single(s => s.MessageID == "old@spot");
                Assert.True(moved.IsRead);
                Assert.Equal("Oud", moved.Title);
                Assert.Equal("1,5 KB", moved.FileSize);
            }
            Assert.True(Installed.IsCurrent);
            using (SQLiteConnection conn = new SQLiteConnection(Database.ConnectionString))
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT Value FROM Settings WHERE Key = 'LastMessageID'", conn))
            {
                conn.Open();
                // LastMessageID is expected to still be '0' after the update.
                Assert.Equal("0", cmd.ExecuteScalar());
            }

            // An old record that cannot be read: the update fails and runs again on the next start.
            using (UnitOfWork uow = new UnitOfWork())
            {
                new Spot_Model(uow) { MessageID = "kapot@spot", Title = "Kapot" }.Save();
                uow.CommitChanges();
            }
            // Puts text that is not a date into the Timestamp column, so reading the old rows
            // fails.
            Sql("UPDATE Spot_Model SET Timestamp = 'kapot'");
            Settings.Default.InstalledVesion = "0.9";
            // After this failure Update returns false and IsCurrent stays false, so the update
            // would run again. Once the bad row is deleted, the same call succeeds.
            Assert.False(Installed.Update());
            Assert.False(Installed.IsCurrent);
            Sql("DELETE FROM Spot_Model");
            Assert.True(Installed.Update());
        }

        [Fact]
        public void P2_ClosingWritesLayoutsAndSettings()
        {
            frmMain form = MainForm();
            // Deleted first, so the checks below prove that closing wrote the files again.
            File.Delete(Path.Combine(uSpotted.Program.appFolder, "gridLayout.xml"));
            File.Delete(Path.Combine(uSpotted.Program.appFolder, "filterLayout.xml"));

            form.Invoke((MethodInvoker)(() =>
            {
                // The control is changed inside Invoke, on the UI thread that owns it.
                Get<DevExpress.XtraEditors.SplitContainerControl>(form, "splitControlSpotOverview").SplitterPosition = 123;
                // Runs after frmMain's own closing handler and keeps the shared window open.
                form.FormClosing += (s, e) => e.Cancel = true;
                form.Close();
            }));

            Assert.True(File.Exists(Path.Combine(uSpotted.Program.appFolder, "gridLayout.xml")));
            Assert.True(File.Exists(Path.Combine(uSpotted.Program.appFolder, "filterLayout.xml")));
            // Reload reads the stored values back, so the check sees what closing saved rather
            // than the value in memory.
            Settings.Default.Reload();
            Assert.Equal(123, Settings.Default.splitControlSpotOverview_SplitterLocation);
        }

        [Fact]
        public void P3_ServerDialogSavesAndReloads()
        {
            using (frmServers form = new frmServers())
            {
                form.Controls.Find("txtHeaderHost", true).Single().Text = "127.0.0.1";
                Get<DevExpress.XtraEditors.CheckEdit>(form, "chkHeaderSsl").Checked = true;
                // Accept is expected to save headerServer; the Reload below shows it reached
                // storage.
                Click(form, "btnAccept");
            }
            Settings.Default.Reload();
            Assert.Equal("127.0.0.1", Settings.Default.headerServer.Host);
            // No port was typed. With SSL checked, the saved port is expected to be 563.
            Assert.Equal(563, Settings.Default.headerServer.Port);
            Assert.True(Settings.Default.headerServer.SSL);
            using (frmServers form = new frmServers())
            {
                Assert.Equal("127.0.0.1", form.Controls.Find("txtHeaderHost", true).Single().Text);
            }
            // A custom port beside SSL is shown as saved.
            Settings.Default.headerServer = new NntpServer { Host = "127.0.0.1", Port = 5563, SSL = true };
            using (frmServers form = new frmServers())
            {
                // SpinEdit.Value is a decimal, hence 5563m.
                Assert.Equal(5563m, Get<DevExpress.XtraEditors.SpinEdit>(form, "txtHeaderPort").Value);
            }
            // Drops the headerServer set above, which was never saved.
            Settings.Default.Reload();
        }

        [Fact]
        public void P4_OptionsSaveTheGroupsAndCancelDiscards()
        {
            // Kept so the test can show that Cancel left this value unchanged.
            string nzbGroup = Settings.Default.nzbGroup;
            using (frmOptions form = new frmOptions())
            {
                form.Controls.Find("txtSpotGroup", true).Single().Text = "test.spots";
                Click(form, "btnAccept");
            }
            using (frmOptions form = new frmOptions())
            {
                form.Controls.Find("txtNzbGroup", true).Single().Text = "niet.bewaard";
                Click(form, "btnCancel");
            }
            Settings.Default.Reload();
            Assert.Equal("test.spots", Settings.Default.spotGroup);
            Assert.Equal(nzbGroup, Settings.Default.nzbGroup);
            // Accept saved 'test.spots', so the group the other tests use is put back and saved.
            Settings.Default.spotGroup = "free.pt";
            Settings.Default.Save();
        }

        [Fact]
        public void P14_PluginItemsJoinAndLeaveTheStatusBar()
        {
            frmMain form = MainForm();
            var ribbon = Get<DevExpress.XtraBars.Ribbon.RibbonControl>(form, "ribbon");
            var item = new DevExpress.XtraBars.BarStaticItem();
            uSpotted.Plugins.Host host = new uSpotted.Plugins.Host();

            // Adding and removing items changes the ribbon, so both calls run on the UI thread.
            form.Invoke((MethodInvoker)(() => host.Add_UserControl(item)));
            Assert.Contains(item, ribbon.Items);
            Assert.Contains(item, Get<DevExpress.XtraBars.Ribbon.RibbonStatusBar>(form, "ribbonStatusBar").ItemLinks);

            form.Invoke((MethodInvoker)(() => host.Remove_UserControl(item)));
            // After removal, only the ribbon's Items are checked.
            Assert.DoesNotContain(item, ribbon.Items);
        }
    }
}
