/*
 * Evaluates a typed arithmetic expression and returns a display string in decimal, hex or binary.
 * formula(str, vm) narrows full-width characters, lowercases the text, stores the mode in a static
 * field that toString reads, then parses with a recursive-descent chain. formula_value dispatches
 * to formula_value1 (sums), formula_value2 (products, division and remainder) and formula_value3
 * (unary minus, parentheses, numbers and named functions), each shortening the remaining text by
 * ref. A parse step returns true with the formatted value, or false with the text it consumed
 * echoed back, so partial input still shows. Text that cannot be parsed is copied one character at
 * a time.
 */
using System;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;

namespace tecnetuim
{
	/// <summary>
	/// ビューモード指定敬称
	/// </summary>
	public enum VIEWMODE
	{
		VIEW10,		//	10進法モード
		VIEW16,		//	16進法モード
		VIEW2		//	2進法モード
	}

	/// <summary>
	/// 計算式をパースして計算結果を戻す
	/// </summary>
	public class Calculator
	{
		static int nest = 0;	//	再帰カウンタ

		string output;	//	出力
		string text;	//	入力
		/// <summary>
		/// Static, so it is shared by every Calculator instance; formula sets it before parsing so
		/// that the static toString can read it.
		/// </summary>
		static VIEWMODE viewmode;		//	ビューモード

		/// <summary>
		/// 計算結果を得る
		/// </summary>
		public string formula( string str , VIEWMODE vm )
		{
			//  全角から半角にする、小文字にする
			text = Strings.StrConv(str, VbStrConv.Narrow, 0).ToLower();
			output = "";
			viewmode = vm;

			//  計算して、結果を返す
			return formula();
		}

		////////////////////////////////////////////////////////////

		string formula()
		{
			decimal i = 0.0M;	//	結果の数値
			while (text.Length > 0)		//	入力文字列がなくなるまでループ
			{
				string str = "";	//	入力
				// Parses one expression from the front of text, which is shortened by what was
				// consumed; str receives the formatted result or the echoed partial input.
				bool r = formula_value(1, ref text, ref i, ref str);

				//	表示テキスト文字列
				char c0 = getfirstchar(str);
				char c1 = getlastchar(output);
				// Keeps separately parsed numbers apart: for "1 2" the first pass consumes "1" and
				// the space, the second yields "2", so the output is "1 2" rather than "12".
				if (c0 >= '0' && c0 <= '9' && c1 >= '0' && c1 <= '9')
				{
					output += " ";
				}
				output += str;

				if (r == false)
				{
					// On failure one more raw character is copied so the loop always advances; for
					// "?" the parse consumes nothing and "?" is copied as it stands.
					output += skip(ref text, 1);
				}
			}

			//	文字列を返す
			return output;
		}

