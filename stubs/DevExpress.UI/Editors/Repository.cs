// Stands in for the DevExpress UI suite: editor settings (repository items), editor buttons and their enums.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft }
    public enum HighlightStyle { Default }
    public enum NavigatorButtonsTextLocation { None, End }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Office2003 }
    public enum ButtonPredefines { Glyph, Combo, Ellipsis }
    public enum CheckStyles { Standard, Modern }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum FilterButtonShowMode { Default }
    public enum PictureSizeMode { Clip }
    public enum PictureStoreMode { Default }
    public enum ProgressKind { Horizontal }
    public enum ProgressViewStyle { Broken, Solid }
    public enum ResizeMode { Default }
    public enum ShowDropDown { SingleClick }
    public enum SpinStyles { Vertical, Horizontal }
    public enum StyleIndeterminate { Inactive, Unchecked }
    public enum TextEditStyles { Standard, HideTextEditor }

    /// <summary>An editor's button; the stand-in shows none, so the designer's settings are not kept.</summary>
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
        }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }

        /// <summary>
        /// The value argument is dropped and the item has no Value, so items can only be told apart
        /// by text; DevExpress's ImageComboBoxItem keeps the value and the editor's EditValue
        /// returns it.
        /// </summary>
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() => Description;
    }

    /// <summary>Items of an image combo box; raises Changed when items come or go.</summary>
    public class ImageComboBoxItemCollection : Collection<ImageComboBoxItem>
    {
        public event EventHandler Changed;

        public void AddRange(ImageComboBoxItem[] items)
        {
            foreach (var item in items) Add(item);
        }

        protected override void InsertItem(int index, ImageComboBoxItem item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, Numeric }
    public enum AutoCompleteType { Default }

    public class MaskProperties
    {
        public AutoCompleteType AutoComplete { get; set; }
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum ExportMode { Default }

    /// <summary>Editor settings shared by an in-place editor and a stand-alone editor control.
    /// Changed tells the owning control to re-read them (raised by EndInit and by settings read at run time).</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;

        public event EventHandler Changed;
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public AccessibleRole AccessibleRole { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public ExportMode ExportMode { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string Name { get; set; }

        public bool ReadOnly
        {
            get => readOnly;
            set { readOnly = value; OnChanged(); }
        }

        public void BeginInit() { }
        public void EndInit() => OnChanged();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullValuePrompt { get; set; }
        /// <summary>
        /// Unlike ReadOnly, setting this raises no Changed, so a change after EndInit does not
        /// reach the text box; DevExpress editors apply a new PasswordChar at once.
        /// </summary>
        public char PasswordChar { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public SpinStyles SpinStyle { get; set; }
        /// <summary>
        /// MaxValue and MinValue raise no Changed either, so SpinEdit picks them up only at EndInit
        /// or a later ReadOnly change, while DevExpress's SpinEdit applies new bounds at once.
        /// </summary>
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public SpinStyles SpinStyle { get; set; }
    }

    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public HorzAlignment GlyphAlignment { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public ResizeMode PopupResizeMode { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
        public ImageCollection SmallImages { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public string NullText { get; set; }
        public ContentAlignment PictureAlignment { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public PictureSizeMode SizeMode { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public ProgressKind ProgressKind { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public bool ShowTitle { get; set; }
        public int Step { get; set; }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public DevExpress.Utils.Drawing.ProgressAnimationMode ProgressAnimationMode { get; set; }
        public ProgressKind ProgressKind { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
    }

    /// <summary>The editor settings a control keeps for in-place editing (RepositoryItems.AddRange).</summary>
    public class RepositoryItemCollection : List<RepositoryItem> { }
}
