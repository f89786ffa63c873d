/*
 * Bookkeeping types used while purging objects. PurgerObjectUid is an equality key made of the
 * class's IdClass and the object key. PurgerObjectRecord keeps a two-way reference graph: records
 * it refers to, and records that refer to it. PurgeFK is a value key pairing a reference member
 * with a mapping class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Exceptions;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
namespace DevExpress.Xpo.Helpers {
	/// <summary>
	/// Because IdClass is stored rather than the class, objects of different classes that share an
	/// IdClass and have equal keys compare equal. The hash uses only Key, which therefore must not
	/// be null.
	/// </summary>
	public class PurgerObjectUid {
		public readonly XPClassInfo IdClass;
		public readonly object Key;
		public PurgerObjectUid(XPClassInfo classInfo, object key) {
			IdClass = classInfo.IdClass;
			Key = key;
		}
		public override int GetHashCode()
		{
			return Key.GetHashCode();
		}
		public override bool Equals(object obj)
		{
			PurgerObjectUid other = obj as PurgerObjectUid;
			if(other == null) return false;
			return Object.Equals(IdClass, other.IdClass) && Object.Equals(Key, other.Key);
		}
	}
	public class PurgerObjectRecord {
		public readonly Purger Owner;
		public readonly XPClassInfo ClassInfo;
		public readonly object Key;
		List<object> _ReferencedObjects;
		List<object> _ReferredByObjects;
		public IList<object> ReferencedObjects {
			get {
				if(_ReferencedObjects == null) _ReferencedObjects = new List<object>();
				return _ReferencedObjects;
			}
		}
		/// <summary>
		/// Checks the field first so that asking does not allocate an empty list.
		/// </summary>
		public bool IsReferredBy {
			get {
				if(_ReferredByObjects == null) return false;
				return ReferredByObjects.Count > 0;
			}
		}
		public IList<object> ReferredByObjects {
			get {
				if(_ReferredByObjects == null) _ReferredByObjects = new List<object>();
				return _ReferredByObjects;
			}
		}
		public PurgerObjectRecord(Purger owner, XPClassInfo classInfo, object key) {
			ClassInfo = classInfo;
			Key = key;
			Owner = owner;
		}
		public PurgerObjectUid GetUid() {
			return new PurgerObjectUid(ClassInfo, Key);
		}
		/// <summary>
		/// Keeps the graph symmetric by removing this record from each target's back-list. The
		/// field is nulled before the loop, and each element is cast to PurgerObjectRecord, so only
		/// records may be stored.
		/// </summary>
		public void ClearReferencedObjects() {
			if(_ReferencedObjects == null) return;
			IEnumerable toDisconnect = _ReferencedObjects;
			_ReferencedObjects = null;
			foreach(PurgerObjectRecord rec in toDisconnect) {
				rec.ReferredByObjects.Remove(this);
			}
		}
		/// <summary>
		/// Mirror of ClearReferencedObjects, walking the back-links instead.
		/// </summary>
		public void ClearReferredByObjects() {
			if(_ReferredByObjects == null) return;
			IEnumerable toDisconnect = _ReferredByObjects;
			_ReferredByObjects = null;
			foreach(PurgerObjectRecord rec in toDisconnect) {
				rec.ReferencedObjects.Remove(this);
			}
		}
	}
	public class PurgeFK {
		public readonly XPMemberInfo Reference;
		public readonly XPClassInfo MappingClass;
		public override bool Equals(object obj) {
			PurgeFK other = obj as PurgeFK;
			if(other == null) return false;
			return Object.Equals(Reference, other.Reference) && Object.Equals(MappingClass, other.MappingClass);
		}
		/// <summary>
		/// Both Reference and MappingClass must be non-null, because both are hashed.
		/// </summary>
		public override int GetHashCode() {
			return Reference.GetHashCode() ^ MappingClass.GetHashCode();
		}
		public PurgeFK(XPMemberInfo reference, XPClassInfo mappingClass) {
			Reference = reference;
			MappingClass = mappingClass;
		}
	}
}	
