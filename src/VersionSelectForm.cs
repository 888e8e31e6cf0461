/*
 * Lets the user pick version 0, 1 or 2 and choose whether this dialog appears again. Both choices
 * are stored as text rows in xbft_option. LoadConf runs once, on the first call to GetShowConf or
 * GetSelVersion or the first time the form is shown, so the form can be built before the database
 * opens. Showing the form resets the controls from the fields. OK writes both rows and returns
 * DialogResult.OK; Cancel closes without writing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Global;

namespace BatchFileGenerationTools
{
	/// <summary>
	/// 个人/小微版批量转账制单的版本选择：0 个人，1 对公，2 跨行公转私。
	/// 所选版本和“下次继续显示此对话框”保存在 xbft_option（bshowversiondlg、selversion）中，
	/// 与欢迎界面的 bshowwelcomedlg 一样，重新启动后仍然有效。
	/// 窗体在数据库打开之前随主窗口创建，所以第一次调用 GetShowConf 时才读取保存的设置。
	/// </summary>
	public class VersionSelectForm : Form
	{
		private int m_nSelVersion = 0;
		private bool m_bShowConf = true;
		private bool m_bLoaded = false;

		private GroupBox groupBoxVersion;
		private RadioButton radioButtonPersonal;
		private RadioButton radioButtonPublic;
		private RadioButton radioButtonKuaHang;
		private CheckBox checkBoxShow;
		private Button buttonOK;
		private Button buttonCancel;

		public VersionSelectForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 是否需要显示本对话框；为 false 时直接使用上次保存的版本。
		/// </summary>
		public bool GetShowConf()
		{
			if(!m_bLoaded)
			{
				LoadConf();
			}
			return m_bShowConf;
		}

		public int GetSelVersion()
		{
			if(!m_bLoaded)
			{
				LoadConf();
			}
			return m_nSelVersion;
		}

		private void LoadConf()
		{
			// The flag is set before the query runs, so a failing or empty query is never retried.
			// The defaults (version 0, dialog shown) then stay.
			m_bLoaded = true;
			DataSet ds = GlobalInfo.dbOper.ExecuteDataSet("SELECT options, value FROM xbft_option WHERE options IN ('bshowversiondlg', 'selversion')");
			if(ds.Tables.Count < 1)
				return;
			foreach(DataRow row in ds.Tables[0].Rows)
			{
				string strValue = row["value"].ToString();
				if(row["options"].ToString() == "bshowversiondlg")
				{
					m_bShowConf = ("1" == strValue);
				}
				else
				{
					// Any row other than bshowversiondlg is taken as selversion. A non-numeric
					// value makes TryParse set m_nSelVersion to 0.
					int.TryParse(strValue, out m_nSelVersion);
				}
			}
		}

		/// <summary>
		/// 每次显示时按保存的设置勾选，上次取消时改动的选项不保留。
		/// </summary>
		private void VersionSelectForm_VisibleChanged(object sender, EventArgs e)
		{
			if(!this.Visible)
				return;
			GetShowConf();
			radioButtonPersonal.Checked = (0 == m_nSelVersion);
			radioButtonPublic.Checked = (1 == m_nSelVersion);
			// Any stored value other than 0 or 1, for example 5, checks the third button.
			radioButtonKuaHang.Checked = (0 != m_nSelVersion && 1 != m_nSelVersion);
			checkBoxShow.Checked = m_bShowConf;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			if(radioButtonPersonal.Checked)
				m_nSelVersion = 0;
			else if(radioButtonPublic.Checked)
				m_nSelVersion = 1;
			else
				m_nSelVersion = 2;
			m_bShowConf = checkBoxShow.Checked;

			string strSQL = "INSERT OR REPLACE INTO xbft_option (options, value) VALUES (@0, @1)";
			GlobalInfo.dbOper.ExecuteNonQuery(strSQL, "bshowversiondlg", m_bShowConf ? "1" : "0");
			GlobalInfo.dbOper.ExecuteNonQuery(strSQL, "selversion", m_nSelVersion.ToString());
			this.DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.groupBoxVersion = new System.Windows.Forms.GroupBox();
			this.radioButtonPersonal = new System.Windows.Forms.RadioButton();
			this.radioButtonPublic = new System.Windows.Forms.RadioButton();
			this.radioButtonKuaHang = new System.Windows.Forms.RadioButton();
			this.checkBoxShow = new System.Windows.Forms.CheckBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBoxVersion.SuspendLayout();
			this.SuspendLayout();
			//
			// groupBoxVersion
			//
			this.groupBoxVersion.Controls.Add(this.radioButtonPersonal);
			this.groupBoxVersion.Controls.Add(this.radioButtonPublic);
			this.groupBoxVersion.Controls.Add(this.radioButtonKuaHang);
			this.groupBoxVersion.Location = new System.Drawing.Point(12, 12);
			this.groupBoxVersion.Name = "groupBoxVersion";
			this.groupBoxVersion.Size = new System.Drawing.Size(260, 104);
			this.groupBoxVersion.TabIndex = 0;
			this.groupBoxVersion.TabStop = false;
			this.groupBoxVersion.Text = "请选择制单版本";
			//
			// radioButtonPersonal
			//
			this.radioButtonPersonal.AutoSize = true;
			this.radioButtonPersonal.Checked = true;
			this.radioButtonPersonal.Location = new System.Drawing.Point(24, 24);
			this.radioButtonPersonal.Name = "radioButtonPersonal";
			this.radioButtonPersonal.TabIndex = 0;
			this.radioButtonPersonal.TabStop = true;
			this.radioButtonPersonal.Text = "个人批量转账制单";
			this.radioButtonPersonal.UseVisualStyleBackColor = true;
			//
			// radioButtonPublic
			//
			this.radioButtonPublic.AutoSize = true;
			this.radioButtonPublic.Location = new System.Drawing.Point(24, 48);
			this.radioButtonPublic.Name = "radioButtonPublic";
			this.radioButtonPublic.TabIndex = 1;
			this.radioButtonPublic.Text = "对公批量转账制单";
			this.radioButtonPublic.UseVisualStyleBackColor = true;
			//
			// radioButtonKuaHang
			//
			this.radioButtonKuaHang.AutoSize = true;
			this.radioButtonKuaHang.Location = new System.Drawing.Point(24, 72);
			this.radioButtonKuaHang.Name = "radioButtonKuaHang";
			this.radioButtonKuaHang.TabIndex = 2;
			this.radioButtonKuaHang.Text = "跨行公转私批量转账制单";
			this.radioButtonKuaHang.UseVisualStyleBackColor = true;
			//
			// checkBoxShow
			//
			this.checkBoxShow.AutoSize = true;
			this.checkBoxShow.Checked = true;
			this.checkBoxShow.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxShow.Location = new System.Drawing.Point(16, 126);
			this.checkBoxShow.Name = "checkBoxShow";
			this.checkBoxShow.TabIndex = 1;
			this.checkBoxShow.Text = "下次继续显示此对话框";
			this.checkBoxShow.UseVisualStyleBackColor = true;
			//
			// buttonOK
			//
			this.buttonOK.Location = new System.Drawing.Point(116, 156);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "确定";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			//
			// buttonCancel
			//
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(197, 156);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "取消";
			this.buttonCancel.UseVisualStyleBackColor = true;
			//
			// VersionSelectForm
			//
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(284, 191);
			this.Controls.Add(this.groupBoxVersion);
			this.Controls.Add(this.checkBoxShow);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VersionSelectForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "版本选择";
			this.VisibleChanged += new System.EventHandler(this.VersionSelectForm_VisibleChanged);
			this.groupBoxVersion.ResumeLayout(false);
			this.groupBoxVersion.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
