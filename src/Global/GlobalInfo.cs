/*
 * Static helpers shared across a Windows Forms tool that builds batch payment files. LoginXBFT
 * opens or creates a local SQLite file and assigns the single dbOper, and GetIDMaxNum and
 * GetRelatedString both query through it, so LoginXBFT has to run before either of them. GenFile
 * writes rows either to a gb2312 comma-separated text file or to a copy of an Excel template,
 * filling the cells through COM and then killing the Excel process it started. The remaining
 * helpers check and trim text in controls, show one shared tooltip, read the current user's proxy
 * from the registry and judge TLS certificate errors.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Runtime.InteropServices;
using Crownwood.DotNetMagic.Common;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Collections;
using Microsoft.Win32;
using BatchFileGenerationTools;
using System.Reflection;
using Excel=Microsoft.Office.Interop.Excel;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace Global
{
	public class GlobalInfo
	{
		public enum VersionType{Bus=0, Cor};
		public enum PersonalPaymentMngType{CYTANO=0, Other};
		public enum PaymentMngType{CYTANO=0, Other};
		public enum PersonalPayeeType{CYTANO=0, Other};
		public enum PayeeType{CYTANO=0, Other};
		public enum DevType{CYTANO=0, Other};
		public enum UseType{对公=0, 对私, 费用报销, 跨行公转私, 其他, Pay, 代发工资};
		public enum PersonalUseType{对公=0, 对私, 费用报销, 跨行公转私};
		public enum FileType{txt=0, excel};
		public enum SelectType{Select=0, Insert, SelectAgainOne};
		/// <summary>
		/// Explicit values: 转账 is 2, 代发工资 is 5 and 企业财务室 is 12, so casts from stored integers must
		/// use these numbers and not enum positions.
		/// </summary>
		public enum PayType{转账=2, 代发工资=5, 企业财务室=12};
		public enum TableType{CORPORATION=21};
		public enum DBTableId{授权_企业汇款=21};
		public class PaymentType{public const int Corporation = 3; public const int Newcomer = 5;}
		public const int ADD_ACTION = 0;
		public const int MOD_ACTION = 1;
		public const int DEL_ACTION = 2;
		/// <summary>
		/// Resource type codes. GetIDMaxNum formats them as two digits for xbft_id_mng.id_type,
		/// ChangeResDesc maps some of them to descriptions, and GenFile takes them as nType to
		/// choose the output layout and template.
		/// </summary>
		public const int GRP_MNG_IMAGE = 0;
		public const int BANK_IMAGE = 1;
		public const int PAYEE_IMAGE = 2;
		public const int DEV_IMAGE = 3;
		public const int DEV_GRP_IMAGE = 4;
		public const int SALARY_IMAGE = 5;	
		public const int SALARY_MODEL_IMAGE = 6;
		public const int STAFF_IMAGE = 7;
		public const int HDATA_IMAGE=8;
		public const int HDATA_PAY_IMAGE=9;
		public const int HDATA_SALARY_IMAGE=10;
		public const int HDATA_QYCWS_IMAGE = 11;
		public const int QYCWS_IMAGE = 12;
		public const int PAYEE_CYTANO_IMAGE = 13;
		public const int PAYEE_OTHER_IMAGE = 14;
		public const int PAYMENTGRP_MNG_IMAGE = 15;
		public const int PERSONAL_VERSION = 0;	//加载个人版本菜单项
		public const int CORPORATION_VERSION = 1;	//加载企业版本菜单项
		//20100223因修改企业版本增加从excel导入收款单位信息 故与个人版本有冲突 故修改为17到18
		public const int PAYEEGRP_MNG_CORPORATION = 17;	//企业版本收款人群组管理
		public const int PAYMENTGRP_MNG_CORPORATION = 18;	//企业版本付款账号群组管理
		public const int PAYMENT_CORPORATION = 19;	//企业版本批量批量制单
		public const int PAYMENT_CORPORATION_ONEBYONE = 20;	//企业版本批量批量制单
		public const int PAYMENT_IMAGE = 21;//收付款管理图标
		public const int KUAHANGGONGZHAUNSI = 22;//跨行公转私
		/// <summary>
		/// Aliases of existing codes: xbft_payee equals PAYEE_IMAGE (2) and
		/// xbft_paymentinfor_Corporation equals PAYMENT_IMAGE (21).
		/// </summary>
		public const int xbft_payee = PAYEE_IMAGE;
		public const int xbft_paymentinfor_Corporation = PAYMENT_IMAGE;
		/// <summary>
		/// GenFile uses this Win32 call to turn the Excel window handle into a process id, so it
		/// can kill exactly the Excel instance it created.
		/// </summary>
		[DllImport("User32.dll", EntryPoint = "GetWindowThreadProcessId", CharSet = CharSet.Auto)]   
		public static extern int GetWindowThreadProcessId(IntPtr hwnd, out int ID);   

		/// <summary>
		/// Stays null until LoginXBFT assigns it; GetIDMaxNum, GetRelatedString and LoginXBFT's own
		/// queries dereference it without a null check.
		/// </summary>
		public static DataBaseOper dbOper=null;

		//界面风格
		public static VisualStyle UserStyle;

		/// <summary>
		/// Allocates the next 5-character id for a resource type and stores it. The id is treated
		/// as a base-36 counter with digits 0-9 then A-Z. For ResType 2 it reads the row with
		/// id_type '02'; if there is no row it inserts "00001". Returns "" when the reader is null,
		/// the counter overflows or the write fails.
		/// </summary>
		public static string GetIDMaxNum(int ResType)
		{
			string strSQL = string.Format("select * from xbft_id_mng where id_type='{0:D2}'", ResType);
			DbDataReader dataReader = dbOper.ExecuteReader(strSQL);
			if(dataReader == null)
				return "";

			string strHex = "";				//目前的最大数值
			string strHexMax = "";			//生成的数值
			bool bHas=false;
			if(dataReader.Read())
			{
				strHex = dbOper.GetFieldValue(dataReader, "id_no");
			}
			else
			{
				// bHas marks that no row exists yet, which selects the INSERT further down instead
				// of the UPDATE.
				strHexMax = "00001";
				bHas = true;
			}
			dataReader.Close();
			
			if(!bHas)
			{
				// ok[i+1] means "increment position i"; ok[5] starts true so the rightmost
				// character always steps, and Add sets ok[i] when that position carries. Example:
				// "0000Z" gives Z→0 with a carry, then 0→1, so the result is "00010".
				bool[] ok = {false, false, false, false, false, true};
				// The stored id_no must have at least five characters, or indexing throws here.
				char[] temp = {strHex[0], strHex[1], strHex[2], strHex[3], strHex[4]};
				for(int i=4; i>=0; i--)
				{
					if(ok[i+1])
						temp[i] = GlobalInfo.Add(temp[i], ref ok[i]);
					
					strHexMax = temp[i] + strHexMax;
				}
				// A carry out of the leftmost position ("ZZZZZ" rolls over to "00000") means every
				// id is used, so nothing is written.
				if(ok[0] == true)
				{
					MessageBox.Show("ID资源已经用光，请联系管理员！");
					return "";
				}
			}

			if(bHas)
				strSQL = string.Format("INSERT INTO xbft_id_mng ( id_type, id_desc, id_no) VALUES ('{0:D2}', '{1}', '{2}')", ResType, ChangeResDesc(ResType), strHexMax);
			else
				strSQL = string.Format("UPDATE xbft_id_mng SET id_no = '{0}' WHERE id_type = '{1:D2}' ", strHexMax, ResType);

			if(dbOper.ExecuteNonQuery(strSQL) == -1)
			{
				MessageBox.Show("更新ID最大数失败！");
				return "";
			}
				
			return strHexMax;
		}
		
		/// <summary>
		/// Steps one character through 0-9 then A-Z: '9' becomes 'A', and 'Z' wraps to '0' and sets
		/// bFlag as the carry. bFlag is never cleared. Any other character, lowercase included,
		/// just moves to the next code point.
		/// </summary>
		public static char Add(char c, ref bool bFlag)
		{
			if(c == '9')		c='A';
			else if(c == 'Z')	{c='0'; bFlag=true;}
			else	c=(char)(c+1);
			return c;
		}

		/// <summary>
		/// Supplies id_desc for GetIDMaxNum's first INSERT. Types not listed here get an empty
		/// description.
		/// </summary>
		public static string ChangeResDesc(int ResType)
		{
			string resDesc = "";
			if(ResType==GlobalInfo.DEV_GRP_IMAGE)
			{
				resDesc = "群组管理";
			}
			else if(ResType==GlobalInfo.BANK_IMAGE)
			{
				resDesc = "支付行号";
			}
			else if(ResType==GlobalInfo.PAYEE_IMAGE)
			{
				resDesc = "收款方";
			}
			else if(ResType==GlobalInfo.HDATA_IMAGE)
			{
				resDesc = "历史数据维护";
			}
			else if(ResType==GlobalInfo.STAFF_IMAGE)
			{
				resDesc = "员工信息";
			}
			else if(ResType==GlobalInfo.SALARY_MODEL_IMAGE)
			{
				resDesc = "工资单模板";
			}

			return resDesc;
		}
		
		/// <summary>
		/// 验证界面上输入字符 限制文字位数及格式
		/// </summary>
		/// <param name="wnd"></param>
		/// <param name="len"></param>
		public static bool NameValidate(IWin32Window wnd, string temp)
		{
			// The control's text is checked, and empty text passes. The default pattern takes
			// digits, then one optional '.' or digit, then at most two digits: "12.34" and "12345"
			// match, "12.345" does not. For "账号" and "手机号" only digits are allowed. No message is
			// shown on failure.
			string name = ((Control)wnd).Text;
			if(name != "")
			{
				string sRegex = @"^[0-9]+\d*[\.\d]?\d{0,2}$";
				if(temp == "账号")
				{
					sRegex = @"^[0-9]+$";
				}
				else if(temp == "手机号")
				{
					sRegex = @"^[0-9]+$";
				}
				if(!Regex.IsMatch(name, sRegex))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Checks the given text against the amount pattern of the other overload and, on a
		/// mismatch, shows the error tooltip beside wnd for 3000 ms.
		/// </summary>
		public static bool NameValidate(string name, IWin32Window wnd, string temp)
		{
			if(name != "")
			{
				string sRegex = @"^[0-9]+\d*[\.\d]?\d{0,2}$";
				if(! Regex.IsMatch(name, sRegex))
				{
					string message = "金额只能由数字及.组成，保留两位小数！";
					ShowToolTip("错误提示：", message, wnd, 3000);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// 导出批量制单文件到指定文件夹下
		/// </summary>
		/// <param name="list"></param>
		/// <param name="strPath"></param>
		/// <param name="fileType"></param>
		public static bool GenFile(ArrayList list, string strPath, GlobalInfo.FileType fileType, int nType)
		{
			// Text output creates or overwrites strPath and encodes it as gb2312, one line per
			// list item.
			if (fileType == GlobalInfo.FileType.txt)
			{
				FileStream fileStream = File.Open(strPath, FileMode.Create);
				StreamWriter sw = new StreamWriter(fileStream, System.Text.Encoding.GetEncoding("gb2312"));

				for (int i=0; i<list.Count; i++)
				{
					string s = "";
					// For these types each item is a string[] whose cells are joined with commas.
					if(nType == GlobalInfo.PAYEE_IMAGE || nType == GlobalInfo.KUAHANGGONGZHAUNSI)
					{
						string[] nRows = (string[])list[i];
						for (int j=0; j<nRows.Length; j++)
						{
							s += nRows[j] + ",";
						}
					}
					else
					{
						// For these types each item is already a full line. It is written as is,
						// and only the last item has no trailing line break.
						if(nType == GlobalInfo.SALARY_IMAGE || nType == GlobalInfo.QYCWS_IMAGE || nType == GlobalInfo.PAYMENT_CORPORATION)
						{
							string ss = list[i].ToString();
							// True for every index except the last one.
							if(i <= list.Count-1 && i != list.Count-1)
							{
								sw.WriteLine(ss);
								continue;
							}
							else
							{
								sw.Write(ss);
								continue;
							}
						}
						ArrayList nRows = (ArrayList)list[i];
						for (int j=0; j<nRows.Count; j++)
						{
							s +=  nRows[j] + ",";
						}
					}
					// Drops the trailing comma. A row with no cells leaves s empty, and Remove(-1)
					// throws.
					sw.WriteLine(s.Remove(s.Length-1));
				}

				sw.Close();
			}
			//EXCEL
			else
			{
				// Default template; nType picks a different file below.
				string strCSPath = Application.StartupPath +  @"\Template\批量制单模板.xls";
				//评价导出	转账数据
				if(nType == GlobalInfo.SALARY_IMAGE)
				{
					strCSPath = Application.StartupPath +  @"\Template\代发工资模板.xls";
				}
				//历史数据维护界面中的财务室生成数据
				else if(nType == GlobalInfo.QYCWS_IMAGE)
				{
					strCSPath = Application.StartupPath +  @"\Template\企业财务室模版.xls";
				}
				//历史数据维护界面中的本行生成数据
				else if(nType == GlobalInfo.PAYEE_CYTANO_IMAGE)
				{
					strCSPath = Application.StartupPath +  @"\Template\本行.xls";
				}
				//历史数据维护界面中的他行生成数据	他行就是指的本行之外的银行 不是指某某银行之类的系统联行号哪里的他行
				else if(nType == GlobalInfo.PAYEE_OTHER_IMAGE)
				{
					strCSPath = Application.StartupPath +  @"\Template\他行.xls";
				}
				else if(nType == GlobalInfo.PAYMENTGRP_MNG_IMAGE)
				{
					strCSPath = Application.StartupPath +  @"\Template\付款账号模板.xls";
				}
				else if(nType == GlobalInfo.PAYEEGRP_MNG_CORPORATION)
				{
					strCSPath = Application.StartupPath +  @"\Template\收款单位导出模版.xls";
				}
				else if(nType == GlobalInfo.PAYMENTGRP_MNG_CORPORATION)
				{
					strCSPath = Application.StartupPath +  @"\Template\签约账户模板.xls";
				}
				else if(nType == GlobalInfo.PAYMENT_CORPORATION)
				{
					strCSPath = Application.StartupPath +  @"\Template\企业批量制单文件.xls";
				}
				else if(nType == GlobalInfo.KUAHANGGONGZHAUNSI)
				{
					strCSPath = Application.StartupPath +  @"\Template\pilianggongzhuansi.xls";
				}

				// The template is copied over strPath, so the output file takes the template's
				// layout and headers.
				if (!File.Exists(strCSPath))
				{
					MessageBox.Show("指定路径的Excel模板文件不存在！导出文件失败！");
					return false;
				}

				try
				{
					// Clears read-only on the template so the copy does not carry a read-only flag
					// that would block the later Save.
					File.SetAttributes(strCSPath, FileAttributes.Normal);
					File.Copy(strCSPath, strPath, true);
				}
				catch(System.Exception ex)
				{
					MessageBox.Show(ex.Message);
					return false;
				}

				Excel.Application xlApp = new Excel.ApplicationClass();
				if(xlApp == null)
				{
					MessageBox.Show("没有找到Microsoft Office Excel程序，请先安装Microsoft Office Excel程序，再进行此操作！");
					return false;
				}

				xlApp.Visible = false;			
				// Captured before the try so the catch block can still locate and kill this Excel
				// process.
				int xlHwnd = xlApp.Hwnd;
				try
				{
					object missing = System.Reflection.Missing.Value;
					Excel.Workbook xlBook = xlApp.Workbooks.Open(strPath, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
					Excel.Worksheet xlSht= (Excel.Worksheet)xlBook.Sheets.get_Item(1);//选中第一个工作表

					// Salary and 企业财务室 data start at cell A1, with no header rows.
					if(nType == GlobalInfo.SALARY_IMAGE || nType == GlobalInfo.QYCWS_IMAGE)
					{
						for (int i=0; i<list.Count; i++)
						{
							string[] nRows = (string[])list[i];
							for (int j=0; j<nRows.Length; j++)
							{
								Excel.Range rg;
								rg = (Excel.Range)xlSht.Cells[i+1, j+1];
								// The leading apostrophe makes Excel store the value as text, so
								// account numbers keep their leading zeros and are not turned into
								// numbers.
								rg.Value2 = "'" + nRows[j].Trim();
							}
						}
					}
					else
					{

						for (int i=0; i<list.Count; i++)
						{
							string[] nRows = (string[])list[i];
							for (int j=0; j<nRows.Length; j++)
							{
								Excel.Range rg;
								// Data starts at row 3, column 2. Element 5 goes into columns 7-8
								// of that row, merged; for i=0 element 0 lands in B3 and element 5
								// in G3:H3.
								if(nType == GlobalInfo.PAYEE_CYTANO_IMAGE)
								{
									if(j == 5)
									{
										rg = (Excel.Range) xlSht.get_Range(xlSht.Cells[i+3, 7], xlSht.Cells[i+3, 8]);
										rg.MergeCells = true;
									}
									else
									{
										rg = (Excel.Range) xlSht.Cells[i+3, j+2];
									}
								}
								else if(nType == GlobalInfo.PAYEE_OTHER_IMAGE)
								{
									// Same layout as the branch above, except that elements 1 and
									// 2 swap places: element 1 goes to column 4 and element 2 to
									// column 3.
									if(j == 5)
									{
										rg = (Excel.Range) xlSht.get_Range(xlSht.Cells[i+3, 7], xlSht.Cells[i+3, 8]);
										rg.MergeCells = true;
									}
									else if(j == 1)
									{
										rg = (Excel.Range) xlSht.Cells[i+3, 4];
									}
									else if(j == 2)
									{
										rg = (Excel.Range) xlSht.Cells[i+3, 3];
									}
									else
									{
										rg = (Excel.Range) xlSht.Cells[i+3, j+2];
									}
								}
									//付款账号群组导出模版
								else if(nType == GlobalInfo.PAYMENTGRP_MNG_IMAGE)
								{
									// This template has one header row, so data starts at row 2,
									// column A.
									rg = (Excel.Range) xlSht.Cells[i+2, j+1];
								}
								else if(nType == GlobalInfo.PAYEEGRP_MNG_CORPORATION)
								{
									rg = (Excel.Range) xlSht.Cells[i+2, j+1];
								}
								else if(nType == GlobalInfo.PAYMENTGRP_MNG_CORPORATION)
								{
									// Data starts at row 3, column A, below two header rows.
									rg = (Excel.Range) xlSht.Cells[i+3, j+1];
								}
								else if(nType == GlobalInfo.PAYMENT_CORPORATION)
								{
									// Data starts at A1.
									rg = (Excel.Range) xlSht.Cells[i+1, j+1];
								}
								else if(nType == GlobalInfo.KUAHANGGONGZHAUNSI)
								{
									rg = (Excel.Range) xlSht.Cells[i+3, j+1];
								}
								else
								{
									rg = (Excel.Range) xlSht.Cells[i+3, j+1];
								}

								//没有这行代码会导致生成excel文件时出错
								rg.Value2 = "'" + nRows[j].Trim();
							}

						}
					}

					// Saves and closes the workbook, then quits Excel and releases the COM
					// objects. Killing by the process id found from the window handle ends only
					// the instance started here, not other open Excel windows.
					xlBook.Save();
					xlBook.Close(false, missing, missing);
					xlApp.Workbooks.Close();				//关闭这个excel文件导出时的工作簿
					xlApp.Application.Quit();
					xlApp.Quit();
					System.Runtime.InteropServices.Marshal.ReleaseComObject(xlSht);
					System.Runtime.InteropServices.Marshal.ReleaseComObject(xlBook);
					System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
					//杀掉这个进程
					IntPtr excelWindow = new IntPtr(xlHwnd);  
					int excelProcessId = 0;   
					GetWindowThreadProcessId(excelWindow,out excelProcessId);  
					Process excelProcess=Process.GetProcessById(excelProcessId);   
					excelProcess.Kill();

					xlSht = null;
					xlBook = null;
					xlApp = null;
				}
				catch(System.Exception ex)
				{
					// On any COM failure the message is shown, the Excel process is killed if it
					// can be found, and false is returned. The partly filled copy at strPath stays
					// on disk.
					MessageBox.Show(ex.Message);
					try
					{
						IntPtr excelWindow = new IntPtr(xlHwnd);  
						int excelProcessId = 0;   
						GetWindowThreadProcessId(excelWindow,out excelProcessId);  
						Process excelProcess=Process.GetProcessById(excelProcessId);   
						excelProcess.Kill();
					}
					catch(System.Exception)
					{
					}
					xlApp = null;
					return false;
				}

			}
			return true;
		}	

		/// <summary>
		/// 使用SQLite本地数据库
		/// </summary>
		public static void LoginXBFT()
		{
			//创建本地数据库及新数据表
			string dbPath = Application.StartupPath + "\\test.db";

			// The database file is test.db in the application folder. When it is missing, it is
			// created from the script XBFT.sql.
			SQLiteConnection conn = new SQLiteConnection();
			SQLiteConnectionStringBuilder sqlBuilder = new  SQLiteConnectionStringBuilder();
			if (!File.Exists(dbPath))
			{
				FileStream fileStream = null;
				StreamReader sr  = null;
				try
				{
					SQLiteConnection.CreateFile(dbPath);
					//连接字符串
					sqlBuilder.DataSource = dbPath;

					conn.ConnectionString = sqlBuilder.ToString();
					conn.Open();
					SQLiteCommand command = new SQLiteCommand();
					string strSQL = string.Empty;
					command.Connection = conn;

					string file = Application.StartupPath + "\\XBFT.sql";
					fileStream = File.OpenRead(file);

					// The script's lines are joined with no separator and run as one command, so
					// the script must not depend on line breaks between tokens.
					sr = new StreamReader(fileStream, System.Text.Encoding.GetEncoding("gb2312"));
					while(sr.Peek() >= 0) 
					{
						strSQL += sr.ReadLine();
					}
					sr.Close();

					command.CommandText = strSQL;
					command.Connection = conn;
					command.ExecuteNonQuery();

					// Every new database starts with the group '00000'.
					strSQL = "INSERT INTO xbft_grp_mng (grp_id, grp_name, grp_note)VALUES('00000', '未分组', '未分组')";
					command.CommandText = strSQL;
					command.Connection = conn;
					command.ExecuteNonQuery();

					conn.Close();
					try
					{
						dbOper = new DataBaseOper(sqlBuilder.ToString(), Global.Providers.SQLite);
					}
					catch(System.Exception ex)
					{
						MessageBox.Show(ex.Message, "数据库错误");
					}

					//增加等候图标
					ProcessForm form = new ProcessForm(false);
					form.ShowDialog();
					if(form.bIsCancel)
					{
						MessageBox.Show("初始化联行号数据库失败！");
					}
					else
						MessageBox.Show("初始化成功！欢迎使用示例银行商户版网银批量转账文件生成工具！");
				}
				catch(System.Exception ex)
				{
					if (sr != null)	sr.Close();
					if (fileStream != null) fileStream.Close();
					if(conn != null) conn.Close();
					conn.Close();
					MessageBox.Show(ex.Message, "数据库错误");
					// Deleting the half-built file makes the next start run the whole creation
					// again, instead of opening a broken database.
					File.Delete(dbPath);
					return;
				}
			}
			else
			{
				sqlBuilder.DataSource = dbPath;
			}

			string strSql="";
			try
			{
				// Reached after a fresh creation as well as for an existing file, so dbOper is
				// rebuilt from the same connection string either way.
				dbOper = new DataBaseOper(sqlBuilder.ToString(), Global.Providers.SQLite);
			}
			catch(System.Exception ex)
			{
				MessageBox.Show(ex.Message, "数据库错误");
			}
			strSql = string.Format("SELECT bank_index FROM xbft_bank_mng" , new object[0]);
			DataSet ds2 = dbOper.ExecuteDataSet(strSql);
			// An empty bank routing table triggers a CREATE followed by the loading dialog. If the
			// table already exists but is empty, the CREATE leaves it as it is and the loading
			// dialog still runs.
			if(ds2.Tables.Count < 1 || ds2.Tables[0].Rows.Count < 1)
			{
				strSql = "CREATE TABLE IF NOT EXISTS xbft_bank_mng(bank_index smallint NOT NULL DEFAULT 0, bank_rout char(5) NOT NULL, bank char(50) NULL, province char(50) NULL, area char(50) NULL, code char(50) NULL, name char(50) NULL, PRIMARY KEY ( bank_index, bank_rout ));";
				if(dbOper.ExecuteNonQuery(strSql) == -1)
				{
					MessageBox.Show("数据库错误");
					return ;
				}
				ProcessForm form = new ProcessForm(false);
				form.ShowDialog();
				if(form.bIsCancel)
				{
					MessageBox.Show("初始化联行号数据库失败！");
				}
				else
					MessageBox.Show("初始化成功！欢迎使用示例银行商户版网银批量转账文件生成工具！");
			}

			//加入成功之后3个数据库中表项有差异 需进行检查 如果不存在 则需加入
			//检查模板
			string strTemp = GetRelatedString("00000", "model_id", "model_name", "xbft_model");
			// Makes sure the default salary template '00000' exists, with four column titles at
			// indices 1 to 4.
			if(strTemp == null || strTemp == "")
			{
				string strModrl;
				string strTemp1;
				strModrl = "00000";
				strTemp = "默认模板";
				strTemp1 = "";
				//插入记录
				strSql = string.Format("INSERT INTO xbft_model (model_id, model_name) VALUES('{0}', '{1}')", strModrl, strTemp);
				if(dbOper.ExecuteNonQuery(strSql) == -1)
				{
					MessageBox.Show("数据库错误");
					return ;
				}
				//model_item
				for(int i=0; i<4; i++)
				{
					//titel_index
					if(i == 0)
						strTemp1 = "员工编号";
					else if(i == 1)
						strTemp1 = "员工姓名";
					else if(i == 2)
						strTemp1 = "工资账号";
					else if(i == 3)
						strTemp1 = "实发工资";

					strSql = string.Format("INSERT INTO xbft_model_item (model_id, model_index, model_item) VALUES('{0}', {1}, '{2}')", strModrl, i+1, strTemp1);
					if(dbOper.ExecuteNonQuery(strSql) == -1)
					{
						MessageBox.Show("数据库错误");
						return ;
					}
				}
			}
			//20100423 增加联系电话列
			strSql = "ALTER TABLE xbft_payee ADD payee_phone char(20) NULL";
			// Adding the phone column fails on every start after the first because the column
			// already exists, so error messages are turned off for this one statement and then
			// turned back on.
			dbOper.boolShowErrorMsg = false;
			dbOper.ExecuteNonQuery(strSql);
			dbOper.boolShowErrorMsg = true;

//修改银行名称显示
			strSql = String.Format("UPDATE xbft_payee_bankrout SET bank_code = '{0}' WHERE substr(bank_code, 1, 4) == '{1}'",
									"中国银行/104100000004", "中国银行");
			// Every row whose bank_code begins with the four-character bank name gets the combined
			// name/code value. SQLite's substr counts characters, not bytes. Running it again
			// rewrites the same rows to the same value.
			if(dbOper.ExecuteNonQuery(strSql) == -1)
			{
				MessageBox.Show("数据库错误");
				return ;
			}
		}

		//eg：LoginXBFT中的GlobalInfo.GetRelatedString("00000", "model_id", "model_name", "xbft_model")
		public static string GetRelatedString(string OldValue, string OldName, string NewName, string TableName)
		{
			// Returns NewName from the first row of TableName where OldName equals OldValue.
			// Quotes in the value are doubled, but the table and column names go into the SQL
			// unchanged. Returns "" for an empty value, a null reader or no matching row.
			if(OldValue == "")
				return "";

			string safeValue = (OldValue ?? "").Replace("'", "''");
			DbDataReader reader = dbOper.ExecuteReader(string.Format("SELECT {0} FROM {1} WHERE {2} = '{3}' ", NewName, TableName, OldName, safeValue)); 
			if(reader == null || !reader.Read())
			{
				if(reader != null)
					reader.Close();
				return "";
			}
			if(!reader.HasRows)
			{
				reader.Close();
				return "";
			}
			
			string ret =  "";
			ret = dbOper.GetFieldValue(reader, NewName);

			reader.Close(); 
			
			return ret;
		}

		/// <summary>
		/// 将excel数据导入dataset中返回
		/// </summary>
		/// <param name="filePath"></param>
		/// <returns></returns>
		public static DataSet LoadDataFromExcel(string filePath)
		{
			try
			{   
				// Excel is opened only to learn the first worksheet's name. The data itself is
				// read through Jet OLEDB.
				Excel.Application xlApp = new Excel.ApplicationClass();
				Excel._Workbook xlBook = xlApp.Workbooks.Add(filePath);
				Excel._Worksheet worksheet = (Excel._Worksheet)xlBook.Worksheets[1];
				string xlsTable = worksheet.Name;
				//建立链接
				string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath + ";Extended Properties='Excel 8.0;HDR=No;IMEX=1'";
				System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(strCon);   
				conn.Open();
				//获得查询结果
				string strCom = string.Format("SELECT * FROM  [{0}$]" , xlsTable);
				System.Data.OleDb.OleDbDataAdapter myCommand = new System.Data.OleDb.OleDbDataAdapter(strCom, conn);
				//将所要返回的数据对象实例化，将查询结果填充到里面
				DataSet myDataSet = new DataSet();
				myCommand.Fill(myDataSet, xlsTable);
				conn.Close();

				xlApp.Application.Quit();
				xlApp.Quit();

				return  myDataSet;   
			}
			catch(System.Exception ex)
			{
				// Any failure, including a missing Excel or Jet provider, shows a message and
				// returns null, so callers must check for null.
				MessageBox.Show( "数据绑定Excel失败!失败原因：" + ex.Message,"提示信息",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);   
				return null;  
			}  
		}

		//判断是否启用代理
		public static Uri GetProxySetting()
		{
			try 
			{
			int flag=0;
			RegistryKey myKey = Registry.CurrentUser;  
			RegistryKey softWare = myKey.OpenSubKey("Software");
			RegistryKey Microsoft =softWare.OpenSubKey("Microsoft");
			RegistryKey windows = Microsoft.OpenSubKey("Windows");
			RegistryKey CurrentVersion = windows.OpenSubKey("CurrentVersion");
			RegistryKey settings = CurrentVersion.OpenSubKey("Internet Settings");
			//通过代理服务器访问internet
			flag=Convert.ToInt32(settings.GetValue("ProxyEnable"));
			if(flag!=0)
			{
				string webIP=settings.GetValue("ProxyServer").ToString ();
				int iSplitPos=webIP.IndexOf(":");
				int iLength=webIP.Length;
				string _url=webIP.Remove(iSplitPos,iLength-iSplitPos);
				string _port=webIP.Remove(0,iSplitPos+1);
				return new Uri("http://"+_url+":"+_port);
			}
			// A null return means no proxy. Registry errors, or a ProxyServer with no colon
			// (Remove with index -1 throws), also end in null after a message box.
			return null;
			}
			catch(System.Exception ex)
			{
				MessageBox.Show(ex.Message);
				return null;
			}
		}

		/// Certificate Validation Callback     
		/// 确认服务器发回的证书
		/// 
		public static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
		{
			// Fits the RemoteCertificateValidationCallback signature and accepts a server
			// certificate only when no policy error was reported.
			return errors == SslPolicyErrors.None;
		}

		#region 界面辅助功能操作
		/// <summary>
		/// 验证界面上输入字符 限制文字位数及格式
		/// </summary>
		/// <param name="wnd"></param>
		/// <param name="len"></param>
		public static string LengthValidate(IWin32Window wnd, int maxInfoLength)
		{
			// Length is counted in bytes of the system default code page. When it exceeds
			// maxInfoLength, characters are dropped from the end until it fits, and the control's
			// text is updated. Example: with maxInfoLength 4, "ab" followed by two characters of
			// two bytes each is 6 bytes and is cut to "ab" plus one of them.
			string name = ((Control)wnd).Text;
			int length = System.Text.Encoding.Default.GetByteCount(name);
			if(length > maxInfoLength)
			{
				ShowToolTip("错误提示：", "输入文字长度大于数据库该字段最大长度["+maxInfoLength+"]，截去超长字符串！", wnd, 3000);
				for(int i=name.Length-1; i>=0; i--)
				{
					length = System.Text.Encoding.Default.GetByteCount(name.Remove(i));
					if(length <= maxInfoLength)
					{
						name = name.Remove(i);
						((Control)wnd).Text = name;
						break;
					}

				}
			}
			return name;
		}
		
		/// <summary>
		/// 普通的帮助提示
		/// </summary>
		public static void ShowToolTip(string strTitle, string strMsg, IWin32Window wnd, int duration = 3000)
		{
			// Uses the one shared tooltip, so the title set here applies to whichever control
			// shows it next. The tip appears at the control's right edge, level with its top.
			PubToolTip.ToolTipTitle = strTitle;
			PubToolTip.Show(strMsg, wnd, ((Control)wnd).Width, 0, duration);
		}
		public static void HideToolTip(IWin32Window wnd)
		{
			PubToolTip.Hide(wnd);
		}
		
		/// <summary>
		/// Created once in the static initializer and shared by ShowToolTip and HideToolTip across
		/// all forms.
		/// </summary>
		public static ToolTip PubToolTip=new ToolTip();
		
		public static string CurrentDNS=null;
		#endregion 界面辅助功能操作
	}
}
