/*
 * Computes the CLR result type of a criteria expression, judged against the metadata of one class.
 * Property operands follow their member path, and a reference member yields the type of its
 * target's key. Aggregates and joins are resolved by a new resolver for the element or joined
 * class. Custom functions are typed through the dictionary's registered function operators. Any
 * other operand is handled by CriteriaTypeResolverBase.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Exceptions;
using System.Security;
using System.Runtime.CompilerServices;
using DevExpress.Data.Filtering.Exceptions;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo.Metadata.Helpers {
    public class CriteriaTypeResolver : CriteriaTypeResolverBase, IClientCriteriaVisitor, ICriteriaTypeResolver {
        public CriteriaTypeResolver(XPClassInfo info) {
            classInfo = info;
            dictionary = info.Dictionary;
        }
        XPClassInfo classInfo;
        XPDictionary dictionary;
        #region IClientCriteriaVisitor Members

        object IClientCriteriaVisitor.Visit(OperandProperty theOperand) {
            // For a path ending in a reference member, the result is the referenced class's key
            // type. For example, a reference to a class with an int key resolves to int.
            MemberInfoCollection members = new MemberInfoCollection(classInfo, theOperand.PropertyName, true);
            XPMemberInfo lastMember = members[members.Count - 1];
            return (lastMember.ReferenceType == null ? lastMember : lastMember.ReferenceType.KeyProperty).MemberType;
        }
        /// <summary>
        /// Exists always gives bool and Count gives Int32, whatever the expression is. Other
        /// aggregates type the aggregated expression against the collection's element class. A
        /// top-level aggregate uses the current class instead.
        /// </summary>
        object IClientCriteriaVisitor.Visit(AggregateOperand theOperand) {
            switch(theOperand.AggregateType) {
                case Aggregate.Exists:
                    return typeof(bool);
                case Aggregate.Count:
                    return typeof(Int32);
                default:
                    if(!theOperand.IsTopLevel) {
                        MemberInfoCollection members = new MemberInfoCollection(classInfo, theOperand.CollectionProperty.PropertyName, true);
                        XPMemberInfo member = members[members.Count - 1];
                        return ResolveType(member.CollectionElementType, theOperand.AggregatedExpression);
                    } else {
                        return base.Process(theOperand.AggregatedExpression);
                    }
            }
        }
        object IClientCriteriaVisitor.Visit(JoinOperand theOperand) {
            switch(theOperand.AggregateType) {
                case Aggregate.Exists:
                    return typeof(bool);
                case Aggregate.Count:
                    return typeof(Int32);
                default:
                    XPClassInfo joinedClassInfo = null;
                    // The join type name may also be a short name. An unresolvable name throws
                    // with an empty assembly name.
                    if(!MemberInfoCollection.TryResolveTypeAlsoByShortName(theOperand.JoinTypeName, classInfo, out joinedClassInfo)) {
                        throw new CannotResolveClassInfoException(string.Empty, theOperand.JoinTypeName);
                    }
                    return ResolveType(joinedClassInfo, theOperand.AggregatedExpression);
            }
        }

        #endregion
        #region ICriteriaTypeResolver Members
        public Type Resolve(CriteriaOperator criteria) {
            return Process(criteria);
        }
        public static Type ResolveType(XPClassInfo info, CriteriaOperator criteria) {
            return new CriteriaTypeResolver(info).Process(criteria);
        }
        #endregion

        /// <summary>
        /// An unregistered function name resolves to object instead of throwing.
        /// </summary>
        protected override Type GetCustomFunctionType(string functionName, params Type[] operands) {
            ICustomFunctionOperator function = dictionary.CustomFunctionOperators.GetCustomFunction(functionName);
            if(function == null)
                return typeof(object);
            return function.ResultType(operands);
        }
    }
}
