// Stands in for the DevExpress UI suite: shared appearance, look-and-feel, tooltip and image-collection types.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default }
    public enum HKeyPrefix { Default }
    public enum Trimming { Default }
    public enum WordWrap { Default }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipImageAlignment { Default }
    public enum EditorShowMode { Default }
    public enum FormatType { None, DateTime }
    public enum GroupElementLocation { Default }
    public enum Locations { Default }

    /// <summary>The list behind a data source; the list-changed handler moves from the old list to it.</summary>
    internal static class ListBinding
    {
        internal static System.Collections.IList Follow(System.Collections.IList list, object source, ListChangedEventHandler onChanged)
        {
            var newList = source is IListSource listSource ? listSource.GetList() : source as System.Collections.IList;
            if (newList != list)
            {
                if (list is IBindingList old) old.ListChanged -= onChanged;
                if (newList is IBindingList bindingList) bindingList.ListChanged += onChanged;
            }
            return newList;
        }
    }

    /// <summary>Alignment and wrapping of an appearance's text.</summary>
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }
        public Trimming Trimming { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
    }

    /// <summary>Appearance settings; the stand-in keeps them, controls read BackColor/ForeColor/Font/Image where they matter.</summary>
    public class AppearanceObject
    {
        public LinearGradientMode GradientMode { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        /// <summary>
        /// Setting BackColor, ForeColor, Font or Image leaves the matching Options flag as it was.
        /// In DevExpress, setting one of these properties also turns its Use flag on.
        /// </summary>
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public abstract class BaseToolTipItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean AllowHtmlText { get; set; }
        public ToolTipImageAlignment ImageAlign { get; set; }
        public int LeftIndent { get; set; }
        public virtual string Text { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public Image Image { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class SuperToolTip
    {
        public DefaultBoolean AllowHtmlText { get; set; }
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();

        /// <summary>The items' texts, one a line (the stand-in shows a plain tooltip).</summary>
        public override string ToString() =>
            string.Join(Environment.NewLine, Items.Select(i => i is ToolTipSeparatorItem ? "" : i.Text).Where(t => t != null));
    }

    /// <summary>The images of an ImageCollection as PNG bytes; [Serializable] so a resx entry can carry it.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        private readonly List<byte[]> pngs = new List<byte[]>();

        internal IEnumerable<Image> GetImages() => pngs.Select(b => (Image)new Bitmap(new MemoryStream(b)));
    }

    public class ImageCollectionImages
    {
        private readonly List<Image> images = new List<Image>();

        public Image this[int index] => images[index];
        public int Count => images.Count;
        public List<string> Keys { get; } = new List<string>();

        public void Add(Image image)
        {
            images.Add(image);
            Keys.Add("");
        }

        /// <summary>Names an image; indices beyond the loaded images are ignored.</summary>
        public void SetKeyName(int index, string name)
        {
            if (index >= 0 && index < Keys.Count) Keys[index] = name;
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container) { container?.Add(this); }

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();

        public ImageCollectionStreamer ImageStream
        {
            set
            {
                foreach (var image in value.GetImages()) Images.Add(image);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Controls
{
    public enum ExpandButtonMode { Normal }
}

namespace DevExpress.Utils.Drawing
{
    public enum ProgressAnimationMode { Default }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>Marks a control that serves editors' context menus (the ribbon).</summary>
    public interface IDXMenuManager { }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, Skin }

    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; }
        public string SkinName { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Changing this LookAndFeel affects only this object, while DevExpress's
        /// DefaultLookAndFeel applies its style and skin to the whole application.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
