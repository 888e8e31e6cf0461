using Global;

namespace BatchFileGenerationTools
{
    /// <summary>
    /// 汇款类型：作为CorporationFileForm的int类型参数传入
    /// </summary>
    public static class RemitanceType
    {
        /// <summary>
        /// 代发工资
        /// </summary>
        public const int DaiFaGongZiRemittance = (int)GlobalInfo.PayType.代发工资;
    }
}
