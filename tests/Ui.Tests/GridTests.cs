// Tests of the UI suite stand-in's grid and tree list rules the program relies on.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Xunit;

// WinForms under Mono: one form at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GridTests
{
    public class Spot
    {
        public string Title { get; set; }
        public DateTime Timestamp { get; set; }
    }

    public class Filter
    {
        public int ID { get; set; }
        public int ParentID { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
    }

    private class Source<T> : IListSource
    {
        public readonly BindingList<T> List = new BindingList<T>();
        public bool ContainsListCollection => false;
        public IList GetList() => List;
    }

    private static Source<Spot> Spots() => new Source<Spot>
    {
        List =
        {
            new Spot { Title = "Alpha", Timestamp = new DateTime(2020, 1, 1) },
            new Spot { Title = "Beta", Timestamp = new DateTime(2020, 1, 3) },
            new Spot { Title = "Alpine", Timestamp = new DateTime(2020, 1, 2) },
        }
    };

    private static GridView View(out GridColumn title, out GridColumn time)
    {
        var view = new GridView();
        title = new GridColumn { Name = "colTitle", FieldName = "Title", Visible = true, VisibleIndex = 0 };
        time = new GridColumn { Name = "colTimestamp", FieldName = "Timestamp", Visible = true, VisibleIndex = 1 };
        view.Columns.AddRange(new[] { title, time });
        view.SortInfo.Add(new GridColumnSortInfo(time, ColumnSortOrder.Descending));
        return view;
    }

    private static string[] Titles(GridView view) =>
        Enumerable.Range(0, 4).Select(h => view.GetRow(h) as Spot).TakeWhile(s => s != null).Select(s => s.Title).ToArray();

    private static Form Show(Control control)
    {
        var form = new Form { ClientSize = new Size(400, 300) };
        control.Dock = DockStyle.Fill;
        form.Controls.Add(control);
        form.Show();
        Application.DoEvents();
        return form;
    }

    [Fact]
    public void Filter_string_and_filter_row_select_the_bound_rows_newest_first()
    {
        var grid = new GridControl { DataSource = Spots() };
        var view = View(out _, out _);
        grid.MainView = view;
        view.OptionsView.ShowAutoFilterRow = true;
        using (Show(grid))
        {
            view.ActiveFilterString = "StartsWith([Title], 'Al')";
            Assert.Equal(new[] { "Alpine", "Alpha" }, Titles(view));

            view.ActiveFilterString = "[Title] <> 'Alpine'";
            grid.Controls.OfType<Panel>().Single().Controls.OfType<TextBox>().First().Text = "Al";
            Assert.Equal(new[] { "Alpha" }, Titles(view));
            view.ActiveFilterString = view.ActiveFilterString;
            Assert.Equal(new[] { "Alpha" }, Titles(view));
        }
    }

    [Fact]
    public void Hit_info_names_the_row_and_column_under_a_grid_point()
    {
        var grid = new GridControl { DataSource = Spots() };
        var view = View(out _, out _);
        grid.MainView = view;
        using (Show(grid))
        {
            var table = grid.Controls.OfType<DataGridView>().Single();
            var cell = table.GetCellDisplayRectangle(1, 2, false);
            var info = view.CalcHitInfo(new Point(table.Left + cell.X + 3, table.Top + cell.Y + 3));
            Assert.True(info.InRowCell);
            Assert.Equal("Timestamp", info.Column.FieldName);
            Assert.Equal("Alpha", ((Spot)view.GetRow(info.RowHandle)).Title);

            var header = view.CalcHitInfo(new Point(table.Left + cell.X + 3, table.Top + 3));
            Assert.False(header.InRow);
        }
    }

    [Fact]
    public void Layout_round_trips_and_a_foreign_file_changes_nothing()
    {
        var saved = View(out var title, out var time);
        title.Width = 140;
        title.VisibleIndex = 1;
        time.VisibleIndex = 0;
        saved.SortInfo[0] = new GridColumnSortInfo(title, ColumnSortOrder.Ascending);
        var path = Path.GetTempFileName();
        saved.SaveLayoutToXml(path);

        var restored = View(out var title2, out var time2);
        restored.RestoreLayoutFromXml(path);
        Assert.Equal((140, 1, 0), (title2.Width, title2.VisibleIndex, time2.VisibleIndex));
        Assert.Equal((title2, ColumnSortOrder.Ascending), (restored.SortInfo.Single().Column, restored.SortInfo.Single().SortOrder));

        File.WriteAllText(path, "<XtraSerializer version=\"1.0\"><property name=\"Columns\" /></XtraSerializer>");
        var untouched = View(out var title3, out _);
        untouched.RestoreLayoutFromXml(path);
        untouched.RestoreLayoutFromXml(path + ".missing");
        Assert.Equal((75, 0), (title3.Width, title3.VisibleIndex));
        Assert.Equal(ColumnSortOrder.Descending, untouched.SortInfo.Single().SortOrder);
        File.Delete(path);
    }

    [Fact]
    public void Tree_nests_records_by_ParentID_ordered_by_the_sort_column_and_rereads_on_reset()
    {
        var source = new Source<Filter>
        {
            List =
            {
                new Filter { ID = 1, ParentID = 0, Name = "Films", Order = 2 },
                new Filter { ID = 2, ParentID = 1, Name = "HD", Order = 1 },
                new Filter { ID = 3, ParentID = 0, Name = "Muziek", Order = 1 },
                new Filter { ID = 4, ParentID = 1, Name = "DVD", Order = 0 },
            }
        };
        var tree = new TreeList { DataSource = source };
        tree.Columns.AddRange(new[]
        {
            new TreeListColumn { FieldName = "Name", Visible = true, VisibleIndex = 0 },
            new TreeListColumn { FieldName = "Order", SortOrder = SortOrder.Ascending },
        });
        using (Show(tree))
        {
            Assert.Equal(new[] { "Muziek", "Films" }, tree.Nodes.Select(n => n.GetValue("Name")));
            var films = tree.Nodes[1];
            Assert.Equal(new[] { "DVD", "HD" }, films.Nodes.Select(n => n.GetValue("Name")));
            Assert.Same(films, films.Nodes[0].ParentNode);
            Assert.Same(source.List[0], tree.GetDataRecordByNode(films));

            source.List[0].Order = 0;
            source.List.ResetBindings();
            Assert.Equal(new[] { "Films", "Muziek" }, tree.Nodes.Select(n => n.GetValue("Name")));
        }
    }
}
