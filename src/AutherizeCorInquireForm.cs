namespace BatchFileGenerationTools
{
	/// <summary>
	/// 授权企业查询：只列本行授权为“是”的付款账户，以“账号/户名”返回
	/// </summary>
	public class AutherizeCorInquireForm : PaymentInquireForm
	{
		public AutherizeCorInquireForm()
		{
			strAuthorize = "是";
			this.Text = "授权企业查询";
		}
	}
}
