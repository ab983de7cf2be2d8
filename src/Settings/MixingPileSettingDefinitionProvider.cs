/*
 * Registers the module's two settings with their defaults. One is the project name; the other is
 * the project's total jet-grouting depth, whose default is the string 100000.
 */
using Volo.Abp.Settings;

namespace Zalvotia.Ics.MixingPile.Settings
{
    public class MixingPileSettingDefinitionProvider : SettingDefinitionProvider
    {
        public override void Define(ISettingDefinitionContext context)
        {
            context.Add(
                new SettingDefinition(MixingPileSettings.PorjectName, "测试项目"),
                new SettingDefinition(MixingPileSettings.ProjectTotalSumDepth, "100000")
            );
        }
    }
}
