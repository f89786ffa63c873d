// Stands in for the DevExpress UI suite: grid columns, options, appearance sets, enums and event types.
using System;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value }
    public enum ColumnGroupInterval { Default }
    public enum ColumnSortMode { Default }
    /// <summary>
    /// Only three members exist here. DevExpress's FormatConditionEnum also has comparisons such as
    /// Greater, Less and Between, as well as Expression.
    /// </summary>
    public enum FormatConditionEnum { None, Equal, NotEqual }

    /// <summary>Appearance for rows (ApplyToRow) or cells of Column whose value meets Condition against Value1.</summary>
    public class StyleFormatCondition
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ApplyToRow { get; set; }
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public object Value1 { get; set; }

        /// <summary>
        /// Only Equal and NotEqual are evaluated against Value1; with None, a condition never
        /// applies here.
        /// </summary>
        internal bool Fits(object value) =>
            Condition == FormatConditionEnum.Equal ? Equals(value, Value1)
            : Condition == FormatConditionEnum.NotEqual && !Equals(value, Value1);
    }

    public class NavigatorButton { public bool Visible { get; set; } }

    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
    }

    public class GridEmbeddedNavigator
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public BorderStyles ButtonStyle { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string TextStringFormat { get; set; } = "{0} / {1}";
        public ToolTipIconType ToolTipIconType { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like }
    public enum FilterPopupMode { Default }
    public enum FixedStyle { None }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }

    public class GridColumnOptions
    {
        /// <summary>
        /// Every flag here defaults to false except ShowCaption. In DevExpress, AllowEdit,
        /// AllowShowHide and ShowInCustomizationForm default to true.
        /// </summary>
        public bool AllowEdit { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AllowShowHide { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class GridColumnFilterOptions
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; }
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public FilterPopupMode FilterPopupMode { get; set; }
        public DefaultBoolean ImmediateUpdatePopupDateFilterOnCheck { get; set; }
        public DefaultBoolean ImmediateUpdatePopupDateFilterOnDateChange { get; set; }
    }

    /// <summary>A grid column: the bound field (or an unbound one filled by CustomUnboundColumnData), its place and width.</summary>
    public class GridColumn
    {
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public string FieldName { get; set; } = "";
        public ColumnFilterMode FilterMode { get; set; }
        public FixedStyle Fixed { get; set; }
        public ColumnGroupInterval GroupInterval { get; set; }
        public StringAlignment ImageAlignment { get; set; }
        public int MaxWidth { get; set; }
        public int MinWidth { get; set; } = 20;
        public int Width { get; set; } = 75;
        public int VisibleIndex { get; set; } = -1;
        public bool Visible { get; set; }
        public string Name { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public GridColumnOptions OptionsColumn { get; } = new GridColumnOptions();
        public GridColumnFilterOptions OptionsFilter { get; } = new GridColumnFilterOptions();
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum GridAnimationType { Default }
    /// <summary>
    /// DevExpress's ScrollVisibility also has Always, which this stub lacks.
    /// </summary>
    public enum ScrollVisibility { Never, Auto }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell }
    public enum ShowFilterPanelMode { Default }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int rowHandle)
        {
            Column = column;
            RowHandle = rowHandle;
        }

        public GridColumn Column { get; }
        public int RowHandle { get; }
        /// <summary>
        /// IsGetData is fixed at true because this stub only reads unbound values. In DevExpress,
        /// the event also fires with IsSetData when an unbound cell is edited.
        /// </summary>
        public bool IsGetData => true;
        public object Value { get; set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DetailExpandButtonMode { Default }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus }
    public enum GridMultiSelectMode { RowSelect }
    public enum GroupDrawMode { Default }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded }
    public enum NewItemRowPosition { None }

    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        /// <summary>
        /// Editable defaults to false here, unlike DevExpress, where a grid view is editable by
        /// default.
        /// </summary>
        public bool Editable { get; set; }
        public CacheRowValuesMode CacheValuesOnRowUpdating { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class GridOptionsDetail { public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; } }

    public class GridOptionsSelection
    {
        /// <summary>
        /// This defaults to false and is never read here, unlike DevExpress, where it defaults to
        /// true.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class GridOptionsView
    {
        private readonly GridView view;
        private bool showAutoFilterRow;

        internal GridOptionsView(GridView view) { this.view = view; }

        public GridAnimationType AnimationType { get; set; }
        public GroupDrawMode GroupDrawMode { get; set; }
        public FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        /// <summary>
        /// ShowGroupPanel and ShowIndicator default to false and draw nothing here. In DevExpress,
        /// both default to true and show the group panel and the row indicator column.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; }

        /// <summary>Shows or hides the row of filter boxes above the grid.</summary>
        public bool ShowAutoFilterRow
        {
            get => showAutoFilterRow;
            set { showAutoFilterRow = value; view.ShowFilterRow(value); }
        }
    }

    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject CustomizationFormHint { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    public class GridViewPrintAppearances
    {
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Lines { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What lies under a point of the grid control: a row cell (RowHandle) and/or a column.</summary>
    public class GridHitInfo
    {
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        public int RowHandle { get; internal set; } = GridView.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridViewAppearances : GridViewAppearances
    {
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject BandPanelBackground { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanelBackground { get; } = new AppearanceObject();
    }

    public class BandedGridViewPrintAppearances : GridViewPrintAppearances
    {
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
    }

    /// <summary>
    /// Only the appearance sets are added here. There are no bands, so the view lays out like a
    /// plain GridView, unlike the DevExpress BandedGridView with its Bands collection.
    /// </summary>
    public class BandedGridView : GridView
    {
        public new BandedGridViewAppearances Appearance { get; } = new BandedGridViewAppearances();
        public new BandedGridViewPrintAppearances AppearancePrint { get; } = new BandedGridViewPrintAppearances();
    }
}

namespace DevExpress.XtraGrid.Menu { internal static class NamespaceAnchor { } }

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class NamespaceAnchor { } }
