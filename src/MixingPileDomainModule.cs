/*
 * ABP domain module. DependsOn makes ABP initialize the DDD, setting-management and shared-domain
 * modules before this one.
 */
using Volo.Abp.Modularity;
using Volo.Abp.Domain;
using Volo.Abp.SettingManagement;

namespace Zalvotia.Ics.MixingPile
{
    [DependsOn(
        typeof(AbpDddDomainModule),
        typeof(AbpSettingManagementDomainModule),
        // 依赖微服务Domain.Shared层
        typeof(MixingPileDomainSharedModule)
    )]
    public class MixingPileDomainModule : AbpModule
    {

    }
}
