/*
 * Rebuilds criteria trees so that constant values holding object references are converted between
 * session objects and XPObjectStub form. XPObjectStubCriteriaGenerator copies each node and sends
 * its children through Process, keeping property operands and collection names as they are; only
 * OperandValue nodes change their contents. The map given to the constructor selects the
 * direction: GetStubCriteria uses a NestedParentGuidMap to turn persistent objects into
 * identity-only parent stubs, and GetSessionCriteria uses a NestedGuidParentMap to turn stubs into
 * the parent object found by Guid. SortingCollectionSerializer separately encodes sort properties
 * as short strings.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
namespace DevExpress.Xpo.Helpers {
	public abstract class NestedParentGuidMap {
		public abstract void Add(Guid parentGuid, object nested, bool hasValidKey);
		public abstract Guid GetParent(object nested);
		public abstract object GetNested(Guid parentGuid);
		public abstract void KickOut(object nested);
		/// <summary>
		/// Returns the map field held by the given NestedUnitOfWork.
		/// </summary>
		public static NestedParentMap Extract(NestedUnitOfWork source) {
			return source.map;
		}
	}
	public class XPObjectStubCriteriaGenerator : IClientCriteriaVisitor {
		protected readonly Session session;
		protected readonly NestedParentGuidMap npgMap;
		protected readonly NestedGuidParentMap ngpMap;
		protected readonly XPClassInfoStubCache ciCache;
		/// <summary>
		/// Each constructor sets exactly one of npgMap and ngpMap, and Visit(OperandValue) branches
		/// on which one is non-null.
		/// </summary>
		protected XPObjectStubCriteriaGenerator(Session session, NestedParentGuidMap map, XPClassInfoStubCache ciCache) {
			this.session = session;
			this.npgMap = map;
			this.ciCache = ciCache;
		}
		protected XPObjectStubCriteriaGenerator(Session session, NestedGuidParentMap map, XPClassInfoStubCache ciCache) {
			this.session = session;
			this.ngpMap = map;
			this.ciCache = ciCache;
		}
		/// <summary>
		/// Property operands are returned unchanged, so the same instance is shared between the
		/// input tree and the result.
		/// </summary>
		object IClientCriteriaVisitor.Visit(OperandProperty theOperand) {
			return theOperand;
		}
		object IClientCriteriaVisitor.Visit(AggregateOperand theOperand) {
			// The collection property stays as it is; Process turns a missing condition or
			// expression into null.
			return new AggregateOperand(theOperand.CollectionProperty, Process(theOperand.AggregatedExpression), theOperand.AggregateType, Process(theOperand.Condition));
		}
		object IClientCriteriaVisitor.Visit(JoinOperand theOperand) {
			return new JoinOperand(theOperand.JoinTypeName, Process(theOperand.Condition), theOperand.AggregateType, Process(theOperand.AggregatedExpression));
		}
		object ICriteriaVisitor.Visit(FunctionOperator theOperator) {
			// Starts with an empty operand list and appends each processed operand, so the operand
			// order is kept.
			FunctionOperator newOperator = new FunctionOperator(theOperator.OperatorType, new CriteriaOperator[0]);
			foreach (CriteriaOperator operand in theOperator.Operands)
				newOperator.Operands.Add(Process(operand));
			return newOperator;
		}
		object ICriteriaVisitor.Visit(OperandValue theOperand) {
			if (npgMap != null) {
				// Values for which the dictionary has no class info, such as plain constants, pass
				// through as the original operand.
				XPClassInfo classInfo = session.Dictionary.QueryClassInfo(theOperand.Value);
				if (classInfo == null)
					return theOperand;
				return new OperandValue(NestedStubWorksHelper.CreateParentStubObjectJustWithIdentities(session, npgMap, ciCache, theOperand.Value));
			} else if (ngpMap != null) {
				XPObjectStub stub = theOperand.Value as XPObjectStub;
				if (stub == null)
					return theOperand;
				// The stub's Guid is resolved to its parent object through the reverse map.
				return new OperandValue(ngpMap.GetParent(stub.Guid));
			} else
				throw new InvalidOperationException("NestedParentMap is null.");
		}
		object ICriteriaVisitor.Visit(GroupOperator theOperator) {
			// Folds the processed operands into a group of the same type, starting from null; a
			// group with no operands skips the loop and yields null.
			CriteriaOperator newOperator = null;
			foreach (CriteriaOperator operand in theOperator.Operands)
				newOperator = GroupOperator.Combine(theOperator.OperatorType, newOperator, Process(operand));
			return newOperator;
		}
		object ICriteriaVisitor.Visit(InOperator theOperator) {
			InOperator newOperator = new InOperator();
			newOperator.LeftOperand = Process(theOperator.LeftOperand);
			foreach (CriteriaOperator operand in theOperator.Operands)
				newOperator.Operands.Add(Process(operand));
			return newOperator;
		}
		object ICriteriaVisitor.Visit(UnaryOperator theOperator) {
			return new UnaryOperator(theOperator.OperatorType, Process(theOperator.Operand));
		}
		object ICriteriaVisitor.Visit(BinaryOperator theOperator) {
			return new BinaryOperator(Process(theOperator.LeftOperand), Process(theOperator.RightOperand), theOperator.OperatorType);
		}
		object ICriteriaVisitor.Visit(BetweenOperator theOperator) {
			return new BetweenOperator(Process(theOperator.TestExpression), Process(theOperator.BeginExpression), Process(theOperator.EndExpression));
		}
		CriteriaOperator Process(CriteriaOperator op) {
			if (ReferenceEquals(op, null))
				return null;
			// The visitor result is cast with as, so a result that is not a CriteriaOperator
			// becomes null.
			return op.Accept(this) as CriteriaOperator;
		}
		public static CriteriaOperator GetStubCriteria(Session session, NestedParentGuidMap map, XPClassInfoStubCache ciCache, CriteriaOperator op) {
			return new XPObjectStubCriteriaGenerator(session, map, ciCache).Process(op);
		}
		public static CriteriaOperator GetSessionCriteria(Session session, NestedGuidParentMap map, XPClassInfoStubCache ciCache, CriteriaOperator op) {
			return new XPObjectStubCriteriaGenerator(session, map, ciCache).Process(op);
		}
	}
}
namespace DevExpress.Xpo {
	public class SortingCollectionSerializer {
		public static string[] Serialize(SortingCollection collection) {
			// A null collection comes back as null, not as an empty array.
			if(collection == null) return null;
			string[] result = new string[collection.Count];
			for(int i = 0; i < collection.Count; i++)
				result[i] = Serialize(collection[i]);
			return result;
		}
		public static string Serialize(SortProperty property) {
			// Direction becomes a one-letter prefix: a descending sort on "Name" becomes "DName".
			return (property.Direction == DevExpress.Xpo.DB.SortingDirection.Ascending ? "A" : "D") + property.Property;
		}
		public static SortingCollection Deserialize(string[] collection) {
			if(collection == null) return null;
			SortProperty[] result = new SortProperty[collection.Length];
			for(int i = 0; i < collection.Length; i++) {
				result[i] = Deserialize(collection[i]);
			}
			return new SortingCollection(result);
		}
		public static SortProperty Deserialize(string property) {
			// The first character is the direction flag and the rest is the property name: "AName"
			// gives Name ascending, and any first character other than 'A' gives descending; an
			// empty string throws from Substring.
			return new SortProperty(property.Substring(1), property[0] == 'A' ? DevExpress.Xpo.DB.SortingDirection.Ascending : DevExpress.Xpo.DB.SortingDirection.Descending);
		}
	}
}
