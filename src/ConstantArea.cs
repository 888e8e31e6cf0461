using System;

namespace BatchFileGenerationTools
{
	/// <summary>
	/// 回单文件的路径与文件名常量
	/// </summary>
	public static class ConstantArea
	{
		public const string XIN_TIANYI_PATH = "C:\\payment\\";
		public const string ADD_HEAD_PICH = "";
		public const string BATCH_CODE = "";
		public const string TXT_FIEL = ".txt";

		public static string getDATETIME_FORMAT()
		{
			return DateTime.Now.ToString("yyyyMMddHHmmss");
		}
	}
}
