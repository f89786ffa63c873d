// Stands in for the DevExpress UI suite: the DevExpress.Data enums the grid uses.
namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Object }
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum CacheRowValuesMode { CacheAll }
}
