using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Global
{
	public enum Providers{SQLite=0};

	/// <summary>
	/// 本地数据库操作：一个连接、一个当前事务；失败时返回 -1 / 空 DataSet / null
	/// </summary>
	public class DataBaseOper
	{
		private SQLiteConnection conn;
		private SQLiteTransaction trans = null;
		public bool boolShowErrorMsg = true;

		public DataBaseOper(string strConnection, Providers provider)
		{
			conn = new SQLiteConnection(strConnection);
			conn.Open();
		}

		private SQLiteCommand CreateCommand(string strSQL, object[] args)
		{
			SQLiteCommand command = new SQLiteCommand(strSQL, conn, trans);
			for(int i=0; args != null && i<args.Length; i++)
				command.Parameters.AddWithValue("@" + i, args[i]);
			return command;
		}

		private void ShowError(Exception ex, string strSQL)
		{
			if(boolShowErrorMsg)
				MessageBox.Show(ex.Message + "\r\n" + strSQL, "数据库错误");
		}

		public DbDataReader ExecuteReader(string strSQL)
		{
			try
			{
				return CreateCommand(strSQL, null).ExecuteReader();
			}
			catch(Exception ex)
			{
				ShowError(ex, strSQL);
				return null;
			}
		}

		/// <summary>
		/// 参数依次对应 SQL 中的 @0、@1 ...
		/// </summary>
		public DataSet ExecuteDataSet(string strSQL, params object[] args)
		{
			DataSet ds = new DataSet();
			try
			{
				using(SQLiteDataAdapter adapter = new SQLiteDataAdapter(CreateCommand(strSQL, args)))
					adapter.Fill(ds);
			}
			catch(Exception ex)
			{
				ShowError(ex, strSQL);
				ds = new DataSet();
			}
			return ds;
		}

		public int ExecuteNonQuery(string strSQL, params object[] args)
		{
			try
			{
				return Math.Max(CreateCommand(strSQL, args).ExecuteNonQuery(), 0);
			}
			catch(Exception ex)
			{
				ShowError(ex, strSQL);
				return -1;
			}
		}

		public object ExecuteScalar(string strSQL)
		{
			try
			{
				return CreateCommand(strSQL, null).ExecuteScalar();
			}
			catch(Exception ex)
			{
				ShowError(ex, strSQL);
				return null;
			}
		}

		public string GetFieldValue(DbDataReader reader, string strField)
		{
			object value = reader[strField];
			return value == null || value == DBNull.Value ? "" : value.ToString();
		}

		public void BeginTransaction()
		{
			if(trans == null)
				trans = conn.BeginTransaction();
		}

		public void CommitTransaction()
		{
			if(trans != null)
				trans.Commit();
			trans = null;
		}

		public void RollbackTransaction()
		{
			if(trans != null)
				trans.Rollback();
			trans = null;
		}
	}
}
