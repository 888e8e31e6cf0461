using System;

namespace Global
{
	/// <summary>
	/// 金额大写：如 1200.50 为 壹仟贰佰元伍角
	/// </summary>
	public class Money
	{
		private const string Digits = "零壹贰叁肆伍陆柒捌玖";
		private static readonly string[] Units = {"", "拾", "佰", "仟"};
		private static readonly string[] SectionUnits = {"", "万", "亿", "万"};
		private decimal m_Amount;

		public Money(decimal amount)
		{
			m_Amount = amount;
		}

		public override string ToString()
		{
			long fen = (long)Math.Round(Math.Abs(m_Amount) * 100, MidpointRounding.AwayFromZero);
			string s = (fen / 100).ToString();
			int jiao = (int)(fen / 10 % 10);
			fen = fen % 10;

			string strResult = m_Amount < 0 ? "负" : "";
			bool bZero = false;
			bool bSection = false;
			for(int i=0; i<s.Length && s != "0"; i++)
			{
				int pos = s.Length - 1 - i;
				int n = s[i] - '0';
				if(n == 0)
					bZero = true;
				else
				{
					if(bZero)
						strResult += "零";
					bZero = false;
					bSection = true;
					strResult += Digits[n] + Units[pos % 4];
				}
				if(pos % 4 == 0)
				{
					if(bSection)
						strResult += SectionUnits[pos / 4 % 4];
					bSection = false;
				}
			}
			if(s != "0")
				strResult += "元";

			if(jiao == 0 && fen == 0)
				return (s == "0" ? "零元" : strResult) + "整";
			if(jiao != 0)
				strResult += Digits[jiao] + "角";
			else if(s != "0")
				strResult += "零";
			if(fen != 0)
				strResult += Digits[(int)fen] + "分";
			return strResult;
		}
	}
}
