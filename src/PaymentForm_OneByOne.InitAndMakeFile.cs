/*
 * Looks up and stores payee records, handles form setup and input filtering, and passes the filled
 * payment lists to a file form. Each payee lookup splits the combo text "account/name" and queries
 * xbft_payee_Corporation. A stored "c" row is copied as it is. For "o" rows, route and bank are
 * taken from the form, and the code then updates the row with the same route or inserts a new one.
 * Key and text handlers limit what the account and amount boxes accept and pad amounts to two
 * decimals. buttonMakeFile_Click checks every non-empty list view in a fixed order and adds their
 * amounts into one total before opening FileForm_OneByOne modally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Global;
using System.Collections;
using System.Collections.Specialized;
namespace BatchFileGenerationTools
{
	public partial class PaymentForm_OneByOne : Form
	{
		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal built with
		/// string.Format, e.g. O'Neil becomes O''Neil. Null stays null, and string.Format writes a
		/// null argument as an empty string.
		/// </summary>
		private static string EscapeSqlValue(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Fills payeeinfo for the subsidiary-transfer panel. It returns false if the combo text
		/// has no "/" or if no row matches both name and account. Otherwise it returns true, unless
		/// an "o" row is reached while the route or bank box is empty. That case shows a tooltip
		/// and returns false.
		/// </summary>
		private bool GetPayeeinfo_TransBySubCorPanel(ref StructPayeeInfor payeeinfo)
		{
			string[] strsep = this.comboBoxCount_PanelTransBySubCor.Text.Split(new char[]
			{
				'/'
			});
			bool result;
			// "123456/Acme" splits into account "123456" and name "Acme". Text without a slash
			// gives one part and fails here.
			if (strsep.Length < 2)
			{
				result = false;
			}
			else
			{
				payeeinfo.m_strPayeeCount = strsep[0];
				payeeinfo.m_strPayeeCountName = strsep[1];
				string strSql = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}'", EscapeSqlValue(payeeinfo.m_strPayeeCountName), EscapeSqlValue(payeeinfo.m_strPayeeCount));
				DataSet dataSet = GlobalInfo.dbOper.ExecuteDataSet(strSql);
				string strSelBankType = "";
				bool bSaveFlag = true;
				if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
				{
					// Rows are visited in query order. Rows whose payee_type is neither "c" nor
					// "o" are skipped and leave bSaveFlag unchanged.
					foreach (DataRow row in dataSet.Tables[0].Rows)
					{
						strSelBankType = row["payee_type"].ToString();
						// A "c" row supplies every bank field from the database and returns at
						// once, so nothing is written back.
						if (strSelBankType == "c")
						{
							payeeinfo.m_strBankType = strSelBankType;
							payeeinfo.m_strBankinfo = row["payee_bankname"].ToString();
							payeeinfo.m_strBankRout = row["TransWay"].ToString();
							payeeinfo.m_strCardType = row["payee_cmbc_type"].ToString();
							payeeinfo.m_strCountType = row["WhetherCorporation"].ToString();
							payeeinfo.m_strCurrency = row["payee_MoneyType"].ToString();
							bSaveFlag = false;
							return true;
						}
						// For an "o" row the route and bank come from the form, not from the row.
						// The account type and currency still come from the row, so a later "o"
						// row overwrites them.
						if (strSelBankType == "o")
						{
							payeeinfo.m_strCountType = row["WhetherCorporation"].ToString();
							payeeinfo.m_strCurrency = row["payee_MoneyType"].ToString();
							payeeinfo.m_strBankType = strSelBankType;
							if (this.comboBoxPayRout_PanelTransBySubCor.Text.Trim() == "")
							{
								GlobalInfo.ShowToolTip("错误", "请选择一个汇路！", this.comboBoxPayRout_PanelTransBySubCor, 3000);
								return false;
							}
							if (this.textBoxBank_PanelTransBySubCor.Text.Trim() == "")
							{
								GlobalInfo.ShowToolTip("错误", "请选择一个开户行！", this.textBoxBank_PanelTransBySubCor, 3000);
								return false;
							}
							payeeinfo.m_strBankRout = this.comboBoxPayRout_PanelTransBySubCor.Text.Trim();
							// The stored bank info is the bank name and the interbank number
							// joined by "/". The comparison with payee_bankname below uses the
							// same format.
							payeeinfo.m_strBankinfo = this.textBoxBank_PanelTransBySubCor.Text.Trim() + "/" + this.textBoxLianHangHao_TransBySubCorPanel.Text.Trim();
							// Only a row with the same route counts as an existing record. For
							// example, stored routes A and B with route C chosen leave bSaveFlag
							// true, so a new row is inserted after the loop.
							if (payeeinfo.m_strBankRout == row["TransWay"].ToString())
							{
								if (payeeinfo.m_strBankinfo != row["payee_bankname"].ToString())
								{
									this.UpdatePayeeinfo_TransBySubCorPanel(ref payeeinfo);
								}
								bSaveFlag = false;
								break;
							}
						}
					}
					// Reached only when the loop finished without a "c" row and without a route
					// match. m_strCardType is not set on this path, so the insert uses the value
					// the caller passed in.
					if (bSaveFlag)
					{
						this.SavePayeeinfo_TransBySubCorPanel(ref payeeinfo);
					}
					result = true;
				}
				else
				{
					result = false;
				}
			}
			return result;
		}

		private void SavePayeeinfo_TransBySubCorPanel(ref StructPayeeInfor payeeinfo)
		{
			// The new payee_id comes from GlobalInfo.GetIDMaxNum(2). The note and grp_id columns
			// are fixed literals rather than taken from payeeinfo.
			string IDMaxNum = GlobalInfo.GetIDMaxNum(2);
			string strSql = "INSERT INTO xbft_payee_Corporation (payee_id, payee_name, payee_type, payee_cmbc_type, payee_count, note, grp_id,TransWay,payee_bankname,WhetherCorporation) VALUES('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '00000','{6}','{7}','{8}')";
			string strSql2 = string.Format(strSql, new object[] { EscapeSqlValue(IDMaxNum), EscapeSqlValue(payeeinfo.m_strPayeeCountName), EscapeSqlValue(payeeinfo.m_strBankType), EscapeSqlValue(payeeinfo.m_strCardType), EscapeSqlValue(payeeinfo.m_strPayeeCount), "选择", EscapeSqlValue(payeeinfo.m_strBankRout), EscapeSqlValue(payeeinfo.m_strBankinfo), EscapeSqlValue(payeeinfo.m_strCountType) });
			// A result of -1 from ExecuteNonQuery is treated as failure and rolls back the current
			// transaction. No error is reported to the caller.
			if (GlobalInfo.dbOper.ExecuteNonQuery(strSql2) == -1)
			{
				GlobalInfo.dbOper.RollbackTransaction();
			}
		}

		private void UpdatePayeeinfo_TransBySubCorPanel(ref StructPayeeInfor payeeinfo)
		{
			// Rewrites only bank name and phone. The row is matched on name, account and route,
			// the same three values GetPayeeinfo_TransBySubCorPanel used to find it.
			string strSql = "UPDATE xbft_payee_Corporation SET payee_bankname ='{3}',payee_phone = '{4}' WHERE payee_name = '{0}' AND payee_count = '{1}' AND TransWay = '{2}'";
			string strSql2 = string.Format(strSql, new object[] { EscapeSqlValue(payeeinfo.m_strPayeeCountName), EscapeSqlValue(payeeinfo.m_strPayeeCount), EscapeSqlValue(payeeinfo.m_strBankRout), EscapeSqlValue(payeeinfo.m_strBankinfo), EscapeSqlValue(payeeinfo.m_strPhone) });
			if (GlobalInfo.dbOper.ExecuteNonQuery(strSql2) == -1)
			{
				GlobalInfo.dbOper.RollbackTransaction();
			}
		}

		/// <summary>
		/// 获取行内/跨行转账中所选收款方的账户信息（同 PaymentForm.GetPayeeinfo）
		/// </summary>
		private bool GetPayeeinfo(ref StructPayeeInfor payeeinfo)
		{
			//用户选择的收款方账号/名称
			string[] strsep = this.comboBoxCount.Text.Split('/');
			// Same flow as GetPayeeinfo_TransBySubCorPanel, but it reads comboBoxCount and the
			// main panel's route and bank boxes. It passes values as @0, @1… arguments and reads
			// the card type from payee_cytano_type.
			if (strsep.Length < 2)
			{
				return false;
			}
			payeeinfo.m_strPayeeCount = strsep[0];
			payeeinfo.m_strPayeeCountName = strsep[1];

			DataSet ds = GlobalInfo.dbOper.ExecuteDataSet("SELECT * FROM xbft_payee_Corporation WHERE payee_name = @0 AND payee_count = @1", payeeinfo.m_strPayeeCountName, payeeinfo.m_strPayeeCount);
			// A null DataSet, a missing table or an empty result all mean the payee is unknown, so
			// nothing is saved.
			if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
			{
				return false;
			}
			bool bSaveFlag = true;
			foreach (DataRow row in ds.Tables[0].Rows)
			{
				string strSelBankType = row["payee_type"].ToString();
				// A "c" row returns immediately with the stored values, even if an "o" row earlier
				// in the loop did not match.
				if (strSelBankType == "c")
				{
					payeeinfo.m_strBankType = strSelBankType;
					payeeinfo.m_strBankinfo = row["payee_bankname"].ToString();
					payeeinfo.m_strBankRout = row["TransWay"].ToString();
					payeeinfo.m_strCardType = row["payee_cytano_type"].ToString();
					payeeinfo.m_strCountType = row["WhetherCorporation"].ToString();
					payeeinfo.m_strCurrency = row["payee_MoneyType"].ToString();
					return true;
				}
				else if (strSelBankType == "o")
				{
					payeeinfo.m_strCountType = row["WhetherCorporation"].ToString();
					payeeinfo.m_strCurrency = row["payee_MoneyType"].ToString();
					payeeinfo.m_strBankType = strSelBankType;
					if (this.comboBoxPayRout.Text.Trim() == "")
					{
						GlobalInfo.ShowToolTip("错误", "请选择一个汇路！", this.comboBoxPayRout, 3000);
						return false;
					}
					if (this.textBoxBank.Text.Trim() == "")
					{
						GlobalInfo.ShowToolTip("错误", "请选择一个开户行！", this.comboBoxPayRout, 3000);
						return false;
					}
					payeeinfo.m_strBankRout = this.comboBoxPayRout.Text.Trim();
					payeeinfo.m_strBankinfo = this.textBoxBank.Text.Trim() + "/" + this.textBoxLianHangHao.Text.Trim();
					// A matching route means the payee already has this route. It is updated only
					// if the bank/interbank text changed, and the loop stops so no insert follows.
					if (payeeinfo.m_strBankRout == row["TransWay"].ToString())
					{
						//开户行和银行联行号发生了改变
						if (payeeinfo.m_strBankinfo != row["payee_bankname"].ToString())
						{
							this.UpdatePayeeinfo(ref payeeinfo);
						}
						bSaveFlag = false;
						break;
					}
				}
			}
			// True only if no "c" row returned and no "o" row matched the chosen route.
			if (bSaveFlag)
			{
				this.SavePayeeinfo(ref payeeinfo);
			}
			return true;
		}

		private void SavePayeeinfo(ref StructPayeeInfor payeeinfo)
		{
			string payee_id = GlobalInfo.GetIDMaxNum(2);
			// The arguments fill @0 to @7 in order. The note and grp_id values are literal in the
			// SQL and not passed as arguments.
			if (-1 == GlobalInfo.dbOper.ExecuteNonQuery("INSERT INTO xbft_payee_Corporation (payee_id, payee_name, payee_type, payee_cytano_type, payee_count, note, grp_id, TransWay, payee_bankname, WhetherCorporation) VALUES(@0, @1, @2, @3, @4, '选择', '00000', @5, @6, @7)",
				payee_id, payeeinfo.m_strPayeeCountName, payeeinfo.m_strBankType, payeeinfo.m_strCardType, payeeinfo.m_strPayeeCount, payeeinfo.m_strBankRout, payeeinfo.m_strBankinfo, payeeinfo.m_strCountType))
			{
				GlobalInfo.dbOper.RollbackTransaction();
			}
		}

		private void UpdatePayeeinfo(ref StructPayeeInfor payeeinfo)
		{
			// The arguments fill @0 to @4 in order. The SET clause uses @3 and @4, and the WHERE
			// clause uses @0 to @2.
			if (-1 == GlobalInfo.dbOper.ExecuteNonQuery("UPDATE xbft_payee_Corporation SET payee_bankname = @3, payee_phone = @4 WHERE payee_name = @0 AND payee_count = @1 AND TransWay = @2",
				payeeinfo.m_strPayeeCountName, payeeinfo.m_strPayeeCount, payeeinfo.m_strBankRout, payeeinfo.m_strBankinfo, payeeinfo.m_strPhone))
			{
				GlobalInfo.dbOper.RollbackTransaction();
			}
		}

		public PaymentForm_OneByOne(GlobalInfo.UseType t)
		{
			this.InitializeComponent();
			this.useType = t;
		}

		/// <summary>
		/// The form keeps a reference to the caller's ArrayList rather than the fresh one created
		/// first. InitForm later clears it, so the caller's list is emptied too.
		/// </summary>
		public PaymentForm_OneByOne(GlobalInfo.UseType t, ArrayList a)
		{
			this.InitializeComponent();
			this.list = new ArrayList();
			this.list = a;
			this.useType = t;
		}

		/// <summary>
		/// Any exception from InitForm is shown in a message box instead of stopping the form from
		/// loading.
		/// </summary>
		private void PaymentForm_OneByOne_Load(object sender, EventArgs e)
		{
			try
			{
				this.InitForm();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Starts in "select existing payee" layout, then changes controls by useType. It fills the
		/// use combo and optionally preloads the list view from the constructor's list.
		/// comboBoxCurrency, comboBoxUseType and comboBoxTransType are set to index 0, so each
		/// needs at least one item.
		/// </summary>
		private void InitForm()
		{
			this.labelCount.Visible = true;
			this.comboBoxCount.Visible = true;
			this.labelCountAdd.Visible = false;
			this.textBoxCountAdd.Visible = false;
			this.labelCountName.Visible = false;
			this.textBoxCountName.Visible = false;
			this.groupBoxBank.Visible = false;
			this.labelPaymentACName.Visible = false;
			this.label8.Visible = true;
			this.textBoxRemark.Visible = true;
			this.buttonPayeeGroup.Visible = false;
			this.comboBoxCurrency.SelectedIndex = 0;
			StringCollection useRange = new StringCollection();
			StringCollection accountTypes = new StringCollection();
			string[] useList = GetUseList(this.useType, true);
			useRange.AddRange(useList);
			this.radioButtonSel.Checked = true;
			this.radioButtonInsert.Checked = false;
			if (this.useType == GlobalInfo.UseType.对公)
			{
				accountTypes.Add("对公账户");
				this.labelEvouchno.Visible = true;
				this.textBoxEvouchno.Visible = true;
				// For 对公 the use list is cut to its first 16 entries and "其它" is appended.
				// GetUseList must return at least 16 entries, or the copy throws and Load shows
				// the message.
				string[] tempUseItems = new string[16];
				for (int i = 0; i < 16; i++)
				{
					tempUseItems[i] = useList[i];
				}
				useRange.Clear();
				useRange.AddRange(tempUseItems);
				useRange.Add("其它");
			}
			else
			{
				if (this.useType == GlobalInfo.UseType.对私)
				{
					accountTypes.AddRange(new string[]
					{
						"卡",
						"折",
						"信用卡",
						"对公账户"
					});
					this.labelEvouchno.Visible = true;
					this.textBoxEvouchno.Visible = true;
				}
				else
				{
					if (this.useType == GlobalInfo.UseType.费用报销)
					{
						accountTypes.AddRange(new string[]
						{
							"民生卡",
							"活期一本通"
						});
						this.labelEvouchno.Visible = false;
						this.textBoxEvouchno.Visible = false;
						this.radioBtnCorporation.Visible = false;
						this.radioBtnCorporation.Enabled = false;
						this.radioBtn_Persional.Visible = false;
						this.radioBtn_Persional.Enabled = false;
					}
					else
					{
						if (this.useType == GlobalInfo.UseType.跨行公转私)
						{
							this.labelEvouchno.Visible = true;
							this.textBoxEvouchno.Visible = true;
							this.columnHeaderRout.Text = "汇路";
							this.buttonInqPayee.Visible = false;
							this.buttonPayeeGroup.Visible = true;
							this.labelBankRout.Visible = false;
							this.comboBoxPayRout.Visible = false;
							// The route combo is hidden, set to its first entry and disabled, so
							// this use type always uses that first route.
							this.comboBoxPayRout.SelectedIndex = 0;
							this.comboBoxPayRout.Enabled = false;
						}
					}
				}
			}
			this.comboBoxUseType.Items.Clear();
			foreach (string item in useRange)
			{
				this.comboBoxUseType.Items.Add(item);
			}
			this.comboBoxUseType.SelectedIndex = 0;
			// Only the first element of list is used, cast to string. Clearing list afterwards
			// stops a later InitForm call from loading it again. The one-by-one/batch radios are
			// locked while preloaded data is shown.
			if (this.list != null && this.list.Count > 0)
			{
				this.initListView((string)this.list[0]);
				this.list.Clear();
				this.radioBtnOneByeOne.Enabled = false;
				this.radioBtnBatch.Enabled = false;
			}
			this.comboBoxTransType.SelectedIndex = 0;
			// All four voucher-number boxes accept at most 8 characters.
			this.textBoxEvouchno_PanelAuthrize_BoKuan.MaxLength = 8;
			this.textBoxEvouchno_PanelAuthrize_ShouKuan.MaxLength = 8;
			this.textBoxEvouchno_PanelTransBySubCor.MaxLength = 8;
			this.textBoxEvouchno.MaxLength = 8;
		}

		private void textBoxCountAdd_TextChanged(object sender, EventArgs e)
		{
			
		}

		private void textBoxCountAdd_Leave(object sender, EventArgs e)
		{
			GlobalInfo.HideToolTip(this.textBoxCountAdd);
		}

		/// <summary>
		/// Filters keys for the new-account box. Backspace, Delete, Left, Right, Ctrl+C and Ctrl+V
		/// pass untouched, and the quote key is always blocked.
		/// </summary>
		private void textBoxCountAdd_KeyDown(object sender, KeyEventArgs e)
		{
			GlobalInfo.HideToolTip(this.textBoxCountAdd);
			if (!(e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left))
			{
				if (!(e.KeyCode == Keys.C && e.Control))
				{
					if (!(e.KeyCode == Keys.V && e.Control))
					{
						if (e.KeyCode == Keys.OemQuotes)
						{
							e.SuppressKeyPress = true;
							e.Handled = true;
						}
						else
						{
							// Key codes 48–64 cover the top-row digit keys and 96–105 the numpad
							// digits. With Shift these, and the minus key, are blocked, so symbols
							// such as "!" or "_" cannot be typed.
							if (((int)e.KeyCode > 47 && (int)e.KeyCode < 65) || ((int)e.KeyCode > 95 && (int)e.KeyCode < 106) || e.KeyCode == Keys.OemMinus)
							{
								if (e.Shift)
								{
									e.SuppressKeyPress = true;
									e.Handled = true;
									return;
								}
							}
							// Accepts codes 48–90 (digits and letters A–Z), numpad digits and
							// minus. Every other key, including space and punctuation, is
							// suppressed.
							if (((int)e.KeyCode > 47 && (int)e.KeyCode < 91) || ((int)e.KeyCode > 95 && (int)e.KeyCode < 106) || e.KeyCode == Keys.OemMinus)
							{
								e.SuppressKeyPress = false;
								e.Handled = false;
							}
							else
							{
								e.SuppressKeyPress = true;
								e.Handled = true;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Swaps between choosing a stored payee (combo plus inquiry button) and typing a new one
		/// (account and name boxes). It records the mode in payeeType. If neither radio is checked,
		/// nothing changes.
		/// </summary>
		private void radioButtonSel_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonSel.Checked)
			{
				this.labelCount.Visible = true;
				this.comboBoxCount.Visible = true;
				this.labelCountAdd.Visible = false;
				this.textBoxCountAdd.Visible = false;
				this.labelCountName.Visible = false;
				this.textBoxCountName.Visible = false;
				this.buttonFind.Visible = true;
				this.payeeType = GlobalInfo.SelectType.Select;
				this.groupBoxCYTANO.Visible = false;
				this.groupBoxBank.Visible = false;
				this.buttonInqPayee.Visible = true;
				this.radioBtnTaHangduigong.Enabled = false;
				this.radioBtnTahangDuisi.Enabled = false;
			}
			else
			{
				if (this.radioButtonInsert.Checked)
				{
					this.labelCount.Visible = false;
					this.comboBoxCount.Visible = false;
					this.labelCountAdd.Visible = true;
					this.textBoxCountAdd.Visible = true;
					this.labelCountName.Visible = true;
					this.textBoxCountName.Visible = true;
					// Entering a new payee clears the list selection and resets the bank-choice
					// radios to radioButtonCYTANO. The other-bank radios are enabled only in this
					// mode.
					this.payeeType = GlobalInfo.SelectType.Insert;
					this.comboBoxPayRout.Enabled = true;
					this.buttonFind.Visible = true;
					this.groupBoxCYTANO.Visible = true;
					this.listViewExDev.SelectedItems.Clear();
					this.radioButtonCYTANO.Checked = true;
					this.radioButtonOther.Checked = false;
					this.groupBoxBank.Visible = false;
					this.buttonInqPayee.Visible = false;
					this.radioBtnTaHangduigong.Enabled = true;
					this.radioBtnTahangDuisi.Enabled = true;
				}
			}
		}

		private void textBoxAmount_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Invalid text loses its last character, e.g. "12a" becomes "12". Setting Text
				// raises TextChanged again, so the shorter text is checked in turn. The caret is
				// then moved back to the end.
				if (!GlobalInfo.NameValidate(this.textBoxAmount, "金额"))
				{
					if (this.textBoxAmount.Text.Length > 1)
					{
						this.textBoxAmount.Text = this.textBoxAmount.Text.Remove(this.textBoxAmount.Text.Length - 1);
					}
					else
					{
						this.textBoxAmount.Text = "";
					}
					this.textBoxAmount.SelectionStart = this.textBoxAmount.Text.Length;
				}
				else
				{
					if (string.IsNullOrEmpty(this.textBoxAmount.Text))
					{
						this.textBoxAmountInWords.Text = "";
					}
					else
					{
						if (!GlobalInfo.NameValidate(this.textBoxAmount, "金额"))
						{
							this.textBoxAmountInWords.Text = "";
						}
						else
						{
							// Valid input is converted with Money and shown in
							// textBoxAmountInWords. A parse failure lands in the catch and shows
							// the tooltip instead.
							Money money = new Money(decimal.Parse(this.textBoxAmount.Text));
							this.textBoxAmountInWords.Text = money.ToString();
						}
					}
				}
			}
			catch
			{
				GlobalInfo.ShowToolTip("错误", "请正确输入金额！", this.textBoxAmount, 3000);
			}
		}

		/// <summary>
		/// Pads the amount on leaving the box: "12" becomes "12.00", ".5" becomes "0.5" and then
		/// "0.50", and "3." becomes "3.00". Text with two or more decimals is left as is.
		/// </summary>
		private void textBoxAmount_Leave(object sender, EventArgs e)
		{
			GlobalInfo.HideToolTip(this.textBoxAmount);
			if (this.textBoxAmount.Text.Trim().Length > 0)
			{
				if (-1 == this.textBoxAmount.Text.Trim().IndexOf('.'))
				{
					this.textBoxAmount.Text = this.textBoxAmount.Text.Trim() + ".00";
				}
				else
				{
					if (this.textBoxAmount.Text.Trim().IndexOf('.') == 0)
					{
						this.textBoxAmount.Text = "0" + this.textBoxAmount.Text;
					}
					// strDecimal is the part after the first "."; one "0" is appended to the box
					// for each missing decimal place.
					for (string strDecimal = this.textBoxAmount.Text.Trim().Substring(this.textBoxAmount.Text.Trim().IndexOf('.') + 1); strDecimal.Length < 2; strDecimal += "0")
					{
						this.textBoxAmount.Text += "0";
					}
				}
			}
		}

		private void textBoxAmount_KeyDown(object sender, KeyEventArgs e)
		{
			GlobalInfo.HideToolTip(this.textBoxAmount);
			// Editing and copy/paste keys are always allowed. The flag records that the last key
			// was one of them.
			if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left || ((e.KeyCode == Keys.C && e.Control) || (e.KeyCode == Keys.V && e.Control)))
			{
				this.m_bAmountBackspaceOrDelete = true;
			}
			else
			{
				if (e.KeyCode == Keys.OemQuotes)
				{
					e.SuppressKeyPress = true;
					e.Handled = true;
				}
				else
				{
					this.m_bAmountBackspaceOrDelete = false;
					// KeyValue is stored as a char, so the checks below compare key codes, not
					// typed characters. Numpad digits arrive as '`'..'i' (96–105).
					this.m_strKeyinput = (char)e.KeyValue;
					// With text selected the key replaces the selection, so the length and decimal
					// limits are not applied.
					if (this.textBoxAmount.SelectionLength > 0)
					{
						e.SuppressKeyPress = false;
						e.Handled = false;
					}
					else
					{
						string strAmount = this.textBoxAmount.Text.Trim();
						if (strAmount.IndexOf('.') != -1)
						{
							string[] strParts = strAmount.Split(new char[]
							{
								'.'
							});
							// Once two decimals exist, further keys after the point are blocked.
							// Keys before the point still go through.
							if (strParts.Length > 1 && strParts[1].Length >= 2 && this.textBoxAmount.SelectionStart > strAmount.IndexOf('.'))
							{
								e.SuppressKeyPress = true;
								e.Handled = true;
							}
						}
						else
						{
							// Without a point, a box already holding 13 characters blocks more
							// keys.
							if (strAmount.Length > 12)
							{
								e.SuppressKeyPress = true;
								e.Handled = true;
							}
						}
						// This check runs after the limits above. It sets SuppressKeyPress back to
						// false for the main and numpad decimal-point keys ('n' is 110), so a
						// point is let through even when a limit above blocked the key.
						if (this.m_strKeyinput == (char)Keys.OemPeriod || this.m_strKeyinput == 'n')
						{
							e.SuppressKeyPress = false;
							e.Handled = false;
						}
						else
						{
							// Keeps only top-row digits (48–57) and numpad digits (96–105). For a
							// digit this branch does nothing, so a block set by the limits above
							// still applies.
							if (this.m_strKeyinput <= '/' || this.m_strKeyinput >= ':')
							{
								if (this.m_strKeyinput <= '_' || this.m_strKeyinput >= 'j')
								{
									e.SuppressKeyPress = true;
									e.Handled = true;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds each row's amount into Amount. Rows already added stay in Amount when a later row
		/// fails. It returns false on the first row that is another-bank without a route, or whose
		/// amount is zero or not two-decimal, and selects that row. For example, rows "100.00" and
		/// "0.50" add 100.50.
		/// </summary>
		private bool checkListViewItem(ListView listview, ref decimal Amount)
		{
			string strPayeeType = "";
			string strRout = "";
			string strAmount = "";
			try
			{
				foreach (ListViewItem listViewItem in listview.Items)
				{
					string strPayeeName = listViewItem.SubItems[this.columnHeaderName.Index].Text;
					strPayeeType = listViewItem.SubItems[this.columnHeaderBankType.Index].Text;
					strRout = listViewItem.SubItems[this.columnHeaderRout.Index].Text;
					strAmount = listViewItem.SubItems[this.columnHeaderAmount.Index].Text;
					string strUseType = listViewItem.SubItems[this.columnHeaderUse.Index].Text;
					if (strPayeeType == "他行" && strRout == "")
					{
						GlobalInfo.ShowToolTip("错误", "请修改他行收款人汇路信息！", this.textBoxAmount, 3000);
						listViewItem.Selected = true;
						return false;
					}
					// decimal.Parse throws FormatException for text, OverflowException past the
					// decimal range and ArgumentNullException (an ArgumentException) for null. All
					// three are caught below.
					if (decimal.Parse(strAmount) == 0 || !GlobalInfo.NameValidate(strAmount, this.listViewExDev, "两位小数"))
					{
						GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount, 3000);
						listViewItem.Selected = true;
						return false;
					}
					Amount += decimal.Parse(strAmount);
				}
			}
			catch (FormatException)
			{
				GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount, 3000);
				return false;
			}
			catch (OverflowException)
			{
				GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount, 3000);
				return false;
			}
			catch (ArgumentException)
			{
				GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount, 3000);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Same checks as checkListViewItem, but it reads the subsidiary-transfer panel's columns
		/// and validates against that panel's list view.
		/// </summary>
		private bool checkListViewItem_SubCor(ListView listview, ref decimal Amount)
		{
			string strPayeeType = "";
			string strRout = "";
			string strAmount = "";
			try
			{
				foreach (ListViewItem listViewItem in listview.Items)
				{
					string strPayeeName = listViewItem.SubItems[this.columnHeaderName_PanelTransBySubCor.Index].Text;
					strPayeeType = listViewItem.SubItems[this.columnHeaderBankType_PanelTransBySubCor.Index].Text;
					strRout = listViewItem.SubItems[this.columnHeaderRout_PanelTransBySubCor.Index].Text;
					strAmount = listViewItem.SubItems[this.columnHeaderAmount_PanelTransBySubCor.Index].Text;
					string strUseType = listViewItem.SubItems[this.columnHeaderUse_PanelTransBySubCor.Index].Text;
					if (strPayeeType == "他行" && strRout == "")
					{
						GlobalInfo.ShowToolTip("错误", "请修改他行收款人汇路信息！", this.textBoxAmount, 3000);
						listViewItem.Selected = true;
						return false;
					}
					if (decimal.Parse(strAmount) == 0 || !GlobalInfo.NameValidate(strAmount, this.listViewExDev_panelTransbySubCor, "两位小数"))
					{
						GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount_PanelTransBySubCor, 3000);
						listViewItem.Selected = true;
						return false;
					}
					Amount += decimal.Parse(strAmount);
				}
			}
			catch (FormatException)
			{
				GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount, 3000);
				return false;
			}
			catch (OverflowException)
			{
				GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount, 3000);
				return false;
			}
			catch (ArgumentException)
			{
				GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount, 3000);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Expense-claim rows carry no payee type or route, so only the amount is checked and
		/// summed.
		/// </summary>
		private bool checkListViewItem_FeiYongBaoXiao(ListView listview, ref decimal Amount)
		{
			string strAmount = "";
			try
			{
				foreach (ListViewItem listViewItem in listview.Items)
				{
					strAmount = listViewItem.SubItems[this.columnHeaderAmount_FeiYongBaoXiao.Index].Text;
					if (decimal.Parse(strAmount) == 0 || !GlobalInfo.NameValidate(strAmount, this.listViewExDev, "两位小数"))
					{
						GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount, 3000);
						listViewItem.Selected = true;
						return false;
					}
					Amount += decimal.Parse(strAmount);
				}
			}
			catch (FormatException)
			{
				GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount, 3000);
				return false;
			}
			catch (OverflowException)
			{
				GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount, 3000);
				return false;
			}
			catch (ArgumentException)
			{
				GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", this.textBoxAmount, 3000);
				return false;
			}
			return true;
		}

		private void buttonMakeFile_Click(object sender, EventArgs e)
		{
			// At least one row must exist across all five list views.
			if (this.listViewExDev.Items.Count + this.listViewExDev_PanelAuthrize_ShouKuan.Items.Count + this.listViewExDev_PanelAuthrize_BoKuan.Items.Count + this.listViewExDev_panelTransbySubCor.Items.Count + this.listViewExDev_FeiYongBaoXiao.Items.Count < 1)
			{
				GlobalInfo.ShowToolTip("错误", "请先定制批量转账信息！", this.textBoxAmount, 3000);
			}
			else
			{
				// The lists are checked in a fixed order, and all share the one running sum. A
				// failure switches comboBoxTransType to that list's index (0–4) and stops without
				// opening the file form.
				ArrayList lists = new ArrayList();
				decimal sum = 0m;
				if (this.listViewExDev.Items.Count > 0)
				{
					if (!this.checkListViewItem(this.listViewExDev, ref sum))
					{
						this.comboBoxTransType.SelectedIndex = 0;
						return;
					}
					lists.Add(this.listViewExDev);
				}
				if (this.listViewExDev_PanelAuthrize_ShouKuan.Items.Count > 0)
				{
					if (!this.checkListViewItem(this.listViewExDev_PanelAuthrize_ShouKuan, ref sum))
					{
						this.comboBoxTransType.SelectedIndex = 1;
						return;
					}
					lists.Add(this.listViewExDev_PanelAuthrize_ShouKuan);
				}
				if (this.listViewExDev_PanelAuthrize_BoKuan.Items.Count > 0)
				{
					if (!this.checkListViewItem(this.listViewExDev_PanelAuthrize_BoKuan, ref sum))
					{
						this.comboBoxTransType.SelectedIndex = 2;
						return;
					}
					lists.Add(this.listViewExDev_PanelAuthrize_BoKuan);
				}
				if (this.listViewExDev_panelTransbySubCor.Items.Count > 0)
				{
					if (!this.checkListViewItem_SubCor(this.listViewExDev_panelTransbySubCor, ref sum))
					{
						this.comboBoxTransType.SelectedIndex = 3;
						return;
					}
					lists.Add(this.listViewExDev_panelTransbySubCor);
				}
				if (this.listViewExDev_FeiYongBaoXiao.Items.Count > 0)
				{
					if (!this.checkListViewItem_FeiYongBaoXiao(this.listViewExDev_FeiYongBaoXiao, ref sum))
					{
						this.comboBoxTransType.SelectedIndex = 4;
						return;
					}
					lists.Add(this.listViewExDev_FeiYongBaoXiao);
				}
				// sum is the total of all checked lists together. Only lists that held rows are
				// passed on.
				FileForm_OneByOne fileForm_OneByOne = new FileForm_OneByOne(lists, sum, 2, 1);
				// useType is set before ShowDialog so the file form has it while its dialog runs.
				fileForm_OneByOne.useType = this.useType;
				fileForm_OneByOne.ShowDialog();
			}
		}
	}
}
