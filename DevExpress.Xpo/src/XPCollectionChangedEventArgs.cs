/*
 * Event data describing one collection change: the change type, the affected object and its index.
 * All three are public mutable fields. The two-argument constructor sets NewIndex to -1.
 */
using System;
using System.Security;
using System.Runtime.CompilerServices;

namespace DevExpress.Xpo {
    public class XPCollectionChangedEventArgs : EventArgs {
        public XPCollectionChangedType CollectionChangedType;
        public object ChangedObject;
        public int NewIndex;
        public XPCollectionChangedEventArgs(XPCollectionChangedType collectionChangedType, object changedObject, int newIndex) {
            this.CollectionChangedType = collectionChangedType;
            this.ChangedObject = changedObject;
            this.NewIndex = newIndex;
        }
        public XPCollectionChangedEventArgs(XPCollectionChangedType collectionChangedType, object changedObject) : this(collectionChangedType, changedObject, -1) {
        }
    }
}
