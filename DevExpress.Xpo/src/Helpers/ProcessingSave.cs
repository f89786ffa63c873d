/*
 * Builds the insert and update statements for one save of a Session, and afterwards applies the
 * data store's results back to the objects. The constructor fixes the object order from
 * SaveOrderer. Process then updates the schema for every class involved and emits statements in
 * three groups: inserts for new objects, then deferred updates that set references to new objects
 * not yet inserted, then updates for existing objects. ProcessResults must follow with the
 * ModificationResult of those statements. It copies generated identity values onto the objects,
 * registers the inserted objects with the Session, and unregisters and invalidates the deleted
 * ones.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo.Metadata;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Exceptions;
using DevExpress.Xpo.Metadata.Helpers;
using DevExpress.Xpo.Generators;
namespace DevExpress.Xpo.Helpers {
	class ProcessingSave {
		private List<object> processedObjectsList;
		private Session session;
		/// <summary>
		/// Holds the objects whose insert statement has an identity parameter, in statement order;
		/// ProcessResults matches index i here with result.Identities[i].
		/// </summary>
		private List<object> insertList = new List<object>();
		/// <summary>
		/// Shared with the query generators; records which objects this batch has inserted or
		/// deleted.
		/// </summary>
		readonly BatchWideDataHolder BatchWideData;
		public ProcessingSave(Session session, BatchWideDataHolder batchWideData) {
			this.session = session;
			BatchWideData = batchWideData;
			processedObjectsList = ListHelper.FromCollection(SaveOrderer.PrepareSaveOrder(session));
		}
		Session Session { get { return session; } }
		/// <summary>
		/// Splits the object's persistent members between two statements. A reference to a new
		/// object that this batch has not inserted yet goes into a later update, because that row
		/// may not exist at insert time; every other member goes into the insert.
		/// </summary>
		void InternalInsertObject(List<ModificationStatement> insertList, List<InsertUpdate> updateList, object theObject) {
			XPClassInfo typeInfo = Session.GetClassInfo(theObject);
			XPMemberInfo optimisticLockField = typeInfo.OptimisticLockField;
			// A null optimistic lock value starts at 0 for a new row.
			if (optimisticLockField != null && optimisticLockField.GetValue(theObject) == null) optimisticLockField.SetValue(theObject, 0);
			XPMemberInfo key = typeInfo.KeyProperty;
			MemberInfoCollection insert = new MemberInfoCollection(typeInfo);
			MemberInfoCollection update = new MemberInfoCollection(typeInfo);
			foreach (XPMemberInfo prop in Session.GetPropertiesListForUpdateInsert(theObject, false)) {
				// Skips members that share the key's mapping field, except the key itself, so that
				// column is written once.
				if (key.MappingField != prop.MappingField || key == prop) {
					if (prop.ReferenceType != null) {
						object refObject = prop.GetValue(theObject);
						if (refObject != null && Session.IsNewObject(refObject) && !BatchWideData.IsObjectAlreadyInserted(refObject))
							update.Add(prop);
						else insert.Add(prop);
					} else insert.Add(prop);
				}
			}
			if (key.IsAutoGenerate) {
#pragma warning disable 618
				if (key.MemberType == typeof(Guid)) {
#pragma warning restore 618
					object keyValue = key.GetValue(theObject);
					if (keyValue == null || ((Guid)keyValue) == Guid.Empty)
						key.SetValue(theObject, XpoDefault.NewGuid());
				} else if (!key.IsIdentity) {
					throw new KeysAutogenerationNonSupportedTypeException(typeInfo.FullName);
				}
			} else {
				Session.CheckDuplicateObjectInIdentityMap(theObject);
			}
			// Registered before the statements are generated, so that objects later in this batch
			// that reference this one put that reference straight into their insert.
			BatchWideData.RegisterInsertedObject(theObject);
			List<ModificationStatement> insertResult = InsertQueryGenerator.GenerateInsert(Session.Dictionary, BatchWideData, theObject, insert);
			// The first generated statement is the key insert; an identity parameter on it marks
			// an object that is waiting for a generated key.
			InsertStatement keyInsert = (InsertStatement)insertResult[0];
			if (!object.ReferenceEquals(keyInsert.IdentityParameter, null)) {
				this.insertList.Add(theObject);
			}
			insertList.AddRange(insertResult);
			if (update.Count > 0) {
				updateList.Add(new InsertUpdate(theObject, update));
			}
		}
		void InternalUpdateObject(List<ModificationStatement> updateList, object theObject) {
			Session.CheckDuplicateObjectInIdentityMap(theObject);
			XPClassInfo typeInfo = Session.GetClassInfo(theObject);
			XPMemberInfo field = typeInfo.OptimisticLockField;
			MemberInfoCollection updatable = Session.GetPropertiesListForUpdateInsert(theObject, true);
			// Under optimistic locking, the update also carries criteria built from the lock value
			// last read from the data layer.
			if (field != null && Session.LockingOption == LockingOption.Optimistic) {
				object oldValue = typeInfo.OptimisticLockFieldInDataLayer.GetValue(theObject);
				updateList.AddRange(UpdateQueryGenerator.GenerateUpdate(Session.Dictionary, BatchWideData, theObject, updatable, null, BaseObjectQueryGenerator.GetLockingCriteria((int?)oldValue, field)));
			} else {
				updateList.AddRange(UpdateQueryGenerator.GenerateUpdate(Session.Dictionary, BatchWideData, theObject, updatable));
			}
		}
		public List<ModificationStatement> Process() {
			// The dictionary only removes duplicates; the list keeps the first-seen order for
			// UpdateSchema.
			Dictionary<XPClassInfo, object> typesDic = new Dictionary<XPClassInfo, object>();
			List<XPClassInfo> types = new List<XPClassInfo>();
			foreach (object theObject in processedObjectsList) {
				XPClassInfo typeInfo = Session.GetClassInfo(theObject);
				if (!typesDic.ContainsKey(typeInfo)) {
					typesDic.Add(typeInfo, null);
					types.Add(typeInfo);
				}
			}
			Session.UpdateSchema(types.ToArray());
			List<ModificationStatement> result = new List<ModificationStatement>();
			List<InsertUpdate> delayedUpdate = new List<InsertUpdate>();
			List<object> updateObjects = new List<object>();
			foreach (object theObject in processedObjectsList) {
				if (Session.IsNewObject(theObject)) {
					InternalInsertObject(result, delayedUpdate, theObject);
				} else {
					updateObjects.Add(theObject);
				}
			}
			// Deferred updates come after all inserts, so every referenced new object has its row
			// by the time they run.
			foreach (InsertUpdate pair in delayedUpdate) {
				result.AddRange(UpdateQueryGenerator.GenerateUpdate(Session.Dictionary, BatchWideData, pair.TheObject, pair.Updatable));
			}
			foreach (object obj in updateObjects) {
				InternalUpdateObject(result, obj);
			}
			return result;
		}
		public void ProcessResults(ModificationResult result) {
			if (insertList.Count > 0) {
				SessionStateStack.Enter(Session, SessionState.ApplyIdentities);
				try {
					for (int i = 0; i < insertList.Count; i++) {
						// The ApplyIdentities state is entered around these assignments and left
						// even if one of them throws.
						Session.SetKeyValue(insertList[i], ((OperandValue)result.Identities[i]).Value);
					}
				} finally {
					SessionStateStack.Leave(Session, SessionState.ApplyIdentities);
				}
			}
			if (BatchWideData.InsertedObjects != null) {
				foreach (object obj in BatchWideData.InsertedObjects) {
					Session.RegisterInsertedObject(obj);
				}
			}
			if (BatchWideData.DeletedObjects != null) {
				foreach (object obj in BatchWideData.DeletedObjects) {
					SessionIdentityMap.UnregisterObject(Session, obj);
					IXPInvalidateableObject invalidateable = obj as IXPInvalidateableObject;
					if (invalidateable != null) invalidateable.Invalidate();
				}
			}
		}
		class InsertUpdate {
			public readonly object TheObject;
			public readonly MemberInfoCollection Updatable;
			public InsertUpdate(object theObject, MemberInfoCollection updatable) {
				TheObject = theObject;
				Updatable = updatable;
			}
		}
	}
}
