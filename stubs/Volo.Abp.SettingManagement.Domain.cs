// Plain stand-in for the Volo.Abp.SettingManagement.Domain package, which is not served here: the
// module type only, bringing in the settings stand-in. Setting management is not rebuilt.
using Volo.Abp.Modularity;
using Volo.Abp.Settings;

namespace Volo.Abp.SettingManagement
{
    [DependsOn(typeof(AbpSettingsModule))]
    public class AbpSettingManagementDomainModule : AbpModule
    {
    }
}
