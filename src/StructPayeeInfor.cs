/*
 * Carries one payee's details as text fields only. Being a struct, it is copied on assignment, so
 * editing a copy leaves the original unchanged.
 */
namespace BatchFileGenerationTools
{
	/// <summary>
	/// 一个收款方的信息
	/// </summary>
	public struct StructPayeeInfor
	{
		public string m_strPayeeCount;
		public string m_strPayeeCountName;
		public string m_strBankRout;
		public string m_strBankType;
		public string m_strBankinfo;
		public string m_strCardType;
		public string m_strCountType;
		public string m_strCurrency;
		public string m_strPhone;
		public string m_strEmail;
		public string m_strRemark;
		public string m_strBianHao;
		public string m_strID;
	}
}
