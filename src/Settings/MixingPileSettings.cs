/*
 * Each setting name is the group prefix plus a suffix, so PorjectName resolves to
 * "MixingPile.PorjectName".
 */
namespace Zalvotia.Ics.MixingPile.Settings
{
    public static class MixingPileSettings
    {
        /// <summary>
        /// Changing GroupName renames every setting key, and values stored under the old keys would
        /// then no longer match.
        /// </summary>
        public const string GroupName = "MixingPile";

        /// <summary>
        /// 项目名称
        /// MixingPile.PorjectName
        /// </summary>
        public const string PorjectName = GroupName + ".PorjectName";


        /// <summary>
        /// 项目总旋喷深度
        /// MixingPile.ProjectTotalSumDepth
        /// </summary>
        public const string ProjectTotalSumDepth = GroupName + ".ProjectTotalSumDepth";
    }
}
