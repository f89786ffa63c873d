// Stands in for the DevExpress ORM's helpers (DevExpress.Xpo.Helpers): session state, object sets, nested-session maps, statement generators.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
namespace DevExpress.Xpo.Helpers {
    public interface ISessionProvider {
    }
    public interface IObjectChange { }
    public interface IObjectLayer {
        bool CanLoadCollectionObjects { get; }
        object[] LoadCollectionObjects(Session session, XPMemberInfo refProperty, object ownerObject);
    }
    /// <summary>The object layer of a session: its data layer, handed to sessions built on the same store (a nested unit of work).</summary>
    sealed class SessionObjectLayer : IObjectLayer {
        public SessionObjectLayer(IDataLayer dataLayer) { DataLayer = dataLayer; }
        public IDataLayer DataLayer { get; }
        public bool CanLoadCollectionObjects { get { return false; } }
        public object[] LoadCollectionObjects(Session session, XPMemberInfo refProperty, object ownerObject) { return new object[0]; }
    }
    internal delegate void AsyncRequestExec(AsyncRequest request);
    [Flags]
    public enum SessionState {
        GetObjectsNonReenterant = 1,
        CancelEdit = 2,
        BeginTransaction = 4,
        CommitTransactionNonReenterant = 8,
        RollbackTransaction = 16,
        LoadingObjectsIntoNestedUow = 32,
        ReceivingObjectsFromNestedUow = 64,
        SessionObjectsToSaveOrDeleteChanging = 128,
        CommitChangesToDataLayer = 256,
        CreateObjectLoadingEnforcer = 512,
        OptimistickLockFieldsProcessing = 1024,
        ApplyIdentities = 2048,
        CommitChangesToDataLayerInner = 4096,
        LoadingStates = GetObjectsNonReenterant | LoadingObjectsIntoNestedUow | CreateObjectLoadingEnforcer,
        SavingStates = CommitChangesToDataLayer | CommitChangesToDataLayerInner | OptimistickLockFieldsProcessing | ApplyIdentities,
        ProhibitedForGetObjects = LoadingStates | SavingStates | CancelEdit,
        ProhibitedGeneric = ProhibitedForGetObjects | BeginTransaction | CommitTransactionNonReenterant | RollbackTransaction | ReceivingObjectsFromNestedUow,
        ProhibitedSessionObjectsToSaveOrDeleteChanging = CommitChangesToDataLayerInner | ApplyIdentities,
    }
    public class ObjectDictionary<T> : Dictionary<object, T> {
        public ObjectDictionary() { }
        public ObjectDictionary(int capacity) : base(capacity) { }
    }
    /// <summary>A set of objects that enumerates in the order they were added.</summary>
    public class ObjectSet : ICollection, IEnumerable<object> {
        readonly HashSet<object> set = new HashSet<object>();
        readonly List<object> order;
        public ObjectSet() { order = new List<object>(); }
        public ObjectSet(int capacity) { order = new List<object>(capacity); }
        public void Add(object o) { if (set.Add(o)) order.Add(o); }
        public bool Remove(object o) { return set.Remove(o) && order.Remove(o); }
        public void Clear() { set.Clear(); order.Clear(); }
        public bool Contains(object o) { return set.Contains(o); }
        public int Count { get { return order.Count; } }
        public bool IsSynchronized { get { return false; } }
        public object SyncRoot { get { return this; } }
        public void CopyTo(Array array, int index) { ((ICollection)order).CopyTo(array, index); }
        public IEnumerator<object> GetEnumerator() { return order.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return order.GetEnumerator(); }
    }
    /// <summary>Pairs objects of a nested unit of work with their parent session's objects.</summary>
    public abstract class NestedParentMap {
        readonly Dictionary<object, object> parents = new Dictionary<object, object>(), nesteds = new Dictionary<object, object>();
        internal void Add(object nested, object parent) { parents[nested] = parent; nesteds[parent] = nested; }
        internal object GetParent(object nested) { object p; return nested != null && parents.TryGetValue(nested, out p) ? p : null; }
        internal object GetNested(object parent) { object n; return parent != null && nesteds.TryGetValue(parent, out n) ? n : null; }
        public abstract void KickOut(object nested);
        protected void Remove(object nested) {
            object parent = GetParent(nested);
            parents.Remove(nested);
            if (parent != null) nesteds.Remove(parent);
        }
    }
    public class WeakNestedParentMap : NestedParentMap {
        public override void KickOut(object nested) { Remove(nested); }
    }
    public class StrongNestedParentMap : NestedParentMap {
        public override void KickOut(object nested) { Remove(nested); }
    }
    public class NestedGuidParentMap {
        readonly Dictionary<Guid, object> parents = new Dictionary<Guid, object>();
        public void Add(Guid guid, object parent) { parents[guid] = parent; }
        public object GetParent(Guid guid) { object p; return parents.TryGetValue(guid, out p) ? p : null; }
    }
    /// <summary>Copies objects between a nested unit of work and its parent: values of persistent members, pairs kept in the map.</summary>
    public static class NestedWorksHelper {
        static void CopyValues(object from, object to, bool loading) {
            XPBaseObject target = to as XPBaseObject;
            if (target != null) target.isLoading = loading;
            foreach (XPMemberInfo m in ((XPBaseObject)from).ClassInfo.PersistentProperties) m.SetValue(to, m.GetValue(from));
            if (target != null) target.isLoading = false;
        }
        public static object CommitObject(Session session, Session parent, NestedParentMap map, object obj) {
            object p = map.GetParent(obj) ?? CreateParentObject(session, parent, map, obj);
            CopyValues(obj, p, false);
            return p;
        }
        public static void CommitDeletedObject(Session session, Session parent, NestedParentMap map, object obj) {
            object p = map.GetParent(obj);
            if (p != null) parent.Delete(p);
        }
        public static object CreateParentObject(Session session, Session parent, NestedParentMap map, object obj) {
            object p = session.GetClassInfo(obj).CreateNewObject(parent);
            map.Add(obj, p);
            return p;
        }
        public static void ValidateVersions(Session session, Session parent, NestedParentMap map, ObjectSet lockedParentsObjects, ICollection nestedObjects) {
            foreach (object o in nestedObjects) {
                object p = map.GetParent(o);
                if (p != null) lockedParentsObjects.Add(p);
            }
        }
        public static object GetParentObject(Session session, Session parent, NestedParentMap map, object obj) { return map.GetParent(obj); }
        public static object TryGetNestedObject(Session parent, NestedParentMap map, object obj) { return map.GetNested(obj); }
        public static object GetNestedObject(Session session, Session parent, NestedParentMap map, object obj) {
            object nested = map.GetNested(obj);
            if (nested != null || obj == null) return nested;
            lock (session.SyncRoot) {
                SessionStateStack.Enter(session, SessionState.CreateObjectLoadingEnforcer);
                try { nested = parent.GetClassInfo(obj).CreateNewObject(session); } finally { SessionStateStack.Leave(session, SessionState.CreateObjectLoadingEnforcer); }
            }
            CopyValues(obj, nested, true);
            map.Add(nested, obj);
            return nested;
        }
    }
    public static class NestedStubWorksHelper {
        public static XPObjectStub CreateParentStubObjectJustWithIdentities(Session session, NestedParentGuidMap map, XPClassInfoStubCache ciCache, object obj) {
            XPClassInfo ci = session.GetClassInfo(obj);
            XPObjectStub stub = new XPObjectStub(ciCache.GetStub(ci), map.GetParent(obj));
            stub.KeyField = ci.GetId(obj);
            return stub;
        }
    }
    public class NestedLoader {
        readonly NestedUnitOfWork session;
        public NestedLoader(Session session) { this.session = (NestedUnitOfWork)session; }
        public ICollection[] GetNestedObjects(ICollection[] parentObjects) {
            return parentObjects.Select(c => (ICollection)c.Cast<object>().Select(p => NestedWorksHelper.GetNestedObject(session, session.Parent, session.map, p)).ToList()).ToArray();
        }
    }
    public static class ParentCriteriaGenerator {
        /// <summary>The criteria as given: values that are nested objects are not translated to parent objects.</summary>
        public static CriteriaOperator GetNestedCriteria(Session session, CriteriaOperator op) { return op; }
    }
    public static class SessionIdentityMap {
        public static void UnregisterObject(Session session, object theObject) { session.UnregisterObject(theObject); }
    }
    public static class SaveOrderer {
        /// <summary>The objects kept for saving, in the order they were kept.</summary>
        public static ICollection PrepareSaveOrder(Session session) { return session.GetObjectsToSave(); }
    }
    /// <summary>The objects of a collection, loaded through its query on first use.</summary>
    public abstract class XPCollectionHelper {
        readonly IObjectChange owner;
        readonly List<object> objects = new List<object>();
        bool loaded;
        protected XPCollectionHelper(IObjectChange eventHandler) { owner = eventHandler; }
        protected CriteriaOperator fCriteria;
        XPBaseCollection Collection { get { return owner as XPBaseCollection; } }
        public Session Session { get { return Collection?.Session; } }
        public ICollection HintCollection { get; set; }
        public bool Loaded { get { return loaded; } }
        public IList ObjList { get { Load(); return objects; } }
        public virtual ICollection IntObjList { get { return ObjList; } }
        public virtual XPClassInfo InternalObjectClassInfo { get { return Collection?.ObjectClassInfo; } }
        public virtual void SetCriteria(CriteriaOperator criteria) { fCriteria = criteria; Reload(); }
        protected virtual ObjectsQuery LoadContent() { return new ObjectsQuery(InternalObjectClassInfo, fCriteria, null, 0, null, false); }
        public ObjectsQuery BeginLoad(bool force) { return LoadContent(); }
        public void EndLoad(ICollection objects) {
            this.objects.Clear();
            loaded = true;
            foreach (object o in objects) InternalAddObject(o);
        }
        internal void Load() {
            if (loaded || Session == null) return;
            ObjectsQuery query = BeginLoad(false);
            if (query != null) EndLoad(Session.GetObjects(query));
        }
        public virtual void ClearChangesCache() { }
        public virtual void Save() { }
        public virtual int Add(object newObject) { return AddToList(newObject); }
        public virtual void Remove(object theObject) { RemoveFromList(theObject); }
        public virtual void Remove2(object theObject) { }
        public virtual void Reload() { loaded = false; objects.Clear(); }
        protected virtual string GetPrefix() { return string.Empty; }
        public virtual int InternalAddObject(object newObject) { objects.Add(newObject); return objects.Count - 1; }
        internal int AddToList(object o) { Load(); objects.Add(o); return objects.Count - 1; }
        internal void RemoveFromList(object o) { Load(); objects.Remove(o); }
    }
    public static class XPAssociationList {
        public static bool CanNullifyAssociatedMember(Session session, XPMemberInfo member, object theObject) { return !session.IsObjectToDelete(theObject); }
    }
    /// <summary>Member values as written to and read from columns: through the member's ValueConverter (not for null), enums as numbers.</summary>
    static class ValueConversion {
        public static object ToStorage(XPMemberInfo m, object value) {
            if (value == null) return null;
            if (m.Converter != null) return m.Converter.ConvertToStorageType(value);
            return value is Enum ? Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture) : value;
        }
        public static object FromStorage(XPMemberInfo m, object value) {
            if (value == null || value is DBNull) return null;
            value = ChangeType(value, m.StorageType);
            if (m.Converter != null) return m.Converter.ConvertFromStorageType(value);
            Type t = Nullable.GetUnderlyingType(m.MemberType) ?? m.MemberType;
            return t.IsEnum ? Enum.ToObject(t, value) : value;
        }
        static object ChangeType(object value, Type type) {
            if (type.IsInstanceOfType(value)) return value;
            if (type == typeof(Guid)) return value is byte[] b ? new Guid(b) : Guid.Parse(value.ToString());
            if (type == typeof(bool) && value is string s) return s != "0" && (s == "1" || bool.Parse(s));
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
    public static class InsertQueryGenerator {
        /// <summary>One insert of the members' stored values; an identity key is left to the store and comes back through IdentityParameter.</summary>
        public static List<ModificationStatement> GenerateInsert(XPDictionary dictionary, Generators.BatchWideDataHolder batchWideData, object theObject, MemberInfoCollection properties) {
            // Only the table of the object's own class is written, as one statement. The library
            // writes one insert per table when a class hierarchy keeps its members in separate
            // tables linked by key.
            InsertStatement insert = new InsertStatement(dictionary.QueryClassInfo(theObject).TableName, "N0");
            foreach (XPMemberInfo m in properties) {
                if (m.IsKey && m.IsIdentity) { insert.IdentityParameter = batchWideData.CreateIdentityParameter(theObject); continue; }
                insert.Operands.Add(new QueryOperand(m.MappingField, "N0"));
                insert.Parameters.Add(batchWideData.GetParameter(ValueConversion.ToStorage(m, m.GetValue(theObject))));
            }
            return new List<ModificationStatement> { insert };
        }
    }
    public static class UpdateQueryGenerator {
        public static List<ModificationStatement> GenerateUpdate(XPDictionary dictionary, Generators.BatchWideDataHolder batchWideData, object theObject, MemberInfoCollection properties) {
            return GenerateUpdate(dictionary, batchWideData, theObject, properties, null, null);
        }
        /// <summary>One update of the members' stored values on the object's key row, also bound to lockingCriteria when given.</summary>
        public static List<ModificationStatement> GenerateUpdate(XPDictionary dictionary, Generators.BatchWideDataHolder batchWideData, object theObject, MemberInfoCollection properties, object x, CriteriaOperator lockingCriteria) {
            List<ModificationStatement> result = new List<ModificationStatement>();
            if (properties.Count == 0) return result;
            XPClassInfo ci = dictionary.QueryClassInfo(theObject);
            CriteriaOperator key = new BinaryOperator(new QueryOperand(ci.KeyProperty.MappingField, "N0"), batchWideData.GetParameter(ci.GetId(theObject)));
            UpdateStatement update = new UpdateStatement(ci.TableName, "N0") { Condition = GroupOperator.Combine(GroupOperatorType.And, key, lockingCriteria) };
            foreach (XPMemberInfo m in properties) {
                update.Operands.Add(new QueryOperand(m.MappingField, "N0"));
                update.Parameters.Add(batchWideData.GetParameter(ValueConversion.ToStorage(m, m.GetValue(theObject))));
            }
            result.Add(update);
            return result;
        }
    }
    public static class BaseObjectQueryGenerator {
        /// <summary>The lock column equals the value last read (is null when none was).</summary>
        public static CriteriaOperator GetLockingCriteria(int? oldValue, XPMemberInfo field) {
            return new BinaryOperator(new QueryOperand(field.MappingField, "N0"), new OperandValue(oldValue));
        }
    }
    /// <summary>Evaluates criteria on in-memory rows: a property "Alias.Column" (or "Column") is read from the row of that table alias.</summary>
    public class QuereableEvaluatorContextDescriptor : EvaluatorContextDescriptor {
        public object GetOperandValue(object source, QueryOperand operand) {
            if (source is InMemoryDataElectorContextSource single) return single.GetValue(operand.NodeAlias, operand.ColumnName);
            if (source is InMemoryComplexRow row) return row.GetValue(operand.NodeAlias, operand.ColumnName);
            throw new ArgumentException("Not an in-memory row: " + source);
        }
        public override object GetPropertyValue(object source, EvaluatorProperty propertyPath) {
            string path = propertyPath.PropertyPath;
            int dot = path.LastIndexOf('.');
            return GetOperandValue(source, dot < 0 ? new QueryOperand(path, null) : new QueryOperand(path.Substring(dot + 1), path.Substring(0, dot)));
        }
        public override EvaluatorContext GetNestedContext(object source, string propertyPath) { return null; }
        public override IEnumerable GetCollectionContexts(object source, string collectionName) { return new object[0]; }
        public override IEnumerable GetQueryContexts(object source, string queryTypeName, CriteriaOperator condition) { return new object[0]; }
        public bool CaseSensitive { get; set; }
        public CustomFunctionCollection CustomFunctions { get; set; }
    }
    public class QuereableExpressionEvaluator : DevExpress.Data.Filtering.Helpers.ExpressionEvaluator {
        public QuereableExpressionEvaluator(QuereableEvaluatorContextDescriptor descriptor, CriteriaOperator criteria, bool caseSensitive, CustomFunctionCollection customFunctions) : base(descriptor, criteria, caseSensitive) { }
    }
}
