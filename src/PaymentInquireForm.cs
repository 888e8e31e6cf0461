/*
 * A payer search dialog built on PayeeInquireForm's search screen, overriding only the query.
 * Setting PaymentType before searching chooses the table and whether only authorized accounts are
 * listed. Inquire builds the WHERE clause from those two fields.
 */
using System.Data;
using Global;

namespace BatchFileGenerationTools
{
	/// <summary>
	/// 付款方查询：在付款方表中按账号或户名查找，选中一个后以“账号/户名”返回给发起查询的界面
	/// </summary>
	public class PaymentInquireForm : PayeeInquireForm
	{
		/// <summary>
		/// 选中的付款方，格式“账号/户名”；未选为空
		/// </summary>
		public string strPaymentInfor
		{
			get { return strPayeeInfor; }
		}

		/// <summary>
		/// 只列本行授权（payment_WhetherAuthorize）为此值的账户；空则全部列出
		/// </summary>
		protected string strAuthorize = "";

		/// <summary>
		/// 付款方所在的表：企业版 xbft_paymentinfor_Corporation，小微个人版 xbft_paymentinfor
		/// </summary>
		private string strTable = "xbft_paymentinfor_Corporation";

		/// <summary>
		/// 查询类型：4 查授权企业（本行授权为“是”）；GlobalInfo.PaymentType.Newcomer 查小微个人版付款方；3 及未设置时查企业版付款方（全部付款账户）
		/// </summary>
		public int PaymentType
		{
			set
			{
				// Any value other than 4 clears the filter, so all accounts are listed.
				strAuthorize = (value == 4) ? "是" : "";
				strTable = (value == GlobalInfo.PaymentType.Newcomer) ? "xbft_paymentinfor" : "xbft_paymentinfor_Corporation";
			}
		}

		public PaymentInquireForm()
			: base("付款方查询", "账号或户名", "付款账户", "付款账号", 200, "付款账户名称", 265)
		{
		}

		/// <summary>
		/// 按账号或户名查询付款账户
		/// </summary>
		protected override DataSet Inquire(string strLike)
		{
			// @0 is always passed; when the filter clause is left out it goes unused. strLike is
			// used as the LIKE pattern exactly as received.
			return GlobalInfo.dbOper.ExecuteDataSet(string.Format("SELECT payment_account, payment_name FROM {0} WHERE {1}(payment_account LIKE @1 OR payment_name LIKE @1) ORDER BY payment_id",
				strTable, strAuthorize == "" ? "" : "payment_WhetherAuthorize = @0 AND "),
				strAuthorize, strLike);
		}
	}
}
