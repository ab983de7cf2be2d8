/*
 * Declares the repository for construction clients, adding a lookup of a single client by its code
 * string.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.MixingPile.Clients
{
    /// <summary>
    /// MixingPileClient 仓储接口
    /// </summary>
    public interface IMixingPileClientRepository : IRepository<MixingPileClient, Guid>
    {
        Task<MixingPileClient> GetAsync(string code);
    }
}
