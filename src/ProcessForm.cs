/*
 * Replaces the bank table xbft_bank_mng with the lines of BankRout.txt while a small modal waiting
 * dialog shows progress. The work starts from the Shown event, runs on the UI thread and closes
 * the dialog when done. bIsCancel then tells the caller whether loading failed. The delete and all
 * the inserts share one transaction, so a failed insert restores the old table.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Global;

namespace BatchFileGenerationTools
{
	/// <summary>
	/// 等候界面：从程序目录下的 BankRout.txt 装入联行号表 xbft_bank_mng。
	/// 文件每行：汇路|银行|省份|地区|联行号|行名
	/// </summary>
	public class ProcessForm : Form
	{
		/// <summary>
		/// True after a failed load, including a file with no six-field line. The caller reads it
		/// after the dialog closes.
		/// </summary>
		public bool bIsCancel = false;
		private Label labelMsg;
		private ProgressBar progressBar;

		/// <param name="bSync">true：帮助菜单的同步联行号；false：首次启动初始化</param>
		public ProcessForm(bool bSync)
		{
			labelMsg = new Label();
			progressBar = new ProgressBar();
			labelMsg.Location = new Point(12, 15);
			labelMsg.Size = new Size(330, 20);
			labelMsg.Text = bSync ? "正在同步联行号，请稍候……" : "正在初始化联行号数据库，请稍候……";
			progressBar.Location = new Point(12, 45);
			progressBar.Size = new Size(330, 20);
			ClientSize = new Size(354, 80);
			Controls.Add(labelMsg);
			Controls.Add(progressBar);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ControlBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "等候";
			Shown += new EventHandler(ProcessForm_Shown);
		}

		private void ProcessForm_Shown(object sender, EventArgs e)
		{
			// Lets the dialog paint before the blocking load starts.
			Application.DoEvents();
			bIsCancel = !LoadBankRout();
			Close();
		}

		private bool LoadBankRout()
		{
			string[] lines;
			try
			{
				lines = File.ReadAllLines(Path.Combine(Application.StartupPath, "BankRout.txt"), Encoding.UTF8);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
				return false;
			}
			progressBar.Maximum = lines.Length;
			GlobalInfo.dbOper.BeginTransaction();
			if(GlobalInfo.dbOper.ExecuteNonQuery("DELETE FROM xbft_bank_mng") == -1)
			{
				GlobalInfo.dbOper.RollbackTransaction();
				return false;
			}
			int nIndex = 0;
			foreach(string line in lines)
			{
				string[] fields = line.Split('|');
				// Advances for every line, skipped or not, so the bar ends at Maximum.
				progressBar.Value++;
				// Lines without exactly six fields, such as a blank last line, are skipped without
				// error.
				if(fields.Length != 6)
					continue;
				string strSQL = "INSERT INTO xbft_bank_mng (bank_index, bank_rout, bank, province, area, code, name) VALUES (@0, @1, @2, @3, @4, @5, @6)";
				if(GlobalInfo.dbOper.ExecuteNonQuery(strSQL, nIndex++, fields[0], fields[1], fields[2], fields[3], fields[4], fields[5]) == -1)
				{
					GlobalInfo.dbOper.RollbackTransaction();
					return false;
				}
			}
			GlobalInfo.dbOper.CommitTransaction();
			// nIndex counts the inserted rows. With none, the emptied table is still committed but
			// the load reports failure.
			return nIndex > 0;
		}
	}
}
