using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Zalvotia.Ics.MixingPile.Records;

namespace Zalvotia.Ics.MixingPile.EntityFrameworkCore
{
    /// <summary>
    /// 施工记录仓储
    /// </summary>
    public class EfCoreMixingPileRecordRepository : EfCoreRepository<MixingPileDbContext, MixingPileRecord, Guid>, IMixingPileRecordRepository
    {
        public EfCoreMixingPileRecordRepository(MixingPileDbContext dbContext) : base(dbContext)
        {

        }

        /// <summary>
        /// A record with both the crew number and the pile number, or null when there is none.
        /// </summary>
        public Task<MixingPileRecord> GetAsync(string PiledriverNo, string PileNo)
        {
            return DbSet.FirstOrDefaultAsync(x => x.PiledriverNo == PiledriverNo && x.PileNo == PileNo);
        }
    }
}
