/*
 * Holds one transaction record as public string fields, with no methods or checks. Every field
 * starts as null, and amounts are kept as text, not numbers. As a class, an instance is shared by
 * reference when passed around, unlike the StructPayeeInfor struct. The fields are declared in
 * alphabetical order.
 */
namespace BatchFileGenerationTools
{
	/// <summary>
	/// 银行回单文件中的一笔交易记录
	/// </summary>
	public class telqry
	{
		public string accna;
		public string accno;
		/// <summary>
		/// accno and acctno are separate fields, and nothing here links them.
		/// </summary>
		public string acctno;
		public string acctria;
		/// <summary>
		/// amo and amount are also separate; setting one leaves the other null.
		/// </summary>
		public string amo;
		public string amount;
		public string bankrt;
		public string beneficiaryID;
		public string billstreno;
		public string bkinty;
		public string bkna;
		public string bkno;
		public string bsType;
		public string buscode;
		public string busnat;
		public string cc3;
		public string chkcd;
		public string chrno;
		public string cncodte;
		public string corporg;
		public string ctriaact;
		public string ctrianame;
		public string detano;
		public string endmsg;
		public string evouchno;
		public string flag;
		public string fxno;
		public string id;
		public string ileacccd;
		public string ileaccpr;
		public string inpupr;
		public string intaccdt;
		public string iserty;
		public string loantyp;
		public string loanusg;
		public string oappsign;
		public string paryaddr;
		public string parybkcod;
		public string parybrch;
		public string passcont;
		public string payeeacctia;
		public string payeeact;
		public string payeecert;
		public string payeecno;
		public string payeecusno;
		public string payeemail;
		public string payeename;
		public string payeephnum;
		public string payeepro;
		public string payeetyp;
		public string payeradd;
		public string payertel;
		public string payname;
		public string paytel;
		public string paytit;
		public string paytype;
		public string paywa;
		public string phbkno;
		public string phbusnat;
		public string pickupfg;
		public string picthis;
		public string porvat;
		public string pricety;
		public string procd;
		public string productyp;
		public string pushfg;
		public string reserve;
		public string sourcecd;
		public string taxflag;
		public string transno;
		public string transty;
		public string ubankntr;
		public string ubanktyp;
		public string ubtype;
		public string unionbank;
		public string vounno;
	}
}
