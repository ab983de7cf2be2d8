// Plain stand-in for the Volo.Abp.MultiTenancy package, which is not served here: the tenant
// marker interface only; no tenant filter is rebuilt.
using System;

namespace Volo.Abp.MultiTenancy
{
    /// <summary>
    /// An entity that belongs to a tenant, or to the host side when TenantId is null.
    /// </summary>
    public interface IMultiTenant
    {
        Guid? TenantId { get; }
    }
}