		/// <summary>
		/// 10進数をビューモードに対応した文字列形式に変換する
		/// </summary>
		static string toString(Decimal val)
		{
			string t = val.ToString();
			if (viewmode == VIEWMODE.VIEW16)
			{
				//	負の数は補数にする
				bool minus = val < 0M;
				// Negative values become a complement against the smallest power of 2^32 above
				// their magnitude: -1 gives limit 4294967296 and val 4294967295, so the digits are
				// FFFFFFFF, an extra F marks the sign and the result is "0xFFFFFFFFF".
				decimal limit = 1M;
				if (minus)
				{
					val = -val;
					while (limit <= val)
					{
						limit *= 4294967296M;
					}
					val = limit - val;
				}
				// Fractional parts are dropped for hex and binary output, so 2.5 shows as "0x2".
				val = Math.Floor(val);

				//	32ビットずつ変換する
				t = "";
				// Emits 32-bit groups from the low end; inner groups are zero-padded to 8 digits,
				// and the top group is padded only for negatives. The break ends the loop once the
				// quotient is zero, so zero itself gives "0".
				while (val >= 0M)
				{
					decimal part = val % 4294967296M;
					string s = Convert.ToString((long)part, 16).ToUpper();
					val = Math.Floor(val / 4294967296M);
					if (val == 0M)
					{
						if (minus)
						{
							s = s.PadLeft(8, '0');
						}
						t = s + t;
						break;
					}
					t = s.PadLeft(8, '0') + t;
				}
				if (minus)
				{
					t = "F" + t;
				}
				t = "0x" + t;
			}
			// Same scheme as hex, with base 2, 32-digit groups and a leading 1 for negatives; 5
			// gives "0b101".
			if (viewmode == VIEWMODE.VIEW2)
			{
				//	負の数は補数にする
				bool minus = val < 0M;
				decimal limit = 1M;
				if (minus)
				{
					val = -val;
					while (limit <= val)
					{
						limit *= 4294967296M;
					}
					val = limit - val;
				}
				val = Math.Floor(val);

				//	32ビットずつ変換する
				t = "";
				while (val >= 0M)
				{
					decimal part = val % 4294967296M;
					string s = Convert.ToString((long)part, 2).ToUpper();
					val = Math.Floor(val / 4294967296M);
					if (val == 0M)
					{
						if (minus)
						{
							s = s.PadLeft(32, '0');
						}
						t = s + t;
						break;
					}
					t = s.PadLeft(32, '0') + t;
				}
				if (minus)
				{
					t = "1" + t;
				}
				t = "0b" + t;
			}

			// Only decimal output can contain a point; trailing zeros and then a bare point are
			// removed, so "2.500" becomes "2.5" and "3.0" becomes "3".
			if (t.IndexOf('.') >= 0)
			{
				t = t.TrimEnd('0');
				t = t.TrimEnd('.');
			}

			return t;
		}

		//	文字列の先頭1文字を取得する
		static char getfirstchar(string text)
		{
			// Returns '\0' for empty text, which matches none of the digit or operator tests, so
			// callers treat end of input as no further token.
			if (text.Length == 0) return '\0';
			return text[0];
		}

		//	文字列の最後1文字を取得する
		static char getlastchar(string text)
		{
			if (text.Length == 0) return '\0';
			return text[text.Length - 1];
		}

		//	先頭の空白をスキップ
		static string skipspace(ref string text)
		{
			string temp = text.TrimStart();
			// Returns the whitespace removed so that callers can include it in an echo when
			// parsing fails.
			string str = text.Substring(0, text.Length - temp.Length);
			text = temp;
			return str;
		}

		//	n文字スキップ
		static string skip(ref string text, int n)
		{
			// n is clamped to what remains, so skipping past the end empties text and returns the
			// rest.
			if (text.Length < n)
			{
				n = text.Length;
			}
			if (n < 0)
			{
				return "";
			}

			string temp = text.Substring(0, n);
			text = text.Substring(n);
			return temp;
		}

		//	文字列の先頭から数値を取得する
		static decimal getnum(ref string text)
		{
			//	16進数表記に対応する
			Regex re_number_hex = new Regex("^0[xX][0-9a-fA-F]+");
			Match ma_number_hex = re_number_hex.Match(text);
			// Hex digits are accumulated by hand into a decimal, so values wider than a long are
			// accepted; a value above decimal's range makes the multiply throw OverflowException,
			// which formula_value turns into "[∞]".
			if (ma_number_hex.Success)
			{

				skip(ref text, ma_number_hex.Value.Length);
				string str = ma_number_hex.Value.Substring(2);
				Decimal result = 0.0M;
				while (str.Length > 0)
				{
					result *= 16.0M;

					if (str[0] >= '0' && str[0] <= '9')
					{
						result += (str[0] - '0');
					}
					else if (str[0] >= 'a' && str[0] <= 'f')
					{
						result += (10 + str[0] - 'a');
					}
					else if (str[0] >= 'A' && str[0] <= 'F')
					{
						result += (10 + str[0] - 'A');
					}
					str = str.Substring(1);
				}

				return result;
			}


			// When "0x" is not followed by a hex digit, only the "0" is taken here and "x..." is
			// left for later parsing.
			Regex re_number = new Regex("^[0-9]+\\.?[0-9]*");
			Match ma_number = re_number.Match(text);
			if (ma_number.Success)
			{
				skip(ref text, ma_number.Value.Length);
				return Decimal.Parse(ma_number.Value);
			}

			// formula_value3 calls this only when text starts with a digit, so the pattern above
			// always matches on that path.
			throw new FormatException();
		}

