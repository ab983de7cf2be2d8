using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Zalvotia.Ics.MixingPile.Clients;

namespace Zalvotia.Ics.MixingPile.EntityFrameworkCore
{
    /// <summary>
    /// MixingPileClient 仓储
    /// </summary>
    public class EfCoreMixingPileClientRepository : EfCoreRepository<MixingPileDbContext, MixingPileClient, Guid>, IMixingPileClientRepository
    {
        public EfCoreMixingPileClientRepository(MixingPileDbContext dbContext) : base(dbContext)
        {

        }

        /// <summary>
        /// The first client whose Code equals code, or null when there is none.
        /// </summary>
        public Task<MixingPileClient> GetAsync(string code)
        {
            return DbSet.FirstOrDefaultAsync(x => x.Code == code);
        }
    }
}
