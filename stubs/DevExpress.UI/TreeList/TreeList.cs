// Stands in for the DevExpress UI suite: the data-bound tree list, shown with a TreeView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>Nodes from the records of its DataSource (IListSource or IList): KeyFieldName/ParentFieldName give the
    /// hierarchy (a parent equal to RootValue or not found makes a root), siblings follow the column with a SortOrder,
    /// the first visible column gives the text and ImageIndexFieldName the image. Re-read when the list resets and after a drop.</summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        /// <summary>
        /// Bind runs at EndInit, on handle creation and when DataSource is set once a handle
        /// exists: it follows the list for change notices, reads the record properties, copies the
        /// image collection into an ImageList and calls Rebuild. Rebuild makes fresh nodes, links
        /// them to parents by key, fills the view, swaps in the new roots and restores expansion
        /// and focus. While rebuilding is set, view selections don't reach SetFocused.
        /// </summary>
        private object dataSource;
        private IList list;
        private PropertyDescriptorCollection props = new PropertyDescriptorCollection(null);
        private volatile TreeListNodes nodes = new TreeListNodes();
        private TreeListNode focusedNode;
        private bool rebuilding, dragging;

        public TreeList() { AllowDrop = true; HideSelection = false; }

        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public object RootValue { get; set; } = 0;
        public string ImageIndexFieldName { get; set; }
        public List<TreeListColumn> Columns { get; } = new List<TreeListColumn>();
        public TreeListAppearances Appearance { get; } = new TreeListAppearances();
        public TreeListPrintAppearances AppearancePrint { get; } = new TreeListPrintAppearances();
        public bool BestFitVisibleOnly { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        public TreeListDragNodesMode DragNodesMode { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public TreeListSelection Selection { get; } = new TreeListSelection();
        public ImageCollection SelectImageList { get; set; }
        public new ImageCollection StateImageList { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public LineStyle TreeLineStyle { get; set; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsLayout OptionsLayout { get; } = new TreeListOptionsLayout();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; if (IsHandleCreated) Bind(); }
        }

        /// <summary>The root nodes; a plain list, readable from any thread.</summary>
        public new TreeListNodes Nodes => nodes;

        public TreeListState State => dragging ? TreeListState.NodeDragging : TreeListState.Regular;

        public TreeListNode FocusedNode
        {
            get => focusedNode;
            set => SelectedNode = value;
        }

        public object GetDataRecordByNode(TreeListNode node) => node?.Record;

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var hit = HitTest(pt);
            // Only the label and the space right of it count as a cell; the expand button and
            // image give None, where DevExpress reports them by their own hit types.
            bool cell = hit.Location == TreeViewHitTestLocations.Label || hit.Location == TreeViewHitTestLocations.RightOfLabel;
            return new TreeListHitInfo(cell && hit.Node != null ? HitInfoType.Cell : HitInfoType.None, hit.Node as TreeListNode);
        }

        public void BeginInit() { }
        /// <summary>Binds already, so the nodes exist even while the tree is hidden (Nodes.Count is polled at start).</summary>
        public void EndInit() => Bind();

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Bind();
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (!rebuilding) SetFocused((TreeListNode)e.Node);
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (!OptionsBehavior.DragNodes) return;
            dragging = true;
            try { DoDragDrop(new DataObject(e.Item), DragDropEffects.Move); }
            finally { dragging = false; }
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(typeof(TreeListNode)) ? DragDropEffects.Move : DragDropEffects.None;
            base.OnDragEnter(e);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(typeof(TreeListNode)) ? DragDropEffects.Move : DragDropEffects.None;
            base.OnDragOver(e);
        }

        /// <summary>The DragDrop handlers change the records (e.g. their order); the tree then re-reads them.</summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            // The dragged node is not moved here; unless a DragDrop handler edits the records, the
            // tree comes back as before, whereas DevExpress reparents the dropped node itself.
            base.OnDragDrop(e);
            Rebuild();
        }

        private void Bind()
        {
            list = ListBinding.Follow(list, dataSource, OnListChanged);
            props = list == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(list);
            var images = SelectImageList ?? StateImageList;
            if (images != null && images.Images.Count > 0)
            {
                ImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = images.Images[0].Size };
                for (int i = 0; i < images.Images.Count; i++) ImageList.Images.Add(images.Images[i]);
            }
            Rebuild();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            // An edited record keeps its old text, parent and place until the next reset, while
            // DevExpress updates the node on ItemChanged.
            if (e.ListChangedType == ListChangedType.ItemChanged) return;
            if (InvokeRequired) BeginInvoke((Action)Rebuild);
            else Rebuild();
        }

        /// <summary>Builds the nodes anew, keeping the expanded and focused records (by key); without them the first node gets the focus.</summary>
        private void Rebuild()
        {
            var key = props.Find(KeyFieldName, false);
            var parent = props.Find(ParentFieldName, false);
            var sortColumn = Columns.FirstOrDefault(c => c.SortOrder != SortOrder.None);
            var sort = sortColumn == null ? null : props.Find(sortColumn.FieldName, false);
            var textColumn = Columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).FirstOrDefault();
            var text = textColumn == null ? null : props.Find(textColumn.FieldName, false);
            var image = string.IsNullOrEmpty(ImageIndexFieldName) ? null : props.Find(ImageIndexFieldName, false);
            object KeyOf(TreeListNode n) => n == null || key == null ? null : key.GetValue(n.Record);

            IEnumerable<object> records = list?.Cast<object>() ?? Enumerable.Empty<object>();
            if (sort != null)
                records = sortColumn.SortOrder == SortOrder.Ascending
                    ? records.OrderBy(sort.GetValue, Comparer<object>.Default)
                    : records.OrderByDescending(sort.GetValue, Comparer<object>.Default);
            var all = records.Select(r =>
            {
                var n = new TreeListNode(this, r, props) { Text = text?.GetValue(r)?.ToString() ?? "" };
                n.ImageIndex = n.SelectedImageIndex = image?.GetValue(r) is int i ? i : 0;
                return n;
            }).ToList();
            var byKey = new Dictionary<object, TreeListNode>();
            if (key != null) foreach (var n in all) byKey[key.GetValue(n.Record)] = n;
            var roots = new TreeListNodes();
            foreach (var n in all)
            {
                var parentKey = parent?.GetValue(n.Record);
                if (parentKey != null && !Equals(parentKey, RootValue) && byKey.TryGetValue(parentKey, out var p) && p != n)
                {
                    n.ParentNode = p;
                    p.Nodes.Add(n);
                }
                else roots.Add(n);
            }

            var expanded = new HashSet<object>(Flatten(nodes).Where(n => n.IsExpanded).Select(KeyOf));
            var focusedKey = KeyOf(focusedNode);
            rebuilding = true;
            BeginUpdate();
            base.Nodes.Clear();
            AddViewNodes(base.Nodes, roots);
            foreach (var n in all.Where(n => expanded.Contains(KeyOf(n)))) n.Expand();
            nodes = roots;
            var focus = all.FirstOrDefault(n => focusedKey != null && Equals(KeyOf(n), focusedKey)) ?? (roots.Count > 0 ? roots[0] : null);
            SelectedNode = focus;
            EndUpdate();
            rebuilding = false;
            if (focus != null && focusedKey != null && Equals(KeyOf(focus), focusedKey)) focusedNode = focus;
            else SetFocused(focus);
        }

        private void SetFocused(TreeListNode node)
        {
            var old = focusedNode;
            focusedNode = node;
            if (old != node) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        private static void AddViewNodes(TreeNodeCollection target, TreeListNodes source)
        {
            foreach (var n in source)
            {
                target.Add(n);
                AddViewNodes(n.ViewNodes, n.Nodes);
            }
        }

        private static IEnumerable<TreeListNode> Flatten(TreeListNodes source) =>
            source.SelectMany(n => new[] { n }.Concat(Flatten(n.Nodes)));
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node of a TreeList, carrying its data record.</summary>
    public class TreeListNode : TreeNode
    {
        private readonly PropertyDescriptorCollection props;

        internal TreeListNode(TreeList treeList, object record, PropertyDescriptorCollection props)
        {
            TreeList = treeList;
            Record = record;
            this.props = props;
        }

        internal object Record { get; }
        internal TreeNodeCollection ViewNodes => base.Nodes;

        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; internal set; }
        public new TreeListNodes Nodes { get; } = new TreeListNodes();

        public bool Expanded
        {
            get => IsExpanded;
            set { if (value) Expand(); else Collapse(); }
        }

        /// <summary>The value of the record's field of that name.</summary>
        public object GetValue(string fieldName) => props.Find(fieldName, false)?.GetValue(Record);
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> nodes = new List<TreeListNode>();

        public int Count => nodes.Count;
        public TreeListNode this[int index] => nodes[index];

        internal void Add(TreeListNode node) => nodes.Add(node);

        public IEnumerator<TreeListNode> GetEnumerator() => nodes.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
