// Stands in for the DevExpress UI suite: editor controls, forms, panels and message boxes (DevExpress.XtraEditors) on WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
    public enum SplitFixedPanel { None, Panel1 }
    public enum SplitCollapsePanel { None }
    public enum LabelAutoSizeMode { Default, None }
    public enum ImageAlignToText { None }
    public enum LineLocation { Default }
    public enum LabelLineOrientation { Default }

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows a plain WinForms message box, not the skinned dialog that DevExpress's
        /// XtraMessageBox draws.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
    }

    /// <summary>A text box whose settings live in Properties (re-read when they change).</summary>
    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit properties;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.Changed += (s, e) => ApplyProperties();
        }

        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();

        public RepositoryItemTextEdit Properties => properties;
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public IDXMenuManager MenuManager { get; set; }

        public object EditValue
        {
            get => Text;
            set => Text = value?.ToString();
        }

        /// <summary>
        /// Only ReadOnly and PasswordChar reach the text box; the Mask settings and NullValuePrompt
        /// are kept but never applied, while DevExpress's TextEdit enforces the mask on input and
        /// shows the prompt when empty.
        /// </summary>
        protected virtual void ApplyProperties()
        {
            ReadOnly = properties.ReadOnly;
            PasswordChar = properties.PasswordChar;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }

        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            ScrollBars = Properties.ScrollBars;
        }
    }

    /// <summary>A number box; Properties.MinValue/MaxValue bound it unless both are 0.</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
            Properties.Changed += (s, e) =>
            {
                bool bounded = Properties.MinValue != 0 || Properties.MaxValue != 0;
                Minimum = bounded ? Properties.MinValue : decimal.MinValue;
                Maximum = bounded ? Properties.MaxValue : decimal.MaxValue;
            };
        }

        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }

        public new decimal Value
        {
            get => base.Value;
            set => base.Value = Math.Max(Minimum, Math.Min(Maximum, value));
        }

        public object EditValue
        {
            get => Value;
            set => Value = Convert.ToDecimal(value);
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            // The caption is copied only when Properties raise Changed (EndInit or a ReadOnly
            // change), and a null Caption leaves Text as it is; DevExpress's CheckEdit shows
            // Properties.Caption whenever it is set.
            Properties.Changed += (s, e) => { if (Properties.Caption != null) Text = Properties.Caption; };
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
    }

    /// <summary>A drop-down list of Properties.Items, drawn with their images from Properties.SmallImages.</summary>
    public class ImageComboBoxEdit : ComboBox
    {
        public ImageComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            Properties.Items.Changed += (s, e) =>
            {
                Items.Clear();
                Items.AddRange(Properties.Items.Cast<object>().ToArray());
            };
        }

        public RepositoryItemImageComboBox Properties { get; } = new RepositoryItemImageComboBox();
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public IDXMenuManager MenuManager { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && Items[e.Index] is ImageComboBoxItem item)
            {
                var images = Properties.SmallImages?.Images;
                int x = e.Bounds.Left + 2;
                if (images != null && item.ImageIndex >= 0 && item.ImageIndex < images.Count)
                {
                    var image = images[item.ImageIndex];
                    int size = Math.Min(e.Bounds.Height - 2, 16);
                    e.Graphics.DrawImage(image, new Rectangle(x, e.Bounds.Top + 1, size, size));
                    x += size + 4;
                }
                TextRenderer.DrawText(e.Graphics, item.Description, e.Font, new Point(x, e.Bounds.Top + 1), e.ForeColor);
            }
            e.DrawFocusRectangle();
        }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; }

        public RepositoryItemMarqueeProgressBar Properties { get; } = new RepositoryItemMarqueeProgressBar();
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public object EditValue { get; set; }
    }

    /// <summary>A label; sizes itself to its text unless AutoSizeMode is None; Appearance.TextOptions.HAlignment aligns it.</summary>
    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public LineLocation LineLocation { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public LabelAutoSizeMode AutoSizeMode
        {
            set => AutoSize = value != LabelAutoSizeMode.None;
        }

        /// <summary>
        /// Appearance image and alignment are read once, when the control is created, so later
        /// Appearance changes are not shown; DevExpress's LabelControl repaints when they change.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.Image != null) Image = Appearance.Image;
            var h = Appearance.TextOptions.HAlignment;
            TextAlign = h == HorzAlignment.Far ? ContentAlignment.MiddleRight : h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
        }
    }

    public class SimpleButton : Button
    {
        /// <summary>
        /// Appearance, ButtonStyle and LookAndFeel are only stored here and the button keeps the
        /// WinForms look, while DevExpress's SimpleButton paints with them.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public GroupElementLocation CaptionImageLocation { get; set; }
        public Locations CaptionLocation { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ContentAlignment ContentImageAlignment { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>One side of a SplitContainerControl.</summary>
    public class SplitGroupPanel : Panel
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public Locations CaptionLocation { get; set; }
    }

    /// <summary>Two panels with a splitter (a SplitContainer inside). PanelVisibility hides a panel and raises
    /// PanelVisibilityChanged, so it can be data-bound. Horizontal = side by side; SplitterPosition = size of Panel1.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private readonly SplitContainer inner = new SplitContainer { Dock = DockStyle.Fill };
        private SplitPanelVisibility panelVisibility;
        private int splitterPosition = 100;
        private bool applying;

        public SplitContainerControl()
        {
            inner.Panel1.Controls.Add(Panel1);
            inner.Panel2.Controls.Add(Panel2);
            Controls.Add(inner);
            inner.SplitterMoved += (s, e) => { if (!applying) splitterPosition = inner.SplitterDistance; };
            inner.SizeChanged += (s, e) => ApplySplitter();
            DataBindings.CollectionChanged += (s, e) => FollowSource(e.Element as Binding);
        }

        /// <summary>Re-reads a bound value when its source reports the change (Mono's Binding does not listen to
        /// INotifyPropertyChanged sources such as settings; under .NET this only repeats the same value).</summary>
        private void FollowSource(Binding binding)
        {
            if (binding?.DataSource is INotifyPropertyChanged source)
                source.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == binding.BindingMemberInfo.BindingField && binding.Control == this) binding.ReadValue();
                };
        }

        public event EventHandler PanelVisibilityChanged;

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public GroupElementLocation CaptionImageLocation { get; set; }
        public Locations CaptionLocation { get; set; }
        public SplitCollapsePanel CollapsePanel { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public SplitFixedPanel FixedPanel
        {
            set => inner.FixedPanel = (FixedPanel)(int)value;
        }

        public bool Horizontal
        {
            set
            {
                inner.Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
                ApplySplitter();
            }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get => panelVisibility;
            set
            {
                if (panelVisibility == value) return;
                panelVisibility = value;
                inner.Panel1Collapsed = value == SplitPanelVisibility.Panel2;
                inner.Panel2Collapsed = value == SplitPanelVisibility.Panel1;
                ApplySplitter();
                PanelVisibilityChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int SplitterPosition
        {
            get => splitterPosition;
            set { splitterPosition = value; ApplySplitter(); }
        }

        /// <summary>Sets the splitter within what the current size allows (SplitContainer throws otherwise).</summary>
        private void ApplySplitter()
        {
            int length = inner.Orientation == Orientation.Vertical ? inner.Width : inner.Height;
            int max = length - inner.Panel2MinSize - inner.SplitterWidth;
            if (max < inner.Panel1MinSize) return;
            int distance = Math.Max(inner.Panel1MinSize, Math.Min(max, splitterPosition));
            applying = true;
            if (inner.SplitterDistance != distance) inner.SplitterDistance = distance;
            applying = false;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Keeps the namespace (the program only names it in a using line).</summary>
    internal static class NamespaceAnchor { }
}
