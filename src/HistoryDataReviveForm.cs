/*
 * Loads the saved rows of one earlier batch into an editable list and passes them on to
 * File_HistoryCreateForm. A caller first sets a type code and a batch key through
 * initHistoryInfor. When the form loads, the type picks which history table is queried and which
 * column layout is built. Add and Delete change the rows and keep the first cell numbered from 1.
 * Create checks the rows, totals the amount column through CheckVaildMoneyType, asks for
 * confirmation and hands over the list, the total and a layout code; the list control is the only
 * store for edits, and nothing is written back to the database here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BatchFileGenerationTools
{
    public class HistoryDataReviveForm : Form
    {
        /// <summary>
        /// Type code set by initHistoryInfor and read by Load, Create and Add: "s" selects the
        /// salary record table, "p" the transfer record table, and "q" only sets the caption.
        /// </summary>
        string m_strType;
        /// <summary>
        /// Batch key matched against filetime_batchnum; a null key is queried as an empty string.
        /// </summary>
        string m_strFileName;

        private System.ComponentModel.IContainer components = null;
        private CustomListView.ListViewEx listView1;
        private System.Windows.Forms.Button Btn_Add;
        private System.Windows.Forms.Button Btn_Del;
        private System.Windows.Forms.Button Btn_Create;
        private System.Windows.Forms.Button BtnCancel;

        public HistoryDataReviveForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once, on first show, so initHistoryInfor must be called before Show or ShowDialog.
        /// With no type set, no branch matches and the list stays without columns. Each branch
        /// returns, so only one loader runs.
        /// </summary>
        private void HistoryDataReviveForm_Load(object sender, EventArgs e)
        {
            if (m_strType == "s")
            {
                this.Text = "代发工资历史数据制单";
                getDaiFaGongzi_HistoryData();
                return;
            }
            if (m_strType == "q")
            {
                this.Text = "企业财务室历史制单";
                getQiYeCaiWuShi_HistoryData();
                return;

            }
            if (m_strType == "p")
            {
                this.Text = "批量转账历史数据制单";
                getPiLingZhiDan_HistoryData();
                return;
            }
        }
        /// <summary>
        /// Only stores the values; calling this after the form has loaded does not rebuild the
        /// list.
        /// </summary>
        public void initHistoryInfor(string strType,string strFileName)
        {
            m_strType = strType;
            m_strFileName=strFileName;
        }

        private void getPiLingZhiDan_HistoryData()
        {
            string strSql = "";
            // Single quotes are doubled so the key stays one SQL literal, e.g. A'1 is sent as
            // 'A''1'.
            strSql = string.Format("SELECT * FROM xbft_hd_TransRecord WHERE filetime_batchnum = '{0}'", (m_strFileName ?? "").Replace("'", "''"));
            DataSet ds = Global.GlobalInfo.dbOper.ExecuteDataSet(strSql);
            // With no result table the list keeps no columns or rows; an empty table still gets
            // the columns.
            if (ds.Tables.Count <= 0)
                return;

            listView1.GridLines = true;
            listView1.FullRowSelect = true;
            listView1.View = System.Windows.Forms.View.Details;
            listView1.Scrollable = true;
            listView1.MultiSelect = false;
            listView1.HeaderStyle = ColumnHeaderStyle.Clickable;

            // Ten columns in all. Each subitem index equals its column index, so Amount lands at
            // index 5, the index Create sums in this mode.
            listView1.Columns.Add("记录号", 50, HorizontalAlignment.Center);
            listView1.Columns.Add("付款账户名称", 150, HorizontalAlignment.Center);
            listView1.Columns.Add("收款账户名称", 100, HorizontalAlignment.Center);
            listView1.Columns.Add("收款账号", 100, HorizontalAlignment.Center);
            listView1.Columns.Add("民生收款账户类型", 80, HorizontalAlignment.Center);
            listView1.Columns.Add("金额", 80, HorizontalAlignment.Center);
            listView1.Columns.Add("用途", 50, HorizontalAlignment.Center);
            listView1.Columns.Add("收款银行联行号", 100, HorizontalAlignment.Center);
            listView1.Columns.Add("汇路", 50, HorizontalAlignment.Center);
            listView1.Columns.Add("收款人手机号", 100, HorizontalAlignment.Center);

            int nCount = ds.Tables[0].Rows.Count;
            this.listView1.AddEditableCell(-1, -1);

            
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                string strPaymentAC = row["PaymentAC"].ToString();
                string strPayeeName = row["PayeeName"].ToString();
                string strPayeeAC = row["PayeeAC"].ToString();
                string strPayeeType = row["PayeeType"].ToString();
                string strAmount = row["Amount"].ToString();
                string use = row["use"].ToString();
                string strBankName = row["BankName"].ToString();
                string strTransWay = row["TransWay"].ToString();
                string strPayeePhone = row["PayeePhone"].ToString();

                // The visible number continues from the current row count, so rows on a fresh form
                // are numbered 1, 2, 3 and so on.
                ListViewItem item = new ListViewItem(listView1.Items.Count + 1 + "");
                item.UseItemStyleForSubItems = false;

                item.SubItems.Add(strPaymentAC);
                item.SubItems.Add(strPayeeName);
                item.SubItems.Add(strPayeeAC);
                item.SubItems.Add(strPayeeType);
                item.SubItems.Add(strAmount);
                item.SubItems.Add(use);
                item.SubItems.Add(strBankName);
                item.SubItems.Add(strTransWay);
                item.SubItems.Add(strPayeePhone);

                listView1.Items.Add(item);
            }
        }

        private void getDaiFaGongzi_HistoryData()
        {
            string strSql = "";
            strSql = string.Format("SELECT * FROM xbft_hd_salaryrecord WHERE filetime_batchnum = '{0}'", (m_strFileName ?? "").Replace("'", "''")) ;
            DataSet ds = Global.GlobalInfo.dbOper.ExecuteDataSet(strSql);
            if (ds.Tables.Count <= 0)
                return;

            listView1.GridLines = true;
            listView1.FullRowSelect = true;
            listView1.View = System.Windows.Forms.View.Details;
            listView1.Scrollable = true;
            listView1.MultiSelect = false;
            listView1.HeaderStyle = ColumnHeaderStyle.Clickable;

            listView1.Columns.Add("记录号", 50, HorizontalAlignment.Center);
            // Width 0 hides this column. It receives the running counter i, not employee_id, which
            // goes to the third data column.
            listView1.Columns.Add("ID", 0, HorizontalAlignment.Center);
            listView1.Columns.Add("付款账号", 100, HorizontalAlignment.Center);
            listView1.Columns.Add("员工编号", 80, HorizontalAlignment.Center);
            listView1.Columns.Add("员工姓名", 80, HorizontalAlignment.Center);
            listView1.Columns.Add("员工账号", 100, HorizontalAlignment.Center);
            // Seven columns in all; employee_salary ends up at subitem index 6, the index Create
            // sums in salary mode.
            listView1.Columns.Add("员工工资", 100, HorizontalAlignment.Center);

            int nCount = ds.Tables[0].Rows.Count;
            this.listView1.AddEditableCell(-1, -1);

            int i = 0;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                string strPaymentAC = row["PaymentAC"].ToString();
                string id = row["employee_id"].ToString();
                string strName = row["employee_name"].ToString();
                string strhAccount = row["employee_account"].ToString();
                string sgwages = row["employee_salary"].ToString();

                i++;
                // i counts from 1 per loaded row, so on a fresh list it equals the visible row
                // number.
                string strRecord = string.Format("{0:d}", i);
                ListViewItem item = new ListViewItem(listView1.Items.Count + 1 + "");
                item.UseItemStyleForSubItems = false;
                ListViewItem.ListViewSubItem itemTmp = new ListViewItem.ListViewSubItem();
                itemTmp.Text = strRecord;

                item.SubItems.Add(itemTmp);
                item.SubItems.Add(strPaymentAC);
                item.SubItems.Add(id);
                item.SubItems.Add(strName);
                item.SubItems.Add(strhAccount);
                item.SubItems.Add(sgwages);

                listView1.Items.Add(item);
            }
        }

        private void getQiYeCaiWuShi_HistoryData()
        {
        }

        private void Btn_Create_Click(object sender, EventArgs e)
        {
            // Applies to every mode before any branch is taken.
            if (listView1.Items.Count < 1)
            {
                Global.GlobalInfo.ShowToolTip("错误", "信息不能为空！", listView1, 3000);
                return;
            }

            if (m_strType == "s")
            {
                decimal dAmount = new decimal(0);
                foreach (ListViewItem item in listView1.Items)
                {
                    // SubItems includes the item's own text at index 0, so the row number is
                    // checked too; the first empty cell stops the loop and its row is reported as
                    // Index + 1.
                    foreach(ListViewItem.ListViewSubItem itemTmp in item.SubItems)
                    {
                        if (itemTmp.Text == "")
                        {
                            string str = string.Format("第{0:d}行数据不完整,每项数据不能为空", item.Index + 1);
                            Global.GlobalInfo.ShowToolTip("错误", str, listView1, 3000);
                            return;
                        }
                    }
                }
                // The total is built from zero; if any row fails to parse, the partly summed value
                // is dropped with the false result.
                if (!CheckVaildMoneyType(6, ref dAmount))
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请正确输入实发工资金额！", listView1, 3000);
                    return;
                }

                // Any answer other than Yes leaves the list unchanged and opens nothing.
                int nFlag = (int)MessageBox.Show(null, "请确定代发工资信息金额是否正确无误！", "提示", MessageBoxButtons.YesNo);
                if (nFlag != (int)System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }

                // The list itself, the salary total and layout code 5 are passed; ShowDialog
                // blocks until that form closes.
                File_HistoryCreateForm frmForm = new File_HistoryCreateForm(listView1, dAmount, 5);
                frmForm.ShowDialog();
            }
            else if (m_strType == "p")
            {
                // This branch has no empty-cell check; only the amount at index 5 must parse in
                // every row.
                decimal dAmount = new decimal(0);
                if (!CheckVaildMoneyType(5, ref dAmount))
                {
                    Global.GlobalInfo.ShowToolTip("错误", "请正确输入实发工资金额！", listView1, 3000);
                    return;
                }

                int nFlag = (int)MessageBox.Show(null, "请确定代发工资信息金额是否正确无误！", "提示", MessageBoxButtons.YesNo);
                if (nFlag != (int)System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }

                // Same flow as salary mode, but with layout code 2.
                File_HistoryCreateForm frmForm = new File_HistoryCreateForm(listView1, dAmount, 2);
                frmForm.ShowDialog();
            }
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            // Walks backwards because each removal shrinks SelectedItems; MultiSelect is false, so
            // normally at most one row is removed.
            for (int i = listView1.SelectedItems.Count - 1; i >= 0; i--)
            {
                listView1.Items.Remove(listView1.SelectedItems[i]);
            }
            int nRow = 0;
            foreach (ListViewItem item in listView1.Items)
            {
                nRow++;
                // Only cell 0 is renumbered, e.g. deleting row 2 of 3 turns the old row 3 into 2.
                item.SubItems[0].Text = nRow.ToString();
            }

        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // The new row is numbered Count+1 and gets six subitems, seven cells in all, the
            // same width as the salary layout. In salary mode the hidden counter cell is filled.
            ListViewItem newItem = new ListViewItem(listView1.Items.Count + 1 + "");
            newItem.UseItemStyleForSubItems = false;
            ListViewItem.ListViewSubItem counterCell = new ListViewItem.ListViewSubItem();
            // In transfer mode the new row has seven cells against ten columns, so its index 5 is
            // empty and Create's parse fails until that cell holds a number.
            counterCell.Text = m_strType == "s" ? (listView1.Items.Count + 1 + "") : "";
            newItem.SubItems.Add(counterCell);
            newItem.SubItems.Add("");
            newItem.SubItems.Add("");
            newItem.SubItems.Add("");
            newItem.SubItems.Add("");
            newItem.SubItems.Add("");
            listView1.Items.Add(newItem);

        }

        /// <summary>
        /// Closing needs no code here: the button's DialogResult is Cancel, and it is the form's
        /// CancelButton, so Esc triggers it too.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds the number in cell nCol of every row to dAmount, so callers start from zero. For
        /// rows "100.50" and "200", dAmount ends at 300.50. An empty or non-numeric cell, a row
        /// with too few cells, or an overflow throws, and the catch turns that into false.
        /// </summary>
        bool CheckVaildMoneyType(int nCol, ref decimal dAmount)
        {
            try
            {
                foreach (ListViewItem item in listView1.Items)
                {
                    string s = item.SubItems[nCol].Text;
                    // decimal.Parse follows the current culture's number format and rejects an
                    // empty string.
                    dAmount += decimal.Parse(s);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Disposes the designer container when one exists, then the form's own controls through
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the list and four buttons, wires their Click handlers and registers
        /// the Load handler that fills the list.
        /// </summary>
        private void InitializeComponent()
        {
            this.listView1 = new CustomListView.ListViewEx();
            this.Btn_Add = new System.Windows.Forms.Button();
            this.Btn_Del = new System.Windows.Forms.Button();
            this.Btn_Create = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Location = new System.Drawing.Point(12, 39);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(641, 280);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // Btn_Add
            // 
            this.Btn_Add.Location = new System.Drawing.Point(61, 326);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(75, 23);
            this.Btn_Add.TabIndex = 1;
            this.Btn_Add.Text = "增加";
            this.Btn_Add.UseVisualStyleBackColor = true;
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_Del
            // 
            this.Btn_Del.Location = new System.Drawing.Point(174, 326);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new System.Drawing.Size(75, 23);
            this.Btn_Del.TabIndex = 2;
            this.Btn_Del.Text = "删除";
            this.Btn_Del.UseVisualStyleBackColor = true;
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // Btn_Create
            // 
            this.Btn_Create.Location = new System.Drawing.Point(287, 326);
            this.Btn_Create.Name = "Btn_Create";
            this.Btn_Create.Size = new System.Drawing.Size(75, 23);
            this.Btn_Create.TabIndex = 3;
            this.Btn_Create.Text = "生成文件";
            this.Btn_Create.UseVisualStyleBackColor = true;
            this.Btn_Create.Click += new System.EventHandler(this.Btn_Create_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(400, 326);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.TabIndex = 4;
            this.BtnCancel.Text = "关闭";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // HistoryDataReviveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(665, 374);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.Btn_Create);
            this.Controls.Add(this.Btn_Del);
            this.Controls.Add(this.Btn_Add);
            this.Controls.Add(this.listView1);
            this.Name = "HistoryDataReviveForm";
            this.Text = "HistoryDataReviveForm";
            this.Load += new System.EventHandler(this.HistoryDataReviveForm_Load);
            this.ResumeLayout(false);
        }
    }
}
