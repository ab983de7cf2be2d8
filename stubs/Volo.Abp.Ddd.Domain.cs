// Plain stand-in for the Volo.Abp.Ddd.Domain package, which is not served here: only the entity
// bases, the repository interface and the module type that this module's files use.
using System.Threading.Tasks;
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain
{
    /// <summary>
    /// Stand-in for ABP's DDD domain module; it adds nothing to the application.
    /// </summary>
    public class AbpDddDomainModule : AbpModule
    {
    }
}

namespace Volo.Abp.Domain.Entities
{
    /// <summary>
    /// Entity with a primary key of type TKey.
    /// </summary>
    public abstract class Entity<TKey>
    {
        public virtual TKey Id { get; protected set; }

        protected Entity()
        {
        }

        protected Entity(TKey id)
        {
            Id = id;
        }
    }
}

namespace Volo.Abp.Domain.Entities.Auditing
{
    /// <summary>
    /// Stand-in for ABP's fully audited entity; the audit fields are not rebuilt.
    /// </summary>
    public abstract class FullAuditedEntity<TKey> : Entity<TKey>
    {
        protected FullAuditedEntity()
        {
        }

        protected FullAuditedEntity(TKey id) : base(id)
        {
        }
    }
}

namespace Volo.Abp.Domain.Repositories
{
    /// <summary>
    /// Repository of TEntity keyed by TKey.
    /// </summary>
    public interface IRepository<TEntity, TKey> where TEntity : class
    {
        /// <summary>
        /// Saves the new entity and returns it.
        /// </summary>
        Task<TEntity> InsertAsync(TEntity entity);
    }
}
