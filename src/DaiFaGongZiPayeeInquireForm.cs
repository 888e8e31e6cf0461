using System.Data;
using Global;

namespace BatchFileGenerationTools
{
    /// <summary>
    /// 代发工资员工查询：从员工信息中选择一个员工，结果为“工资账号/员工姓名”
    /// </summary>
    public class DaiFaGongZiPayeeInquireForm : PayeeInquireForm
    {
        public DaiFaGongZiPayeeInquireForm()
            : base("员工查询", "姓名或账号", "员工", "员工编号", 100, "员工姓名", 130, "工资账号", 170)
        {
            iAccountColumn = 3;
        }

        /// <summary>
        /// 按姓名或账号查询员工
        /// </summary>
        protected override DataSet Inquire(string strLike)
        {
            return GlobalInfo.dbOper.ExecuteDataSet("SELECT staff_num, staff_name, staff_count FROM xbft_staff WHERE staff_name LIKE @0 OR staff_count LIKE @0", strLike);
        }
    }
}
