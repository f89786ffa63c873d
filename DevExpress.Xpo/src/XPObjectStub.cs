/*
 * Serializable transfer forms of XPO objects and queries, built on class stubs instead of live
 * class info. XPObjectStub stores member values in an array indexed by the class stub's member
 * order, along with per-member changed flags, an optional Guid and a data-layer lock value.
 * ObjectStubsQuery and GetObjectStubsByKeyQuery carry query parameters; ObjectStubsQuery converts
 * its sorting to strings while it is serialized.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
namespace DevExpress.Xpo {
	[Serializable]
	public class XPObjectStubCollection: List<XPObjectStub> {
		public XPObjectStubCollection() : base() { }
		public XPObjectStubCollection(int capacity) : base(capacity) { }
		public XPObjectStubCollection(IEnumerable<XPObjectStub> collection) : base(collection) { }
	}
	[Serializable]
	public class ObjectStubsQuery {
		XPClassInfoStub classInfo;
		CriteriaOperator criteria;
		/// <summary>
		/// SortingCollection is excluded from serialization; sortingStrings carries it in string
		/// form instead.
		/// </summary>
		[NonSerialized]
		SortingCollection sorting;
		string[] sortingStrings;
		bool force;
		int topSelectedRecords;
		int skipSelectedRecords;
		bool selectDeleted;
		public XPClassInfoStub ClassInfo {
			get { return classInfo; }
			set { classInfo = value; }
		}
		public CriteriaOperator Criteria {
			get { return criteria; }
			set { criteria = value; }
		}
		public SortingCollection Sorting {
			get { return sorting; }
			set { sorting = value; }
		}
		public int TopSelectedRecords {
			get { return topSelectedRecords; }
			set { topSelectedRecords = value; }
		}
		public int SkipSelectedRecords {
			get { return skipSelectedRecords; }
			set { skipSelectedRecords = value; }
		}
		public bool SelectDeleted {
			get { return selectDeleted; }
			set { selectDeleted = value; }
		}
		public bool Force {
			get { return force; }
			set { force = value; }
		}
		public ObjectStubsQuery(ObjectsQuery query)
			: this(XPClassInfoStub.FromClassInfo(query.ClassInfo), query.Criteria, query.Sorting, query.SkipSelectedRecords, query.TopSelectedRecords, query.CollectionCriteriaPatcher.SelectDeleted, query.Force) {
		}
		/// <summary>
		/// Unlike the first constructor, this one rewrites the criteria into stub form through the
		/// session, map and cache.
		/// </summary>
		public ObjectStubsQuery(ObjectsQuery query, Session session, Xpo.Helpers.NestedParentGuidMap map, XPClassInfoStubCache ciCache)
			: this(XPClassInfoStub.FromClassInfo(query.ClassInfo), Xpo.Helpers.XPObjectStubCriteriaGenerator.GetStubCriteria(session, map, ciCache, query.Criteria), query.Sorting, query.SkipSelectedRecords, query.TopSelectedRecords, query.CollectionCriteriaPatcher.SelectDeleted, query.Force) {
		}
		/// <summary>
		/// Only classInfo is required; criteria and sorting may be null.
		/// </summary>
		public ObjectStubsQuery(XPClassInfoStub classInfo, CriteriaOperator criteria, SortingCollection sorting, int skipSelectedRecords, int topSelectedRecords, bool selectDeleted, bool force) {
			if(classInfo == null) throw new ArgumentNullException("classInfo");
			this.classInfo = classInfo;
			this.criteria = criteria;
			this.sorting = sorting;
			this.topSelectedRecords = topSelectedRecords;
			this.skipSelectedRecords = skipSelectedRecords;
			this.selectDeleted = selectDeleted;
			this.force = force;
		}
		/// <summary>
		/// The strings exist only during serialization: they are filled here and cleared once
		/// serialization is done.
		/// </summary>
		[System.Runtime.Serialization.OnSerializing]
		 void OnSerializingMethod(System.Runtime.Serialization.StreamingContext context) {
			 sortingStrings = SortingCollectionSerializer.Serialize(sorting);
		 }
		[System.Runtime.Serialization.OnSerialized]
		 void OnSerializedMethod(System.Runtime.Serialization.StreamingContext context) {
			 sortingStrings = null;
		 }
		[System.Runtime.Serialization.OnDeserialized]
		void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context) {
			sorting = SortingCollectionSerializer.Deserialize(sortingStrings);
			sortingStrings = null;
		}
	}
	[Serializable]
	public class GetObjectStubsByKeyQuery {
		XPClassInfoStub classInfo;
		System.Collections.ICollection idCollection;
		public XPClassInfoStub ClassInfo { get { return classInfo; } }
		public System.Collections.ICollection IdCollection { get { return idCollection; } }
		public GetObjectStubsByKeyQuery(XPClassInfoStub classInfo, System.Collections.ICollection idCollection) {
			this.classInfo = classInfo;
			this.idCollection = idCollection;
		}
		/// <summary>
		/// The class goes through the stub cache, while the key collection is passed on unchanged.
		/// </summary>
		public static GetObjectStubsByKeyQuery FromObjectQuery(GetObjectsByKeyQuery query, XPClassInfoStubCache ciCache) {
			return new GetObjectStubsByKeyQuery(ciCache.GetStub(query.ClassInfo), query.IdCollection);
		}
	}
	[Serializable]
	public class XPObjectStub {
		Guid guid;
		object[] data;
		bool[] changed;
		XPClassInfoStub classInfo;
		object optimisticLockFieldInDataLayer;
		bool isNew;
		bool isIntermediate;
		public bool HasGuid { get { return guid != Guid.Empty; } }
		public Guid Guid { get { return guid; } }
		public XPClassInfoStub ClassInfo { get { return classInfo; } }
		public object[] Data { get { return data; } }
		public bool IsNew { get { return isNew; } }
		public bool IsIntermediate { get { return isIntermediate; } }
		/// <summary>
		/// A blank stub gets arrays sized to the member count, with no member flagged as changed.
		/// </summary>
		public XPObjectStub(XPClassInfoStub classInfo) : this(classInfo, new object[classInfo.Members.Count], new bool[classInfo.Members.Count]) {}
		/// <summary>
		/// When data is supplied, every member is flagged as changed; the delegating constructor
		/// has already created the changed array.
		/// </summary>
		public XPObjectStub(XPClassInfoStub classInfo, object[] data) : this(classInfo, data, new bool[classInfo.Members.Count]) {
			for(int i = 0;i < changed.Length;i++) {
				changed[i] = true;
			}
		}
		/// <summary>
		/// The arrays are stored as given, not copied, and their lengths are not checked against
		/// the member count.
		/// </summary>
		public XPObjectStub(XPClassInfoStub classInfo, object[] data, bool[] changed) {
			if(classInfo == null) {
				throw new ArgumentNullException("ClassInfo is null.");
			}
			this.classInfo = classInfo;
			this.data = data;
			this.changed = changed;
		}
		/// <summary>
		/// Same as the first constructor, but also records the Guid, which makes HasGuid true
		/// unless the Guid is empty.
		/// </summary>
		public XPObjectStub(XPClassInfoStub classInfo, Guid guid) : this(classInfo, guid, new object[classInfo.Members.Count], new bool[classInfo.Members.Count]) {}
		public XPObjectStub(XPClassInfoStub classInfo, Guid guid, object[] data) : this(classInfo, guid, data, new bool[classInfo.Members.Count]) {
			for(int i = 0;i < changed.Length;i++) {
				changed[i] = true;
			}
		}
		public XPObjectStub(XPClassInfoStub classInfo, Guid guid, object[] data, bool[] changed) : this(classInfo, data, changed) {
			this.guid = guid;
		}
		/// <summary>
		/// Member names are resolved to array positions by the class stub.
		/// </summary>
		public object GetMemberValue(string memberName) {
			return data[classInfo.GetMemberIndex(memberName)];
		}
		public void SetMemberValue(string memberName, object value) {
			int index = classInfo.GetMemberIndex(memberName);
			data[index] = value;
			// Every write sets the changed flag, even when the value is the same.
			changed[index] = true;
		}
		public bool IsMemberChanged(string memberName) {
			return changed[classInfo.GetMemberIndex(memberName)];
		}
		/// <summary>
		/// Reads and writes the member named by the class stub's KeyFieldName, so a write also
		/// flags that member as changed.
		/// </summary>
		public object KeyField {
			get { return GetMemberValue(classInfo.KeyFieldName); }
			set { SetMemberValue(classInfo.KeyFieldName, value); }
		}
		/// <summary>
		/// Reading returns null when the class has no lock field, but writing throws.
		/// </summary>
		public object OptimisticLockField {
			get {
				if(classInfo.OptimisticLockFieldName == null) {
					return null;
				}
				return GetMemberValue(classInfo.OptimisticLockFieldName);
			}
			set {
				if(classInfo.OptimisticLockFieldName == null) {
					throw new InvalidOperationException("OptimisticLockField not exists.");
				}
				SetMemberValue(classInfo.OptimisticLockFieldName, value);
			}
		}
		/// <summary>
		/// Kept in its own field rather than in data, and it is still included in equality and
		/// hashing.
		/// </summary>
		public object OptimisticLockFieldInDataLayer {
			get {
				if(classInfo.OptimisticLockFieldInDataLayerName == null) {
					return null;
				}
				return optimisticLockFieldInDataLayer;
			}
			set {
				if(classInfo.OptimisticLockFieldInDataLayerName == null) {
					throw new InvalidOperationException("OptimisticLockFieldInDataLayer not exists.");
				}
				optimisticLockFieldInDataLayer = value;
			}
		}
		public void MarkAsNew() {
			isNew = true;
		}
		public void MarkAsIntermediate() {
			isIntermediate = true;
		}
		public static DevExpress.Data.Filtering.Helpers.EvaluatorContextDescriptor GetEvaluatorContextDescriptor() {
			return new Xpo.Helpers.EvaluatorContextDescriptorXpoStub();
		}
		/// <summary>
		/// Seeds with a constant XOR the class, Guid and lock-value hashes, with 333 standing in
		/// for a null lock value. For each non-null value, the high and low 16 bits are swapped and
		/// the value's hash is XORed in; for example, 0x12345678 becomes 0x56781234 before the XOR.
		/// Null entries are skipped.
		/// </summary>
		public override int GetHashCode() {
			int result = 967046513 ^ classInfo.GetHashCode() ^ guid.GetHashCode() ^ (optimisticLockFieldInDataLayer == null ? 333 : optimisticLockFieldInDataLayer.GetHashCode());
			for(int i = 0; i < data.Length; i++) {
				if(data[i] != null) {
					result = ((int)((uint)(result & unchecked((Int32)0xFFFF0000)) >> 16) | ((result & 0xFFFF) << 16)) ^ data[i].GetHashCode();
				}
			}
			return result;
		}
		/// <summary>
		/// Compares the Guid, data length, class, each value and the lock value. The changed flags,
		/// IsNew and IsIntermediate are ignored, which matches the hash.
		/// </summary>
		public override bool Equals(object obj) {
			XPObjectStub other = obj as XPObjectStub;
			if(other == null || !guid.Equals(other.guid) || data.Length != other.data.Length || !classInfo.Equals(other.classInfo)) {
				return false;
			}
			for(int i = 0; i < data.Length; i++) {
				if(!object.Equals(data[i], other.data[i])) {
					return false;
				}
			}
			return object.Equals(optimisticLockFieldInDataLayer, other.optimisticLockFieldInDataLayer);
		}
		/// <summary>
		/// Formats the stub as its class followed by its key value in parentheses.
		/// </summary>
		public override string ToString() {
			return string.Format("{0}({1})", classInfo.ToString(), KeyField);
		}
	}
}
#pragma warning restore 1591
