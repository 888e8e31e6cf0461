/*
 * Feeds a payee search dialog from two tables: personal RMB own-bank payees other than card type
 * 'cc', and staff. Both tables are matched by name or account against one pattern.
 */
using System.Data;
using Global;

namespace BatchFileGenerationTools
{
    /// <summary>
    /// 企业财务室收款方查询：从行内个人人民币收款方（信用卡除外）及员工信息中选择一个收款账号，结果为“收款账号/收款户名”
    /// </summary>
    public class QYCWSPayeeInquireForm : PayeeInquireForm
    {
        public QYCWSPayeeInquireForm()
            : base("收款方查询", "户名或账号", "收款账号", "收款户名", 200, "收款账号", 200)
        {
            iAccountColumn = 2;
            iNameColumn = 1;
        }

        /// <summary>
        /// 按户名或账号查询收款方（与收款账号下拉框同一范围，重复的账号只列一次）
        /// </summary>
        protected override DataSet Inquire(string strLike)
        {
            // UNION drops only rows equal in both name and account. The staff columns take the
            // first SELECT's column names, name and count.
            return GlobalInfo.dbOper.ExecuteDataSet("SELECT payee_name AS name, payee_count AS count FROM xbft_payee_Corporation WHERE WhetherCorporation = '个人' AND payee_type = 'c' AND payee_cytano_type != 'cc' AND payee_MoneyType = '人民币' AND (payee_name LIKE @0 OR payee_count LIKE @0)"
                + " UNION SELECT staff_name, staff_count FROM xbft_staff WHERE staff_name LIKE @0 OR staff_count LIKE @0", strLike);
        }
    }
}
