using System.Collections.Generic;

namespace BatchFileGenerationTools
{
	/// <summary>
	/// 回单处理所用的配置与付款记录库（本程序未接入，查询均为空）
	/// </summary>
	public class AccessDataBase
	{
		public IList<config> SeleConfig()
		{
			return new List<config>();
		}

		public List<telqry> SelePayment()
		{
			return new List<telqry>();
		}

		public List<telqry> SeleNormal(string accno)
		{
			return new List<telqry>();
		}

		public List<telqry> SeleNormalBoth(string accno)
		{
			return new List<telqry>();
		}

		public List<telqry> SeleNormalReplace(string accno)
		{
			return new List<telqry>();
		}

		public List<telqry> SeleNormalBothReplace(string accno)
		{
			return new List<telqry>();
		}

		public List<telqry> SeleNormalAllInOne(string accno)
		{
			return new List<telqry>();
		}

		public List<telqry> SeleNormalAllInOneBoth(string accno)
		{
			return new List<telqry>();
		}

		//返回写入的行数
		public int InserTel_payment_transsave(List<telreport> report)
		{
			return 0;
		}

		//成功时返回"成功"
		public string InserTelsplit(List<telsplit> split, string path)
		{
			return "";
		}
	}
}
