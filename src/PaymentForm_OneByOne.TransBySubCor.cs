/*
 * Runs the corporate-to-private transfer panel of the one-by-one payment form. The load handler
 * sets which controls show and fills the purpose list. Key and text handlers filter what can be
 * typed into the payee account and amount boxes. The Add button checks one entry, saves new payee
 * and payer records to the database and appends a row to the list view. The Make File button
 * checks every row again, totals the amounts and opens the file dialog. Add writes each row's
 * sub-items in a fixed order and Make File reads them back by column header index, so the two must
 * match the list view's column order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BatchFileGenerationTools;
using System.Collections.Specialized;
using Global;
using System.Runtime.InteropServices;
using System.Data.SQLite;
using System.Security.Cryptography;
using System.Data.OracleClient;

namespace BatchFileGenerationTools
{
  public partial class PaymentForm_OneByOne : System.Windows.Forms.Form
  {
    //公转私
    #region 事件
    private void PaymentForm_OneByOne_Load_TransBySubCor(object sender, System.EventArgs e)
    {
      // Any exception during setup, such as a purpose list shorter than 16 entries, is shown in a
      // message box and does not stop the form from loading.
      try
      {
        InitForm_TransBySubCorPanel();

      }
      catch (System.Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }
    #region 界面数据处理初始化
    /// <summary>
    /// Starts the panel in "choose a saved payee" mode: the labels for payer, authorizing company
    /// and payee account show, but the free-entry text boxes, bank group and payee-group button
    /// stay hidden until the user switches to typed entry.
    /// </summary>
    private void InitForm_TransBySubCorPanel()  //初始化窗体
    {
      labelPayment_PanelTransBySubCor.Visible = true;       //付款方
      labelPaymentName_PanelTransBySubCor.Visible = false;
      labelPaymentAC_PanelTransBySubCor.Visible = false;      
      labelAuthrizeCor_PanelTransBySubCor.Visible = true;    //授权公司
      labelAuthrizeCorName_PanelTransBySubCor.Visible = false;
      labelAuthrizeCorAC_PanelTransBySubCor.Visible = false; 
      labelCount_PanelTransBySubCor.Visible = true;      //收款人账号
      labelCountName_PanelTransBySubCor.Visible = false;
      labelCountAdd_PanelTransBySubCor.Visible = false;
      
         

      textBoxAuthrizeCor_PanelTransBySubCor.Visible = false;
      textBoxPaymentACName_PanelTransBySubCor.Visible = false;
      textBoxCountName_PanelTransBySubCor.Visible = false;
      textBoxPaymentAccount_PanelTransBySubCor.Visible = false;
      textBoxAuthrizeCorAC_PanelTransBySubCor.Visible = false;
      textBoxCountAdd_PanelTransBySubCor.Visible = false;

      groupBoxBank_PanelTransbySubCor.Visible = false;
      

      labelRemark_PanelTransBySubCor.Visible = true;
      textBoxRemark_PanelTransBySubCor.Visible = true;

      
      this.buttonPayeeGroup_PanelTransBySubCor.Visible = false;
      
      // Needs at least one item in the currency combo; an empty combo makes this assignment throw.
      this.comboBoxCurrency_PanelTransBySubCor.SelectedIndex = 0;
      
      StringCollection sc = new StringCollection();
      StringCollection sc1 = new StringCollection();
      comboBoxCountType_PanelTransBySubCor.Visible = false;
      labelCountType_PanelTransBySubCor.Visible = false;
      
      // Purposes are fetched for the form's current useType category, so the purpose list differs
      // between transfer categories.
      string[] s2 = GetUseList(useType, true);      
      sc.AddRange(s2);

      sc1.Add("对公账户");
      labelEvouchno.Visible = true;      
      this.textBoxEvouchno_PanelTransBySubCor.Visible = true;

      // Keeps only the first 16 purposes from GetUseList and then appends "其它" (other) as the last
      // choice. A list shorter than 16 throws IndexOutOfRangeException here. Choosing "其它" later
      // makes the remark mandatory in the Add handler.
      string[] useTypes=new string[16];
      for (int i = 0; i < 16; i++)
      {
        useTypes[i]=s2[i];
      }

      sc.Clear();
      sc.AddRange(useTypes);
      sc.Add("其它");
      comboBoxUseType_PanelTransBySubCor.Items.Clear();
      foreach (string st in sc)
      {
        comboBoxUseType_PanelTransBySubCor.Items.Add(st);
      }

      comboBoxUseType_PanelTransBySubCor.SelectedIndex = 0;
      // The list view is filled from the first entry of the form-level list only when that list
      // exists and is non-empty.
      if (list != null)
        if (list.Count > 0)
        {
          initListView((string)list[0]);
        }
      // Defaults payee entry to selecting a saved payee rather than typing a new one.
      radioButtonSel_PanelTransBySubCor.Checked = true;
      radioButtonInsert_PanelTransBySubCor.Checked = false;
    }
    /// <summary>
    /// When the account text fails the "账号" rule, only the last character is removed, on the view
    /// that the newest keystroke caused the failure. Text of one character or less is cleared, and
    /// the caret goes back to the end so typing can continue.
    /// </summary>
    private void textBoxCountAdd_TextChanged_TransBySubCorPanel(object sender, System.EventArgs e)
    {
      if (!(GlobalInfo.NameValidate(textBoxCountAdd_PanelTransBySubCor, "账号")))
      {
        if (textBoxCountAdd_PanelTransBySubCor.Text.Length > 1)
        {
          this.textBoxCountAdd_PanelTransBySubCor.Text = this.textBoxCountAdd_PanelTransBySubCor.Text.Remove(this.textBoxCountAdd_PanelTransBySubCor.Text.Length - 1);
        }
        else
        {
          this.textBoxCountAdd_PanelTransBySubCor.Text = "";
        }
        this.textBoxCountAdd_PanelTransBySubCor.SelectionStart = this.textBoxCountAdd_PanelTransBySubCor.Text.Length;
      }
    }
   
    private void textBoxCountAdd_Leave_TransBySubCorPanel(object sender, System.EventArgs e)
    {
      GlobalInfo.HideToolTip(textBoxCountAdd_PanelTransBySubCor);
    }
    /// <summary>
    /// Filters keys for the payee account box by Windows virtual key code. Editing and navigation
    /// keys and Ctrl+C/Ctrl+V always pass. The quote key is always blocked.
    /// </summary>
    private void textBoxCountAdd_PanelTransBySubCor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
  
      GlobalInfo.HideToolTip(this.textBoxCountAdd_PanelTransBySubCor);
      if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left
        || ((e.KeyCode == Keys.C) && e.Control) || ((e.KeyCode == Keys.V) && e.Control))
      {
        return;
      }
      if (e.KeyCode == Keys.OemQuotes)
      {
        e.SuppressKeyPress = true;
        e.Handled = true;
        return;
      }
      // 0x30–0x39 are the top-row digits and 0x60–0x69 the numpad digits. With Shift held these
      // keys would produce symbols, so they are blocked, as is Shift with the minus key.
      if ((((int)e.KeyCode > 0x2F && (int)e.KeyCode < 0x41) || ((int)e.KeyCode > 0x5F && (int)e.KeyCode < 0x6A) || e.KeyCode == Keys.OemMinus))
      {
        if (e.Shift)
        {
          e.SuppressKeyPress = true;
          e.Handled = true;
          return;
        }
      }
      // 0x30–0x5A covers digits and letters A–Z, so unshifted digits, letters in either case,
      // numpad digits and minus are allowed.
      if ((((int)e.KeyCode > 0x2F) && ((int)e.KeyCode < 0x5B)) || (((int)e.KeyCode > 0x5F) && ((int)e.KeyCode < 0x6A) || e.KeyCode == Keys.OemMinus))
      {
        e.SuppressKeyPress = false;
        e.Handled = false;
        return;
      }
      // Any other key, such as space or punctuation, is swallowed before it reaches the text box.
      e.SuppressKeyPress = true;
      e.Handled = true;
        
    }

    /// <summary>
    /// Keeps the amount box valid and mirrors it in words. Invalid text loses its last character.
    /// Valid text is converted to the amount in words, and an empty box clears the words box.
    /// </summary>
    private void textBoxAmount_TextChanged_TransBySubCorPanel(object sender, System.EventArgs e)
    {
      try
      {
        if (!(GlobalInfo.NameValidate(textBoxAmount_PanelTransBySubCor, "金额")))
        {
          if (textBoxAmount_PanelTransBySubCor.Text.Length > 1)
          {
            this.textBoxAmount_PanelTransBySubCor.Text = this.textBoxAmount_PanelTransBySubCor.Text.Remove(this.textBoxAmount_PanelTransBySubCor.Text.Length - 1);
          }
          else
          {
            this.textBoxAmount_PanelTransBySubCor.Text = "";
          }
          this.textBoxAmount_PanelTransBySubCor.SelectionStart = this.textBoxAmount_PanelTransBySubCor.Text.Length;
        }
        else 
        {
          if (string.IsNullOrEmpty(this.textBoxAmount_PanelTransBySubCor.Text))
          {
            textBoxAmountInWords_PanelTransBySubCor.Text = ""; return;
          }
          if (!GlobalInfo.NameValidate(textBoxAmount_PanelTransBySubCor, "金额"))
          {
            textBoxAmountInWords_PanelTransBySubCor.Text = ""; return;
          }
          // Money turns the parsed decimal into its uppercase Chinese written form, which the
          // words box shows.
          Global.Money monet=new Money(decimal.Parse(this.textBoxAmount_PanelTransBySubCor.Text));//初始化生成Money类
          this.textBoxAmountInWords_PanelTransBySubCor.Text = monet.ToString();//显示大写
        }
      }
      catch
      {
        // Reached when decimal.Parse or the Money conversion throws, for example on text the "金额"
        // rule accepted but decimal cannot parse. The box keeps its text and a tooltip is shown.
        GlobalInfo.ShowToolTip("错误", "请正确输入金额！", textBoxAmount_PanelTransBySubCor, 3000);
      }
    }
    
    /// <summary>
    /// On leaving the amount box, pads the value to at least two decimals: "12" becomes "12.00",
    /// ".5" becomes "0.5" and then "0.50", and "3.1" becomes "3.10". Values with two or more
    /// decimals are left unchanged.
    /// </summary>
    private void textBoxAmount_PanelTransBySubCor_Leave(object sender, System.EventArgs e)
    {
      GlobalInfo.HideToolTip(textBoxAmount_PanelTransBySubCor);
      if (this.textBoxAmount_PanelTransBySubCor.Text.Trim().Length > 0)
      {
        this.textBoxAmount_PanelTransBySubCor.Text.Trim().IndexOf('.');
        if (this.textBoxAmount_PanelTransBySubCor.Text.Trim().IndexOf('.') == -1)
        {
          this.textBoxAmount_PanelTransBySubCor.Text = this.textBoxAmount_PanelTransBySubCor.Text.Trim() + ".00";
        }
        else
        {
          if (this.textBoxAmount_PanelTransBySubCor.Text.Trim().IndexOf('.') == 0)
          {
            this.textBoxAmount_PanelTransBySubCor.Text = "0" + this.textBoxAmount_PanelTransBySubCor.Text;
          }
          // tmpstr holds the digits after the point. A zero is appended to both it and the box
          // until there are two, so one digit gains one zero and none gains two.
          string tmpstr = this.textBoxAmount_PanelTransBySubCor.Text.Trim().Substring(this.textBoxAmount_PanelTransBySubCor.Text.Trim().IndexOf('.') + 1);
          while (tmpstr.Length < 2)
          {
            tmpstr += "0";
            this.textBoxAmount_PanelTransBySubCor.Text += "0";
          }
        }
      }
        
    }

    /// <summary>
    /// Filters keys for the amount box. Editing, navigation and copy/paste keys return early after
    /// setting m_bAmountBackspaceOrDelete. All other keys clear that flag and store the key value
    /// in m_strKeyinput.
    /// </summary>
    private void textBoxAmount_KeyDown_TransBySubCorPanel(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      GlobalInfo.HideToolTip(textBoxAmount_PanelTransBySubCor);
      if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right
        || ((e.KeyCode == Keys.C) && e.Control) || ((e.KeyCode == Keys.V) && e.Control))
      {
        m_bAmountBackspaceOrDelete = true;
        return;
      }
      if (e.KeyCode == Keys.OemQuotes)
      {
        e.SuppressKeyPress = true;
        e.Handled = true;
        return;
      }
      m_bAmountBackspaceOrDelete = false;
      // The key value is stored as a char so the checks below can compare it with character
      // literals whose codes equal virtual key codes.
      m_strKeyinput = (char)e.KeyValue;
      // With text selected, any key is let through because it replaces the selection. The
      // TextChanged handler then catches invalid results.
      if (this.textBoxAmount_PanelTransBySubCor.SelectionLength > 0)
      {
        e.SuppressKeyPress = false;
        e.Handled = false;
        return;
      }
      if ((((int)e.KeyCode > 0x2F && (int)e.KeyCode < 0x41) || ((int)e.KeyCode > 0x5F && (int)e.KeyCode < 0x6A)))
      {
        if (e.Shift)
        {
          e.SuppressKeyPress = true;
          e.Handled = true;
          return;
        }
      }
      // Limits input to two decimals. For "123.45" with the caret after the point, pressing "6" is
      // suppressed. Without a point, text longer than 12 characters blocks further digits. Text
      // with a point has no length cap here.
      string tmpstr = this.textBoxAmount_PanelTransBySubCor.Text.Trim();
      if (tmpstr.IndexOf('.') != -1)
      {
        string[] SplitStr = tmpstr.Split(new char[] { '.' });
        if (SplitStr.Length > 1)
        {
          if (SplitStr[1].Length >= 2 && this.textBoxAmount_PanelTransBySubCor.SelectionStart > tmpstr.IndexOf('.'))
          {
            e.SuppressKeyPress = true;
            e.Handled = true;
          }
        }
      }
      else if (tmpstr.Length > 12)
      {
        e.SuppressKeyPress = true;
        e.Handled = true;
      }
      // 190 is the main period key and 'n' (0x6E) the numpad decimal key. Either one ends here as
      // allowed, even when the checks above had set suppression.
      if (m_strKeyinput == 190 || m_strKeyinput == 'n')
      {
        e.SuppressKeyPress = false;
        e.Handled = false;
        return;
      }
      // Blocks every key outside '0'–'9' (0x30–0x39) and outside '`'–'i' (0x60–0x69, the numpad
      // digits). Allowed digits pass without clearing any suppression set by the decimal or length
      // limits.
      if ('/' >=m_strKeyinput || m_strKeyinput >= ':')
      {
        if ('_' >= m_strKeyinput || m_strKeyinput >= 'j')
        {
          e.SuppressKeyPress = true;
          e.Handled = true;
        }
      }
    }
        
    #endregion

    /// <summary>
    /// Doubles each single quote so a value can sit inside a quoted SQL string literal: "O'Neil"
    /// becomes "O''Neil". Null stays null, and string.Format writes it as empty text.
    /// </summary>
    private static string SqlText(string value)
    {
      return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Before building the batch file, checks each list view row again and sums the amounts. The
    /// first failing row is selected, a tooltip is shown and the file is not made. Note that the
    /// field useType (the form's transfer category) differs from the local UseType (the row's
    /// purpose text) only by case.
    /// </summary>
    private void buttonMakeFile_Click_TransBySubCorPanel(object sender, System.EventArgs e)
    {
      if (this.listViewExDev_panelTransbySubCor.Items.Count < 1)
      {
        GlobalInfo.ShowToolTip("错误", "请先定制批量转账信息！", textBoxAmount_PanelTransBySubCor, 3000);
        return;
      }

      decimal MonenyCount = 0;
      string BankType = "";
      string Rout = "";
      string Meney = "";
      string UseType = "";
      string name = "";
      try
      {
        foreach (ListViewItem item in this.listViewExDev_panelTransbySubCor.Items)
        {
          name = item.SubItems[this.columnHeaderName_PanelTransBySubCor.Index].Text;
          BankType = item.SubItems[this.columnHeaderBankType_PanelTransBySubCor.Index].Text;
          Rout = item.SubItems[this.columnHeaderRout_PanelTransBySubCor.Index].Text;
          Meney = item.SubItems[this.columnHeaderAmount_PanelTransBySubCor.Index].Text;
          UseType = item.SubItems[this.columnHeaderUse_PanelTransBySubCor.Index].Text;
          // A row for another bank (他行) must have a payment route; rows for the same bank may
          // leave it empty.
          if (BankType == "他行" && Rout == "")
          {
            GlobalInfo.ShowToolTip("错误", "请修改他行收款人汇路信息！", textBoxAmount_PanelTransBySubCor, 3000);
            item.Selected = true;
            return;
          }
          // Checks are made in order: amount non-zero with two decimals, then the 50000 caps. The
          // expense-reimbursement category is capped only for limited purposes. The cross-bank
          // corporate-to-private category is capped for every row. The other category is capped
          // only on the 大小额实时支付 route, with a payee name of four characters or fewer and a limited
          // purpose. Each cap rejects 50000 itself.
          if (decimal.Parse(Meney) == 0 || !GlobalInfo.NameValidate(Meney, this.listViewExDev_panelTransbySubCor, "两位小数"))
          {
            GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", textBoxAmount_PanelTransBySubCor, 3000);
            item.Selected = true;
            return;
          }
          else if (useType == GlobalInfo.UseType.费用报销 && decimal.Parse(Meney) >= 50000
            && IsUseLimited(useType, UseType))
          {
            GlobalInfo.ShowToolTip("错误", "部分转账用途，金额不能大于等于50000元人民币！", textBoxAmount_PanelTransBySubCor, 3000);
            item.Selected = true;
            return;
          }
          else if (useType == GlobalInfo.UseType.跨行公转私 && decimal.Parse(Meney) >= 50000)
          {
            GlobalInfo.ShowToolTip("错误", "跨行公转私转账，金额不能大于等于50000元人民币！", textBoxAmount_PanelTransBySubCor, 3000);
            item.Selected = true;
            return;
          }

          else if (useType == GlobalInfo.UseType.其他 && Rout == "大小额实时支付" && decimal.Parse(Meney) >= 50000
            && name.Length <= 4 && IsUseLimited(useType, UseType))
          {
            GlobalInfo.ShowToolTip("错误", "部分转账用途，金额不能大于等于50000元人民币！", textBoxAmount_PanelTransBySubCor, 3000);
            item.Selected = true;
            return;
          }
          // Example: rows of 100.00 and 49999.99 give a total of 50099.99, which is passed to the
          // file form.
          MonenyCount += decimal.Parse(Meney);
        }
      }
      catch (FormatException ex)
      {
        // An empty or malformed amount cell makes decimal.Parse throw. Each of these catch blocks
        // shows the same amount message, without selecting a row.
        GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", textBoxAmount_PanelTransBySubCor, 3000);
        return;
      }
      catch (OverflowException ex)
      {
        GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", textBoxAmount_PanelTransBySubCor, 3000);
        return;
      }
      catch (ArgumentException ex)
      {
        GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", textBoxAmount_PanelTransBySubCor, 3000);
        return;
      }
      // The single list view is wrapped in an ArrayList together with the total, and the form's
      // useType is copied onto the dialog before it opens modally.
      FileForm_OneByOne fileForm = new FileForm_OneByOne(new System.Collections.ArrayList {this.listViewExDev_panelTransbySubCor}, MonenyCount, 2, 1);
      fileForm.useType = useType;
      fileForm.ShowDialog();
    }

    /// <summary>
    /// Adds one transfer to the list view. The checks stop at the first failure and show a tooltip
    /// on the field concerned. Inside the method, typed payees are saved or updated in the payee
    /// table, and typed payer and authorizing accounts are added to the payment table if missing.
    /// </summary>
    private void buttonAdd_Click_TransBySubCorPanel(object sender, System.EventArgs e)
    {
      try
      {
        // In select mode both the payer and the authorizing company must be chosen from combos. In
        // insert mode both names and both account numbers must be typed. The authorizing company's
        // client number is required in both modes.
        if (this.radioBtnPaymentSel_PanelTransBySubCor.Checked
          && this.comboBoxPaymentAcName_PanelTransBySubCor.Text == "")
        {
          GlobalInfo.ShowToolTip("错误", "请选择一个付款账号！", comboBoxPaymentAcName_PanelTransBySubCor, 3000);
          return;
        }
        if (this.radioBtnPaymentSel_PanelTransBySubCor.Checked
          && this.comboBoxAuthrizeCor_PanelTransBySubCor.Text == "")
        {
          GlobalInfo.ShowToolTip("错误", "请选择一个授权公司账号！", comboBoxAuthrizeCor_PanelTransBySubCor, 3000);
          return;
        }
        if (this.radioBtnPaymentInsert_PanelTransBySubCor.Checked
          && this.textBoxPaymentACName_PanelTransBySubCor.Text == "")
        {
          GlobalInfo.ShowToolTip("错误", "请输入付款账户名称！", textBoxPaymentACName_PanelTransBySubCor, 3000);
          return;
        }
        if (this.radioBtnPaymentInsert_PanelTransBySubCor.Checked
          && this.textBoxPaymentAccount_PanelTransBySubCor.Text == "")
        {
          GlobalInfo.ShowToolTip("错误", "请输入付款账号！", textBoxPaymentAccount_PanelTransBySubCor, 3000);
          return;
        }
        if (this.radioBtnPaymentInsert_PanelTransBySubCor.Checked
          && this.textBoxAuthrizeCor_PanelTransBySubCor.Text == "")
        {
          GlobalInfo.ShowToolTip("错误", "请输入授权公司账户名称！", textBoxAuthrizeCor_PanelTransBySubCor, 3000);
          return;
        }
        if (this.radioBtnPaymentInsert_PanelTransBySubCor.Checked
          && this.textBoxAuthrizeCorAC_PanelTransBySubCor.Text == "")
        {
          GlobalInfo.ShowToolTip("错误", "请输入授权公司账号！", textBoxAuthrizeCorAC_PanelTransBySubCor, 3000);
          return;
        }
        if (this.textBoxAuthrizeCorClientNO_PanelTransbySubCor.Text == "")
        {
          GlobalInfo.ShowToolTip("错误", "请输入授权公司客户号！", textBoxAuthrizeCorClientNO_PanelTransbySubCor, 3000);
          return;
        }
        if (this.radioButtonSel_PanelTransBySubCor.Checked
          && this.comboBoxCount_PanelTransBySubCor.Text == ""
            && this.radioButtonInsert_PanelTransBySubCor.Checked)
        {
          GlobalInfo.ShowToolTip("错误", "请选择一个收款账号！", comboBoxCount_PanelTransBySubCor, 3000);
          return;
        }
        if (this.radioButtonInsert_PanelTransBySubCor.Checked
          && this.textBoxCountName_PanelTransBySubCor.Text == ""
            && this.radioButtonInsert_PanelTransBySubCor.Checked)
        {
          GlobalInfo.ShowToolTip("错误", "请输入账户名称！", textBoxCountName_PanelTransBySubCor, 3000);
          return;
        }
        if (this.radioButtonSel_PanelTransBySubCor.Checked
          && this.comboBoxCount_PanelTransBySubCor.Text == "")
        {
          GlobalInfo.ShowToolTip("错误", "请输入收款账户！", comboBoxCount_PanelTransBySubCor, 3000);
          return;
        }
        if (this.radioButtonInsert_PanelTransBySubCor.Checked
          && this.textBoxCountAdd_PanelTransBySubCor.Text == "")
        {
          GlobalInfo.ShowToolTip("错误", "请输入收款账号！", textBoxCountAdd_PanelTransBySubCor, 3000);
          return;
        }
        // The empty check comes first, so decimal.Parse never sees empty text. Other unparseable
        // text throws FormatException to the outer catch. The 小额实时支付 route allows exactly 50000
        // (strict >). The expense-reimbursement cap rejects 50000.00 itself when the purpose is
        // limited.
        if (this.textBoxAmount_PanelTransBySubCor.Text == ""
          || decimal.Parse(this.textBoxAmount_PanelTransBySubCor.Text) == 0
            || !GlobalInfo.NameValidate(this.textBoxAmount_PanelTransBySubCor, "两位小数"))
        {
          GlobalInfo.ShowToolTip("错误", "请正确输入金额！只能由数字及.组成，保留两位小数，不能为零！", textBoxAmount_PanelTransBySubCor, 3000);
          return;
        }
        else if (decimal.Parse(this.textBoxAmount_PanelTransBySubCor.Text) > 50000 && this.radioButtonOther_PanelTransBySubCor.Checked
          && comboBoxPayRout_PanelTransBySubCor.Text == "小额实时支付")
        {
          GlobalInfo.ShowToolTip("错误", "请正确输入金额！小额实时支付汇路交易金额不能超过5万限额！", textBoxAmount_PanelTransBySubCor, 3000);
          return;
        }
        else if (useType == GlobalInfo.UseType.费用报销 && decimal.Parse(this.textBoxAmount_PanelTransBySubCor.Text) >= 50000 
          && IsUseLimited(useType, this.comboBoxUseType_PanelTransBySubCor.Text))
        {
          GlobalInfo.ShowToolTip("错误", "该笔业务，金额不能大于等于50000元人民币！", textBoxAmount_PanelTransBySubCor, 3000);
          return;
        }
        // A remark is required only for the "其它" purpose, because that remark becomes the whole
        // purpose text of the row.
        if (comboBoxUseType_PanelTransBySubCor.Text == "其它")
        {
          if (this.textBoxRemark_PanelTransBySubCor.Text == "")
          {
            GlobalInfo.ShowToolTip("错误", "备注不能为空,请填写备注!", textBoxAmount_PanelTransBySubCor, 3000);
            return;
          }
        }
        if (checkBoxCallPayee_PanelTransBySubCor.Checked)
        {
          if (this.textBoxPhone_PanelTransBySubCor.Text == "" && this.textBoxEmail_PanelTransBySubCor.Text == "")
          {
            GlobalInfo.ShowToolTip("错误", "电话和E-Mail不能为都为空,请填写!", textBoxPhone_PanelTransBySubCor, 3000);
            return;
          }
        }
        // A non-blank phone number must be 6 to 20 characters long, counted on the untrimmed text.
        // When payee notification is ticked, a phone number or an email address is required as
        // well.
        if (this.textBoxPhone_PanelTransBySubCor.Text.Trim() != "")
        {
          if (this.textBoxPhone_PanelTransBySubCor.Text.Length > 20 || this.textBoxPhone_PanelTransBySubCor.Text.Length < 6)
          {
            GlobalInfo.ShowToolTip("错误", "手机号格式不正确！", textBoxPhone_PanelTransBySubCor, 3000);
            return;
          }
        }
        if (this.textBoxClientNO.Text == "")
        {
          GlobalInfo.ShowToolTip("错误", "客户号不能为空,请填写客户号!", textBoxClientNO, 3000);
          return;
        }
        // Normalises the amount to two decimals for display, e.g. "1234.5" becomes "1234.50".
        string moneycount = decimal.Parse(this.textBoxAmount_PanelTransBySubCor.Text).ToString("0.00");
        int iCount = this.listViewExDev_panelTransbySubCor.Items.Count;
        string strPayeType = "";
        string strCardKind = "";
        string strBankType = "";
        string strEvouchno = "";
        

        // The first sub-item is the running sequence number: the current row count plus one.
        ListViewItem listviewitem = new ListViewItem((iCount + 1).ToString());              



        strEvouchno = this.textBoxEvouchno_PanelTransBySubCor.Text;
        StructPayeeInfor paytInfo = default(StructPayeeInfor);
        // Select mode takes the stored payee record and maps its codes to display text: bank "c"
        // is same bank and "o" is another bank. Any other bank code aborts the add. Card codes map
        // to card, passbook or credit card. "p" or empty means a corporate account for the same
        // bank and is blank for another bank.
        if (this.radioButtonSel_PanelTransBySubCor.Checked)
        {
          strPayeType = "选择";
          if (!(GetPayeeinfo_TransBySubCorPanel(ref paytInfo)))
            return;
          if (paytInfo.m_strBankType == "c")
            strBankType = "本行";
          else if (paytInfo.m_strBankType == "o")
            strBankType = "他行";
          else
          {
            System.Windows.Forms.MessageBox.Show("error");
            return;
          }
          if (paytInfo.m_strCardType == "c")
            strCardKind = "卡";
          else if (paytInfo.m_strCardType == "a")
            strCardKind = "折";
          else if (paytInfo.m_strCardType == "cc")
            strCardKind = "信用卡";
          else if (paytInfo.m_strCardType == "p" || paytInfo.m_strCardType == "")
          {
            if (strBankType == "本行")
              strCardKind = "对公账户";
            else
              strCardKind = "";
          }
        }
        else
        {
          // Insert mode builds the payee record from the typed fields, always in the RMB currency.
          strPayeType = "录入";
          paytInfo.m_strPayeeCountName = this.textBoxCountName_PanelTransBySubCor.Text.Trim();
          paytInfo.m_strPayeeCount = this.textBoxCountAdd_PanelTransBySubCor.Text.Trim();
          paytInfo.m_strCurrency= "人民币";

          // Same-bank payees get fixed values: corporate account type, enterprise account class
          // and the in-bank route.
          if (this.radioButtonCYTANO_PanelTransBySubCor.Checked)//本行
          {
       
            strBankType = "本行";
            strCardKind = "对公账户";//账户
            paytInfo.m_strBankType = "c";
            paytInfo.m_strCardType = "p";
            paytInfo.m_strCountType = "企业";
            paytInfo.m_strBankinfo = "示例金融机构";
            paytInfo.m_strBankRout = "行内";
          }
          else //他行
          {
            // Same cap as in Make File for the "other" category on the 大小额实时支付 route, checked here
            // before anything is saved.
            if (useType == GlobalInfo.UseType.其他 && this.comboBoxPayRout_PanelTransBySubCor.Text == "大小额实时支付"
              && decimal.Parse(this.textBoxAmount_PanelTransBySubCor.Text) >= 50000 && this.textBoxCountName_PanelTransBySubCor.Text.Trim().Length <= 4
                && IsUseLimited(useType, this.comboBoxUseType_PanelTransBySubCor.Text))
            {
              GlobalInfo.ShowToolTip("错误", "该笔汇款属于公转私业务，金额不能大于等于50000元人民币！", textBoxAmount_PanelTransBySubCor, 3000);
              return;
            }
            if (this.textBoxBank_PanelTransBySubCor.Text == "")
            {
              GlobalInfo.ShowToolTip("错误", "请选择一个开户行！", textBoxAmount_PanelTransBySubCor, 3000);
              return;
            }
            strBankType = "他行";
            paytInfo.m_strBankType = "o";
            paytInfo.m_strCardType = strCardKind = "";
            paytInfo.m_strBankRout = this.comboBoxPayRout_PanelTransBySubCor.Text.Trim();
            strCardKind = "";
            // Bank info is stored as the bank name and the interbank number text joined by "/",
            // e.g. "BankName/123".
            paytInfo.m_strBankinfo = this.textBoxBank_PanelTransBySubCor.Text.Trim() + "/" + this.textBoxLianHangHao_TransBySubCorPanel.Text.Trim();

            if (this.radioBtnTaHangduigong_PanelTransBySubCor.Checked == true)
            {
              paytInfo.m_strCountType = "企业";
            }
            else if (this.radioBtnTahangDuisi_PanelTransBySubCor.Checked == true)
            {
              paytInfo.m_strCountType = "个人";
            }
          }
          // The payee lookup and the save or update run in one transaction. A payee with the same
          // name, account and route is updated instead of inserted again.
          GlobalInfo.dbOper.BeginTransaction();

           string strsql = string.Format("SELECT * FROM xbft_payee_Corporation WHERE payee_name = '{0}' AND payee_count = '{1}' AND TransWay = '{2}'", SqlText(paytInfo.m_strPayeeCountName), SqlText(paytInfo.m_strPayeeCount), SqlText(paytInfo.m_strBankRout));
          DataSet dataset = GlobalInfo.dbOper.ExecuteDataSet(strsql);
          if (dataset.Tables.Count > 0 && dataset.Tables[0].Rows.Count > 0)
          {
            UpdatePayeeinfo_TransBySubCorPanel(ref paytInfo);
          }
          else
          {
            SavePayeeinfo_TransBySubCorPanel(ref paytInfo);
          }
          GlobalInfo.dbOper.CommitTransaction();
        }

        // When the payer was typed rather than selected, the payer and the authorizing company are
        // each added to the payment table if the name and account pair is not there yet. Payers
        // are flagged '否' and authorizing companies '是' in payment_WhetherAuthorize.
        if (!this.radioBtnPaymentSel_PanelTransBySubCor.Checked)
        {
          string paymentname = this.textBoxPaymentACName_PanelTransBySubCor.Text.Trim();
          string paymentaccount = this.textBoxPaymentAccount_PanelTransBySubCor.Text.Trim();

          string sql = string.Format("SELECT * FROM xbft_paymentinfor_Corporation WHERE payment_name = '{0}' AND payment_account = '{1}' ", SqlText(paymentname), SqlText(paymentaccount));
          DataSet ds = GlobalInfo.dbOper.ExecuteDataSet(sql);
          if (ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
          {            
            // New ids come from GetIDMaxNum on the payment table. A failed insert (-1) rolls back
            // and aborts the add.
            string paymentid = GlobalInfo.GetIDMaxNum(GlobalInfo.xbft_paymentinfor_Corporation);
            sql = string.Format("INSERT INTO xbft_paymentinfor_Corporation (payment_name,payment_account,payment_id,payment_WhetherAuthorize) VALUES('{0}', '{1}','{2}','否')", SqlText(paymentname), SqlText(paymentaccount), SqlText(paymentid));            
            if (-1 == GlobalInfo.dbOper.ExecuteNonQuery(sql))
            {
              GlobalInfo.dbOper.RollbackTransaction();
              return;
            }
          }


          string paymentnameAuthrize = this.textBoxAuthrizeCor_PanelTransBySubCor.Text.Trim();
          string avymentaccount = this.textBoxAuthrizeCorAC_PanelTransBySubCor.Text.Trim();

          sql = string.Format("SELECT * FROM xbft_paymentinfor_Corporation WHERE payment_name = '{0}' AND payment_account = '{1}' ", SqlText(paymentnameAuthrize), SqlText(avymentaccount));
          ds = GlobalInfo.dbOper.ExecuteDataSet(sql);
          if (ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
          {
            string paymentid = GlobalInfo.GetIDMaxNum(GlobalInfo.xbft_paymentinfor_Corporation);
            sql = string.Format("INSERT INTO xbft_paymentinfor_Corporation (payment_name,payment_account,payment_id,payment_WhetherAuthorize ) VALUES('{0}', '{1}','{2}','是')", SqlText(paymentnameAuthrize), SqlText(avymentaccount), SqlText(paymentid));            
            if (-1 == GlobalInfo.dbOper.ExecuteNonQuery(sql))
            {
              GlobalInfo.dbOper.RollbackTransaction();
              return;
            }
          }
        }

        // Sub-items must follow the column order exactly, because Make File reads them by header
        // index. The order is payer, authorizing client number, authorizing company, payee name,
        // payee account, entry type, bank type, amount, purpose, bank info, card kind, route,
        // reserve flag, client number, voucher number, notify flag, phone and email.
        if (this.radioBtnPaymentSel_PanelTransBySubCor.Checked)
        {
          listviewitem.SubItems.Add(this.comboBoxPaymentAcName_PanelTransBySubCor.Text);
          listviewitem.SubItems.Add(this.textBoxAuthrizeCorClientNO_PanelTransbySubCor.Text);
          listviewitem.SubItems.Add(this.comboBoxAuthrizeCor_PanelTransBySubCor.Text);
         
        }
        else if (this.radioBtnPaymentInsert_PanelTransBySubCor.Checked)
        {
          listviewitem.SubItems.Add(this.textBoxPaymentAccount_PanelTransBySubCor.Text + "/" + this.textBoxPaymentACName_PanelTransBySubCor.Text);
          listviewitem.SubItems.Add(this.textBoxAuthrizeCorClientNO_PanelTransbySubCor.Text);
          listviewitem.SubItems.Add(this.textBoxAuthrizeCorAC_PanelTransBySubCor.Text + "/" + this.textBoxAuthrizeCor_PanelTransBySubCor.Text);
        }

        listviewitem.SubItems.Add(paytInfo.m_strPayeeCountName);
        listviewitem.SubItems.Add(paytInfo.m_strPayeeCount);
        listviewitem.SubItems.Add(strPayeType);
        listviewitem.SubItems.Add(strBankType);//本行他行
        listviewitem.SubItems.Add(moneycount);

        // The purpose text is the chosen purpose with any remark appended directly. For "其它" it is
        // the remark alone.
        if (this.comboBoxUseType_PanelTransBySubCor.Text != "其它")
        {
          string str = "";
          if (this.textBoxRemark_PanelTransBySubCor.Text.Length > 0)
          {
            str = this.comboBoxUseType_PanelTransBySubCor.Text + this.textBoxRemark_PanelTransBySubCor.Text;
          }
          else
          {
            str = this.comboBoxUseType_PanelTransBySubCor.Text;
          }
          listviewitem.SubItems.Add(str);
        }
        else
        {
          listviewitem.SubItems.Add(this.textBoxRemark_PanelTransBySubCor.Text);
        }
        listviewitem.SubItems.Add(paytInfo.m_strBankinfo);
        listviewitem.SubItems.Add(strCardKind);
        listviewitem.SubItems.Add(paytInfo.m_strBankRout);
        if (this.checkBoxReserve_PanelTransBySubCor.Checked)
        {
          listviewitem.SubItems.Add("是");
        }
        else
        {
          listviewitem.SubItems.Add("否");
        }
        
        listviewitem.SubItems.Add(textBoxClientNO.Text);
        listviewitem.SubItems.Add(strEvouchno);

        if (this.checkBoxCallPayee_PanelTransBySubCor.Checked)
        {
          listviewitem.SubItems.Add("是");
        }
        else
        {
          listviewitem.SubItems.Add("否");
        }
        listviewitem.SubItems.Add(textBoxPhone_PanelTransBySubCor.Text);
        listviewitem.SubItems.Add(textBoxEmail_PanelTransBySubCor.Text);        

     

        

        // After appending, the new row is deselected and scrolled into view. The selection combos
        // and the typed payer fields are then emptied for the next entry.
        this.listViewExDev_panelTransbySubCor.Items.Add(listviewitem);
        this.listViewExDev_panelTransbySubCor.SelectedItems.Clear();
        listviewitem.Selected = false;
        this.listViewExDev_panelTransbySubCor.EnsureVisible(listviewitem.Index);
        comboBoxCount_PanelTransBySubCor.Items.Clear();
        comboBoxPaymentAcName_PanelTransBySubCor.Items.Clear();
        comboBoxAuthrizeCor_PanelTransBySubCor.Items.Clear();

        textBoxPaymentACName_PanelTransBySubCor.Text = "";
        textBoxPaymentAccount_PanelTransBySubCor.Text = "";
        textBoxAuthrizeCor_PanelTransBySubCor.Text = "";
        textBoxAuthrizeCorAC_PanelTransBySubCor.Text = "";
        textBoxAuthrizeCorClientNO_PanelTransbySubCor.Text = "";
        
        textBoxCountAdd_PanelAuthrize_BoKuan.Text = "";
        textBoxCountName_PanelAuthrize_BoKuan.Text = "";
        textBoxAmount_PanelAuthrize_BoKuan.Text = "";

        // Refreshes the displayed row count after the new row is added.
        UpdateItemCount();
      }
      catch (Exception ex)
      {
        // Any other failure, including a FormatException from the amount parse or a database
        // error, shows the full exception text, and no row is added.
        System.Windows.Forms.MessageBox.Show(ex.ToString());
      }
    }
    #endregion
  }
}
