/*
 * Evaluates criteria property paths against XPObjectStub instances, whose values sit in a flat
 * Data array indexed through the class stub's Members name-to-index map. GetPropertyValue tries
 * the whole path as a member name, then the "this" path, then walks dotted prefixes to a
 * referenced stub and hands the rest of the path to a descriptor from
 * XPObjectStub.GetEvaluatorContextDescriptor. GetNestedContext wraps one referenced stub in a new
 * EvaluatorContext. A null or non-stub source yields null, and a path that matches nothing throws
 * InvalidPropertyPathException.
 */
using System;
using System.Collections;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Data.Filtering.Exceptions;
namespace DevExpress.Xpo.Helpers {
	public class EvaluatorContextDescriptorXpoStub : EvaluatorContextDescriptor {
		public EvaluatorContextDescriptorXpoStub() { }
		public override object GetPropertyValue(object source, EvaluatorProperty propertyPath) {
			if (source == null) return null;
			XPObjectStub stub = source as XPObjectStub;
			if (stub == null) return null;
			int index;
			// An exact match on the whole path is tried first, so a member registered under a full
			// dotted name is read directly without walking references.
			if (stub.ClassInfo.Members.TryGetValue(propertyPath.PropertyPath, out index)) {
				return stub.Data[index];
			}
			// Checked only after the member lookup fails, so a real member name always takes
			// precedence over the "this" path.
			if (EvaluatorProperty.GetIsThisProperty(propertyPath.PropertyPath)) {
				return source;
			}
			string[] pathTokens = propertyPath.PropertyPathTokenized;
			EvaluatorProperty subEP = propertyPath.SubProperty;
			// Tries ever longer prefixes: for "A.B.C" it checks "A", then "A.B". subEP advances in
			// step, so when a prefix matches a reference stub, the rest of the path is evaluated
			// on that stub; a null or non-stub reference gives null.
			for (int i = 1; i < pathTokens.Length; i++) {
				if (stub.ClassInfo.Members.TryGetValue(string.Join(".", pathTokens, 0, i), out index)) {
					stub = stub.Data[index] as XPObjectStub;
					if (stub != null) {
						return XPObjectStub.GetEvaluatorContextDescriptor().GetPropertyValue(stub, subEP);
					}
					return null;
				}
				subEP = subEP.SubProperty;
			}
			// A single-token path never enters the loop, so an unknown simple name lands here at
			// once; stub is still the source stub, because a matched prefix returns from inside
			// the loop.
			throw new InvalidPropertyPathException(Res.GetString("MetaData_IncorrectPath", stub.ClassInfo.ClassName, propertyPath.PropertyPath));
		}
		public override EvaluatorContext GetNestedContext(object source, string propertyPath) {
			if (source == null) return null;
			XPObjectStub stub = source as XPObjectStub;
			if (stub == null) return null;
			int index;
			// Unlike GetPropertyValue there is no prefix walking: the whole string must be one
			// Members key, and a null or non-stub value at that slot gives a null context.
			if (stub.ClassInfo.Members.TryGetValue(propertyPath, out index)) {
				XPObjectStub nestedStub = stub.Data[index] as XPObjectStub;
				if (nestedStub == null) return null;
				EvaluatorContextDescriptor descriptor = XPObjectStub.GetEvaluatorContextDescriptor();
				return new EvaluatorContext(descriptor, nestedStub);
			}
			throw new InvalidPropertyPathException(Res.GetString("MetaData_IncorrectPath", stub.ClassInfo.ClassName, propertyPath));
		}
		public override IEnumerable GetCollectionContexts(object source, string collectionName) {
			throw new NotImplementedException();
		}
		public override IEnumerable GetQueryContexts(object source, string queryTypeName, CriteriaOperator condition) {
			throw new NotImplementedException();
		}
	}
}
