/*
 * A value type made only of text fields describing one generated batch file; assigning it copies
 * every field.
 */
namespace BatchFileGenerationTools
{
	/// <summary>
	/// 生成的批量文件信息
	/// </summary>
	public struct StructFileInfo
	{
		public string m_strFilename;
		public string m_strTotalCount;
		public string m_strAmount;
		public string m_strCapitalAmount;
		public string m_strFileFormat;
	}
}
