/*
 * Hands out numbered query parameters for one batch and records which objects the batch inserts or
 * deletes. Plain values and persistent objects are cached in separate maps, so a repeated value or
 * object reuses its parameter. Each new parameter's index is the combined size of both maps,
 * giving 0, 1, 2 in creation order. The insert and delete sets are created on first registration.
 */
namespace DevExpress.Xpo.Generators {
	using System;
	using System.Collections;
	using DevExpress.Xpo.Helpers;
    using System.Collections.Generic;
    using DevExpress.Xpo.DB;
    using DevExpress.Xpo.Metadata;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo.Metadata.Helpers;

    public class BatchWideDataHolder {
		Dictionary<object, ParameterValue> parametersByValues = new Dictionary<object, ParameterValue>();
		ObjectDictionary<ParameterValue> parametersByObjects = new ObjectDictionary<ParameterValue>();
		ObjectSet insertedObjects;
		ObjectSet deletedObjects;
        readonly XPDictionary dictionary;
		public ParameterValue CreateIdentityParameter(object theObject) {
			// Takes the next shared index but sets no value and skips the cache lookup, so the
			// object must not already be mapped.
			ParameterValue id = new ParameterValue(parametersByValues.Count + parametersByObjects.Count);
			parametersByObjects.Add(theObject, id);
			return id;
		}

		public OperandValue GetParameter(object value) {
			// Null yields a fresh empty operand and is never cached or numbered.
			if (value == null) {
                return new OperandValue();
			}
			// Values without class info are keyed by themselves; persistent objects are keyed by
			// the object, with their id as the parameter value.
			XPClassInfo ci = Dictionary.QueryClassInfo(value);
			if (ci == null) {
				ParameterValue par;
				if (!parametersByValues.TryGetValue(value, out par)) {
					par = new ParameterValue(parametersByValues.Count + parametersByObjects.Count);
					par.Value = value;
					parametersByValues.Add(value, par);
				}
				return par;
			} else {
				ParameterValue par;
				if (!parametersByObjects.TryGetValue(value, out par)) {
					par = new ParameterValue(parametersByValues.Count + parametersByObjects.Count);
					par.Value = ci.GetId(value);
					parametersByObjects.Add(value, par);
				}
				return par;
			}
		}

		public void RegisterInsertedObject(object theObject) {
			if (insertedObjects == null) {
				insertedObjects = new ObjectSet();
			}
            insertedObjects.Add(theObject);
		}
		public void RegisterDeletedObject(object theObject) {
			if (deletedObjects == null) {
				deletedObjects = new ObjectSet();
			}
            deletedObjects.Add(theObject);
		}
		public bool IsObjectAlreadyInserted(object theObject) {
			if (insertedObjects == null) return false;
			return insertedObjects.Contains(theObject);
		}
        public BatchWideDataHolder(IXPDictionaryProvider dictionary) {
            this.dictionary = dictionary.Dictionary;
        }
		/// <summary>
		/// Both return null until an object of that kind is registered.
		/// </summary>
		public ICollection InsertedObjects { get { return insertedObjects; } }
		public ICollection DeletedObjects { get { return deletedObjects; } }
		public XPDictionary Dictionary { get { return dictionary; } }
	}
}
