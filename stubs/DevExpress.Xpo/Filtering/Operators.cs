// Stands in for the DevExpress ORM's criteria language (DevExpress.Data.Filtering): the operator tree, its visitors and its text form.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
namespace DevExpress.Data.Filtering {
    public interface ICriteriaVisitor {
        object Visit(BetweenOperator theOperator);
        object Visit(BinaryOperator theOperator);
        object Visit(UnaryOperator theOperator);
        object Visit(InOperator theOperator);
        object Visit(GroupOperator theOperator);
        object Visit(OperandValue theOperand);
        object Visit(FunctionOperator theOperator);
    }
    public interface IClientCriteriaVisitor : ICriteriaVisitor {
        object Visit(OperandProperty theOperand);
        object Visit(AggregateOperand theOperand);
        object Visit(JoinOperand theOperand);
    }
    [Serializable]
    public abstract class CriteriaOperator {
        public abstract object Accept(ICriteriaVisitor visitor);
        /// <summary>Reads the criteria language; `?` takes the next parameter. Empty or blank text gives null.</summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters) {
            return string.IsNullOrWhiteSpace(criteria) ? null : new CriteriaParser(criteria, parameters).ParseAll();
        }
        // Binding strength in the text form: Or 1, And 2, Not 3, comparisons 4, + - 5, * / 6, unary minus 7, operands 8.
        internal virtual int Precedence { get { return 8; } }
        internal static string Text(CriteriaOperator op, int parentPrecedence) {
            if (ReferenceEquals(op, null)) return "null";
            return op.Precedence <= parentPrecedence ? "(" + op + ")" : op.ToString();
        }
    }
    [Serializable]
    public class CriteriaOperatorCollection : List<CriteriaOperator> { }
    [Serializable]
    public class OperandProperty : CriteriaOperator {
        public OperandProperty() { }
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
        public override object Accept(ICriteriaVisitor visitor) { return ((IClientCriteriaVisitor)visitor).Visit(this); }
        public override string ToString() { return "[" + PropertyName + "]"; }
    }
    [Serializable]
    public class OperandValue : CriteriaOperator {
        public OperandValue() { }
        public OperandValue(object value) { Value = value; }
        public virtual object Value { get; set; }
        public override object Accept(ICriteriaVisitor visitor) { return visitor.Visit(this); }
        public override string ToString() { return Format(Value); }
        static string Format(object v) {
            IFormatProvider inv = CultureInfo.InvariantCulture;
            switch (v) {
                case null: return "null";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case char c: return Format(c.ToString());
                case bool b: return b ? "True" : "False";
                case DateTime d: return "#" + d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.FFFFFFF", inv) + "#";
                case Enum e: return Format(Convert.ChangeType(e, e.GetTypeCode()));
                case long l: return l.ToString(inv) + "L";
                case decimal m: return m.ToString(inv) + "m";
                case float f: return f.ToString("R", inv) + "f";
                case double d:
                    string t = d.ToString("R", inv);
                    return t.IndexOfAny(new[] { '.', 'E' }) < 0 ? t + ".0" : t;
                case IConvertible n when n.GetTypeCode() >= TypeCode.SByte && n.GetTypeCode() <= TypeCode.UInt64: return n.ToString(inv);
                default: return Format(v.ToString());
            }
        }
    }
    /// <summary>
    /// DevExpress's BinaryOperatorType also has Modulo and bitwise members and orders its members
    /// differently. Here every member from Plus on is treated as arithmetic, both by the evaluator
    /// and for precedence.
    /// </summary>
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like, Plus, Minus, Multiply, Divide }
    [Serializable]
    public class BinaryOperator : CriteriaOperator {
        public BinaryOperator(CriteriaOperator left, CriteriaOperator right) : this(left, right, BinaryOperatorType.Equal) { }
        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type) { LeftOperand = left; RightOperand = right; OperatorType = type; }
        public CriteriaOperator LeftOperand;
        public CriteriaOperator RightOperand;
        public BinaryOperatorType OperatorType;
        public override object Accept(ICriteriaVisitor visitor) { return visitor.Visit(this); }
        internal static readonly string[] Symbols = { "=", "<>", ">", "<", "<=", ">=", "Like", "+", "-", "*", "/" };
        internal override int Precedence { get { return OperatorType < BinaryOperatorType.Plus ? 4 : OperatorType < BinaryOperatorType.Multiply ? 5 : 6; } }
        public override string ToString() { return Text(LeftOperand, Precedence) + " " + Symbols[(int)OperatorType] + " " + Text(RightOperand, Precedence); }
    }
    /// <summary>
    /// DevExpress's UnaryOperatorType also has BitwiseNot and Plus, so here any type other than Not
    /// and IsNull is read as Minus.
    /// </summary>
    public enum UnaryOperatorType { Not, IsNull, Minus }
    [Serializable]
    public class UnaryOperator : CriteriaOperator {
        public UnaryOperator(UnaryOperatorType type, CriteriaOperator operand) { OperatorType = type; Operand = operand; }
        public CriteriaOperator Operand;
        public UnaryOperatorType OperatorType;
        public override object Accept(ICriteriaVisitor visitor) { return visitor.Visit(this); }
        internal override int Precedence { get { return OperatorType == UnaryOperatorType.Not ? 3 : OperatorType == UnaryOperatorType.IsNull ? 4 : 7; } }
        public override string ToString() {
            switch (OperatorType) {
                case UnaryOperatorType.Not: return "Not " + Text(Operand, 2);
                case UnaryOperatorType.IsNull: return Text(Operand, 4) + " Is Null";
                default: return "-" + Text(Operand, 7);
            }
        }
    }
    public enum GroupOperatorType { And, Or }
    [Serializable]
    public class GroupOperator : CriteriaOperator {
        public GroupOperator() { }
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands.AddRange(operands); }
        public GroupOperatorType OperatorType;
        public CriteriaOperatorCollection Operands = new CriteriaOperatorCollection();
        /// <summary>Joins two criteria; a null side drops out, and a left group of the same type is extended.</summary>
        public static CriteriaOperator Combine(GroupOperatorType type, CriteriaOperator left, CriteriaOperator right) {
            if (ReferenceEquals(left, null)) return right;
            if (ReferenceEquals(right, null)) return left;
            GroupOperator result = new GroupOperator(type);
            if (left is GroupOperator g && g.OperatorType == type) result.Operands.AddRange(g.Operands); else result.Operands.Add(left);
            result.Operands.Add(right);
            return result;
        }
        public override object Accept(ICriteriaVisitor visitor) { return visitor.Visit(this); }
        internal override int Precedence { get { return OperatorType == GroupOperatorType.Or ? 1 : 2; } }
        public override string ToString() { return string.Join(" " + OperatorType + " ", Operands.Select(o => Text(o, Precedence))); }
    }
    [Serializable]
    public class InOperator : CriteriaOperator {
        public InOperator() { }
        public InOperator(CriteriaOperator leftOperand, params CriteriaOperator[] operands) { LeftOperand = leftOperand; Operands.AddRange(operands); }
        public CriteriaOperator LeftOperand;
        public CriteriaOperatorCollection Operands = new CriteriaOperatorCollection();
        public override object Accept(ICriteriaVisitor visitor) { return visitor.Visit(this); }
        internal override int Precedence { get { return 4; } }
        public override string ToString() { return Text(LeftOperand, 4) + " In (" + string.Join(", ", Operands.Select(o => Text(o, 0))) + ")"; }
    }
    [Serializable]
    public class BetweenOperator : CriteriaOperator {
        public BetweenOperator(CriteriaOperator test, CriteriaOperator begin, CriteriaOperator end) { TestExpression = test; BeginExpression = begin; EndExpression = end; }
        public CriteriaOperator TestExpression;
        public CriteriaOperator BeginExpression;
        public CriteriaOperator EndExpression;
        public override object Accept(ICriteriaVisitor visitor) { return visitor.Visit(this); }
        internal override int Precedence { get { return 4; } }
        public override string ToString() { return Text(TestExpression, 4) + " Between(" + Text(BeginExpression, 0) + ", " + Text(EndExpression, 0) + ")"; }
    }
    /// <summary>Custom: the first operand is an OperandValue holding the function's name.</summary>
    public enum FunctionOperatorType {
        /// <summary>
        /// Only these functions exist in this stub. DevExpress's FunctionOperatorType also has Iif,
        /// Concat, Substring, date part and math functions and many more.
        /// </summary>
        Custom, IsNullOrEmpty, Trim, Len, Lower, Upper, StartsWith, EndsWith, Contains,
        LocalDateTimeNow, LocalDateTimeToday, LocalDateTimeYesterday, LocalDateTimeTomorrow,
        IsOutlookIntervalBeyondThisYear, IsOutlookIntervalLaterThisYear, IsOutlookIntervalLaterThisMonth, IsOutlookIntervalNextWeek,
        IsOutlookIntervalLaterThisWeek, IsOutlookIntervalTomorrow, IsOutlookIntervalToday, IsOutlookIntervalYesterday,
        IsOutlookIntervalEarlierThisWeek, IsOutlookIntervalLastWeek, IsOutlookIntervalEarlierThisMonth, IsOutlookIntervalEarlierThisYear,
        IsOutlookIntervalPriorThisYear,
    }
    [Serializable]
    public class FunctionOperator : CriteriaOperator {
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands.AddRange(operands); }
        public FunctionOperatorType OperatorType;
        public CriteriaOperatorCollection Operands = new CriteriaOperatorCollection();
        public override object Accept(ICriteriaVisitor visitor) { return visitor.Visit(this); }
        public override string ToString() {
            bool custom = OperatorType == FunctionOperatorType.Custom;
            string name = custom ? (string)((OperandValue)Operands[0]).Value : OperatorType.ToString();
            return name + "(" + string.Join(", ", Operands.Skip(custom ? 1 : 0).Select(o => Text(o, 0))) + ")";
        }
    }
    /// <summary>
    /// DevExpress's Aggregate also offers Sum, Min, Max, Avg and Single, while this stub has only
    /// Exists and Count.
    /// </summary>
    public enum Aggregate {
        Exists,
        Count,
    }
    [Serializable]
    public class AggregateOperand : CriteriaOperator {
        public AggregateOperand(OperandProperty collectionProperty, CriteriaOperator aggregatedExpression, Aggregate type, CriteriaOperator condition) { CollectionProperty = collectionProperty; AggregatedExpression = aggregatedExpression; AggregateType = type; Condition = condition; }
        public OperandProperty CollectionProperty;
        public CriteriaOperator AggregatedExpression;
        public Aggregate AggregateType;
        public CriteriaOperator Condition;
        public bool IsTopLevel { get { return ReferenceEquals(CollectionProperty, null); } }
        public override object Accept(ICriteriaVisitor visitor) { return ((IClientCriteriaVisitor)visitor).Visit(this); }
    }
    [Serializable]
    public class JoinOperand : CriteriaOperator {
        public JoinOperand(string joinTypeName, CriteriaOperator condition, Aggregate type, CriteriaOperator aggregatedExpression) { JoinTypeName = joinTypeName; Condition = condition; AggregateType = type; AggregatedExpression = aggregatedExpression; }
        public string JoinTypeName;
        public CriteriaOperator Condition;
        public Aggregate AggregateType;
        public CriteriaOperator AggregatedExpression;
        public override object Accept(ICriteriaVisitor visitor) { return ((IClientCriteriaVisitor)visitor).Visit(this); }
    }
    /// <summary>
    /// DevExpress's ICustomFunctionOperator also declares Evaluate to compute the function's
    /// result. This stub has only a name and a result type, so custom functions can be typed but
    /// not run.
    /// </summary>
    public interface ICustomFunctionOperator {
        string Name { get; }
        Type ResultType(params Type[] operands);
    }
    public class CustomFunctionCollection : List<ICustomFunctionOperator> {
        public ICustomFunctionOperator GetCustomFunction(string functionName) { return Find(f => f.Name == functionName); }
    }
}
namespace DevExpress.Data.Filtering.Exceptions {
    public class InvalidPropertyPathException : Exception {
        public InvalidPropertyPathException(string message) : base(message) { }
    }
}
