/*
 * A plain holder with two public fields, both null until assigned.
 */
namespace BatchFileGenerationTools
{
	/// <summary>
	/// 一条配置项（键、以^分隔的值）
	/// </summary>
	public class config
	{
		public string Chrconfig_key;
		public string Chrconfig_value;
	}
}
