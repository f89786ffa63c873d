/*
 * Shows spot postings in a grid backed by an XPO server collection, with a filter tree, a preview
 * pane and one tab per opened spot, and fetches each posting's XML header over NNTP when it is
 * previewed, opened or downloaded. Row focus changes run on short-lived worker threads that
 * marshal grid reads, saves and control updates back to the UI thread with Invoke. A shared
 * counter lets only the latest focus change within half a second load a preview. The XML of a
 * posting is stored in the Tag of the tab that shows it, and DownloadNZB reads it from the
 * selected tab to build and write an .nzb file. Grid layout, tree state and button settings are
 * restored in the Shown handler and saved in FormClosing, using files in Program.appFolder and the
 * application settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using uSpotted.Helpers;
using uSpotted.Models;
using DevExpress.XtraTreeList.Nodes;
using System.Xml;
using DevExpress.Xpo;
using System.Diagnostics;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Threading;
using System.IO;
using DevExpress.XtraNavBar;
using uSpotted.Events;

namespace uSpotted
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Created in LoadControlStates and written back to filterLayout.xml in FormClosing, so it
        /// is only set once the form has been shown.
        /// </summary>
        private TreeListViewState treeListViewState;

        #region singleton methods
            
        /// <summary>
        /// The constructor is private, so GetInstance is the only way to get the form; the first
        /// call builds it and later calls return the same object.
        /// </summary>
        private static frmMain _instance; 
        public static frmMain GetInstance() 
        { 
            if (_instance == null) 
            { 
                _instance = new frmMain(); 
            } 
            return _instance; 
        } 
        #endregion
        
        /// <summary>
        /// Holds the integer part of the last reported percentage; starting at -1 means the first
        /// report of 0 or more is never skipped.
        /// </summary>
        private int _prevPercentage = -1;
        /// <summary>
        /// Incremented on every focused row change; each HandleRowChanged worker carries the value
        /// it was started with and gives up if a newer change has happened since.
        /// </summary>
        private int SessionRowChanges = 0;

        private DevExpress.XtraTreeList.Nodes.TreeListNode SavedFocused;
        private bool NeedRestoreFocused = false;
        
        /// <summary>
        /// Holds the names ("tabPage_" plus MessageID) of open detail tabs, so a spot gets only one
        /// tab; the close handler removes names again.
        /// </summary>
        List<string> OpenTabPages = new List<string>();
        private frmMain()
        {
            InitializeComponent();

            // The form stays hidden until frmMain_Shown has restored layouts and closed the splash
            // screen.
            this.Visible = false;
            
            // handle ui-plugin additions
            uSpotted.Plugins.Host.OnUserControlAdded += new Plugins.Host.OnUserControlAddedDelegate(Host_OnUserControlAdded);
            uSpotted.Plugins.Host.OnUserControlRemoved += new Plugins.Host.OnUserControlRemovedDelegate(Host_OnUserControlRemoved);
            uSpotted.Plugins.Host.OnExceptionRaised += new Plugins.Host.OnExceptionRaisedDelegate(Host_OnExceptionRaised);
            // The plugin handlers are attached before Bootstrap runs, so any event raised during
            // bootstrapping already reaches the form.
            uSpotted.Plugins.Bootstrapper.Bootstrap();

            // handle events
            EventPublisher.GetInstance()
                .GetEvent<OnSpotCollectionUpdatedEvent>()
                .Select(se => se.LastUpdateTime)
                .Subscribe(lastUpdateTime =>
                               {
                                   // Every published collection update reloads the overview; the
                                   // selected LastUpdateTime itself is not used.
                                   OnSpotCollectionUpdate();
                               });

            // track start
            try
            {
                // Tracking errors are swallowed, so a failure in TrackEvent cannot stop the form
                // from being built.
                var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                SELLEVEL.Utils.TrackEvent("application", "startup", version);
            }
            catch { }
        }



        /// <summary>
        /// Invoke moves the alert onto the UI thread and blocks the raising thread until the alert
        /// has been shown.
        /// </summary>
        void Host_OnExceptionRaised(string caption, string message)
        {
            this.Invoke((MethodInvoker)(() =>
            {
                this.applicationAlertControl.Show(this, caption, message);
            }));
        }

        /// <summary>
        /// The event can arrive on a non-UI thread, so the reload is marshalled with Invoke.
        /// </summary>
        private void OnSpotCollectionUpdate()
        {
            this.Invoke((MethodInvoker)(() =>
            {
                this.xpServerCollectionSourceSpotOverview.Reload();
            }));
        }

        /// <summary>
        /// Sets the toggle buttons to match the saved settings and adds the executing assembly's
        /// version to the window title after " - v".
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // sets button states that need defaults from settings
            btnShowAutofilter.Down = gridView1.OptionsView.ShowAutoFilterRow;
            btnPreviewPane.Down = Properties.Settings.Default.splitControlSpotOverview_Panelvisibility == (DevExpress.XtraEditors.SplitPanelVisibility.Both);
            btnSidebarPane.Down = Properties.Settings.Default.splitControlMainView_PanelVisibility == (DevExpress.XtraEditors.SplitPanelVisibility.Both);

            this.Text = String.Format("{0} - v{1}", this.Text, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
        }

        /// <summary>
        /// The grid layout loads at once. The tree state is applied on a worker thread because it
        /// needs the tree's nodes, which may not exist yet. The download button mode is read back
        /// from the int stored in the settings.
        /// </summary>
        public void LoadControlStates()
        {
            if (File.Exists(Path.Combine(Program.appFolder, "gridLayout.xml")))
            {
                gridControl1.MainView.RestoreLayoutFromXml(Path.Combine(Program.appFolder, "gridLayout.xml"));
            }

            this.treeListViewState = new TreeListViewState(treeList1);
            if (File.Exists(Path.Combine(Program.appFolder, "filterLayout.xml")))
            {
                Thread t = new Thread(new ThreadStart(RestoreTreeList));
                t.Start();
            }

            setDownloadNzbButton((DownloadType)Properties.Settings.Default.NzbDownloadButtonTag_DownloadType);
        }

        /// <summary>
        /// Polls every 250 ms while Elapsed is at most 5000, which gives at most 21 checks and
        /// about 5.25 seconds. The state is loaded on the UI thread as soon as the tree has nodes
        /// and the file still exists. If no nodes appear in that time, the saved state is silently
        /// not applied.
        /// </summary>
        public void RestoreTreeList()
        {
            int TimeOut = 5000;
            int Elapsed = 0;
            while (Elapsed <= TimeOut)
            {
                Thread.Sleep(250);
                Elapsed = Elapsed + 250;

                if ( treeList1.Nodes.Count!=0 && File.Exists(Path.Combine(Program.appFolder, "filterLayout.xml")))
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        this.treeListViewState.LoadStateFromXml(Path.Combine(Program.appFolder, "filterLayout.xml"));
                    }));
                    return;
                }
            }
        }

        /// <summary>
        /// Layouts are restored before the form is made visible. Setting TopMost on and then off
        /// again brings the window to the front once the splash screen has closed.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            LoadControlStates();
            
            // close splashform
            SplashScreen.SplashScreen.CloseForm();

            this.Visible = true;
            this.TopMost = true;
            this.Focus();
            this.BringToFront();
            this.TopMost = false;
        }

        /// <summary>
        /// Runs the tracking call first (its errors are ignored), commits the overview unit of
        /// work, and then saves the layouts to the same files LoadControlStates reads.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // track shutdown
            try
            {
                var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                SELLEVEL.Utils.TrackEvent("application", "shutdown", version);
            }
            catch { }

            unitOfWorkSpotOverview.CommitChanges();
            // The splitter position is only recorded while both panels show, so a hidden preview
            // pane does not overwrite the last useful position.
            if (splitControlSpotOverview.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both)
            {
                Properties.Settings.Default.splitControlSpotOverview_SplitterLocation = splitControlSpotOverview.SplitterPosition;
            }
            gridControl1.MainView.SaveLayoutToXml(Path.Combine(Program.appFolder, "gridLayout.xml"));
            this.treeListViewState.SaveStateToXml(Path.Combine(Program.appFolder, "filterLayout.xml"));

            // The download mode kept in the button's Tag is unboxed to int for the settings;
            // LoadControlStates casts it back to DownloadType.
            Properties.Settings.Default.NzbDownloadButtonTag_DownloadType = (int)btnDownloadNzb.Tag;

            Properties.Settings.Default.Save();
        }

        private void btnSync_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Any exception from the update is reported in a message box instead of being
                // thrown out of the click handler.
                SpotCollection.Update();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmServers f = new frmServers();
            f.ShowDialog();
        }            

        public void reportProgress(double percentage)
        {
            // An empty message with a percentage of 100 or more sets the caption to "Ready".
            reportProgress("", percentage);
        }
        
        public void reportProgress(string message, int current, int count)
        {
            // The percentage is current/count scaled to 100, e.g. "Parsing", 25, 200 gives the
            // caption "Parsing [25/200]" at 12.5.
            reportProgress(String.Format("{0} [{1}/{2}]", message, current, count), (100d / count) * current);
        }

        /// <summary>
        /// Kept in static fields so the last caption and value stay readable apart from the
        /// progress bar control.
        /// </summary>
        static string ms_sStatus = null;
        static double ms_percentage = 0;


        public void reportProgress(string message, double percentage)
        {
            // Only changes in the integer part update the bar: after 12.3, a report of 12.9 is
            // skipped. A second report of 100 is also dropped.
            if ((int)percentage == _prevPercentage)
            {
                return;
            }

            _prevPercentage = (int)percentage;

            // At 100 or above the value drops to 0, which hides the bar and sets the caption to
            // "Ready"; the next timer tick shows the bar again with "Ready".
            double value = (percentage < 100) ? percentage : 0;
            string caption = (percentage < 100) ? message : "Ready";            
            // Any value above zero shows the bar, so DownloadNZB's 0.01 makes it appear even
            // though it reads as 0 percent.
            DevExpress.XtraBars.BarItemVisibility visible = (value > 0) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            ms_sStatus = caption;
            ms_percentage = value;
            
            // Invoke blocks the reporting thread until the bar has been updated on the UI thread.
            this.Invoke((MethodInvoker)(() =>
            {
                this.progressBar1.Caption = caption;
                progressBar1.EditValue = value;
                progressBar1.Visibility = visible;
                
                progressBar1.Refresh();
            }));
        }

        /// <summary>
        /// Only the setting changes here; HandleRowChanged checks this setting to decide whether to
        /// load a preview.
        /// </summary>
        private void btnPreviewPane_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool isVisible = btnPreviewPane.Down;
            if (isVisible)
            {
                Properties.Settings.Default.splitControlSpotOverview_Panelvisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            }
            else
            {
                Properties.Settings.Default.splitControlSpotOverview_Panelvisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }
            
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // The mouse position is in screen coordinates and is converted to grid client
            // coordinates so CalcHitInfo can find the row under it.
            Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
            DoRowDoubleClick(gridView, pt);
        }

        private void DoRowDoubleClick(DevExpress.XtraGrid.Views.Grid.GridView view, Point pt)
        {
            try
            {
                // Only clicks on a row or row cell open a tab; clicks on headers and empty space
                // do nothing.
                GridHitInfo info = view.CalcHitInfo(pt);
                if (info.InRow || info.InRowCell)
                {


                    // A row that is not a Spot_Model_Ex gives null here, and the following member
                    // access ends in the catch below.
                    Spot_Model_Ex spotRow = view.GetRow(info.RowHandle) as Spot_Model_Ex;

                    // if already open; don't open again
                    if (OpenTabPages.Contains("tabPage_" + spotRow.MessageID))
                    {
                        // Single works because OpenTabPages allows only one tab for each
                        // MessageID.
                        xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages.Single(t => t.Name == "tabPage_" + spotRow.MessageID);
                        return;
                    }

                    // track open detailed spot page
                    try
                    {
                        string evName = String.Format("{0} ({1})", spotRow.Title, spotRow.Poster);
                        SELLEVEL.Utils.TrackEvent("spot", "view", evName);
                    }
                    catch { }

                    XmlDocument spotXML;
                    // A new connection is opened for each tab and is disposed once the header has
                    // been fetched.
                    using (SELLEVEL.Nntp.NntpClient nntp = new SELLEVEL.Nntp.NntpClient())
                    {
                        nntp.Connect(Properties.Settings.Default.headerServer);
                        spotXML = nntp.GetHeader(Properties.Settings.Default.spotGroup, spotRow.MessageID);
                    }

                    // The browser uses the title from the XML. The tab caption comes from the grid
                    // row: a 20-character title becomes its first 13 characters in lower case plus
                    // "...", and titles of up to 15 characters are used as they are. The XML goes
                    // into the tab's Tag for DownloadNZB.
                    string title = spotXML.SelectSingleNode("Spotnet/Posting/Title").InnerText;
                    
                    // tab
                    DevExpress.XtraTab.XtraTabPage tabPage = new DevExpress.XtraTab.XtraTabPage()
                    {
                        ShowCloseButton = DevExpress.Utils.DefaultBoolean.True,
                        Name = "tabPage_" + spotRow.MessageID,
                        Text = (spotRow.Title.Length > 15) ? spotRow.Title.Substring(0, 13).ToLower() + "..." : spotRow.Title,
                        Tooltip = spotRow.Title,
                        Tag = spotXML
                    };
                    
                    uSpotted.Controls.Browser browser = new uSpotted.Controls.Browser();
                    browser.SetText(title, spotXML.SelectSingleNode("Spotnet/Posting/Description").InnerText);
                    browser.SetImg(spotXML.SelectSingleNode("Spotnet/Posting/Image").InnerText);

                    var categories = Categories.GetInstance();
                    // The posting's category number (1-4) is the key GetCatDescription takes.
                    browser.AddProperty("Categorie", categories.GetCatDescription(int.Parse(spotXML.SelectSingleNode("Spotnet/Posting/Category").ChildNodes[0].InnerText)));

                    // Each Sub value is split by TagCode, and its parts are used to look up both
                    // the property name and its value.
                    XmlNodeList subNodes = spotXML.SelectNodes("Spotnet/Posting/Category/Sub");
                    foreach (XmlNode node in subNodes)
                    {
                        var tagCode = new NNTP.SpotCategories.TagCode(node.InnerText);
                        browser.AddProperty(categories.GetSubCatDescription(tagCode.Cat, tagCode.Key), categories.GetTagDescription(tagCode.Cat, tagCode.Key, tagCode.Value));
                    }
                    // Called only after every property has been added, so the rendered page
                    // includes them all.
                    browser.Render();

                    browser.Dock = DockStyle.Fill;

                    // open
                    tabPage.Controls.Add(browser);

                    // The name is recorded together with adding the tab, which keeps the list in
                    // step with what the close handler removes.
                    this.OpenTabPages.Add(tabPage.Name);
                    this.xtraTabControl1.TabPages.Add(tabPage);
                    this.xtraTabControl1.SelectedTabPage = tabPage;
                }
            }
            catch (Exception ex)
            {
                // Any failure along the way, such as connecting, a missing XML node or a
                // non-numeric category, ends in this one message and no tab is opened.
                DevExpress.XtraEditors.XtraMessageBox.Show("Could not load message. \r\n" + ex.Message);
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SessionRowChanges++;
            // Each change starts its own thread with a snapshot of the counter, so the UI thread
            // does not wait for the delay or the network.
            Thread t = new Thread(new ParameterizedThreadStart(HandleRowChanged));
            t.Start(new FocusedRowChangedObject(SessionRowChanges, sender as DevExpress.XtraGrid.Views.Grid.GridView, e));
        }

        public void HandleRowChanged(Object sender)
        {
            // Gives later focus changes time to arrive. For example, after three quick changes
            // numbered 1, 2 and 3, the first two workers see the counter at 3 and return, so only
            // the last one continues.
            Thread.Sleep(500);

            FocusedRowChangedObject FRCO = sender as FocusedRowChangedObject;
            if (FRCO.id != SessionRowChanges)
            {
                return;
            }

            // The grid and its unit of work belong to the UI thread, so the row is read and marked
            // there.
            Spot_Model_Ex spotRow = this.Invoke((Func<object>)(() => FRCO.gridView.GetRow(FRCO.e.FocusedRowHandle))) as Spot_Model_Ex;
            // Null when the focused handle does not map to a spot row, for example when no row is
            // focused.
            if (spotRow == null)
            {
                return;
            }

            // do nothing if preview pane not visible
            if (Properties.Settings.Default.splitControlSpotOverview_Panelvisibility != DevExpress.XtraEditors.SplitPanelVisibility.Both)
            {
                return;
            }

            // load spot in preview pane
            Thread t = new Thread(new ParameterizedThreadStart(LoadSpotInPreviewPane));
            t.Start(spotRow.MessageID);

            // set read
            if (spotRow.IsRead == false)
            {
                // The row is changed and saved on the UI thread, next to the grid that shows it.
                this.Invoke((MethodInvoker)(() =>
                {
                    spotRow.IsRead = true;
                    spotRow.Save();
                }));
            }

            // track spot view
            try
            {
                string evName = String.Format("{0} ({1})", spotRow.Title, spotRow.Poster);
                SELLEVEL.Utils.TrackEvent("spot", "preview", evName);
            }
            catch { }
 
        }

        /// <summary>
        /// Runs on its own worker thread. "[br]" markers in the description become line breaks. On
        /// failure the error text is shown in the preview box.
        /// </summary>
        public void LoadSpotInPreviewPane(Object messageId)
        {
            try
            {
                XmlDocument xmlDoc;
                using (SELLEVEL.Nntp.NntpClient nntp = new SELLEVEL.Nntp.NntpClient())
                {
                    nntp.Connect(Properties.Settings.Default.headerServer);
                    xmlDoc = nntp.GetHeader(Properties.Settings.Default.spotGroup, messageId.ToString());
                }
                
                this.Invoke((MethodInvoker)(() =>
                {
                this.txtSpotPreview.Text = xmlDoc.SelectSingleNode("Spotnet/Posting/Description").InnerText.Replace("[br]", "\r\n");
                // The fetched posting is stored on the overview tab page. DownloadNZB reads the
                // XML from there, so a download from the overview uses the last previewed posting.
                this.xtraTabPage1.Tag = xmlDoc;
                }));
            }
            catch (Exception e)
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    this.txtSpotPreview.Text = "De spot kon niet worden geladen: \r\n" + e.Message;
                }));
            }
        }
        
        /// <summary>
        /// Stored as an int in the settings between sessions, so reordering these members would
        /// change what a saved value means.
        /// </summary>
        public enum DownloadType
        {
            OpenDefault,
            OpenAs,
            SaveAs
        }

        /// <summary>
        /// Takes the XML from the selected tab, which is either a detail tab's own posting or the
        /// overview's last preview. The worker runs in an STA apartment because the SaveAs branch
        /// shows a SaveFileDialog on that thread.
        /// </summary>
        private void DownloadNZB(DownloadType downloadType)
        {
            this.reportProgress("Downloading nzb...", 0.01);
            XmlDocument xmlDoc = this.xtraTabControl1.SelectedTabPage.Tag as XmlDocument;

            Thread t = new Thread(new ParameterizedThreadStart(DownloadNZB));
            t.SetApartmentState(System.Threading.ApartmentState.STA);
            t.Start(new object[] { xmlDoc, downloadType });

            // track download
            try
            {
                
                Spot_Model_Ex spotRow = gridView1.GetRow(gridView1.FocusedRowHandle) as Spot_Model_Ex;
                string evName = String.Format("{0} ({1})", spotRow.Title, spotRow.Poster);
                SELLEVEL.Utils.TrackEvent("spot", "download", evName);
            }
            catch { }
        }

        /// <summary>
        /// Expects an object[] of {XmlDocument, DownloadType} and returns silently if the array is
        /// null or does not have exactly two items. Any failure, including a null document, is
        /// caught at the end.
        /// </summary>
        public void DownloadNZB(object parameters)
        {
            
            object[] tmpParams = (object[])parameters;
            if (tmpParams == null || tmpParams.Length != 2)
            {
                return;
            }

            XmlDocument xmlDoc = tmpParams[0] as XmlDocument;
            frmMain.DownloadType downloadType = (DownloadType)tmpParams[1];

            try {
                using(SELLEVEL.Nntp.NntpClient nntp = new SELLEVEL.Nntp.NntpClient())
                {
                    nntp.Connect(Properties.Settings.Default.downloadServer);
                    nntp.SelectGroup(Properties.Settings.Default.nzbGroup);

                    List<string> segs = new List<string>();
                    // Segment ids are collected in document order and passed as one list to
                    // GetNzb.
                    foreach (XmlNode node in (xmlDoc.SelectNodes("Spotnet/Posting/NZB/Segment")))
                    {                    
                        segs.Add( node.InnerText);
                    }

                    string NZB = nntp.GetNzb(segs);  

                    string nzbFolder = Path.Combine(Program.appFolder, "Nzb");
                    if (!Directory.Exists(nzbFolder))
                    {
                        Directory.CreateDirectory(nzbFolder);
                    }

                    string title = xmlDoc.SelectSingleNode("Spotnet/Posting/Title").InnerText;
                    string poster = xmlDoc.SelectSingleNode("Spotnet/Posting/Poster").InnerText;

                    // The name is "title - poster.nzb", e.g. "Foo - Bar.nzb", passed through
                    // GetSafeFilename before it is used as a path.
                    string filename = SELLEVEL.IO.File.GetSafeFilename( string.Format("{0} - {1}.nzb", title, poster));
                    string filepath = Path.Combine(nzbFolder, filename);

                    // WriteAllText replaces any file with the same name, so downloading the same
                    // spot again overwrites the earlier .nzb.
                    System.IO.File.WriteAllText(filepath, NZB);

                    switch (downloadType)
                    {
                        case DownloadType.OpenDefault:
                            Process.Start(filepath);
                            break;

                        // Tries the OpenAs_RunDLL entry point first. If starting it throws, it
                        // falls back to the "openas" shell verb, and if that also throws, a
                        // message is shown.
                        case DownloadType.OpenAs:
                            try
                            {
                                Process P = new Process();
                                ProcessStartInfo PI = new ProcessStartInfo("rundll32.exe");
                                PI.UseShellExecute = false;
                                PI.RedirectStandardOutput = true;
                                PI.Arguments = "shell32.dll,OpenAs_RunDLL " + filepath;
                                P.StartInfo = PI;
                                P.Start();
                            }
                            catch
                            {
                                try
                                {
                                    var FileOpen = new ProcessStartInfo(filepath) { ErrorDialog = true, Verb = "openas" };
                                    Process.Start(FileOpen);
                                }
                                catch
                                {
                                    XtraMessageBox.Show("Sorry, deze functie wordt niet door je systeem ondersteund.");
                                }
                            }
                            break;

                        case DownloadType.SaveAs:
                            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
                            SaveFileDialog1.Filter = "NewZBin files | *.nzb";
                            SaveFileDialog1.Title = "Save NZB file";
                            SaveFileDialog1.FileName = filename;
                            DialogResult dlgResult = SaveFileDialog1.ShowDialog();
                            // The .nzb has already been written to the Nzb folder, and SaveAs
                            // copies it from there to the chosen path.
                            if (dlgResult == DialogResult.OK)
                            {
                                // The dialog has asked before an existing file is chosen, so the
                                // copy replaces it.
                                System.IO.File.Copy(filepath, SaveFileDialog1.FileName, true);
                            }
                            SaveFileDialog1.Dispose();
                            break;
                    }
                }

                // On success the bar is reset through the UI thread; reaching 100 hides it and
                // sets the caption to "Ready".
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    this.reportProgress(100);                   
                }));
            }
            catch (Exception)
            {
                // reportProgress does its own Invoke, so it can be called from this worker thread.
                this.reportProgress(100);
                XtraMessageBox.Show("Sorry, kon de nzb niet downloaden");
            }
        }
        

        /// <summary>
        /// Closes the selected tab; the overview tab cannot be closed. With the tabs [overview, A,
        /// B] and B selected at index 2, index 1 (A) is selected first and then index 2 is removed.
        /// </summary>
        private void xtraTabControl1_CloseButtonClick(object sender, EventArgs e)
        {
            if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage1)
            {
                return;
            }
            int idx = this.xtraTabControl1.SelectedTabPageIndex;
            this.OpenTabPages.Remove(this.xtraTabControl1.SelectedTabPage.Name);
            this.xtraTabControl1.SelectedTabPageIndex = idx-1;
            this.xtraTabControl1.TabPages.RemoveAt(idx);
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing the form runs frmMain_FormClosing, which saves layouts and settings.
            this.Close();
        }

        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if( e.Node == null)
            {
                return;
            }
            // The node's "Filter" column holds a grid filter string, which replaces the active
            // filter; a null node leaves the filter unchanged.
            gridView1.ActiveFilterString = e.Node.GetValue("Filter").ToString();
        }

       private void btnAddFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Copies the grid's current filter into the text box every time, even when the icon
            // list is already filled.
            txtFilterString.Text = gridView1.ActiveFilterString;

            // only load once
            if (cmbFilterIcon.Properties.Items.Count > 0)
            {
                return;
            }

            // use a filtered imagelist
            for (int i = 0; i < imageCollectionFilters.Images.Count; i++)
            {
                // Each image's key becomes the item's text and its index the value, which gives
                // the same order as imageCollectionFilters.
                cmbFilterIcon.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(imageCollectionFilters.Images.Keys[i], i));
            }       
        }
    }
}
