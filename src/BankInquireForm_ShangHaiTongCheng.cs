/*
 * Lets the user pick a bank from the xbft_bank_mng rows whose bank_rout is '12', narrow the
 * results by a name fragment, and choose one branch. Load fills the bank list, and the query
 * button builds a filtered SELECT from the three combo boxes and the text box, then lists each
 * result's row number, name and code. OK, or a double-click on a row, stores the chosen row as
 * "name/code" in strBankCode and closes with DialogResult.OK, so callers read strBankCode after
 * the dialog returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Global;

namespace BatchFileGenerationTools
{
    /// <summary>
    /// 查询特定上海同城行别的银行类
    /// </summary>
    public partial class BankInquireForm_ShangHaiTongCheng : Crownwood.DotNetMagic.Forms.DotNetMagicForm
    {
        #region Ininitialize

        /// <summary>
        /// 构造函数
        /// </summary>
        public BankInquireForm_ShangHaiTongCheng()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// 资源清理
        /// </summary>
        /// <param name="disposing">是否清理</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose; the base form is
            // disposed either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        private void BankInquireForm_ShangHaiTongCheng_Load(object sender, EventArgs e)
        {
            string strBank = "";
            string strSqlComm = string.Format("SELECT DISTINCT bank FROM xbft_bank_mng WHERE bank_rout = '12' ORDER BY bank_index");
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSqlComm);
            // With anything but one result table the bank list stays empty, so comboBoxBank.Text
            // stays "" and the query button returns at its first check.
            if (ds.Tables.Count != 1)
            {
                return ;
            }

            for (int iLoop = 0; iLoop < ds.Tables[0].Rows.Count; iLoop++)
            {
                strBank = ds.Tables[0].Rows[iLoop]["bank"].ToString();
                // These two bank names are left out of the list even when the table holds them.
                if (strBank != "中国民生银行"
                 && strBank != "中国人民银行")
	            {
		            comboBoxBank.Items.Add(strBank);
	            }
            }

            if (comboBoxBank.Items.Count > 0)
            {
                // Preselecting the first bank means a query can run without the user touching the
                // bank list.
                comboBoxBank.SelectedIndex = 0;
            }

            // On these drop-down lists, setting Text selects the matching item, which is the only
            // item each list holds; the query needs a non-empty province.
            comboBoxArea.Text = "上海市";
            comboBoxProvince.Text = "上海市";
        }
        
        #endregion

        #region Control Event

        /// <summary>
        /// 选择银行
        /// </summary>
        private void comboBoxBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// 选择省份
        /// </summary>
        private void comboBoxProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// 选择地区
        /// </summary>
        private void comboBoxArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void buttonInqire_Click(object sender, EventArgs e)
        {
            string strBankNameLaw = textBoxInquire.Text;
            string strCondition_bank = "";
            string strCondition_province = "";
            string strCondition_area = "";
            string strCondition_name = "";
            string strCondition_code = "";

            // Without a bank and a province there is no query, and the list keeps its old rows.
            if (comboBoxBank.Text == "" || comboBoxProvince.Text == "")
            {
                return;
            }

            // 拼接银行
            strCondition_bank = string.Format("AND bank = '{0}'", comboBoxBank.Text.Replace("'", "''"));
            
            // 拼接省份
            strCondition_province = string.Format("AND province = '{0}'", comboBoxProvince.Text.Replace("'", "''"));
            
            // 拼接地区
            if (comboBoxArea.Text != "")
            {
                strCondition_area = string.Format("AND area = '{0}'", comboBoxArea.Text.Replace("'", "''"));
            }

            // 拼接名称
            if (strBankNameLaw != "")
            {
                // The fragment is wrapped in % so LIKE matches it anywhere in the name, and single
                // quotes are doubled, as in the other conditions, so the value stays inside its
                // SQL literal.
                strCondition_name = string.Format("AND name LIKE '%{0}%'", strBankNameLaw.Replace("'", "''"));
            }

            // Each condition starts with AND so it chains after the bank_rout test, and an unused
            // one leaves a blank slot; with no area and no name text, the WHERE holds only
            // bank_rout, bank and province.
            string strSqlComm = string.Format("SELECT DISTINCT name, code FROM xbft_bank_mng WHERE bank_rout = '12' {0} {1} {2} {3} ORDER BY bank_index", strCondition_bank, strCondition_province, strCondition_area, strCondition_name);
            DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(strSqlComm);
            if (ds.Tables.Count != 1)
            {
                return;
            }

            // The list is cleared only after a good result, so a failed query leaves earlier rows
            // in place.
            listViewExInq.Items.Clear();
            for (int iLoop = 0; iLoop < ds.Tables[0].Rows.Count; iLoop++)
            {
                strCondition_name = ds.Tables[0].Rows[iLoop]["name"].ToString();
                strCondition_code = ds.Tables[0].Rows[iLoop]["code"].ToString();
                // The first column is a 1-based row count, not a database value; subitems 1 and 2
                // hold the name and code that buttonOK_Click reads.
                ListViewItem viewItem = new ListViewItem((iLoop + 1).ToString());
                viewItem.SubItems.Add(strCondition_name);
                viewItem.SubItems.Add(strCondition_code);
                listViewExInq.Items.Add(viewItem);
            }

            if (listViewExInq.Items.Count > 0)
            {
                listViewExInq.Items[0].Selected = true;
                return;
            }
            else
            {
                MessageBox.Show("未查询到符合条件的内容");
                return;
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult to None cancels the close that the button's own DialogResult.OK
            // would cause.
            if (listViewExInq.SelectedItems.Count < 1)
            {
                 GlobalInfo.ShowToolTip("错误", "请在列表中选择一个银行！", comboBoxArea, 3000);
                 this.DialogResult = DialogResult.None; // 不关闭
                 return;
            }
            else if(listViewExInq.SelectedItems.Count == 1)
            {
                // A row with name "A" and code "123" gives "A/123".
                strBankCode = listViewExInq.SelectedItems[0].SubItems[1].Text
                              + "/" + listViewExInq.SelectedItems[0].SubItems[2].Text;
            }
            else if (listViewExInq.SelectedItems.Count > 1)
            {
                GlobalInfo.ShowToolTip("错误", "只能在列表中选择一个银行！", comboBoxArea, 3000);
                this.DialogResult = DialogResult.None;// 不关闭
                return;
            }

            this.DialogResult = DialogResult.OK;//关闭
        }

        /// <summary>
        /// 双击列表行
        /// </summary>
        private void listViewExInq_DoubleClick(object sender, EventArgs e)
        {
            // Runs the OK logic, which sets DialogResult itself, so a double-click with one row
            // selected closes the dialog with OK.
            buttonOK_Click(null, null);
        }

        #endregion
    }
}
