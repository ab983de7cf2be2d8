/*
 * Declares the construction record repository, adding a lookup by team number and pile number
 * together.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.MixingPile.Records
{
    public interface IMixingPileRecordRepository : IRepository<MixingPileRecord, Guid>
    {
        Task<MixingPileRecord> GetAsync(string PiledriverNo, string PileNo);
    }
}
