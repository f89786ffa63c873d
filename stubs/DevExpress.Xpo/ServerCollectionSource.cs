// Stands in for the DevExpress ORM's server-mode binding source (XPServerCollectionSource): the stored objects of a class as a bindable list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;
namespace DevExpress.Xpo {
    /// <summary>
    /// GetList() gives one list for the source's lifetime: the stored objects of ObjectType loaded through Session, with the
    /// DisplayableProperties as its item properties. Reload() reads them again and raises ListChanged(Reset) on that list.
    /// </summary>
    public class XPServerCollectionSource : Component, IListSource, ISupportInitialize {
        ObjectList list;
        bool initializing;
        public Type ObjectType { get; set; }
        public Session Session { get; set; }
        /// <summary>Member paths separated by ';' ("This" is the object itself); empty: the class's public members.</summary>
        public string DisplayableProperties { get; set; }
        public bool AllowEdit { get; set; }
        public bool AllowNew { get; set; }
        public bool AllowRemove { get; set; }
        public bool DeleteObjectOnRemove { get; set; }
        bool IListSource.ContainsListCollection { get { return false; } }
        IList IListSource.GetList() {
            if (list == null) {
                list = new ObjectList(this);
                if (!initializing) list.Load();
            }
            return list;
        }
        public void Reload() {
            if (list == null) return;
            list.Load();
            list.Reset();
        }
        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit() {
            initializing = false;
            Reload();
        }
        /// <summary>Readers on other threads see the whole old or the whole new contents: each change replaces the inner list.</summary>
        sealed class ObjectList : IBindingList, ITypedList {
            readonly XPServerCollectionSource source;
            volatile List<object> items = new List<object>();
            PropertyDescriptorCollection properties;
            public ObjectList(XPServerCollectionSource source) { this.source = source; }
            XPClassInfo ClassInfo { get { return source.Session.GetClassInfo(source.ObjectType); } }
            public void Load() {
                properties = null;
                // Every stored object of the class is read here in one call, so Count and the
                // indexer work on a full in-memory copy. The library's server mode instead fetches
                // rows from the store in portions as the bound control asks for them.
                items = source.Session == null || source.ObjectType == null ? new List<object>() : source.Session.LoadObjects(ClassInfo, 0, 0);
            }
            public void Reset() { ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.Reset, -1)); }
            public event ListChangedEventHandler ListChanged;
            public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) {
                if (properties != null) return properties;
                if (source.Session == null || source.ObjectType == null) return new PropertyDescriptorCollection(null);
                XPPropertyDescriptorCollection result = string.IsNullOrEmpty(source.DisplayableProperties)
                    ? new XPPropertyDescriptorCollection(source.Session, ClassInfo) : new XPPropertyDescriptorCollection(source.Session, ClassInfo, new PropertyDescriptor[0]);
                foreach (string name in (source.DisplayableProperties ?? "").Split(';')) result.Find(name.Trim(), false);
                return properties = result;
            }
            public string GetListName(PropertyDescriptor[] listAccessors) { return source.ObjectType?.Name ?? ""; }
            public object this[int index] { get { return items[index]; } set { throw new NotSupportedException(); } }
            public int Count { get { return items.Count; } }
            public bool IsReadOnly { get { return false; } }
            public bool IsFixedSize { get { return false; } }
            public object SyncRoot { get { return this; } }
            public bool IsSynchronized { get { return false; } }
            public bool AllowEdit { get { return source.AllowEdit; } }
            public bool AllowNew { get { return source.AllowNew; } }
            public bool AllowRemove { get { return source.AllowRemove; } }
            public bool SupportsChangeNotification { get { return true; } }
            public bool SupportsSearching { get { return false; } }
            /// <summary>
            /// Sorting is off in this stub, and ApplySort and RemoveSort throw. The library's
            /// server-mode list instead hands sorting to the store as part of its query.
            /// </summary>
            public bool SupportsSorting { get { return false; } }
            public bool IsSorted { get { return false; } }
            public PropertyDescriptor SortProperty { get { return null; } }
            public ListSortDirection SortDirection { get { return ListSortDirection.Ascending; } }
            /// <summary>A new object of ObjectType in the Session, appended.</summary>
            public object AddNew() {
                object o = ClassInfo.CreateNewObject(source.Session);
                Add(o);
                return o;
            }
            public int Add(object value) {
                items = new List<object>(items) { value };
                ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemAdded, items.Count - 1));
                return items.Count - 1;
            }
            /// <summary>Takes the object out of the list; with DeleteObjectOnRemove it is also deleted through the Session.</summary>
            public void Remove(object value) {
                int index = items.IndexOf(value);
                if (index >= 0) RemoveAt(index);
            }
            public void RemoveAt(int index) {
                object o = items[index];
                List<object> rest = new List<object>(items);
                rest.RemoveAt(index);
                items = rest;
                if (source.DeleteObjectOnRemove) source.Session.Delete(o);
                ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
            }
            public bool Contains(object value) { return items.Contains(value); }
            public int IndexOf(object value) { return items.IndexOf(value); }
            public void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
            public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
            public void Clear() { throw new NotSupportedException(); }
            public void Insert(int index, object value) { throw new NotSupportedException(); }
            public void AddIndex(PropertyDescriptor property) { }
            public void RemoveIndex(PropertyDescriptor property) { }
            public void ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
            public void RemoveSort() { throw new NotSupportedException(); }
            public int Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
        }
    }
}
