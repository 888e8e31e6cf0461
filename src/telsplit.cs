/*
 * One split-file line held as text fields, all null until set. It shares most names with telreport
 * and adds sect and procft, which neither telreport nor telqry declares.
 */
namespace BatchFileGenerationTools
{
	/// <summary>
	/// 拆分文件中的一行
	/// </summary>
	public class telsplit
	{
		public string accbk;
		public string accna;
		public string accno;
		public string amo;
		public string bankrt;
		public string bkinty;
		public string cc3;
		public string chrno;
		public string evouchno;
		public string iserty;
		public string msg;
		public string paryaddr;
		public string payname;
		public string paytel;
		public string paytit;
		public string procd;
		/// <summary>
		/// This is a separate field from procd above.
		/// </summary>
		public string procft;
		public string res;
		public string sect;
		public string transty;
		public string unionbank;
		public string vounno;
	}
}
