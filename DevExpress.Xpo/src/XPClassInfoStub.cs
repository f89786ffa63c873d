/*
 * Describes a persistent class in a serializable form: its class name, a member name-to-index map
 * that gives slot positions in a stub's data, and its key and optimistic-lock field names. The
 * members dictionary is not serialized directly; the serialization callbacks copy it into a
 * KeyValuePair array before writing and rebuild the dictionary after reading. XPClassInfoStubCache
 * builds one stub per XPClassInfo on first request and maps a stub back to class metadata by class
 * name. Two stubs are equal when their class names match.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;
namespace DevExpress.Xpo {
	[Serializable]
	public class XPClassInfoStub {
		string className;
		[NonSerialized]
		Dictionary<string, int> members;
		string keyFieldName;
		string optimisticLockFieldName;
		string optimisticLockFieldInDataLayerName;
		public string ClassName { get { return className; } }
		public Dictionary<string, int> Members { get { return members; } }
		public string KeyFieldName { get { return keyFieldName; } set { keyFieldName = value; } }
		public string OptimisticLockFieldName { get { return optimisticLockFieldName; } set { optimisticLockFieldName = value; } }
		public string OptimisticLockFieldInDataLayerName { get { return optimisticLockFieldInDataLayerName; } set { optimisticLockFieldInDataLayerName = value; } }
		public XPClassInfoStub(string className) : this(className, new Dictionary<string, int>()) {
		}
		public XPClassInfoStub(string className, Dictionary<string, int> properties) {
			this.className = className;
			this.members = properties;
		}
		/// <summary>
		/// Holds data only while serialization or deserialization is in progress; it is null
		/// outside those callbacks.
		/// </summary>
		KeyValuePair<string, int>[] membersList;
		[OnSerializing]
		internal void OnSerializingMethod(StreamingContext context) {
			int i = 0;
			membersList = new KeyValuePair<string, int>[members.Count];
			foreach (KeyValuePair<string, int> pair in members) {
				membersList[i++] = pair;
			}
		}
		[OnSerialized]
		internal void OnSerializedMethod(StreamingContext context) {
			membersList = null;
		}
		[OnDeserialized]
		internal void OnDeserializedMethod(StreamingContext context) {
			Dictionary<string, int> newMembers = new Dictionary<string, int>();
			// Relies on the formatter having restored membersList; the keys come from a
			// dictionary, so Add meets no duplicates.
			for (int i = 0; i < membersList.Length; i++) {
				newMembers.Add(membersList[i].Key, membersList[i].Value);
			}
			this.members = newMembers;
			membersList = null;
		}
		/// <summary>
		/// Throws ArgumentException for an unknown name, while the evaluator descriptor's
		/// TryGetValue path reports an invalid property path instead.
		/// </summary>
		public int GetMemberIndex(string memberName) {
			int index;
			if (!members.TryGetValue(memberName, out index))
				throw new ArgumentException(string.Format("Member '{0}' not found.", memberName));
			return index;
		}
		public override string ToString() {
			return className;
		}
		public override int GetHashCode() {
			// A null class name hashes to a fixed constant, which keeps hashing consistent with
			// Equals, where two null names compare equal.
			return className != null ? className.GetHashCode() : 306169519;
		}
		public override bool Equals(object obj) {
			XPClassInfoStub ciObj = obj as XPClassInfoStub;
			if (ciObj == null)
				return false;
			// Members and field names are ignored: stubs with the same class name are equal even
			// if their member maps differ.
			return string.Equals(className, ciObj.className);
		}
		public static XPClassInfoStub FromClassInfo(DevExpress.Xpo.Metadata.XPClassInfo classInfo) {
			XPClassInfoStub stub = new XPClassInfoStub(classInfo.FullName);
			int i = 0;
			// Indices follow the enumeration order of PersistentProperties: the first property
			// gets 0, the second 1, and so on.
			foreach (DevExpress.Xpo.Metadata.XPMemberInfo mi in classInfo.PersistentProperties) {
				stub.Members.Add(mi.Name, i++);
			}
			stub.KeyFieldName = classInfo.KeyProperty.Name;
			if (classInfo.OptimisticLockFieldName != null)
				stub.optimisticLockFieldName = classInfo.OptimisticLockFieldName;
			else
				stub.optimisticLockFieldName = null;
			if (classInfo.OptimisticLockFieldInDataLayerName != null)
				stub.optimisticLockFieldInDataLayerName = classInfo.OptimisticLockFieldInDataLayerName;
			else
				stub.optimisticLockFieldInDataLayerName = null;
			return stub;
		}
	}
	public class XPClassInfoStubCache {
		readonly DevExpress.Xpo.Metadata.XPDictionary Dictionary;
		public XPClassInfoStubCache(DevExpress.Xpo.Metadata.Helpers.IXPDictionaryProvider dictionaryProvider) {
			this.Dictionary = dictionaryProvider.Dictionary;
		}
		Dictionary<DevExpress.Xpo.Metadata.XPClassInfo, XPClassInfoStub> classInfoDict;
		/// <summary>
		/// The cache is created on first use; each XPClassInfo gets a single stub, so repeated
		/// calls return the same instance.
		/// </summary>
		public XPClassInfoStub GetStub(DevExpress.Xpo.Metadata.XPClassInfo classInfo) {
			if (classInfoDict == null)
				classInfoDict = new Dictionary<DevExpress.Xpo.Metadata.XPClassInfo, XPClassInfoStub>();
			XPClassInfoStub stub;
			if (!classInfoDict.TryGetValue(classInfo, out stub)) {
				stub = XPClassInfoStub.FromClassInfo(classInfo);
				classInfoDict.Add(classInfo, stub);
			}
			return stub;
		}
		public DevExpress.Xpo.Metadata.XPClassInfo GetClassInfo(XPClassInfoStub classInfoStub) {
			// Looks the class up by its stored name with an empty assembly name and throws if the
			// dictionary has no such class.
			DevExpress.Xpo.Metadata.XPClassInfo res = Dictionary.QueryClassInfo(string.Empty, classInfoStub.ClassName);
			if (res == null)
				throw new InvalidOperationException(string.Format("XPClassInfo '{0}' not found.", classInfoStub.ClassName));
			return res;
		}
	}
}
