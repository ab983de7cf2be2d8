// Plain stand-in for ABP's EF Core repository (Volo.Abp.EntityFrameworkCore, not served here): a
// repository over one DbContext, with the one generic member this module's callers use.
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace Volo.Abp.Domain.Repositories.EntityFrameworkCore
{
    /// <summary>
    /// Repository of TEntity stored in TDbContext.
    /// </summary>
    public abstract class EfCoreRepository<TDbContext, TEntity, TKey> : IRepository<TEntity, TKey>
        where TDbContext : DbContext
        where TEntity : class
    {
        protected TDbContext DbContext { get; }

        protected DbSet<TEntity> DbSet => DbContext.Set<TEntity>();

        protected EfCoreRepository(TDbContext dbContext)
        {
            DbContext = dbContext;
        }

        public async Task<TEntity> InsertAsync(TEntity entity)
        {
            await DbSet.AddAsync(entity);
            await DbContext.SaveChangesAsync();
            return entity;
        }
    }
}
