/*
 * Each theory passes its input to Calc and compares the returned text exactly, so spacing, hex
 * digit case and mark wording are all checked. Calc builds a new Calculator per call and defaults
 * to decimal view.
 */
using Xunit;

namespace tecnetuim
{
	public class CalculatorTests
	{
		static string Calc(string input, VIEWMODE vm = VIEWMODE.VIEW10)
		{
			return new Calculator().formula(input, vm);
		}

		//	四則演算、剰余、単項マイナス、括弧、全角入力、末尾の0の削除
		[Theory]
		[InlineData("1+2*3", "7")]
		[InlineData("(1+2)*3-4", "5")]
		[InlineData("-2*-3", "6")]
		[InlineData("7%3", "1")]
		[InlineData("１＋２×３", "7")]
		[InlineData("10÷4", "2.5")]
		[InlineData("1.50*2", "3")]
		public void Arithmetic(string input, string expected)
		{
			// Full-width input depends on StrConv Narrow mapping U+FF01 to U+FF5E down to ASCII
			// before parsing.
			Assert.Equal(expected, Calc(input));
		}

		//	関数と16進数入力
		[Theory]
		[InlineData("pi", "3.1415926535897932384626433833")]
		[InlineData("sqr 16", "4")]
		[InlineData("squ(3)", "9")]
		[InlineData("rcp 4", "0.25")]
		[InlineData("exp 0", "1")]
		[InlineData("log 100", "2")]
		[InlineData("sin 0", "0")]
		[InlineData("cos 0", "1")]
		[InlineData("0xff+1", "256")]
		public void Functions(string input, string expected)
		{
			Assert.Equal(expected, Calc(input));
		}

		//	16進と2進の表示、負の数は補数
		[Theory]
		[InlineData("255", VIEWMODE.VIEW16, "0xFF")]
		[InlineData("4294967296", VIEWMODE.VIEW16, "0x100000000")]
		[InlineData("-5", VIEWMODE.VIEW16, "0xFFFFFFFFB")]
		[InlineData("-1", VIEWMODE.VIEW16, "0xFFFFFFFFF")]
		[InlineData("-4294967296", VIEWMODE.VIEW16, "0xFFFFFFFFF00000000")]
		[InlineData("5", VIEWMODE.VIEW2, "0b101")]
		[InlineData("-5", VIEWMODE.VIEW2, "0b111111111111111111111111111111011")]
		[InlineData("-1", VIEWMODE.VIEW2, "0b111111111111111111111111111111111")]
		public void Views(string input, VIEWMODE vm, string expected)
		{
			// Negative values show as a leading run of F or 1 digits, so the exact width of that
			// run is fixed by these strings.
			Assert.Equal(expected, Calc(input, vm));
		}

		//	0割と無限大
		[Theory]
		[InlineData("1/0", "[0割です]")]
		[InlineData("1%0", "[0割です]")]
		[InlineData("rcp 0", "[0割です]")]
		[InlineData("log 0", "[∞]")]
		[InlineData("exp 100", "[∞]")]
		[InlineData("99999999999999999999*99999999999999999999 3", "[∞] 3")]
		public void Marks(string input, string expected)
		{
			// A failing expression becomes a bracketed mark while the rest of the line still
			// evaluates, as in "[∞] 3".
			Assert.Equal(expected, Calc(input));
		}

		//	複数の式と読めない文字列
		[Theory]
		[InlineData("2 3 4*5", "2 3 20")]
		[InlineData("1+", "1+")]
		[InlineData("(1+2", "(3")]
		[InlineData("abc", "abc")]
		[InlineData("sqr -1", "sqr-1")]
		[InlineData("log -1", "log-1")]
		public void Unreadable(string input, string expected)
		{
			// Unparsed text comes back with spaces dropped, and a missing closing parenthesis
			// still evaluates the inner part, giving "(3".
			Assert.Equal(expected, Calc(input));
		}
	}
}