		//	文字列先頭から関数名を得る
		static string getfuncname(ref string text)
		{
			string str = "";
			while (text.Length > 0)
			{
				char c = getfirstchar(text);
				// A name must start with a letter, and digits are taken only after a letter, so
				// "sqr16" is read as one name and does not match "sqr".
				if (c >= 'a' && c <= 'z' || c >= 'A' && c <= 'Z')
				{
					str += skip(ref text, 1);
					continue;
				}

				if (str.Length == 0)
				{
					return "";
				}

				if ((c >= '0' && c <= '9'))
				{
					str += skip(ref text, 1);
					continue;
				}
				
				break;
			}

			return str;
		}

		//	式処理
		static bool formula_value(int type, ref string text, ref decimal val, ref string output)
		{
			nest++;

			bool r = false;
			try
			{
				// 1 parses a sum, 2 a product, 3 a factor. Overflow anywhere below is caught here,
				// so that level reports "[∞]" and false, and its callers prepend their own
				// consumed text.
				switch (type)
				{
					case 1:
						r = formula_value1(ref text, ref val, ref output);
						break;
					case 2:
						r = formula_value2(ref text, ref val, ref output);
						break;
					case 3:
						r = formula_value3(ref text, ref val, ref output);
						break;
				}
			}
			catch (OverflowException)
			{
				//	decimalの範囲を超えた値は無限大とみなす
				output = "[∞]";
			}

			nest--;

			return r;
		}

		///////////////////////////////////////////////////////////////////////////////////////////////

		//	式 ::= 項[ +|- 項]
		static bool formula_value1(ref string text, ref decimal val, ref string output)
		{
			//	初期化
			val = 0.0M;
			string str = "";

			//	項を得る
			bool r = formula_value(2, ref text, ref val, ref str);
			if (r == false)
			{
				output = str;
				return false;
			}

			//	mode == 1
			while (true)
			{
				//	演算記号を解読する
				string s = skipspace(ref text);
				if (getfirstchar(text) == '+')
				{
					//	tが足す
					s += skip(ref text, 1);
					decimal t = 0.0M;
					string str2 = "";
					r = formula_value(2, ref text, ref t, ref str2);
					if (r == false)
					{
						output = str + s + str2;
						return false;
					}

					val += t;
					// str holds the running total so that a later failure echoes it: "1+2+"
					// returns false with "3+".
					str = toString(val);
					continue;
				}

				if (getfirstchar(text) == '-')
				{
					//	tが引く
					s += skip(ref text, 1);
					decimal t = 0.0M;
					string str2 = "";
					r = formula_value(2, ref text, ref t, ref str2);
					if (r == false)
					{
						output = str + s + str2;
						return false;
					}

					val -= t;
					str = toString(val);
					continue;
				}

				break;
			}

			//	計算に成功
			output = toString(val);
			return true;
		}

