// Stands in for the DevExpress UI suite: the navigation bar (DevExpress.XtraNavBar), laid out as group header buttons with link buttons or a control container below.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// Imitates the navigation bar with plain WinForms controls. EndInit gives each group a flat
    /// bold header button and a client: the group's ControlContainer when its style asks for one,
    /// else a panel of link buttons. A header click flips Expanded and lays out again. Each layout
    /// stacks headers and clients top to bottom and sizes link panels to their buttons. It then
    /// lets CalcGroupClientHeight change expanded heights and arranges once more, recording header
    /// bounds in viewInfo.
    /// </summary>
    [Flags]
    public enum NavBarDragDrop { Default = 0, None = 1, AllowDrag = 2 }
    public enum NavBarGroupStyle { Default, SmallIconsText, ControlContainer }
    public enum NavBarImage { Default }
    public enum NavBarViewKind { Default }
    public enum NavPaneState { Expanded }
    public enum SkinExplorerBarViewScrollStyle { Default }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarCalcGroupClientHeightEventArgs : EventArgs
    {
        public NavBarCalcGroupClientHeightEventArgs(NavBarGroup group, int height) { Group = group; Height = height; }
        public NavBarGroup Group { get; }
        public int Height { get; set; }
    }

    public delegate void NavBarCalcGroupClientHeightEventHandler(object sender, NavBarCalcGroupClientHeightEventArgs e);

    public class NavBarAppearances
    {
        public AppearanceObject Background { get; } = new AppearanceObject();
        public AppearanceObject Button { get; } = new AppearanceObject();
        public AppearanceObject ButtonDisabled { get; } = new AppearanceObject();
        public AppearanceObject ButtonHotTracked { get; } = new AppearanceObject();
        public AppearanceObject ButtonPressed { get; } = new AppearanceObject();
        public AppearanceObject GroupBackground { get; } = new AppearanceObject();
        public AppearanceObject GroupHeader { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderActive { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderPressed { get; } = new AppearanceObject();
        public AppearanceObject Hint { get; } = new AppearanceObject();
        public AppearanceObject Item { get; } = new AppearanceObject();
        public AppearanceObject ItemActive { get; } = new AppearanceObject();
        public AppearanceObject ItemDisabled { get; } = new AppearanceObject();
        public AppearanceObject ItemHotTracked { get; } = new AppearanceObject();
        public AppearanceObject ItemPressed { get; } = new AppearanceObject();
        public AppearanceObject LinkDropTarget { get; } = new AppearanceObject();
        public AppearanceObject NavigationPaneHeader { get; } = new AppearanceObject();
        public AppearanceObject NavPaneContentButton { get; } = new AppearanceObject();
        public AppearanceObject NavPaneContentButtonHotTracked { get; } = new AppearanceObject();
        public AppearanceObject NavPaneContentButtonPressed { get; } = new AppearanceObject();
        public AppearanceObject NavPaneContentButtonReleased { get; } = new AppearanceObject();
    }

    public class OptionsNavPane
    {
        public ExpandButtonMode ExpandButtonMode { get; set; }
        public int ExpandedWidth { get; set; }
        public NavPaneState NavPaneState { get; set; }
        public bool ShowExpandButton { get; set; }
        public bool ShowOverflowPanel { get; set; }
        public bool ShowSplitter { get; set; }
    }

    public class NavBarItem : Component
    {
        public event NavBarLinkEventHandler LinkClicked;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHotTracked { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public string Caption { get; set; }
        public string Name { get; set; }
        public Image SmallImage { get; set; }
        public object Tag { get; set; }

        internal void OnLinkClicked(NavBarItemLink link) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
    }

    public class NavBarGroupControlContainer : Panel { }

    public class NavBarGroup : Component
    {
        public event NavBarCalcGroupClientHeightEventHandler CalcGroupClientHeight;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceBackground { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHotTracked { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public string Caption { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public NavBarDragDrop DragDropFlags { get; set; }
        public bool Expanded { get; set; }
        public NavBarImage GroupCaptionUseImage { get; set; }
        public int GroupClientHeight { get; set; } = 100;
        public NavBarGroupStyle GroupStyle { get; set; }
        public List<NavBarItemLink> ItemLinks { get; } = new List<NavBarItemLink>();
        public string Name { get; set; }

        internal bool HasCalcGroupClientHeight => CalcGroupClientHeight != null;
        internal void OnCalcGroupClientHeight(NavBarCalcGroupClientHeightEventArgs e) => CalcGroupClientHeight?.Invoke(this, e);
    }

    /// <summary>Groups stacked top to bottom: a header button (click folds the group) and the group's client, either
    /// its ControlContainer or one button per item link (click raises the item's LinkClicked with the item as sender).
    /// CalcGroupClientHeight may resize a client; the private fields viewInfo and groupPainter describe the layout
    /// while it runs.</summary>
    public class NavBarControl : Control, ISupportInitialize
    {
        private const int HeaderHeight = 24, LinkHeight = 22;
        private NavBarViewInfo viewInfo = new NavBarViewInfo();
        private ExplorerBarNavGroupPainter groupPainter = new ExplorerBarNavGroupPainter();
        private readonly Dictionary<NavBarGroup, (Button header, Control client)> parts = new Dictionary<NavBarGroup, (Button, Control)>();

        public NavBarGroup ActiveGroup { get; set; }
        /// <summary>
        /// These appearances, like BorderStyle, DragDropFlags, LookAndFeel and PaintStyleKind, are
        /// only stored and never read, so they change nothing on screen, whereas DevExpress paints
        /// and allows dragging by them.
        /// </summary>
        public NavBarAppearances Appearance { get; } = new NavBarAppearances();
        public BorderStyles BorderStyle { get; set; }
        public NavBarDragDrop DragDropFlags { get; set; }
        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();
        public List<NavBarItem> Items { get; } = new List<NavBarItem>();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public NavBarViewKind PaintStyleKind { get; set; }
        public SkinExplorerBarViewScrollStyle SkinExplorerBarViewScrollStyle { get; set; }
        public bool StoreDefaultPaintStyleName { get; set; }

        public void BeginInit() { }

        /// <summary>
        /// A group added to Groups after this call gets no header or client, and so is not shown,
        /// until EndInit runs again; DevExpress shows a group as soon as it is added.
        /// </summary>
        public void EndInit()
        {
            foreach (var group in Groups.Where(g => !parts.ContainsKey(g)))
            {
                var header = new Button { Text = group.Caption, TextAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat };
                header.Font = new Font(header.Font, FontStyle.Bold);
                header.Click += (s, e) => { group.Expanded = !group.Expanded; PerformLayout(); };
                Control client = group.GroupStyle == NavBarGroupStyle.ControlContainer && group.ControlContainer != null
                    ? group.ControlContainer : CreateLinkPanel(group);
                parts[group] = (header, client);
                Controls.Add(header);
                if (client.Parent != this) Controls.Add(client);
            }
            PerformLayout();
        }

        private class LinkPanel : Panel
        {
            public int ContentHeight => Controls.Cast<Control>().Sum(c => c.Height) + Padding.Vertical;
        }

        private static Control CreateLinkPanel(NavBarGroup group)
        {
            var panel = new LinkPanel { Padding = new Padding(4, 2, 4, 2) };
            // Docked to the top in reverse order, so the first link ends up on top.
            foreach (var link in Enumerable.Reverse(group.ItemLinks))
            {
                var button = new Button
                {
                    Text = link.Item.Caption, Image = link.Item.SmallImage, FlatStyle = FlatStyle.Flat,
                    TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft,
                    TextImageRelation = TextImageRelation.ImageBeforeText, Height = LinkHeight, Dock = DockStyle.Top
                };
                button.FlatAppearance.BorderSize = 0;
                button.Click += (s, e) => link.Item.OnLinkClicked(link);
                panel.Controls.Add(button);
            }
            return panel;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (parts.Count == 0) return;
            int width = ClientSize.Width;
            var heights = Groups.Where(parts.ContainsKey).ToDictionary(g => g, g =>
                !g.Expanded ? 0 : parts[g].client is LinkPanel links ? links.ContentHeight : g.GroupClientHeight);
            viewInfo.Client = ClientRectangle;
            Arrange(width, heights);
            foreach (var group in heights.Keys.ToArray().Where(g => g.Expanded && g.HasCalcGroupClientHeight))
            {
                var e = new NavBarCalcGroupClientHeightEventArgs(group, heights[group]);
                group.OnCalcGroupClientHeight(e);
                heights[group] = Math.Max(0, e.Height);
            }
            Arrange(width, heights);
        }

        private void Arrange(int width, Dictionary<NavBarGroup, int> heights)
        {
            viewInfo.Groups.Clear();
            int y = 0;
            foreach (var pair in heights)
            {
                var (header, client) = parts[pair.Key];
                header.SetBounds(0, y, width, HeaderHeight);
                viewInfo.Groups.Add(new NavGroupInfoArgs(pair.Key, header.Bounds));
                y += HeaderHeight;
                client.Visible = pair.Value > 0;
                client.SetBounds(0, y, width, pair.Value);
                y += pair.Value;
            }
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>The laid-out groups (header bounds) and the client rectangle of a NavBarControl.</summary>
    public class NavBarViewInfo
    {
        public List<NavGroupInfoArgs> Groups { get; } = new List<NavGroupInfoArgs>();
        public Rectangle Client { get; internal set; }
    }

    public class NavGroupInfoArgs
    {
        public NavGroupInfoArgs(NavBarGroup group, Rectangle bounds) { Group = group; Bounds = bounds; }
        public NavBarGroup Group { get; }
        public Rectangle Bounds { get; }
        public Rectangle FooterBounds { get; internal set; }
    }

    /// <summary>Groups have no footer in the stand-in: CalcFooterBounds gives an empty strip below the bounds.</summary>
    public class ExplorerBarNavGroupPainter
    {
        public void CalcFooterBounds(NavGroupInfoArgs info, Rectangle bounds) =>
            info.FooterBounds = new Rectangle(bounds.Left, bounds.Bottom, bounds.Width, 0);
    }
}
