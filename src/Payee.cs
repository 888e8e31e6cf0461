namespace BatchFileGenerationTools
{
	/// <summary>
	/// 传入界面的一笔收款信息
	/// </summary>
	public class Payee
	{
		public string Count_Out;
		public string PaymentAc_Out;
		public string PayeeName_Out;
		public string Amount_Out;
		public bool SetCheck_Out;
	}
}