		//	項 ::= 因数[ *|/|% 因数]
		static bool formula_value2(ref string text, ref decimal val, ref string output)
		{
			//	初期化
			val = 0.0M;
			string str = "";

			//	因数を得る
			bool r = formula_value(3, ref text, ref val, ref str);
			if (r == false)
			{
				output = str;
				return false;
			}

			//	mode == 2
			while (true)
			{
				//	演算記号を解読する
				string s = skipspace(ref text);
				// '*' and '×' both multiply, '/' and '÷' both divide; operators chain left to
				// right, so "8/2/2" gives 2.
				if (getfirstchar(text) == '*' || getfirstchar(text) == '×')
				{
					//	tをかける
					s += skip(ref text, 1);
					decimal t = 0.0M;
					string str2 = "";
					r = formula_value(3, ref text, ref t, ref str2);
					if (r == false)
					{
						output = str + s + str2;
						return false;
					}

					val *= t;
					str = toString(val);
					continue;
				}

				if (getfirstchar(text) == '/' || getfirstchar(text) == '÷')
				{
					//	tで割る
					s += skip(ref text, 1);
					decimal t = 0.0M;
					string str2 = "";
					r = formula_value(3, ref text, ref t, ref str2);
					if (r == false)
					{
						output = str + s + str2;
						return false;
					}

					// A zero divisor replaces the echo with the "[0割です]" marker and fails; a zero
					// right operand of % is handled the same way below.
					if (t == 0.0M)
					{
						output = "[0割です]";
						return false;
					}

					val /= t;
					str = toString(val);
					continue;
				}

				//	tの余りを得る
				if (getfirstchar(text) == '%')
				{
					s += skip(ref text, 1);
					decimal t = 0.0M;
					string str2 = "";
					r = formula_value(3, ref text, ref t, ref str2);
					if (r == false)
					{
						output = str + s + str2;
						return false;
					}

					if (t == 0.0M)
					{
						output = "[0割です]";
						return false;
					}

					// Decimal remainder keeps the dividend's sign: "-7%3" gives -1.
					val %= t;
					str = toString(val);
					continue;
				}

				break;
			}

			//	計算に成功
			output = toString(val);
			return true;
		}

