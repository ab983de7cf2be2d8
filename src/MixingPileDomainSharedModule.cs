using Volo.Abp.Modularity;

namespace Zalvotia.Ics.MixingPile
{
    /// <summary>
    /// 微服务Domain.Shared层
    /// </summary>
    public class MixingPileDomainSharedModule : AbpModule
    {

    }
}
