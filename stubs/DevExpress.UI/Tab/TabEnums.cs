// Stands in for the DevExpress UI suite: tab header enums (also used by the grid's detail tabs).
namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Left, Bottom }
    public enum TabPageImagePosition { Near }
    public enum ClosePageButtonShowMode { Default }
    public enum TabButtonShowMode { Default }
    public enum TabOrientation { Default }

    [System.Flags]
    public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }
}

namespace DevExpress.XtraTab.ViewInfo
{
    /// <summary>Keeps the namespace (the program only names it in a using line).</summary>
    internal static class NamespaceAnchor { }
}