		//	因数 ::= [-](？|関数|“(”式“)”)
		static bool formula_value3(ref string text, ref decimal t, ref string output)
		{
			//	mode 3
			string str = skipspace(ref text);
			//	マイナス記号がついた因数
			if (getfirstchar(text) == '-')
			{
				// The operand is another factor, so unary minus binds tighter than any operator:
				// "-2*3" is (-2)*3 and "--2" is 2.
				str += skip(ref text, 1);
				decimal t2 = 0.0M;
				string str2 = "";
				bool r = formula_value(3, ref text, ref t2, ref str2);
				if (r == false)
				{
					output = str + str2;
					return false;
				}

				t = -t2;
				output = toString(t);
				return true;
			}

			//	“(”式“)”
			if (getfirstchar(text) == '(')
			{
				str += skip(ref text, 1);
				decimal t2 = 0.0M;
				string str2 = "";
				// A full sum is parsed inside the parentheses; a missing ')' fails with "(" plus
				// the inner result and any trailing spaces.
				bool r = formula_value(1, ref text, ref t2, ref str2);
				if (r == false)
				{
					output = str + str2;
					return false;
				}

				string str3 = skipspace(ref text);
				if (getfirstchar(text) != ')')
				{
					output = str + str2 + str3;
					return false;
				}
				skip(ref text, 1);

				t = t2;
				// On success only the inner result is shown; the parentheses and leading spaces
				// are not echoed.
				output = str2;

				return true;
			}


			//	数値
			if (getfirstchar(text) >= '0' && getfirstchar(text) <= '9')
			{
				t = getnum(ref text);
				output = toString(t);
				return true;
			}

			//	関数
			string funcname = getfuncname(ref text);
			// Arguments are parsed as factors, so "sqr 16" and "sqr(16)" give 4, while "sqr 2+2"
			// applies sqr to 2 alone.
			str += funcname;
			if (funcname == "pi")
			{
				t = 3.1415926535897932384626433832795M;
				output = toString(t);
				return true;
			}
			if (funcname == "sqr")
			{
				decimal t2 = 0.0M;
				string str2 = "";
				bool r = formula_value(3, ref text, ref t2, ref str2);
				if (r == false)
				{
					output = str + str2;
					return false;
				}

				//	負の数の平方根は計算しない
				if (t2 < 0M)
				{
					output = str + str2;
					return false;
				}

				// Square root, exp, log and the trig functions are computed in double, so their
				// results carry double precision, not decimal's.
				t = (decimal)Math.Sqrt((double)t2);
				output = toString(t);
				return true;
			}
			if (funcname == "squ")
			{
				decimal t2 = 0.0M;
				string str2 = "";
				bool r = formula_value(3, ref text, ref t2, ref str2);
				if (r == false)
				{
					output = str + str2;
					return false;
				}

				// A square beyond decimal's range throws OverflowException, which formula_value
				// reports as "[∞]".
				t = t2 * t2;
				output = toString(t);
				return true;
			}
			if (funcname == "rcp")
			{
				decimal t2 = 0.0M;
				string str2 = "";
				bool r = formula_value(3, ref text, ref t2, ref str2);
				if (r == false)
				{
					output = str + str2;
					return false;
				}

				if (t2 == 0.0M)
				{
					output = "[0割です]";
					return false;
				}

				t = 1M / t2;
				output = toString(t);
				return true;
			}
			if (funcname == "exp")
			{
				decimal t2 = 0.0M;
				string str2 = "";
				bool r = formula_value(3, ref text, ref t2, ref str2);
				if (r == false)
				{
					output = str + str2;
					return false;
				}

				// An exp result that is infinite or beyond decimal's range throws
				// OverflowException on the cast back to decimal and is shown as "[∞]".
				t = (decimal)Math.Exp((double)t2);
				output = toString(t);
				return true;
			}
			if (funcname == "log")
			{
				decimal t2 = 0.0M;
				string str2 = "";
				bool r = formula_value(3, ref text, ref t2, ref str2);
				if (r == false)
				{
					output = str + str2;
					return false;
				}

				// Base 10: "log 100" gives 2; an argument of 0 yields negative infinity, reported
				// as "[∞]".
				double d = Math.Log10((double)t2);
				if (double.IsInfinity(d))
				{
					output = "[∞]";
					return false;
				}

				//	負の数の対数は計算しない
				if (double.IsNaN(d))
				{
					output = str + str2;
					return false;
				}

				t = (decimal)d;
				output = toString(t);
				return true;
			}
			if (funcname == "sin")
			{
				decimal t2 = 0.0M;
				string str2 = "";
				bool r = formula_value(3, ref text, ref t2, ref str2);
				if (r == false)
				{
					output = str + str2;
					return false;
				}

				// Angles are in radians, as Math.Sin and Math.Cos expect.
				t = (decimal)Math.Sin((double)t2);
				output = toString(t);
				return true;
			}
			if (funcname == "cos")
			{
				decimal t2 = 0.0M;
				string str2 = "";
				bool r = formula_value(3, ref text, ref t2, ref str2);
				if (r == false)
				{
					output = str + str2;
					return false;
				}

				t = (decimal)Math.Cos((double)t2);
				output = toString(t);
				return true;
			}
			if (funcname == "tan")
			{
				decimal t2 = 0.0M;
				string str2 = "";
				bool r = formula_value(3, ref text, ref t2, ref str2);
				if (r == false)
				{
					output = str + str2;
					return false;
				}

				// An infinite double is caught first; large finite results are caught by the
				// magnitude test that follows.
				double d = Math.Tan((double)t2);
				if (double.IsInfinity(d))
				{
					output = "[∞]";
					return false;
				}

				t = (decimal)d;

				//	±π/2付近の値は無限大とみなす
				if (t > 16331778728380000M
					|| t < -16331778728380000M)
				{
					output = "[∞]";
					return false;
				}

				output = toString(t);
				return true;
			}

			//	？
			output = str;
			return false;
		}
	}
}
