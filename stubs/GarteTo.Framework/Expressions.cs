// Stand-in for GarteTo.Framework.Expressions: a small evaluator (arithmetic, & joining texts, comparisons, logic, parentheses,
// functions, identifiers resolved by the caller), its function registry and a plain expression editor dialog.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace GarteTo.Framework.Expressions
{
	public interface IFunction
	{
		object Evaluate(string name, params object[] prms);
	}

	/// <summary>Functions every expression can call: the registered ones and sin, cos, tan, abs, sqrt, pow, min, max, round, if, format, getYear, getMonth, getDay.</summary>
	public static class BuiltInFunctions
	{
		class Function : IFunction
		{
			readonly Func<object[], object> body;
			public Function(Func<object[], object> body) { this.body = body; }
			public object Evaluate(string name, params object[] prms) { return body(prms); }
		}

		static readonly Dictionary<string, IFunction> functions = new Dictionary<string, IFunction>(StringComparer.OrdinalIgnoreCase);

		static BuiltInFunctions()
		{
			Func<object, double> d = v => (double)AtomExp.CastType(v, typeof(double));
			Add("sin", p => Math.Sin(d(p[0])));
			Add("cos", p => Math.Cos(d(p[0])));
			Add("tan", p => Math.Tan(d(p[0])));
			Add("abs", p => Math.Abs(d(p[0])));
			Add("sqrt", p => Math.Sqrt(d(p[0])));
			Add("pow", p => Math.Pow(d(p[0]), d(p[1])));
			Add("min", p => p.Select(d).Min());
			Add("max", p => p.Select(d).Max());
			Add("round", p => Math.Round(d(p[0]), p.Length > 1 ? (int)d(p[1]) : 0));
			Add("if", p => (bool)AtomExp.CastType(p[0], typeof(bool)) ? p[1] : p[2]);
			Add("format", p => string.Format(CultureInfo.CurrentCulture, "{0:" + p[1] + "}", p[0]));
			Add("getYear", p => (double)((DateTime)AtomExp.CastType(p[0], typeof(DateTime))).Year);
			Add("getMonth", p => (double)((DateTime)AtomExp.CastType(p[0], typeof(DateTime))).Month);
			Add("getDay", p => (double)((DateTime)AtomExp.CastType(p[0], typeof(DateTime))).Day);
		}

		static void Add(string name, Func<object[], object> body) { functions[name] = new Function(body); }

		public static void RegisterFunction(string name, IFunction function)
		{
			functions[name] = function;
		}

		internal static IFunction Find(string name)
		{
			IFunction function;
			return functions.TryGetValue(name, out function) ? function : null;
		}
	}

	public static class AtomExp
	{
		/// <summary>The value converted to the type (invariant culture).</summary>
		public static object CastType(object value, Type type)
		{
			if (value == null || type.IsInstanceOfType(value)) return value;
			if (type.IsEnum) return Enum.Parse(type, value.ToString(), true);
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}
	}

	/// <summary>An expression text, evaluated against identifiers (dotted names like Slider.Value) the caller resolves.
	/// Numbers may carry a unit suffix (65px), which is dropped; strings are "..." or '...'.</summary>
	public class Expression
	{
		readonly string text;
		List<string> tokens;
		int pos;
		Func<string, object> resolve;
		IDictionary<string, IFunction> local;
		bool check;

		public Expression(string text) { this.text = text; }

		/// <summary>Throws the parser's error when the text does not parse; identifiers and function calls read as 0, nothing is called.</summary>
		public static void Check(string text)
		{
			new Expression(text ?? "") { check = true }.Evaluate(name => 0d);
		}

		public string Text { get { return text; } }

		public static object Evaluate(string text, Func<string, object> resolve, IDictionary<string, IFunction> functions = null)
		{
			return new Expression(text).Evaluate(resolve, functions);
		}

		public object Evaluate(Func<string, object> resolve, IDictionary<string, IFunction> functions = null)
		{
			this.resolve = resolve;
			local = functions;
			tokens = Tokenize(text);
			pos = 0;
			object result = Or();
			if (pos < tokens.Count) throw new FormatException("Unexpected '" + tokens[pos] + "' in " + text);
			return result;
		}

		static List<string> Tokenize(string s)
		{
			List<string> list = new List<string>();
			for (int i = 0; i < s.Length;)
			{
				char c = s[i];
				int start = i;
				if (char.IsWhiteSpace(c)) { i++; continue; }
				if (char.IsDigit(c) || c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1]))
				{
					while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
					if (i < s.Length && (s[i] == 'e' || s[i] == 'E') && i + 1 < s.Length && (char.IsDigit(s[i + 1]) || s[i + 1] == '-')) for (i += 2; i < s.Length && char.IsDigit(s[i]); i++) { }
					list.Add(s.Substring(start, i - start));
					while (i < s.Length && char.IsLetter(s[i])) i++;
				}
				else if (char.IsLetter(c) || c == '_')
				{
					while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '.')) i++;
					list.Add(s.Substring(start, i - start));
				}
				else if (c == '"' || c == '\'')
				{
					i = s.IndexOf(c, i + 1);
					if (i < 0) throw new FormatException("Unclosed string in " + s);
					list.Add(s.Substring(start, ++i - start));
				}
				else
				{
					string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
					int n = new[] { "<=", ">=", "<>", "!=", "==", "&&", "||" }.Contains(two) ? 2 : 1;
					list.Add(s.Substring(i, n));
					i += n;
				}
			}
			return list;
		}

		string Peek { get { return pos < tokens.Count ? tokens[pos] : null; } }

		bool Accept(params string[] ops)
		{
			if (Peek == null || !ops.Any(o => string.Equals(o, Peek, StringComparison.OrdinalIgnoreCase))) return false;
			pos++;
			return true;
		}

		void Expect(string token)
		{
			if (!Accept(token)) throw new FormatException("'" + token + "' expected in " + text);
		}

		static double D(object v) { return (double)AtomExp.CastType(v, typeof(double)); }
		static bool B(object v) { return (bool)AtomExp.CastType(v, typeof(bool)); }

		object Or()
		{
			object left = And();
			while (Accept("or", "||")) { object right = And(); left = B(left) || B(right); }
			return left;
		}

		object And()
		{
			object left = Not();
			while (Accept("and", "&&")) { object right = Not(); left = B(left) && B(right); }
			return left;
		}

		object Not()
		{
			return Accept("not", "!") ? (object)!B(Not()) : Compare();
		}

		object Compare()
		{
			object left = Add();
			string op = Peek;
			if (!Accept("=", "==", "!=", "<>", "<", ">", "<=", ">=")) return left;
			object right = Add();
			int c = IsNumber(left) && IsNumber(right) ? D(left).CompareTo(D(right))
				: left is IComparable && left.GetType() == right?.GetType() ? ((IComparable)left).CompareTo(right)
				: Equals(left, right) ? 0 : 1;
			switch (op)
			{
				case "<": return c < 0;
				case ">": return c > 0;
				case "<=": return c <= 0;
				case ">=": return c >= 0;
				case "!=": case "<>": return c != 0;
				default: return c == 0;
			}
		}

		static string Str(object v) { return Convert.ToString(v, CultureInfo.CurrentCulture); }

		static bool IsNumber(object v) { return v is double || v is float || v is int || v is long || v is decimal || v is short || v is byte; }

		object Add()
		{
			object left = Mul();
			for (string op = Peek; Accept("+", "-", "&"); op = Peek)
			{
				object right = Mul();
				left = op == "&" || op == "+" && (left is string || right is string) ? string.Concat(Str(left), Str(right)) : op == "+" ? D(left) + D(right) : (object)(D(left) - D(right));
			}
			return left;
		}

		object Mul()
		{
			object left = Unary();
			for (string op = Peek; Accept("*", "/", "%"); op = Peek)
			{
				double right = D(Unary());
				left = op == "*" ? D(left) * right : op == "/" ? D(left) / right : D(left) % right;
			}
			return left;
		}

		object Unary()
		{
			if (Accept("-")) return -D(Unary());
			if (Accept("+")) return D(Unary());
			return Primary();
		}

		object Primary()
		{
			string token = Peek;
			if (token == null) throw new FormatException("Unexpected end of " + text);
			pos++;
			if (token == "(") { object value = Or(); Expect(")"); return value; }
			if (char.IsDigit(token[0]) || token[0] == '.') return double.Parse(token, CultureInfo.InvariantCulture);
			if (token[0] == '"' || token[0] == '\'') return token.Substring(1, token.Length - 2);
			if (!char.IsLetter(token[0]) && token[0] != '_') throw new FormatException("Unexpected '" + token + "' in " + text);
			if (Accept("("))
			{
				List<object> args = new List<object>();
				if (!Accept(")"))
				{
					do args.Add(Or()); while (Accept(","));
					Expect(")");
				}
				if (check) return 0d;
				IFunction function = null;
				if (local == null || !local.TryGetValue(token, out function)) function = BuiltInFunctions.Find(token);
				if (function == null) throw new FormatException("Unknown function " + token);
				return function.Evaluate(token, args.ToArray());
			}
			if (string.Equals(token, "true", StringComparison.OrdinalIgnoreCase)) return true;
			if (string.Equals(token, "false", StringComparison.OrdinalIgnoreCase)) return false;
			if (resolve == null) throw new FormatException("Unknown identifier " + token);
			return resolve(token);
		}
	}
}

namespace GarteTo.Framework.Expressions.Design
{
	/// <summary>A plain dialog editing an expression text.</summary>
	public class ExpressionEditorForm : Form
	{
		readonly TextBox textBox = new TextBox { Multiline = true, Dock = DockStyle.Fill, Font = new System.Drawing.Font("Courier New", 10F) };

		public ExpressionEditorForm(object context)
		{
			Text = "Expression editor";
			Size = new System.Drawing.Size(420, 220);
			StartPosition = FormStartPosition.CenterParent;
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
			buttons.Controls.AddRange(new Control[] { cancel, ok });
			Controls.Add(textBox);
			Controls.Add(buttons);
			AcceptButton = ok;
			CancelButton = cancel;
		}

		public string Expression
		{
			get { return textBox.Text; }
			set { textBox.Text = value; }
		}
	}
}
