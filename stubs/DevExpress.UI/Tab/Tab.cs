// Stands in for the DevExpress UI suite: the tab control (DevExpress.XtraTab) on a WinForms TabControl with a close button beside the tabs.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Imitates the tab control on a WinForms TabControl: each page sits docked in its own TabPage,
    /// and the page collection mirrors each insert and removal into the inner control's pages at
    /// the same index. One close button at the top right shows while HeaderButtons has Close and
    /// the selected page does not set ShowCloseButton to False.
    /// </summary>
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>A page; shown inside a TabPage of the owning control (Host).</summary>
    public class XtraTabPage : Panel
    {
        public PageAppearance Appearance { get; } = new PageAppearance();
        public DefaultBoolean ShowCloseButton { get; set; }
        public ToolTipIconType TooltipIconType { get; set; }

        internal TabPage Host { get; } = new TabPage();

        public XtraTabPage()
        {
            Dock = DockStyle.Fill;
            Host.Controls.Add(this);
        }

        public string Tooltip
        {
            set => Host.ToolTipText = value;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Host.Text = Text;
        }
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly TabControl tabs;
        internal XtraTabPageCollection(TabControl tabs) { this.tabs = tabs; }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var page in pages) Add(page);
        }

        protected override void InsertItem(int index, XtraTabPage page)
        {
            base.InsertItem(index, page);
            if (index == tabs.TabPages.Count) tabs.TabPages.Add(page.Host);
            else tabs.TabPages.Insert(index, page.Host);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            tabs.TabPages.RemoveAt(index);
        }
    }

    /// <summary>Tab pages with a close button beside the tabs (shown while the selected page allows it) raising CloseButtonClick.</summary>
    public class XtraTabControl : Control, ISupportInitialize
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill, ShowToolTips = true };
        private readonly Button closeButton = new Button { Text = "×", Size = new Size(20, 20), FlatStyle = FlatStyle.Flat, Anchor = AnchorStyles.Top | AnchorStyles.Right };
        private TabButtons headerButtons = TabButtons.Default;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(tabs);
            closeButton.FlatAppearance.BorderSize = 0;
            // Raised with EventArgs.Empty, so a handler cannot learn the page from the arguments;
            // DevExpress passes ClosePageButtonEventArgs naming the page.
            closeButton.Click += (s, e) => CloseButtonClick?.Invoke(this, EventArgs.Empty);
            Controls.Add(tabs);
            Controls.Add(closeButton);
            closeButton.BringToFront();
            tabs.SelectedIndexChanged += (s, e) => UpdateCloseButton();
            UpdateCloseButton();
        }

        public event EventHandler CloseButtonClick;

        public XtraTabPageCollection TabPages { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public DefaultBoolean HeaderAutoFill { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        public TabHeaderLocation HeaderLocation { get; set; }
        public TabOrientation HeaderOrientation { get; set; }
        public DefaultBoolean MultiLine { get; set; }
        public TabPageImagePosition PageImagePosition { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public DefaultBoolean ShowTabHeader { get; set; }
        public DefaultBoolean ShowToolTips { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public TabButtons HeaderButtons
        {
            set { headerButtons = value; UpdateCloseButton(); }
        }

        public int SelectedTabPageIndex
        {
            get => tabs.SelectedIndex;
            set => tabs.SelectedIndex = value;
        }

        public XtraTabPage SelectedTabPage
        {
            get => tabs.SelectedIndex >= 0 && tabs.SelectedIndex < TabPages.Count ? TabPages[tabs.SelectedIndex] : null;
            set { if (TabPages.Contains(value)) tabs.SelectedIndex = TabPages.IndexOf(value); }
        }

        private void UpdateCloseButton()
        {
            closeButton.Location = new Point(Width - closeButton.Width - 2, 0);
            closeButton.Visible = headerButtons.HasFlag(TabButtons.Close) && SelectedTabPage != null
                && SelectedTabPage.ShowCloseButton != DefaultBoolean.False;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateCloseButton();
        }

        public void BeginInit() { }
        public void EndInit() => UpdateCloseButton();
    }
}
