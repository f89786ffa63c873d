// Stands in for the DevExpress ORM's criteria evaluation (DevExpress.Data.Filtering.Helpers): criteria evaluated and typed against objects.
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Data.Filtering.Exceptions;
using static DevExpress.Data.Filtering.FunctionOperatorType;
namespace DevExpress.Data.Filtering.Helpers {
    /// <summary>A property path split at its dots; SubProperty is the path after the first dot (null when there is none).</summary>
    public class EvaluatorProperty {
        public EvaluatorProperty(string propertyPath) {
            PropertyPath = propertyPath;
            PropertyPathTokenized = propertyPath.Split('.');
        }
        public string PropertyPath { get; }
        public string[] PropertyPathTokenized { get; }
        public EvaluatorProperty SubProperty {
            get { int dot = PropertyPath.IndexOf('.'); return dot < 0 ? null : new EvaluatorProperty(PropertyPath.Substring(dot + 1)); }
        }
        public static bool GetIsThisProperty(string path) { return path == "This"; }
    }
    public class EvaluatorContext {
        public EvaluatorContext(EvaluatorContextDescriptor descriptor, object source) { Descriptor = descriptor; Source = source; }
        public EvaluatorContextDescriptor Descriptor { get; }
        public object Source { get; }
    }
    public abstract class EvaluatorContextDescriptor {
        public abstract object GetPropertyValue(object source, EvaluatorProperty propertyPath);
        public abstract EvaluatorContext GetNestedContext(object source, string propertyPath);
        public abstract IEnumerable GetCollectionContexts(object source, string collectionName);
        public abstract IEnumerable GetQueryContexts(object source, string queryTypeName, CriteriaOperator condition);
    }
    /// <summary>
    /// Reads properties through a PropertyDescriptorCollection (a row type's, or a list's ITypedList properties): "This" is the object
    /// itself, a name the collection lacks throws InvalidPropertyPathException, a dotted path walks into the referenced object.
    /// </summary>
    public class EvaluatorContextDescriptorDefault : EvaluatorContextDescriptor {
        readonly PropertyDescriptorCollection properties;
        public EvaluatorContextDescriptorDefault(PropertyDescriptorCollection properties) { this.properties = properties; }
        public override object GetPropertyValue(object source, EvaluatorProperty propertyPath) {
            if (EvaluatorProperty.GetIsThisProperty(propertyPath.PropertyPath)) return source;
            PropertyDescriptor property = properties.Find(propertyPath.PropertyPath, false);
            EvaluatorProperty rest = property == null ? propertyPath.SubProperty : null;
            if (rest != null) property = properties.Find(propertyPath.PropertyPathTokenized[0], false);
            if (property == null) throw new InvalidPropertyPathException("The property '" + propertyPath.PropertyPath + "' does not exist.");
            object value = source == null ? null : property.GetValue(source);
            return rest == null || value == null ? value : ContextOf(value).Descriptor.GetPropertyValue(value, rest);
        }
        public override EvaluatorContext GetNestedContext(object source, string propertyPath) {
            object value = GetPropertyValue(source, new EvaluatorProperty(propertyPath));
            return value == null ? null : ContextOf(value);
        }
        public override IEnumerable GetCollectionContexts(object source, string collectionName) {
            IEnumerable items = (IEnumerable)GetPropertyValue(source, new EvaluatorProperty(collectionName));
            return items?.Cast<object>().Select(ContextOf).ToList();
        }
        public override IEnumerable GetQueryContexts(object source, string queryTypeName, CriteriaOperator condition) {
            throw new NotSupportedException("Objects read through property descriptors have no store to query for " + queryTypeName + ".");
        }
        static EvaluatorContext ContextOf(object value) { return new EvaluatorContext(new EvaluatorContextDescriptorDefault(TypeDescriptor.GetProperties(value)), value); }
    }
    /// <summary>
    /// Evaluates a criteria against one object at a time. A comparison (also &lt;&gt;, In, Between) with a null side is false; Is Null
    /// tests for null. Numbers compare by value whatever their type, a string against another type is converted to that type, strings
    /// compare ordinally, ignoring case unless caseSensitive (also Like, StartsWith, EndsWith, Contains). Like: % any run, _ one character.
    /// </summary>
    public class ExpressionEvaluator : IClientCriteriaVisitor {
        readonly CriteriaOperator criteria;
        readonly bool caseSensitive;
        public ExpressionEvaluator(PropertyDescriptorCollection properties, CriteriaOperator criteria) : this(properties, criteria, false) { }
        public ExpressionEvaluator(PropertyDescriptorCollection properties, string criteria) : this(properties, CriteriaOperator.Parse(criteria)) { }
        public ExpressionEvaluator(PropertyDescriptorCollection properties, CriteriaOperator criteria, bool caseSensitive) : this(new EvaluatorContextDescriptorDefault(properties), criteria, caseSensitive) { }
        public ExpressionEvaluator(EvaluatorContextDescriptor descriptor, CriteriaOperator criteria, bool caseSensitive) {
            Descriptor = descriptor;
            this.criteria = criteria;
            this.caseSensitive = caseSensitive;
        }
        protected EvaluatorContextDescriptor Descriptor { get; }
        /// <summary>The object being evaluated.</summary>
        protected object Source { get; private set; }
        StringComparison Comparison { get { return caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase; } }
        public object Evaluate(object theObject) {
            Source = theObject;
            return Eval(criteria);
        }
        /// <summary>True when the criteria is null or evaluates to true.</summary>
        public bool Fit(object theObject) { return ReferenceEquals(criteria, null) || Evaluate(theObject) is bool b && b; }
        object Eval(CriteriaOperator op) { return ReferenceEquals(op, null) ? null : op.Accept(this); }
        static bool IsTrue(object value) { return value is bool b && b; }
        object ICriteriaVisitor.Visit(OperandValue theOperand) { return theOperand.Value; }
        object IClientCriteriaVisitor.Visit(OperandProperty theOperand) { return Descriptor.GetPropertyValue(Source, new EvaluatorProperty(theOperand.PropertyName)); }
        /// <summary>
        /// Aggregates such as Exists and Count throw here, whereas DevExpress's evaluator computes
        /// them over the objects of the named collection property.
        /// </summary>
        object IClientCriteriaVisitor.Visit(AggregateOperand theOperand) { throw new NotSupportedException("Aggregates are not evaluated."); }
        /// <summary>
        /// DevExpress's evaluator resolves a join by querying objects of the joined type through
        /// the descriptor's query contexts, but this stub throws for every join.
        /// </summary>
        object IClientCriteriaVisitor.Visit(JoinOperand theOperand) { throw new NotSupportedException("Joins are not evaluated."); }
        object ICriteriaVisitor.Visit(GroupOperator theOperator) {
            bool and = theOperator.OperatorType == GroupOperatorType.And;
            foreach (CriteriaOperator operand in theOperator.Operands)
                if (!ReferenceEquals(operand, null) && IsTrue(Eval(operand)) != and) return !and;
            return and;
        }
        object ICriteriaVisitor.Visit(UnaryOperator theOperator) {
            object value = Eval(theOperator.Operand);
            switch (theOperator.OperatorType) {
                case UnaryOperatorType.Not: return !IsTrue(value);
                case UnaryOperatorType.IsNull: return value == null;
                default: return Arithmetic(BinaryOperatorType.Minus, 0, value);
            }
        }
        object ICriteriaVisitor.Visit(BinaryOperator theOperator) {
            object l = Eval(theOperator.LeftOperand), r = Eval(theOperator.RightOperand);
            if (theOperator.OperatorType >= BinaryOperatorType.Plus) return Arithmetic(theOperator.OperatorType, l, r);
            if (l == null || r == null) return false;
            if (theOperator.OperatorType == BinaryOperatorType.Like)
                return Regex.IsMatch(l.ToString(), "^" + Regex.Escape(r.ToString()).Replace("%", ".*").Replace("_", ".") + "$", caseSensitive ? RegexOptions.Singleline : RegexOptions.Singleline | RegexOptions.IgnoreCase);
            int? c = Compare(l, r);
            switch (theOperator.OperatorType) {
                case BinaryOperatorType.Equal: return c == 0;
                case BinaryOperatorType.NotEqual: return c != 0;
                case BinaryOperatorType.Greater: return c > 0;
                case BinaryOperatorType.Less: return c < 0;
                case BinaryOperatorType.LessOrEqual: return c <= 0;
                default: return c >= 0;
            }
        }
        object ICriteriaVisitor.Visit(InOperator theOperator) {
            object l = Eval(theOperator.LeftOperand);
            return l != null && theOperator.Operands.Select(Eval).Any(v => v != null && Compare(l, v) == 0);
        }
        object ICriteriaVisitor.Visit(BetweenOperator theOperator) {
            object t = Eval(theOperator.TestExpression), b = Eval(theOperator.BeginExpression), e = Eval(theOperator.EndExpression);
            return t != null && b != null && e != null && Compare(t, b) >= 0 && Compare(t, e) <= 0;
        }
        object ICriteriaVisitor.Visit(FunctionOperator theOperator) {
            object[] a = theOperator.Operands.Select(Eval).ToArray();
            string s = a.Length > 0 ? a[0]?.ToString() : null, s2 = a.Length > 1 ? a[1]?.ToString() : null;
            switch (theOperator.OperatorType) {
                // DevExpress looks up a custom function by name and calls its Evaluate. This stub
                // keeps no registry of functions, so any custom function call throws.
                case Custom: throw new NotSupportedException("Unknown function " + theOperator + ".");
                case IsNullOrEmpty: return string.IsNullOrEmpty(s);
                case Trim: return s?.Trim();
                case Len: return s?.Length;
                case Lower: return s?.ToLowerInvariant();
                case Upper: return s?.ToUpperInvariant();
                case StartsWith: return s != null && s2 != null && s.StartsWith(s2, Comparison);
                case EndsWith: return s != null && s2 != null && s.EndsWith(s2, Comparison);
                case Contains: return s != null && s2 != null && s.IndexOf(s2, Comparison) >= 0;
                case LocalDateTimeNow: return DateTime.Now;
                case LocalDateTimeToday: return DateTime.Today;
                case LocalDateTimeYesterday: return DateTime.Today.AddDays(-1);
                case LocalDateTimeTomorrow: return DateTime.Today.AddDays(1);
                default: return a[0] is DateTime d && InOutlookInterval(theOperator.OperatorType, d);
            }
        }
        // Outlook date groups around T = today, W = first day of this week (CultureInfo.CurrentCulture's FirstDayOfWeek),
        // M = first of this month, Y = January 1 of this year. Each group starts where the next one back ends, so the groups never overlap:
        // Today [T, T+1), Yesterday [T-1, T), EarlierThisWeek [W, T-1), LastWeek [W-7, W), EarlierThisYear [Y, W-7), PriorThisYear before that,
        // each start moved up to its end where it would lie after it; EarlierThisMonth is the part of EarlierThisYear from M on.
        // Forward alike: Tomorrow [T+1, T+2), LaterThisWeek [T+2, W+7), NextWeek [W+7, W+14), LaterThisYear [W+14, next Y),
        // BeyondThisYear from there, each end moved back to its start where it would lie before it; LaterThisMonth is LaterThisYear before M+1.
        static bool InOutlookInterval(FunctionOperatorType type, DateTime d) {
            DateTime t = DateTime.Today, m = new DateTime(t.Year, t.Month, 1), y = new DateTime(t.Year, 1, 1);
            DateTime w = t.AddDays(-(((int)t.DayOfWeek - (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek + 7) % 7));
            DateTime earlierThisWeek = Min(w, t.AddDays(-1)), lastWeek = Min(w.AddDays(-7), earlierThisWeek), earlierThisYear = Min(y, lastWeek);
            DateTime laterThisWeek = Max(w.AddDays(7), t.AddDays(2)), nextWeek = Max(w.AddDays(14), laterThisWeek), beyondThisYear = Max(y.AddYears(1), nextWeek);
            var (from, to) = type switch {
                IsOutlookIntervalToday => (t, t.AddDays(1)),
                IsOutlookIntervalYesterday => (t.AddDays(-1), t),
                IsOutlookIntervalEarlierThisWeek => (earlierThisWeek, t.AddDays(-1)),
                IsOutlookIntervalLastWeek => (lastWeek, earlierThisWeek),
                IsOutlookIntervalEarlierThisMonth => (m, lastWeek),
                IsOutlookIntervalEarlierThisYear => (earlierThisYear, lastWeek),
                IsOutlookIntervalPriorThisYear => (DateTime.MinValue, earlierThisYear),
                IsOutlookIntervalTomorrow => (t.AddDays(1), t.AddDays(2)),
                IsOutlookIntervalLaterThisWeek => (t.AddDays(2), laterThisWeek),
                IsOutlookIntervalNextWeek => (laterThisWeek, nextWeek),
                IsOutlookIntervalLaterThisMonth => (nextWeek, m.AddMonths(1)),
                IsOutlookIntervalLaterThisYear => (nextWeek, beyondThisYear),
                _ => (beyondThisYear, DateTime.MaxValue),
            };
            return d >= from && d < to;
        }
        static DateTime Min(DateTime a, DateTime b) { return a < b ? a : b; }
        static DateTime Max(DateTime a, DateTime b) { return a > b ? a : b; }
        static bool IsNumber(object value) { TypeCode code = Convert.GetTypeCode(value); return code >= TypeCode.SByte && code <= TypeCode.Decimal; }
        /// <summary>Orders two non-null values; null when they cannot be compared.</summary>
        int? Compare(object l, object r) {
            if (IsNumber(l) && IsNumber(r))
                return l is decimal || r is decimal ? Convert.ToDecimal(l).CompareTo(Convert.ToDecimal(r)) : Convert.ToDouble(l).CompareTo(Convert.ToDouble(r));
            if (l is string ls && r is string rs) return string.Compare(ls, rs, Comparison);
            if (l.GetType() != r.GetType()) {
                try {
                    if (r is string) r = Convert.ChangeType(r, l.GetType(), CultureInfo.InvariantCulture);
                    else l = Convert.ChangeType(l, r.GetType(), CultureInfo.InvariantCulture);
                } catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) {
                    return null;
                }
                return Compare(l, r);
            }
            if (l is IComparable comparable) return comparable.CompareTo(r);
            return Equals(l, r) ? 0 : (int?)null;
        }
        /// <summary>+ - * / on numbers in the wider of both types (at least int); + with a string joins text; null with null.</summary>
        static object Arithmetic(BinaryOperatorType type, object l, object r) {
            if (l == null || r == null) return null;
            if (type == BinaryOperatorType.Plus && (l is string || r is string)) return string.Concat(l, r);
            TypeCode code = (TypeCode)Math.Max(Math.Max((int)Convert.GetTypeCode(l), (int)TypeCode.Int32), (int)Convert.GetTypeCode(r));
            if (code == TypeCode.Decimal) {
                decimal a = Convert.ToDecimal(l), b = Convert.ToDecimal(r);
                return type == BinaryOperatorType.Plus ? a + b : type == BinaryOperatorType.Minus ? a - b : type == BinaryOperatorType.Multiply ? a * b : a / b;
            }
            if (code == TypeCode.Double || code == TypeCode.Single) {
                double a = Convert.ToDouble(l), b = Convert.ToDouble(r);
                return Convert.ChangeType(type == BinaryOperatorType.Plus ? a + b : type == BinaryOperatorType.Minus ? a - b : type == BinaryOperatorType.Multiply ? a * b : a / b, code);
            }
            long x = Convert.ToInt64(l), y = Convert.ToInt64(r);
            return Convert.ChangeType(type == BinaryOperatorType.Plus ? x + y : type == BinaryOperatorType.Minus ? x - y : type == BinaryOperatorType.Multiply ? x * y : x / y, code);
        }
    }
    /// <summary>Infers the type a criteria yields; properties (client operands) and custom functions are left to the derived class.</summary>
    public abstract class CriteriaTypeResolverBase : ICriteriaVisitor {
        protected Type Process(CriteriaOperator op) { return ReferenceEquals(op, null) ? typeof(object) : (Type)op.Accept(this); }
        protected abstract Type GetCustomFunctionType(string functionName, params Type[] operands);
        object ICriteriaVisitor.Visit(BetweenOperator theOperator) { return typeof(bool); }
        object ICriteriaVisitor.Visit(BinaryOperator theOperator) {
            if (theOperator.OperatorType < BinaryOperatorType.Plus) return typeof(bool);
            Type l = Process(theOperator.LeftOperand), r = Process(theOperator.RightOperand);
            if (l == typeof(string) || r == typeof(string)) return typeof(string);
            return Type.GetTypeCode(l) >= Type.GetTypeCode(r) ? l : r;
        }
        object ICriteriaVisitor.Visit(UnaryOperator theOperator) { return theOperator.OperatorType == UnaryOperatorType.Minus ? Process(theOperator.Operand) : typeof(bool); }
        object ICriteriaVisitor.Visit(InOperator theOperator) { return typeof(bool); }
        object ICriteriaVisitor.Visit(GroupOperator theOperator) { return typeof(bool); }
        object ICriteriaVisitor.Visit(OperandValue theOperand) { return theOperand.Value == null ? typeof(object) : theOperand.Value.GetType(); }
        object ICriteriaVisitor.Visit(FunctionOperator theOperator) {
            switch (theOperator.OperatorType) {
                case Custom: return GetCustomFunctionType((string)((OperandValue)theOperator.Operands[0]).Value, theOperator.Operands.Skip(1).Select(Process).ToArray());
                case Len: return typeof(int);
                case Trim: case Lower: case Upper: return typeof(string);
                case LocalDateTimeNow: case LocalDateTimeToday: case LocalDateTimeYesterday: case LocalDateTimeTomorrow: return typeof(DateTime);
                default: return typeof(bool);
            }
        }
    }
}
