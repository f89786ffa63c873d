// Stands in for the DevExpress UI suite: tree list columns, options, appearance sets, hit info, enums and event types.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// The DevExpress HitInfoType also tells columns, buttons, images and other parts apart, but
    /// this stub only has None and Cell.
    /// </summary>
    public enum HitInfoType { None, Cell }
    public enum LineStyle { None, Dot }
    public enum ScrollVisibility { Never, Auto }
    public enum ShowButtonModeEnum { Default, ShowForFocusedRow }
    /// <summary>
    /// Only None exists here, while DevExpress's SummaryItemType also offers Sum, Min, Max, Count,
    /// Average and Custom.
    /// </summary>
    public enum SummaryItemType { None }
    public enum TreeListDragNodesMode { Standard }
    public enum TreeListState { Regular, NodeDragging }

    public class TreeListHitInfo
    {
        internal TreeListHitInfo(HitInfoType hitInfoType, TreeListNode node)
        {
            HitInfoType = hitInfoType;
            Node = node;
        }

        public HitInfoType HitInfoType { get; }
        public TreeListNode Node { get; }
    }

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }

        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    /// <summary>The TreeView selects only the focused node, so there is no further selection to clear.</summary>
    public class TreeListSelection
    {
        /// <summary>
        /// Does nothing, where the DevExpress method removes every node from the tree list's
        /// selection.
        /// </summary>
        public void Clear() { }
    }

    public class TreeListOptionsBehavior { public bool DragNodes { get; set; } }
    public class TreeListOptionsLayout { public bool AddNewColumns { get; set; } }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
    }

    public class TreeListOptionsView
    {
        public bool ShowColumns { get; set; }
        public bool ShowHorzLines { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowVertLines { get; set; }
    }

    public class TreeListAppearances
    {
        public AppearanceObject CustomizationFormHint { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TreeLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public class TreeListPrintAppearances
    {
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Lines { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraTreeList.Data
{
    public enum UnboundColumnType { Bound }
}

namespace DevExpress.XtraTreeList.Columns
{
    public enum FixedStyle { None }

    public class TreeListColumnOptions
    {
        public bool AllowEdit { get; set; }
        public bool AllowSort { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; }
    }

    public class TreeListFormatInfo
    {
        public FormatType FormatType { get; set; }
    }

    /// <summary>A tree list column: the first visible one gives the node text; one with a SortOrder orders the siblings.</summary>
    public class TreeListColumn
    {
        /// <summary>
        /// This stub column has no Caption, unlike DevExpress's TreeListColumn, so it holds no
        /// header text of its own.
        /// </summary>
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public string FieldName { get; set; } = "";
        public FixedStyle Fixed { get; set; }
        public TreeListFormatInfo Format { get; } = new TreeListFormatInfo();
        public StringAlignment ImageAlignment { get; set; }
        public int MinWidth { get; set; }
        public int Width { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public bool Visible { get; set; }
        public string Name { get; set; }
        public TreeListColumnOptions OptionsColumn { get; } = new TreeListColumnOptions();
        public SummaryItemType RowFooterSummary { get; set; }
        public SummaryItemType SummaryFooter { get; set; }
        public SortOrder SortOrder { get; set; }
        public DevExpress.XtraTreeList.Data.UnboundColumnType UnboundType { get; set; }
    }
}

namespace DevExpress.XtraTreeList.ViewInfo { internal static class NamespaceAnchor { } }
