/*
 * Runs a unit of work on top of a parent session: each query is rewritten for the parent and run
 * there, and the parent's results are turned into nested copies tracked in a map. The map is weak
 * or strong depending on the parent's identity map behaviour, and every NestedWorksHelper call
 * shares it. Committing copies changed objects into the parent, saves them there and passes
 * deletions up. It then unregisters, unmaps and invalidates the deleted nested objects. The
 * new/save/delete status checks can defer to the parent chain, and the reference-collection helper
 * fills a nested owner's collection from its parent owner's collection.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Exceptions;
using DevExpress.Xpo.Generators;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;

namespace DevExpress.Xpo {
    [ToolboxItem(false)]
    public class NestedUnitOfWork : UnitOfWork {
        /// <summary>
        /// Links each nested object to its parent counterpart; CommitObject, GetParentObject,
        /// GetNestedObject and the other helper calls all read or update it.
        /// </summary>
        internal NestedParentMap map;
        readonly Session parent;
        public Session Parent { get { return parent; } }
        /// <summary>
        /// The parent's identity map behaviour is copied first, because GetIdentityMapBehavior
        /// decides which map kind is created.
        /// </summary>
        protected internal NestedUnitOfWork(Session parent)
            : base(parent.ObjectLayer) {
            this.parent = parent;
            IdentityMapBehavior = parent.IdentityMapBehavior;
            if (GetIdentityMapBehavior() == IdentityMapBehavior.Weak) {
                map = new WeakNestedParentMap();
            } else {
                map = new StrongNestedParentMap();
            }
        }
        /// <summary>
        /// The queries are rewritten for the parent and sent to Parent.GetObjectsAsync, whose
        /// callback only stores the result and signals an event. A queued request waits on that
        /// event and then calls the caller's callback on the synchronization context captured here.
        /// Results are mapped to nested objects there, and any failure reaches the callback as its
        /// exception argument.
        /// </summary>
        public override void GetObjectsAsync(ObjectsQuery[] queries, AsyncLoadObjectsCallback callback) {
            if (SynchronizationContext.Current == null)
                throw new InvalidOperationException("This operation cannot be performed, because the execution thread has no current synchronization context.");
            if (callback == null)
                throw new ArgumentNullException();
            SynchronizationContext syncContext = SynchronizationContext.Current;

            // Starts unsignaled; the queued request blocks on it until the parent's callback has
            // stored its collections or exception.
            ManualResetEvent parentSessionLoadComplete = new ManualResetEvent(false);
            ParentAsyncResultInternal parentSessionLoadObjectsResult = new ParentAsyncResultInternal();
            ObjectsQuery[] parentQueries = new ObjectsQuery[queries.Length];
            for (int i = 0; i < queries.Length; i++) {
                parentQueries[i] = new ObjectsQuery(queries[i].ClassInfo, Helpers.ParentCriteriaGenerator.GetNestedCriteria(this, queries[i].Criteria), queries[i].Sorting, queries[i].SkipSelectedRecords, queries[i].TopSelectedRecords, CollectionCriteriaPatcher.CloneToAnotherSession(queries[i].CollectionCriteriaPatcher, Parent), queries[i].Force);
            }

            Parent.GetObjectsAsync(parentQueries, delegate(ICollection[] collection, Exception ex) {
                parentSessionLoadObjectsResult.Obj = collection;
                parentSessionLoadObjectsResult.Ex = ex;
                parentSessionLoadComplete.Set();
            });

            // Runs off the calling thread, so the WaitOne below does not block the caller; the
            // event is closed right after the wait because nothing signals it again.
            AsyncExecuteQueue.ExecRequest(new AsyncRequest(syncContext, delegate(AsyncRequest ar) {
                parentSessionLoadComplete.WaitOne();
                parentSessionLoadComplete.Close();
                ICollection[] parentCollection = parentSessionLoadObjectsResult.Obj as ICollection[];
                Exception parentEx = parentSessionLoadObjectsResult.Ex;
                try {
                    AsyncExecuteQueue.Invoke(ar.SyncContext, delegate(Object obj) {
                        try {
                            if (parentEx != null) {
                                callback(null, parentEx);
                            } else {
                                callback(new NestedLoader(this).GetNestedObjects(parentCollection), null);
                            }
                        } catch (Exception ex) {
                            // If the callback throws while handling a result, it is called a
                            // second time with that exception; a failure in that second call is
                            // swallowed.
                            try {
                                callback(null, ex);
                            } catch (Exception) { }
                        }
                    }, null, true);
                } catch (Exception ex) {
                    // Reached when posting to the captured context itself fails; one more post
                    // tries to report the error, and if that fails too it is dropped.
                    try {
                        AsyncExecuteQueue.Invoke(ar.SyncContext, delegate(Object obj) {
                            try {
                                callback(null, ex);
                            } catch (Exception) { }
                        }, null, true);
                    } catch (Exception) { }
                }
            }));
        }
        /// <summary>
        /// Mutable holder written by the parent's callback and read after the event is signaled.
        /// </summary>
        class ParentAsyncResultInternal {
            Exception ex;
            Object obj;
            public Exception Ex { get { return ex; } set { ex = value; } }
            public object Obj { get { return obj; } set { obj = value; } }
        }
        public override ICollection[] GetObjects(ObjectsQuery[] queries) {
            ObjectsQuery[] newQueries = new ObjectsQuery[queries.Length];
            // Only the criteria and the collection patcher are changed, translated for the parent;
            // class, sorting, skip, top and force are passed on unchanged.
            for (int i = 0; i < queries.Length; i++) {
                newQueries[i] = new ObjectsQuery(queries[i].ClassInfo, Helpers.ParentCriteriaGenerator.GetNestedCriteria(this, queries[i].Criteria), queries[i].Sorting, queries[i].SkipSelectedRecords, queries[i].TopSelectedRecords, CollectionCriteriaPatcher.CloneToAnotherSession(queries[i].CollectionCriteriaPatcher, Parent), queries[i].Force);
            }
            ICollection[] parentCollection = Parent.GetObjects(newQueries);
            return new NestedLoader(this).GetNestedObjects(parentCollection);
        }
        /// <summary>
        /// Reads each requested value from the parent copy of the object, using only the first
        /// member of each path; result positions match props.
        /// </summary>
        protected internal override object[] LoadDelayedProperties(object theObject, MemberPathCollection props) {
            object[] res = new Object[props.Count];
            for(int i = 0 ;i < props.Count; i ++) {
                res[i] = props[i][0].GetValue(GetParentObject(theObject));
            }
            return res;
        }
        /// <summary>
        /// Same as above, but for one property across many objects, keyed by the nested object.
        /// </summary>
        protected internal override ObjectDictionary<object> LoadDelayedProperties(IList objects, XPMemberInfo property) {
            ObjectDictionary<object> res = new ObjectDictionary<object>(objects.Count);
            foreach(object o in objects) {
                res.Add(o, property.GetValue(GetParentObject(o)));
            }
            return res;
        }
        object CommitObject(object obj) {
            return NestedWorksHelper.CommitObject(this, Parent, map, obj);
        }
        void CommitDeletedObject(object obj) {
            NestedWorksHelper.CommitDeletedObject(this, Parent, map, obj);
        }
        /// <summary>
        /// Both lists are snapshotted before any change so the parent's work does not alter what is
        /// being iterated.
        /// </summary>
        void Commit() {
            List<object> objToSave = ListHelper.FromCollection(GetObjectsToSave());
            List<object> objToDelete = ListHelper.FromCollection(GetObjectsToDelete());

            List<object> savedObjects = new List<object>();

            // The parent is flagged as receiving nested objects while they are copied in; finally
            // always clears the flag, even if a save or delete throws.
            SessionStateStack.Enter(Parent, SessionState.ReceivingObjectsFromNestedUow);
            try {
                for (int i = 0; i < objToSave.Count; i++) {
                    savedObjects.Add(CommitObject(objToSave[i]));
                }
                // All copied objects are saved in the parent in one call, before any deletion is
                // passed on.
                Parent.Save(savedObjects);
                for (int i = 0; i < objToDelete.Count; i++) {
                    CommitDeletedObject(objToDelete[i]);
                }
            } finally {
                SessionStateStack.Leave(Parent, SessionState.ReceivingObjectsFromNestedUow);
            }
            // Cleanup runs only after the parent accepted every change, so a failed commit leaves
            // the nested objects as they were.
            for (int i = 0; i < objToDelete.Count; i++) {
                object o = objToDelete[i];
                // New objects are skipped here; only objects that are not new are unregistered
                // from the identity map.
                if (!IsNewObject(o))
                    SessionIdentityMap.UnregisterObject(this, o);
                map.KickOut(o);
                IXPInvalidateableObject invalidateable = o as IXPInvalidateableObject;
                if (invalidateable != null) invalidateable.Invalidate();
            }
            // Lets the parent raise its loaded notifications for the objects it just received.
            Parent.TriggerObjectsLoaded(savedObjects);
        }
        object CreateParentObject(object obj) {
            return NestedWorksHelper.CreateParentObject(this, Parent, map, obj);
        }
        void ValidateVersions(ObjectSet lockedParentsObjects, ICollection nestedObjects) {
            NestedWorksHelper.ValidateVersions(this, Parent, map, lockedParentsObjects, nestedObjects);
        }
        /// <summary>
        /// With optimistic locking, versions of both saved and deleted objects are checked first,
        /// sharing one set of locked parent objects.
        /// </summary>
        protected override void CommitChangesInsideTransaction() {
            ObjectSet lockedParentsObjects = new ObjectSet();
            if (LockingOption == LockingOption.Optimistic) {
                ValidateVersions(lockedParentsObjects, GetObjectsToSave());
                ValidateVersions(lockedParentsObjects, GetObjectsToDelete());
            }
            // If the parent has no transaction, one is begun; a unit-of-work parent only receives
            // the changes, while any other session is committed at once.
            if (!Parent.InTransaction) {
                Parent.BeginTransaction();
                if (Parent.IsUnitOfWork) {
                    Commit();
                } else {
                    try {
                        Commit();
                        Parent.CommitTransaction();
                    } catch (Exception e) {
                        // Rollback runs only if the transaction is still open; if rollback also
                        // fails, both exceptions are thrown together.
                        if (Parent.InTransaction) {
                            try {
                                Parent.RollbackTransaction();
                            } catch (Exception rollbackException) {
                                throw new ExceptionBundleException(new Exception[] { e, rollbackException });
                            }
                        }
                        throw;
                    }
                }
            } else {
                // Parent already in a transaction: changes join it and nothing is committed here.
                Commit();
            }
            // Keeps the set, and the parent objects it holds, reachable until the commit has
            // finished.
            GC.KeepAlive(lockedParentsObjects);
        }
        public T GetParentObject<T>(T obj) {
            return (T)GetParentObject((object)obj);
        }
        public object GetParentObject(object obj) {
            return NestedWorksHelper.GetParentObject(this, Parent, map, obj);
        }
        public object TryGetNestedObject(object obj) {
            return NestedWorksHelper.TryGetNestedObject(Parent, map, obj);
        }
        public T GetNestedObject<T>(T obj) {
            return (T)GetNestedObject((object)obj);
        }
        public object GetNestedObject(object obj) {
            return NestedWorksHelper.GetNestedObject(this, Parent, map, obj);
        }
        /// <summary>
        /// Wraps the array as one collection so the shared loader can map it; the single result is
        /// flattened back to an array.
        /// </summary>
        public object[] GetNestedObjects(params object[] parentObjects) {
            ICollection result = new NestedLoader(this).GetNestedObjects(new ICollection[] { parentObjects })[0];
            return ListHelper.FromCollection(result).ToArray();
        }
        /// <summary>
        /// With includeParent, adds the nested copy of every object the parent chain will save; if
        /// the parent has none, the own collection is returned unchanged. Example: 2 own and 3
        /// parent objects give a set with initial capacity 5.
        /// </summary>
        public override ICollection GetObjectsToSave(bool includeParent) {
            ICollection collection = GetObjectsToSave();
            if (!includeParent) return collection;
            ICollection parentCollection = Parent.GetObjectsToSave(true);
            if (parentCollection.Count == 0) return collection;
            ObjectSet objectSet = new ObjectSet(collection.Count + parentCollection.Count);
            foreach (object o in collection) {
                objectSet.Add(o);
            }
            foreach (object o in parentCollection) {
                objectSet.Add(GetNestedObject(o));
            }
            return objectSet;
        }
        /// <summary>
        /// Same merge as GetObjectsToSave, for objects marked for deletion.
        /// </summary>
        public override ICollection GetObjectsToDelete(bool includeParent) {
            ICollection collection = GetObjectsToDelete();
            if (!includeParent) return collection;
            ICollection parentCollection = Parent.GetObjectsToDelete(true);
            if (parentCollection.Count == 0) return collection;
            ObjectSet objectSet = new ObjectSet(collection.Count + parentCollection.Count);
            foreach (object o in collection) {
                objectSet.Add(o);
            }
            foreach (object o in parentCollection) {
                objectSet.Add(GetNestedObject(o));
            }
            return objectSet;
        }
        /// <summary>
        /// An object with no parent counterpart exists only in this unit, so it counts as new;
        /// otherwise the parent chain decides.
        /// </summary>
        public override bool IsNewObject(object theObject, bool includeParent) {
            if (IsNewObject(theObject)) return true;
            if (!includeParent) return false;
            object p = GetParentObject(theObject);
            if (p == null) return true;
            return Parent.IsNewObject(p, includeParent);
        }
        /// <summary>
        /// No parent counterpart means the parent cannot be saving it, so the answer is false.
        /// </summary>
        public override bool IsObjectToSave(object theObject, bool includeParent) {
            if (IsObjectToSave(theObject)) return true;
            if (!includeParent) return false;
            object p = GetParentObject(theObject);
            if (p == null) return false;
            return Parent.IsObjectToSave(p, includeParent);
        }
        public override bool IsObjectToDelete(object theObject, bool includeParent) {
            if (IsObjectToDelete(theObject)) return true;
            if (!includeParent) return false;
            object p = GetParentObject(theObject);
            if (p == null) return false;
            return Parent.IsObjectToDelete(p, includeParent);
        }
        /// <summary>
        /// Union of this unit's and the parent chain's classes; the indexer is used in the second
        /// loop because Add would throw on a class already present.
        /// </summary>
        protected internal override ICollection GetTouchedClassInfosIncludeParent() {
            Dictionary<XPClassInfo, object> result = new Dictionary<XPClassInfo, object>();
            foreach (XPClassInfo ci in base.GetTouchedClassInfosIncludeParent()) {
                result.Add(ci, null);
            }
            foreach (XPClassInfo ci in Parent.GetTouchedClassInfosIncludeParent()) {
                result[ci] = null;
            }
            return result.Keys;
        }
        /// <summary>
        /// Lets the parent raise its before-nested-commit event for this unit.
        /// </summary>
        protected override void OnBeforeCommitTransaction() {
            base.OnBeforeCommitTransaction();
            Parent.OnBeforeCommitNestedUnitOfWork(new SessionManipulationEventArgs(this));
        }
        /// <summary>
        /// Lets the parent raise its after-nested-commit event for this unit.
        /// </summary>
        protected override void OnAfterCommitTransaction() {
            base.OnAfterCommitTransaction();
            Parent.OnAfterCommitNestedUnitOfWork(new SessionManipulationEventArgs(this));
        }
    }
}
namespace DevExpress.Xpo.Helpers {
    /// <summary>
    /// Helper for a collection reached from OwnerObject through RefProperty; its contents come from
    /// that reference, so SetCriteria always throws.
    /// </summary>
    public abstract class XPRefCollectionHelper : XPCollectionHelper {
        readonly object ownerObject;
        public object OwnerObject { get { return ownerObject; } }
        readonly XPMemberInfo refProperty;
        public XPMemberInfo RefProperty { get { return refProperty; } }
        protected XPRefCollectionHelper(IObjectChange eventHandler, object ownerObject, XPMemberInfo refProperty) : base(eventHandler) {
            this.ownerObject = ownerObject;
            this.refProperty = refProperty;
        }
        public override void SetCriteria(DevExpress.Data.Filtering.CriteriaOperator criteria) {
            throw new InvalidOperationException();
        }
        /// <summary>
        /// With no hint collection, a nested session loads through the parent; otherwise the object
        /// layer loads directly if it can. Any other case falls back to the base query.
        /// </summary>
        protected override Xpo.ObjectsQuery LoadContent() {
            if (HintCollection == null) {
                NestedUnitOfWork unit = Session as NestedUnitOfWork;
                if (unit != null) {
                    object[] result;
                    object parentObject = unit.GetParentObject(OwnerObject);
                    // An owner without a parent counterpart has nothing to load, so the collection
                    // is empty.
                    if (parentObject == null) {
                        result = new object[0];
                    } else {
                        XPBaseCollection parentCollection = (XPBaseCollection)RefProperty.GetValue(parentObject);
                        // Load fills the parent collection before its object list is read and
                        // mapped to nested copies.
                        parentCollection.Load();
                        object[] parentObjects = ListHelper.FromCollection(parentCollection.Helper.IntObjList).ToArray();
                        result = unit.GetNestedObjects(parentObjects);
                    }
                    EndLoad(result);
                    // Content was already handed to EndLoad, so no query is returned.
                    return null;
                }
                if (Session.ObjectLayer.CanLoadCollectionObjects) {
                    EndLoad(Session.ObjectLayer.LoadCollectionObjects(Session, RefProperty, OwnerObject));
                    return null;
                }
            }
            return base.LoadContent();
        }
    }
}
