namespace BatchFileGenerationTools
{
	/// <summary>
	/// 非授权企业查询：只列本行授权为“否”的付款账户，以“账号/户名”返回
	/// </summary>
	public class NonAutherizeCorInquireForm : PaymentInquireForm
	{
		public NonAutherizeCorInquireForm()
		{
			strAuthorize = "否";
			this.Text = "非授权企业查询";
		}
	}
}
