/*
 * A reference type with string fields only. Several names match fields of telqry and telsplit, but
 * nothing here converts between them.
 */
namespace BatchFileGenerationTools
{
	/// <summary>
	/// 交易保存报表中的一行
	/// </summary>
	public class telreport
	{
		public string accbk;
		public string accna;
		public string accno;
		public string amo;
		public string bankrt;
		public string bsType;
		public string cc3;
		public string chrno;
		public string evouchno;
		public string fxno;
		public string msg;
		public string res;
		public string reserve;
		public string transty;
		public string unionbank;
		public string vounno;
	}
}
