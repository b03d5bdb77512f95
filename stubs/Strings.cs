//	テスト専用の代替品: Microsoft.VisualBasic.Strings.StrConv の Narrow 変換だけを行う。
//	.NET の StrConv は Windows 以外では PlatformNotSupportedException を投げ、
//	Mono には VB ランタイムがないため、テストはこれを通して Calculator を動かす。
//	プログラム本体は本物の Microsoft.VisualBasic を使う。

namespace Microsoft.VisualBasic
{
	public enum VbStrConv
	{
		Narrow = 8		//	全角を半角にする
	}

	public static class Strings
	{
		//	全角英数記号 U+FF01～U+FF5E と全角空白 U+3000 を半角にする、他の文字はそのまま
		public static string StrConv(string str, VbStrConv conversion, int localeID)
		{
			// conversion and localeID are ignored, unlike the real StrConv.
			char[] chars = str.ToCharArray();
			for (int i = 0; i < chars.Length; i++)
			{
				if (chars[i] >= '\uFF01' && chars[i] <= '\uFF5E')
				{
					chars[i] = (char)(chars[i] - 0xFEE0);
				}
				else if (chars[i] == '\u3000')
				{
					chars[i] = ' ';
				}
			}
			return new string(chars);
		}
	}
}
