/*
 * Checks the program-wide pieces the screens rest on: building the database on first start and
 * reloading the routing table, the ID sequence, text file output in GB2312, amounts written in
 * Chinese capitals, the results of bad SQL, and transaction rollback. xUnit builds a new instance
 * for each test, so Ui.Database() in the constructor runs before every test.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using Global;
using Xunit;

namespace BatchFileGenerationTools.Tests
{
	public class FoundationTests
	{
		public FoundationTests()
		{
			Ui.Database();
		}

		[Fact]
		public void StartOnAnEmptyFolderBuildsTheDatabase()
		{
			// XBFT.sql creates xbft_bank_mng, so the routing table is filled once, with no error on the way.
			Assert.Equal(new[] {"初始化成功！欢迎使用示例银行商户版网银批量转账文件生成工具！"}, Ui.StartupMessages);
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM xbft_option WHERE options = 'bshowwelcomedlg' AND value = '1'"));
			Assert.Equal("未分组", GlobalInfo.GetRelatedString("00000", "grp_id", "grp_name", "xbft_grp_mng"));
			Assert.Equal(4, Ui.Count("SELECT count(*) FROM xbft_model_item WHERE model_id = '00000'"));
			Assert.True(Ui.Count("SELECT count(*) FROM xbft_bank_mng WHERE bank_rout = '11'") > 0);
			Assert.True(Ui.Count("SELECT count(*) FROM xbft_bank_mng WHERE bank_rout = '12' AND province = '上海市'") > 0);
			Assert.Equal(1, Ui.Count("SELECT count(*) FROM pragma_table_info('xbft_payee') WHERE name = 'payee_phone'"));

			// A cancelled load leaves the routing table empty: the next start loads it again.
			GlobalInfo.dbOper.ExecuteNonQuery("DELETE FROM xbft_bank_mng");
			// Running the login step again must give the same messages as the first start, and it
			// must refill the table that was just emptied.
			Assert.Equal(Ui.StartupMessages, Ui.Run(GlobalInfo.LoginXBFT));
			Assert.True(Ui.Count("SELECT count(*) FROM xbft_bank_mng WHERE bank_rout = '11'") > 0);
		}

		[Fact]
		public void IdSequenceStartsAtOneAndCarries()
		{
			Assert.Equal("00001", GlobalInfo.GetIDMaxNum(30));
			Assert.Equal("00002", GlobalInfo.GetIDMaxNum(30));
			// The digits run from 0 to 9 and then through letters, with Z the highest: '0000Z'
			// plus one carries to '00010', and '0009Z' carries to '000A0'.
			GlobalInfo.dbOper.ExecuteNonQuery("UPDATE xbft_id_mng SET id_no = '0000Z' WHERE id_type = '30'");
			Assert.Equal("00010", GlobalInfo.GetIDMaxNum(30));
			GlobalInfo.dbOper.ExecuteNonQuery("UPDATE xbft_id_mng SET id_no = '0009Z' WHERE id_type = '30'");
			Assert.Equal("000A0", GlobalInfo.GetIDMaxNum(30));
			// A template's ID never repeats the finance-office template '00001' that XBFT.sql ships.
			Assert.NotEqual("00001", GlobalInfo.GetIDMaxNum(GlobalInfo.SALARY_MODEL_IMAGE));
		}

		[Fact]
		public void GenFileWritesGb2312Text()
		{
			string path = Path.Combine(Ui.Dir, "genfile.txt");
			ArrayList rows = new ArrayList();
			rows.Add(new string[] {"张三", "6222", "12.50"});
			rows.Add(new string[] {"李四", "6223", "3"});
			// Each string[] row is joined with commas and ends with a line break. The expected
			// text swaps CRLF for Environment.NewLine, so the check matches the platform it runs
			// on.
			Assert.True(GlobalInfo.GenFile(rows, path, GlobalInfo.FileType.txt, GlobalInfo.PAYEE_IMAGE));
			Assert.Equal("张三,6222,12.50\r\n李四,6223,3\r\n".Replace("\r\n", Environment.NewLine), File.ReadAllText(path, Encoding.GetEncoding("gb2312")));

			ArrayList lines = new ArrayList();
			lines.Add("H|2");
			lines.Add("D|1");
			// For PAYMENT_CORPORATION, plain string lines are written with no line break after the
			// last one.
			Assert.True(GlobalInfo.GenFile(lines, path, GlobalInfo.FileType.txt, GlobalInfo.PAYMENT_CORPORATION));
			Assert.Equal("H|2" + Environment.NewLine + "D|1", File.ReadAllText(path, Encoding.GetEncoding("gb2312")));
		}

		[Theory]
		[InlineData("1200.50", "壹仟贰佰元伍角")]
		[InlineData("0", "零元整")]
		[InlineData("100000", "壹拾万元整")]
		[InlineData("10005.07", "壹万零伍元零柒分")]
		[InlineData("100000001", "壹亿零壹元整")]
		[InlineData("0.3", "叁角")]
		public void MoneyIsWrittenInChineseCapitals(string amount, string words)
		{
			// The cases cover zero, a value below one, inner zeros written as a single 零
			// (10005.07), and a run of zeros across the 亿 unit (100000001).
			Assert.Equal(words, new Money(decimal.Parse(amount)).ToString());
		}

		[Fact]
		public void BadSqlGivesMinusOneAndAMessage()
		{
			// result starts at 0, so a -1 can only come from ExecuteNonQuery.
			int result = 0;
			var messages = Ui.Run(() => result = GlobalInfo.dbOper.ExecuteNonQuery("INSERT INTO no_such_table VALUES (1)"));
			Assert.Equal(-1, result);
			Assert.Single(messages);
			DataSet ds = null;
			Ui.Run(() => ds = GlobalInfo.dbOper.ExecuteDataSet("SELECT * FROM no_such_table"));
			// Assert.Empty on ds.Tables needs a DataSet to come back, one with no tables, and not
			// null.
			Assert.Empty(ds.Tables);
		}

		[Fact]
		public void RollbackUndoesTheOpenTransactionOnly()
		{
			// The first rollback ends any transaction left open. The second rollback below can
			// then undo only the insert made after BeginTransaction.
			GlobalInfo.dbOper.RollbackTransaction();
			GlobalInfo.dbOper.BeginTransaction();
			GlobalInfo.dbOper.ExecuteNonQuery("INSERT INTO xbft_grp_mng (grp_id, grp_name) VALUES ('T0001', 'rolled back')");
			Assert.Equal("rolled back", GlobalInfo.GetRelatedString("T0001", "grp_id", "grp_name", "xbft_grp_mng"));
			GlobalInfo.dbOper.RollbackTransaction();
			Assert.Equal(0, Ui.Count("SELECT count(*) FROM xbft_grp_mng WHERE grp_id = 'T0001'"));
		}
	}
}
