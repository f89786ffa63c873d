// Stands in for the DevExpress UI suite: the ribbon form, ribbon and ribbon status bar (DevExpress.XtraBars.Ribbon) on ToolStrip.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4 }
    public enum RibbonControlStyle { Default, Office2010 }
    public enum RibbonMdiMergeStyle { Default }
    public enum RibbonPageCategoryAlignment { Default }
    public enum RibbonQuickAccessToolbarLocation { Default }
    public enum ShowPageHeadersMode { Default }

    /// <summary>A form with a ribbon: the ribbon items' shortcuts work while the form has focus.</summary>
    public class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Ribbon != null && Ribbon.ProcessShortcut(keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu(IContainer container) : base(container) { }

        /// <summary>
        /// Both pane containers are only stored and never shown in this stub, while DevExpress's
        /// application menu displays them beside and below its own items.
        /// </summary>
        public PopupControlContainer BottomPaneControlContainer { get; set; }
        public PopupControlContainer RightPaneControlContainer { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool ShowCaptionButton { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup> { }

    public class RibbonPage : Component
    {
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
        public HorzAlignment ImageAlign { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonPageCollection : List<RibbonPage> { }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    /// <summary>All items of a ribbon; removing one removes its links from the ribbon and status bar.</summary>
    public class RibbonBarItems : Collection<BarItem>
    {
        private readonly RibbonControl ribbon;
        internal RibbonBarItems(RibbonControl ribbon) { this.ribbon = ribbon; }

        public void AddRange(BarItem[] items)
        {
            foreach (var item in items) Add(item);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            ribbon.StatusBar?.ItemLinks.Remove(item);
            item.RemoveLinks();
        }
    }

    /// <summary>A ribbon: a header strip (application button with its menu, page names) above a strip with the
    /// selected page's groups' item links.</summary>
    public class RibbonControl : Control, ISupportInitialize, IDXMenuManager
    {
        private readonly ToolStrip header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStrip body = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.Flow };
        private RibbonPage selectedPage;

        public RibbonControl()
        {
            Items = new RibbonBarItems(this);
            Controls.Add(body);
            Controls.Add(header);
            body.SizeChanged += (s, e) => Height = header.Height + body.Height;
        }

        public object ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get; set; }
        public VertAlignment ButtonGroupsVertAlign { get; set; }
        public VertAlignment ItemsVertAlign { get; set; }
        public RibbonBarItems Items { get; }
        public int MaxItemId { get; set; }
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public RibbonPageCategoryAlignment PageCategoryAlignment { get; set; }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public RibbonPage SelectedPage
        {
            get => selectedPage ?? Pages.FirstOrDefault();
            set { selectedPage = value; BuildBody(); }
        }

        /// <summary>Clicks the visible button item whose ItemShortcut is the key; true if there is one.</summary>
        internal bool ProcessShortcut(Keys keyData)
        {
            var item = Items.OfType<BarButtonItem>().FirstOrDefault(i =>
                i.ItemShortcut != null && i.ItemShortcut.Key == keyData && i.Visibility != BarItemVisibility.Never);
            item?.PerformClick();
            return item != null;
        }

        public void BeginInit() { }

        /// <summary>
        /// Page buttons and the application button are built only here, so pages added or renamed
        /// after EndInit get no header change until EndInit runs again, whereas the DevExpress
        /// ribbon shows such changes at once.
        /// </summary>
        public void EndInit()
        {
            header.Items.Clear();
            if (ApplicationButtonDropDownControl is PopupMenu menu)
                header.Items.Add(new ToolStripDropDownButton(ApplicationButtonText ?? "Menu") { DropDown = menu.CreateDropDown(), ShowDropDownArrow = false });
            foreach (var page in Pages)
            {
                var pageButton = new ToolStripButton(page.Text) { Tag = page };
                pageButton.Click += (s, e) => SelectedPage = page;
                header.Items.Add(pageButton);
            }
            BuildBody();
        }

        private void BuildBody()
        {
            foreach (ToolStripItem old in body.Items) (old.Tag as LinkTag)?.Item.ForgetLinks(new[] { old });
            body.Items.Clear();
            foreach (ToolStripButton pageButton in header.Items.OfType<ToolStripButton>())
                pageButton.Checked = pageButton.Tag == SelectedPage;
            if (SelectedPage == null) return;
            foreach (var group in SelectedPage.Groups)
            {
                if (body.Items.Count > 0) body.Items.Add(new ToolStripSeparator());
                foreach (var item in group.ItemLinks) body.Items.AddRange(item.CreateLinks(LinkPlace.Ribbon));
            }
            Height = header.Height + body.Height;
        }
    }

    /// <summary>A status bar showing its item links; links added or removed at run time show at once.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            ItemLinks.Changed += (s, e) => Rebuild();
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }

        private void Rebuild()
        {
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke((MethodInvoker)Rebuild);
                return;
            }
            foreach (ToolStripItem old in Items) (old.Tag as LinkTag)?.Item.ForgetLinks(new[] { old });
            Items.Clear();
            foreach (var item in ItemLinks) Items.AddRange(item.CreateLinks(LinkPlace.StatusBar));
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    /// <summary>Keeps the namespace (the program only names it in a using line).</summary>
    internal static class NamespaceAnchor { }
}
