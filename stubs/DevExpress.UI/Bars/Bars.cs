// Stands in for the DevExpress UI suite: bar items, popup menus and popup containers (DevExpress.XtraBars) on ToolStrip.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// BarItemVisibility has only Always and Never in this stub; the DevExpress enum also has
    /// OnlyInCustomizing and OnlyInRuntime.
    /// </summary>
    public enum BarItemVisibility { Always, Never }
    public enum BarItemLinkAlignment { Default, Right }
    public enum BarButtonStyle { Default, Check, DropDown }
    public enum BarItemEventFireMode { Default, DefaultBehavior }
    public enum BarMenuMerge { Add }
    public enum MenuDrawMode { Default, LargeImagesTextDescription, SmallImagesText }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    /// <summary>Where a link of an item is shown; each link is a ToolStripItem made by the item.</summary>
    internal enum LinkPlace { Ribbon, StatusBar, Menu }

    /// <summary>The Tag of a link: its item and where it is shown.</summary>
    internal class LinkTag
    {
        public BarItem Item;
        public LinkPlace Place;
    }

    public class MenuAppearance
    {
        public AppearanceObject Menu { get; } = new AppearanceObject();
        public AppearanceObject MenuBar { get; } = new AppearanceObject();
        public AppearanceObject MenuCaption { get; } = new AppearanceObject();
        public AppearanceObject SideStrip { get; } = new AppearanceObject();
        public AppearanceObject SideStripNonRecent { get; } = new AppearanceObject();
    }

    /// <summary>Items linked into a ribbon group, status bar or menu; Changed fires when items come or go.</summary>
    public class BarItemLinkCollection : Collection<BarItem>
    {
        internal event EventHandler Changed;

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A command shown through ToolStrip items (its links). Property changes are copied to the links,
    /// on the links' UI thread when made from another thread.</summary>
    public abstract class BarItem : Component
    {
        private readonly List<ToolStripItem> links = new List<ToolStripItem>();
        private string caption;
        private BarItemVisibility visibility;

        public event ItemClickEventHandler ItemClick;

        public BarItemLinkAlignment Alignment { get; set; }
        /// <summary>
        /// Appearance and AppearanceDisabled are only held in this stub, and Apply never copies
        /// them to the links; in DevExpress the item is drawn with these settings.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public string Hint { get; set; }
        public int Id { get; set; }
        public BarItemEventFireMode ItemClickFireMode { get; set; }
        public BarMenuMerge MergeType { get; set; }
        public string Name { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }

        public string Caption
        {
            get => caption;
            set { caption = value; UpdateLinks(); }
        }

        public BarItemVisibility Visibility
        {
            get => visibility;
            set { visibility = value; UpdateLinks(); }
        }

        public void Refresh() => UpdateLinks();

        /// <summary>What a click on the item's button does (shortcuts use it too).</summary>
        public virtual void PerformClick() => OnItemClick();

        protected void OnItemClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));

        internal ToolStripItem[] CreateLinks(LinkPlace place)
        {
            var items = CreateLinkItems(place);
            lock (links) links.AddRange(items);
            foreach (var item in items)
            {
                if (Alignment == BarItemLinkAlignment.Right) item.Alignment = ToolStripItemAlignment.Right;
                item.Tag = new LinkTag { Item = this, Place = place };
                Apply(item);
            }
            return items;
        }

        internal void ForgetLinks(IEnumerable<ToolStripItem> items)
        {
            lock (links) links.RemoveAll(items.Contains);
        }

        /// <summary>Removes every link of the item from where it is shown.</summary>
        internal void RemoveLinks()
        {
            ToolStripItem[] all;
            lock (links) { all = links.ToArray(); links.Clear(); }
            foreach (var item in all) OnUi(item, () => item.Owner?.Items.Remove(item));
        }

        internal virtual ToolStripItem[] CreateLinkItems(LinkPlace place)
        {
            var button = place == LinkPlace.Menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            button.Click += (s, e) => PerformClick();
            return new ToolStripItem[] { button };
        }

        protected void UpdateLinks()
        {
            ToolStripItem[] all;
            lock (links) all = links.ToArray();
            foreach (var item in all) OnUi(item, () => Apply(item));
        }

        private static void OnUi(ToolStripItem item, Action action)
        {
            var owner = item.Owner;
            if (owner != null && owner.IsHandleCreated && owner.InvokeRequired)
                owner.BeginInvoke(action);
            else
                action();
        }

        /// <summary>Copies the item's state to one of its links.</summary>
        internal virtual void Apply(ToolStripItem item)
        {
            item.Text = Caption;
            item.ToolTipText = SuperTip?.ToString() ?? Hint;
            item.Visible = Visibility != BarItemVisibility.Never;
            item.Owner?.Invalidate();
        }
    }

    public class BarButtonItem : BarItem
    {
        private bool down;
        private Image glyph, largeGlyph;

        public bool ActAsDropDown { get; set; }
        public BarButtonStyle ButtonStyle { get; set; }
        public string Description { get; set; }
        public bool DropDownEnabled { get; set; }
        public object DropDownControl { get; set; }
        /// <summary>
        /// ItemShortcut is only stored in this stub, and no key is bound to it; in DevExpress,
        /// pressing the shortcut clicks the item.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }

        public bool Down
        {
            get => down;
            set { down = value; UpdateLinks(); }
        }

        public Image Glyph
        {
            get => glyph;
            set { glyph = value; UpdateLinks(); }
        }

        public Image LargeGlyph
        {
            get => largeGlyph;
            set { largeGlyph = value; UpdateLinks(); }
        }

        private bool Toggles => ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.DropDown && DropDownControl == null;

        /// <summary>A Check button, and a DropDown button without a drop-down control, flips Down before ItemClick.</summary>
        public override void PerformClick()
        {
            if (Toggles) Down = !Down;
            OnItemClick();
        }

        internal override ToolStripItem[] CreateLinkItems(LinkPlace place)
        {
            if (place == LinkPlace.Menu)
            {
                var menuItem = new ToolStripMenuItem();
                menuItem.Click += (s, e) => PerformClick();
                return new ToolStripItem[] { menuItem };
            }
            if (DropDownControl is PopupMenu menu)
            {
                if (ActAsDropDown)
                {
                    var dropDownButton = new ToolStripDropDownButton { DropDown = menu.CreateDropDown() };
                    dropDownButton.DropDownOpening += (s, e) => OnItemClick();
                    return new ToolStripItem[] { dropDownButton };
                }
                // A button and a separate arrow: Mono's ToolStripSplitButton misses arrow clicks below the first row.
                var part = new ToolStripButton();
                part.Click += (s, e) => PerformClick();
                return new ToolStripItem[] { part, new ArrowButton { DropDown = menu.CreateDropDown() } };
            }
            var button = new ToolStripButton();
            if (DropDownControl is PopupControlContainer container)
                button.Click += (s, e) =>
                {
                    if (container.IsPopupOpen) { container.HidePopup(); return; }
                    OnItemClick();
                    var owner = button.Owner;
                    container.ShowPopup(owner.PointToScreen(new Point(button.Bounds.Left, button.Bounds.Bottom)));
                };
            else
                button.Click += (s, e) => PerformClick();
            return new ToolStripItem[] { button };
        }

        /// <summary>The drop-down arrow beside a DropDown-style button.</summary>
        private class ArrowButton : ToolStripDropDownButton { }

        internal override void Apply(ToolStripItem item)
        {
            base.Apply(item);
            if (item is ArrowButton)
            {
                item.DisplayStyle = ToolStripItemDisplayStyle.None;
                return;
            }
            bool large = ((LinkTag)item.Tag).Place == LinkPlace.Ribbon && RibbonStyle.HasFlag(RibbonItemStyles.Large);
            item.Image = large ? LargeGlyph ?? Glyph : Glyph ?? LargeGlyph;
            item.ImageScaling = ToolStripItemImageScaling.None;
            item.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            item.DisplayStyle = RibbonStyle == RibbonItemStyles.SmallWithoutText && item.Image != null
                ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
            if (item is ToolStripButton button) button.Checked = Toggles && Down;
            if (item is ToolStripMenuItem menuItem) menuItem.Checked = ButtonStyle == BarButtonStyle.Check && Down;
        }
    }

    /// <summary>A text in a bar; clicking it raises ItemClick.</summary>
    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem[] CreateLinkItems(LinkPlace place)
        {
            if (place == LinkPlace.Menu) return base.CreateLinkItems(place);
            var label = place == LinkPlace.StatusBar ? new ToolStripStatusLabel() : new ToolStripLabel();
            label.Click += (s, e) => PerformClick();
            return new ToolStripItem[] { label };
        }
    }

    /// <summary>An editor in a bar; the stand-in shows the caption, and a progress bar for RepositoryItemProgressBar (EditValue 0..100).</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;

        public bool AutoHideEdit { get; set; }
        public bool CanOpenEdit { get; set; }
        public HorzAlignment CaptionAlignment { get; set; }
        public RepositoryItem Edit { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public int Width { get; set; } = 100;

        public object EditValue
        {
            get => editValue;
            set { editValue = value; UpdateLinks(); }
        }

        internal override ToolStripItem[] CreateLinkItems(LinkPlace place)
        {
            var label = place == LinkPlace.StatusBar ? new ToolStripStatusLabel() : new ToolStripLabel();
            if (!(Edit is RepositoryItemProgressBar)) return new ToolStripItem[] { label };
            return new ToolStripItem[] { label, new ToolStripProgressBar { Minimum = 0, Maximum = 100 } };
        }

        internal override void Apply(ToolStripItem item)
        {
            base.Apply(item);
            if (item is ToolStripProgressBar bar)
            {
                bar.Text = null;
                bar.Width = Width;
                double value = Convert.ToDouble(EditValue);
                bar.Value = double.IsNaN(value) ? 0 : (int)Math.Max(0, Math.Min(100, value));
            }
        }
    }

    /// <summary>A sub-menu; the program creates one but links it nowhere, so it has no menu behaviour here.</summary>
    public class BarSubItem : BarItem
    {
        public MenuAppearance MenuAppearance { get; } = new MenuAppearance();
        public MenuDrawMode MenuDrawMode { get; set; }
    }

    /// <summary>A context menu of item links: ShowPopup opens it; an item's ItemClick runs before CloseUp.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip strip;
        private readonly List<ToolStripDropDown> dropDowns = new List<ToolStripDropDown>();

        public PopupMenu(IContainer container) { container?.Add(this); }

        public event EventHandler CloseUp;

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public MenuAppearance MenuAppearance { get; } = new MenuAppearance();
        public MenuDrawMode MenuDrawMode { get; set; }
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }

        public void ShowPopup(Point screenPoint)
        {
            if (strip == null)
                strip = (ContextMenuStrip)CreateDropDown(ItemLinks, () => CloseUp?.Invoke(this, EventArgs.Empty), new ContextMenuStrip());
            strip.Show(screenPoint);
        }

        internal ToolStripDropDown CreateDropDown()
        {
            var dropDown = CreateDropDown(ItemLinks, () => CloseUp?.Invoke(this, EventArgs.Empty));
            dropDowns.Add(dropDown);
            return dropDown;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                strip?.Dispose();
                dropDowns.ForEach(d => d.Dispose());
            }
            base.Dispose(disposing);
        }

        /// <summary>A drop-down whose items are built from the links now (Mono opens only a drop-down that has items)
        /// and again each time it opens. closeUp runs when it closes, after the clicked item's ItemClick whichever
        /// order the toolkit raises Click and Closed in.</summary>
        internal static ToolStripDropDown CreateDropDown(BarItemLinkCollection links, Action closeUp, ToolStripDropDown dropDown = null)
        {
            dropDown = dropDown ?? new ToolStripDropDownMenu();
            bool clicked = false, closed = false;
            void Fill()
            {
                clicked = closed = false;
                foreach (var old in dropDown.Items.Cast<ToolStripItem>().ToArray())
                {
                    (old.Tag as LinkTag)?.Item.ForgetLinks(new[] { old });
                    old.Dispose();
                }
                dropDown.Items.Clear();
                foreach (var barItem in links)
                    foreach (var item in barItem.CreateLinks(LinkPlace.Menu))
                    {
                        item.Click += (s2, e2) =>
                        {
                            clicked = true;
                            if (closed) closeUp?.Invoke();
                        };
                        dropDown.Items.Add(item);
                    }
            }
            Fill();
            dropDown.Opening += (s, e) => Fill();
            dropDown.Closed += (s, e) =>
            {
                closed = true;
                if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked || clicked) closeUp?.Invoke();
            };
            return dropDown;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel of controls shown as a drop-down (in a borderless window below its button).</summary>
    public class PopupControlContainer : Control, ISupportInitialize
    {
        private Form popup;
        private Size popupSize;

        public PopupControlContainer(IContainer container) { container?.Add(this); }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public ContentAlignment ContentImageAlignment { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public RibbonControl Ribbon { get; set; }

        internal bool IsPopupOpen => popup != null && popup.Visible;

        public void ShowPopup(Point screenPoint)
        {
            if (popup == null)
            {
                var owner = FindForm();
                popupSize = Size;
                popup = new Form
                {
                    FormBorderStyle = FormBorderStyle.None,
                    ShowInTaskbar = false,
                    StartPosition = FormStartPosition.Manual,
                    KeyPreview = true,
                    Owner = owner,
                    Padding = new Padding(1),
                    BackColor = SystemColors.ControlDark
                };
                BackColor = SystemColors.Control;
                popup.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) HidePopup(); };
                popup.Deactivate += (s, e) => { if (CloseOnOuterMouseClick) HidePopup(); };
                popup.FormClosing += (s, e) =>
                {
                    if (e.CloseReason != CloseReason.UserClosing) return;
                    e.Cancel = true;
                    HidePopup();
                };
                Parent = popup;
                Dock = DockStyle.Fill;
                Visible = true;
            }
            popup.ClientSize = popupSize + new Size(2, 2);
            popup.Location = screenPoint;
            popup.Show();
            popup.Activate();
        }

        public void HidePopup() => popup?.Hide();

        protected override void Dispose(bool disposing)
        {
            var window = popup;
            popup = null;
            if (disposing && window != null)
            {
                Parent = null;
                window.Dispose();
            }
            base.Dispose(disposing);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking
{
    /// <summary>Keeps the namespace (the program only names it in a using line).</summary>
    internal static class NamespaceAnchor { }
}
