// Stands in for the DevExpress ORM's criteria language (DevExpress.Data.Filtering): reads criteria text into the operator tree.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
namespace DevExpress.Data.Filtering {
    /// <summary>Recursive descent, loosest first: Or, And, Not, comparisons (= <> < > Like, Is Null, In, Between), + -, * /, unary minus, operands.</summary>
    class CriteriaParser {
        static readonly string[] comparisons = { "==", "<>", "!=", "<=", ">=", "=", "<", ">" };
        static readonly BinaryOperatorType[] comparisonTypes = { BinaryOperatorType.Equal, BinaryOperatorType.NotEqual, BinaryOperatorType.NotEqual, BinaryOperatorType.LessOrEqual, BinaryOperatorType.GreaterOrEqual, BinaryOperatorType.Equal, BinaryOperatorType.Less, BinaryOperatorType.Greater };
        readonly string text;
        readonly object[] parameters;
        int pos, nextParameter;
        public CriteriaParser(string text, object[] parameters) { this.text = text; this.parameters = parameters ?? new object[0]; }
        public CriteriaOperator ParseAll() {
            CriteriaOperator result = ParseOr();
            SkipSpace();
            if (pos < text.Length) throw Error("unexpected '" + text[pos] + "'");
            return result;
        }
        CriteriaOperator ParseOr() { return ParseGroup(GroupOperatorType.Or, "||", ParseAnd); }
        CriteriaOperator ParseAnd() { return ParseGroup(GroupOperatorType.And, "&&", ParseNot); }
        CriteriaOperator ParseGroup(GroupOperatorType type, string symbol, Func<CriteriaOperator> next) {
            CriteriaOperator first = next();
            if (!Word(type.ToString()) && !Symbol(symbol)) return first;
            GroupOperator group = new GroupOperator(type, first);
            do group.Operands.Add(next()); while (Word(type.ToString()) || Symbol(symbol));
            return group;
        }
        CriteriaOperator ParseNot() {
            if (Word("Not") || (!At("!=") && Symbol("!"))) return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            CriteriaOperator left = ParseAdditive();
            for (int i = 0; i < comparisons.Length; i++)
                if (Symbol(comparisons[i])) return new BinaryOperator(left, ParseAdditive(), comparisonTypes[i]);
            if (Word("Like")) return new BinaryOperator(left, ParseAdditive(), BinaryOperatorType.Like);
            if (Word("Is")) {
                bool not = Word("Not");
                if (!Word("Null")) throw Error("expected Null");
                UnaryOperator isNull = new UnaryOperator(UnaryOperatorType.IsNull, left);
                return not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : isNull;
            }
            if (Word("In")) return new InOperator(left, ParseArguments());
            if (Word("Between")) {
                CriteriaOperator[] range = ParseArguments();
                if (range.Length != 2) throw Error("Between takes two values");
                return new BetweenOperator(left, range[0], range[1]);
            }
            return left;
        }
        CriteriaOperator ParseAdditive() {
            CriteriaOperator left = ParseMultiplicative();
            while (true) {
                if (Symbol("+")) left = new BinaryOperator(left, ParseMultiplicative(), BinaryOperatorType.Plus);
                else if (Symbol("-")) left = new BinaryOperator(left, ParseMultiplicative(), BinaryOperatorType.Minus);
                else return left;
            }
        }
        /// <summary>
        /// Only * and / are taken at this level, so a % in the text ends up rejected as unexpected
        /// by ParseAll, whereas the XPO criteria language also reads % as modulo.
        /// </summary>
        CriteriaOperator ParseMultiplicative() {
            CriteriaOperator left = ParseUnary();
            while (true) {
                if (Symbol("*")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Multiply);
                else if (Symbol("/")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Divide);
                else return left;
            }
        }
        CriteriaOperator ParseUnary() {
            if (Symbol("+")) return ParseUnary();
            if (!Symbol("-")) return ParsePrimary();
            CriteriaOperator operand = ParseUnary();
            // A minus before a number literal makes a negative literal, so OperandValue(-5) reads back as itself.
            switch ((operand as OperandValue)?.Value) {
                case int i: return new OperandValue(-i);
                case long l: return new OperandValue(-l);
                case double d: return new OperandValue(-d);
                case float f: return new OperandValue(-f);
                case decimal m: return new OperandValue(-m);
                default: return new UnaryOperator(UnaryOperatorType.Minus, operand);
            }
        }
        CriteriaOperator ParsePrimary() {
            SkipSpace();
            if (pos >= text.Length) throw Error("unexpected end");
            char c = text[pos];
            if (c == '(') {
                pos++;
                CriteriaOperator inner = ParseOr();
                Expect(')');
                return inner;
            }
            // Only a plain property name is read between the brackets, so a second bracket after
            // it is rejected as unexpected. In XPO the criteria language also takes a condition on
            // a collection in a following pair of brackets (as in [Orders][Amount > 10].Count())
            // and the parent reference ^; this stub reads neither.
            if (c == '[') return new OperandProperty(ReadUntil(']'));
            if (c == '#') return new OperandValue(DateTime.Parse(ReadUntil('#'), CultureInfo.InvariantCulture));
            if (c == '\'') return new OperandValue(ReadString());
            if (c == '?') {
                pos++;
                if (nextParameter >= parameters.Length) throw Error("too few parameters");
                return new OperandValue(parameters[nextParameter++]);
            }
            if (char.IsDigit(c) || c == '.') return new OperandValue(ReadNumber());
            if (!char.IsLetter(c) && c != '_') throw Error("unexpected '" + c + "'");
            int start = pos;
            while (pos < text.Length && IsIdentifierChar(text[pos])) pos++;
            string name = text.Substring(start, pos - start);
            if (name.Equals("True", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
            if (name.Equals("False", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
            if (name.Equals("Null", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
            CriteriaOperator[] args = ParseArguments();
            if (name.Equals("IsNull", StringComparison.OrdinalIgnoreCase) && args.Length == 1) return new UnaryOperator(UnaryOperatorType.IsNull, args[0]);
            FunctionOperatorType type;
            if (Enum.TryParse(name, true, out type) && type != FunctionOperatorType.Custom) return new FunctionOperator(type, args);
            return new FunctionOperator(FunctionOperatorType.Custom, new CriteriaOperator[] { new OperandValue(name) }.Concat(args).ToArray());
        }
        CriteriaOperator[] ParseArguments() {
            Expect('(');
            List<CriteriaOperator> args = new List<CriteriaOperator>();
            if (Symbol(")")) return args.ToArray();
            do args.Add(ParseOr()); while (Symbol(","));
            Expect(')');
            return args.ToArray();
        }
        string ReadUntil(char close) {
            int end = text.IndexOf(close, pos + 1);
            if (end < 0) throw Error("missing '" + close + "'");
            string content = text.Substring(pos + 1, end - pos - 1);
            pos = end + 1;
            return content;
        }
        string ReadString() {
            string result = ReadUntil('\'');
            while (pos < text.Length && text[pos] == '\'') result += "'" + ReadUntil('\'');
            return result;
        }
        object ReadNumber() {
            int start = pos;
            while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.')) pos++;
            if (pos + 1 < text.Length && char.ToLowerInvariant(text[pos]) == 'e' && (char.IsDigit(text[pos + 1]) || "+-".IndexOf(text[pos + 1]) >= 0)) {
                pos += 2;
                while (pos < text.Length && char.IsDigit(text[pos])) pos++;
            }
            string n = text.Substring(start, pos - start);
            char suffix = pos < text.Length ? char.ToLowerInvariant(text[pos]) : ' ';
            if ("mfld".IndexOf(suffix) >= 0) pos++;
            IFormatProvider inv = CultureInfo.InvariantCulture;
            switch (suffix) {
                case 'm': return decimal.Parse(n, NumberStyles.Float, inv);
                case 'f': return float.Parse(n, NumberStyles.Float, inv);
                case 'l': return long.Parse(n, inv);
                case 'd': return double.Parse(n, NumberStyles.Float, inv);
            }
            int i;
            if (n.IndexOfAny(new[] { '.', 'e', 'E' }) >= 0) return double.Parse(n, NumberStyles.Float, inv);
            return int.TryParse(n, NumberStyles.None, inv, out i) ? (object)i : long.Parse(n, inv);
        }
        static bool IsIdentifierChar(char c) { return char.IsLetterOrDigit(c) || c == '_'; }
        void SkipSpace() { while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++; }
        bool At(string symbol) { SkipSpace(); return string.CompareOrdinal(text, pos, symbol, 0, symbol.Length) == 0; }
        bool Symbol(string symbol) {
            if (!At(symbol)) return false;
            pos += symbol.Length;
            return true;
        }
        bool Word(string word) {
            SkipSpace();
            int end = pos + word.Length;
            if (end > text.Length || string.Compare(text, pos, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) != 0 || (end < text.Length && IsIdentifierChar(text[end]))) return false;
            pos = end;
            return true;
        }
        void Expect(char c) { if (!Symbol(c.ToString())) throw Error("expected '" + c + "'"); }
        FormatException Error(string message) { return new FormatException("Criteria \"" + text + "\": " + message + " at position " + pos + "."); }
    }
}
