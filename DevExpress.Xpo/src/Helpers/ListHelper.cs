/*
 * ListHelper copies any collection into a List<object>. The two reference-collection helpers track
 * pending changes to one side of an association so that Save can write them. The one-to-many
 * helper keeps each child's back-reference pointing at the owner. It records persisted children
 * that were added or removed, and Save stores them. The many-to-many helper represents each link
 * as an IntermediateObject keyed by the referred object. It mirrors every Add and Remove into the
 * helper of the opposite collection, and Save stores new links and deletes removed ones. Both
 * helpers register themselves in Session.collectionsMarkedSaved once Save has written its changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Xpo.DB;
using System.Data;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
using System.Security;
using System.Runtime.CompilerServices;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo.Helpers 
{
    using System.Collections.Generic;
	using System.Collections;

	
	internal class ListHelper
    {
        /// <summary>
        /// Items are copied in enumeration order. An empty collection gives an empty list.
        /// </summary>
        public static List<object> FromCollection(ICollection collection)
        {
            List<object> result = new List<object>();
            foreach(object i in collection)
            {
                result.Add(i);
            }
            return result;
        }
    }

    /// <summary>
    /// Helper for a collection whose elements point back to the owner through a single reference
    /// member, the associated member of RefProperty.
    /// </summary>
    public sealed class XPRefCollectionHelperOneToMany : XPRefCollectionHelper
    {
        public XPRefCollectionHelperOneToMany(IObjectChange eventHandler, object ownerObject, XPMemberInfo refProperty) : base(eventHandler, ownerObject, refProperty)
        {
            // The load filter selects objects whose associated reference equals the owner.
            this.fCriteria = new BinaryOperator(new OperandProperty(RefProperty.GetAssociatedMember().Name), new OperandValue(OwnerObject));
        }

        /// <summary>
        /// Holds only objects that were already persisted when added. New objects are not tracked
        /// here because Save finds them in ObjList through IsNewObject. Null means nothing was
        /// added since the last ClearChangesCache.
        /// </summary>
        ArrayList added;
        /// <summary>
        /// Holds persisted objects taken out of the collection, so Save can write their changed
        /// back-reference.
        /// </summary>
        ArrayList removed;
    
        public override void ClearChangesCache()
        {
            added = null;
            removed = null;
        }

        /// <summary>
        /// An unloaded collection is loaded and saved only outside a unit of work when the property
        /// is aggregated, so every aggregated child gets saved. In every other unloaded case Save
        /// returns at once, without touching the added or removed lists.
        /// </summary>
        public override void Save()
        {
            if(!Loaded)
            {
                if(!Session.IsUnitOfWork && RefProperty.IsAggregated)
                {
                    ObjectsQuery query = BeginLoad(true);
                    if(query != null)
                    {
                        EndLoad(Session.GetObjects(query));
                    }
                }
                else
                {
                    return;
                }
            }
            if(removed != null)
            {
                foreach(object i in removed)
                {
                    // Objects that report being invalidated are skipped. Objects that do not
                    // implement IXPInvalidateableObject are always saved.
                    if(!(i is IXPInvalidateableObject) || !((IXPInvalidateableObject)i).IsInvalidated)
                    {
                        Session.Save(i);
                    }
                }
            }
            // Outside a unit of work an aggregated collection saves every element. Otherwise only
            // new elements are saved, plus persisted elements recorded in added.
            if(RefProperty.IsAggregated && !Session.IsUnitOfWork)
            {
                foreach (object i in ObjList)
                {
                    Session.Save(i);
                }
            }
            else
            {
                foreach(object i in ObjList)
                {
                    if(Session.IsNewObject(i))
                    {
                        Session.Save(i);
                    }
                }
                if (added != null)
                {
                    foreach (object i in added)
                    {
                        Session.Save(i);
                    }
                }
            }
            Session.collectionsMarkedSaved.Add(this);
        }

        private void SetObjectPropertyValue(object theObject, object newValue)
        {
            GetObjectProperty().SetValue(theObject, newValue);
        }

        private object GetObjectPropertyValue(object theObject)
        {
            return GetObjectProperty().GetValue(theObject);
        }

        private XPMemberInfo GetObjectProperty()
        {
            return RefProperty.GetAssociatedMember();
        }

        /// <summary>
        /// The back-reference is assigned only when it is not already this exact owner instance.
        /// For a persisted object, adding cancels an earlier removal: Remove(x) followed by Add(x)
        /// leaves x in added and no longer in removed.
        /// </summary>
        public override int Add(object newObject)
        {
            if(!object.ReferenceEquals(GetObjectPropertyValue(newObject), OwnerObject))
            {
                SetObjectPropertyValue(newObject, OwnerObject);
            }
            if(!Session.IsNewObject(newObject))
            {
                if(added == null)
                {
                    added = new ArrayList(4);
                }
                added.Add(newObject);
                if(removed != null)
                {
                    removed.Remove(newObject);
                }
            }
            return base.Add (newObject);
        }

        /// <summary>
        /// The element is removed from the base list first. A persisted object then moves out of
        /// added and into removed, so an Add followed by a Remove leaves it in removed. This method
        /// does not clear the back-reference; Remove2 does that.
        /// </summary>
        public override void Remove(object theObject)
        {
            if(theObject == null)
            {
                throw new ArgumentNullException("theObject");
            }
            base.Remove(theObject);
            if(!Session.IsNewObject(theObject))
            {
                if(added != null)
                {
                    added.Remove(theObject);
                }
                if(removed == null)
                {
                    removed = new ArrayList(4);
                }
                removed.Add(theObject);
            }
        }

        /// <summary>
        /// The back-reference is set to null only while it still points to this owner and
        /// XPAssociationList.CanNullifyAssociatedMember allows it, so a child already moved to
        /// another owner is left alone.
        /// </summary>
        public override void Remove2(object theObject)
        {
            base.Remove2 (theObject);
            if(object.ReferenceEquals(GetObjectPropertyValue(theObject), OwnerObject)
                && XPAssociationList.CanNullifyAssociatedMember(Session, GetObjectProperty(), theObject))
            {
                SetObjectPropertyValue(theObject, null);
            }
        }

        /// <summary>
        /// Pending change lists are dropped before reloading, so changes made before the reload are
        /// not saved afterwards.
        /// </summary>
        public override void Reload()
        {
            ClearChangesCache();
            base.Reload ();
        }
    }

    /// <summary>
    /// Helper for a many-to-many collection. Each element is linked to the owner through an
    /// IntermediateObject, and the same link object is shared with the helper of the opposite
    /// collection.
    /// </summary>
    public sealed class XPRefCollectionHelperManyToMany : XPRefCollectionHelper
    {
        /// <summary>
        /// Lazily created map from each referred object to the link object joining it to the owner.
        /// </summary>
        private ObjectDictionary<DevExpress.Xpo.Metadata.Helpers.IntermediateObject> Hash
        {
            get
            {
                if(hash == null)
                {
                    hash = new ObjectDictionary<DevExpress.Xpo.Metadata.Helpers.IntermediateObject>();
                }
                return hash;
            }
        }

        ObjectDictionary<DevExpress.Xpo.Metadata.Helpers.IntermediateObject> hash;
        /// <summary>
        /// Links created since the last ClearChangesCache. Save stores these.
        /// </summary>
        List<IntermediateObject> added;
        /// <summary>
        /// Links dropped since the last ClearChangesCache. Save deletes these unless they are
        /// invalidated.
        /// </summary>
        List<IntermediateObject> removed;

        /// <summary>
        /// Maps each element of the base list to its link object. An element with no registered
        /// link yields null.
        /// </summary>
        public override ICollection IntObjList
        {
            get
            {
                ArrayList al = new ArrayList();
                foreach(object i in base.IntObjList)
                {
                    al.Add(GetIntermediateObject(i));
                }
                return al;
            }
        }

        public XPRefCollectionHelperManyToMany(IObjectChange eventHandler, object ownerObject, XPMemberInfo refProperty) : base(eventHandler, ownerObject, refProperty)
        {
            this.fCriteria = new BinaryOperator(new OperandProperty(RefProperty.GetAssociatedMember().Name), new OperandValue(OwnerObject));
        }

        /// <summary>
        /// Returns null when the referred object has no registered link.
        /// </summary>
        private IntermediateObject GetIntermediateObject(object referred)
        {
            DevExpress.Xpo.Metadata.Helpers.IntermediateObject result;
            Hash.TryGetValue(referred, out result);
            return result;
        }

        protected override string GetPrefix()
        {
            return RefProperty.Name + ".";
        }

        /// <summary>
        /// Only the first link registered for a referred object is kept. Later ones are ignored
        /// without error.
        /// </summary>
        internal void AddIntermediateObject(IntermediateObject iObject, object referred)
        {
            if(GetIntermediateObject(referred) == null)
            {
                Hash.Add(referred, iObject);
            }
        }

        /// <summary>
        /// An existing link is reused, so re-adding an object removed earlier finds the same
        /// instance that sits in removed. A new link gets the owner in the field of the associated
        /// member and the referred object in the RefProperty field. It is then registered in Hash.
        /// </summary>
        private IntermediateObject CreateIntermediateObject(object referred)
        {
            IntermediateObject res = GetIntermediateObject(referred);
            if(res == null)
            {
                res = new DevExpress.Xpo.Metadata.Helpers.IntermediateObject(Session, InternalObjectClassInfo);
                IntermediateClassInfo ici = (IntermediateClassInfo)res.ClassInfo;
                ici.GetFieldInfo(RefProperty.GetAssociatedMember()).SetValue(res, OwnerObject);
                ici.GetFieldInfo(RefProperty).SetValue(res, referred);
                Hash.Add(referred, res);
            }
            return res;
        }

        /// <summary>
        /// Reads the RefProperty side of the link, which is the element of this collection.
        /// </summary>
        private object GetReferredObject(IntermediateObject io)
        {
            return io.ClassInfo.GetMember(RefProperty.Name).GetValue(io);
        }

        private XPBaseCollection GetReferredCollection(IntermediateObject io)
        {
            return GetReferredCollection(GetReferredObject(io));
        }

        /// <summary>
        /// The associated member on an element is the opposite collection, which holds this owner.
        /// </summary>
        private XPBaseCollection GetReferredCollection(object obj)
        {
            return (XPBaseCollection)RefProperty.GetAssociatedMember().GetValue(obj);
        }

        private XPRefCollectionHelperManyToMany GetReferredHelper(IntermediateObject io)
        {
            return (XPRefCollectionHelperManyToMany)GetReferredCollection(io).Helper;
        }

        /// <summary>
        /// Pending links are also taken out of the opposite helper's lists. For removed links, both
        /// sides' Hash entries are dropped, so a later Add creates a fresh link object instead of
        /// reusing the deleted one.
        /// </summary>
        public override void ClearChangesCache()
        {
            if(added != null)
            {
                foreach(IntermediateObject io in added)
                {
                    XPRefCollectionHelperManyToMany helper = GetReferredHelper(io);
                    if(helper.added != null)
                    {
                        helper.added.Remove(io);
                    }
                }
                added = null;
            }
            if(removed != null)
            {
                foreach(IntermediateObject io in removed)
                {
                    Hash.Remove(GetReferredObject(io));

                    XPRefCollectionHelperManyToMany helper = GetReferredHelper(io);
                    helper.Hash.Remove(OwnerObject);
                    if(helper.removed != null)
                    {
                        helper.removed.Remove(io);
                    }
                }
                removed = null;
            }
        }

        /// <summary>
        /// An unloaded collection saves nothing. Otherwise added links are saved and removed links
        /// are deleted, except links already invalidated.
        /// </summary>
        public override void Save()
        {
            if(!Loaded)
            {
                return;
            }
            if(added != null)
            {
                foreach(IntermediateObject io in added)
                {
                    io.Save();
                }
            }
            if(removed != null)
            {
                foreach(IntermediateObject io in removed)
                {
                    if(!((IXPInvalidateableObject)io).IsInvalidated)
                    {
                        io.Delete();
                    }
                }
            }
            Session.collectionsMarkedSaved.Add(this);
        }

        /// <summary>
        /// In a unit of work a link change alone would not be committed, so one endpoint is queued
        /// for saving. Nothing is queued if either endpoint is already queued. If the owner is
        /// queued for deletion, the referred object is saved instead, unless it is queued for
        /// deletion too; an object queued for deletion is never saved.
        /// </summary>
        private void MarkObjectsChangedInUOW(object referredObject)
        {
            if(!Session.IsUnitOfWork)
            {
                return;
            }
            if(Session.IsObjectToSave(OwnerObject) || Session.IsObjectToSave(referredObject))
            {
                return;
            }
            if(Session.IsObjectToDelete(OwnerObject))
            {
                if(!Session.IsObjectToDelete(referredObject))
                {
                    Session.Save(referredObject);
                }
                return;
            }
            Session.Save(OwnerObject);
        }

        /// <summary>
        /// The link is looked up or created first. If it is pending removal, which happens when an
        /// object is re-added after Remove, it is only taken off removed, so the existing row stays
        /// and nothing new is queued. The link is then registered in the opposite helper under the
        /// owner, and the owner is placed in the opposite collection through BaseAdd.
        /// </summary>
        public override int Add(object newObject)
        {
            IntermediateObject io = CreateIntermediateObject(newObject);
            int i;
            if(removed != null && (i = removed.IndexOf(io)) >= 0)
            {
                removed.RemoveAt(i);
            }
            else
            {
                if(added == null)
                {
                    added = new List<IntermediateObject>(4);
                }
                added.Add(io);
            }
            int res = base.Add (newObject);
            XPBaseCollection referredCollection = GetReferredCollection(newObject);
            ((XPRefCollectionHelperManyToMany)referredCollection.Helper).AddIntermediateObject(io, OwnerObject);
            referredCollection.BaseAdd(OwnerObject);
            MarkObjectsChangedInUOW(newObject);
            return res;
        }

        /// <summary>
        /// Objects not in ObjList are ignored. A link still pending in added is dropped from added
        /// and Hash, and from the session's save list in a unit of work, so it is never persisted.
        /// Any other link is queued in removed. In both cases the owner is taken out of the
        /// opposite collection.
        /// </summary>
        public override void Remove(object theObject)
        {
            if(theObject == null)
            {
                throw new ArgumentNullException("theObject");
            }
            if(ObjList.IndexOf(theObject) >= 0)
            {
                base.Remove(theObject);
                IntermediateObject io = GetIntermediateObject(theObject);
                bool removedFromAdded = false;
                if(added != null)
                {
                    int i;
                    if((i = added.IndexOf(io)) >= 0)
                    {
                        added.RemoveAt(i);
                        Hash.Remove(theObject);
                        if(Session.IsUnitOfWork)
                        {
                            Session.RemoveFromSaveList(io);
                        }
                        removedFromAdded = true;
                    }
                }
                if(!removedFromAdded)
                {
                    if(removed == null)
                    {
                        removed = new List<IntermediateObject>(4);
                    }
                    removed.Add(io);
                }
                XPBaseCollection referredCollection = GetReferredCollection(theObject);
                referredCollection.BaseRemove(OwnerObject);
                MarkObjectsChangedInUOW(theObject);
            }
        }

        /// <summary>
        /// Rows loaded for this collection are link records of the intermediate class, not the
        /// elements themselves.
        /// </summary>
        public override XPClassInfo InternalObjectClassInfo
        {
            get
            {
                return RefProperty.IntermediateClass;
            }
        }

        /// <summary>
        /// Receives a loaded link object, reads the element it points to through RefProperty,
        /// registers the link under that element and adds the element to the list.
        /// </summary>
        public override int InternalAddObject(object newObject)
        {
            XPMemberInfo mi = Session.GetClassInfo(newObject).GetMember(RefProperty.Name);
            object referred = mi.GetValue(newObject);
            AddIntermediateObject((IntermediateObject)newObject, referred);
            return base.InternalAddObject(referred);
        }
    }
}
