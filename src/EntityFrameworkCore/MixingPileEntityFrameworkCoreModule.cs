/*
 * Registers the module's DbContext on SQLite with the configured connection string, plus the EF
 * Core implementations of the client and record repositories.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Zalvotia.Ics.MixingPile.Clients;
using Zalvotia.Ics.MixingPile.Records;

namespace Zalvotia.Ics.MixingPile.EntityFrameworkCore
{
    /// <summary>
    /// Stores the module's entities in SQLite, at the connection string named
    /// MixingPileDbProperties.ConnectionStringName in the host's configuration.
    /// </summary>
    [DependsOn(typeof(MixingPileDomainModule))]
    public class MixingPileEntityFrameworkCoreModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // Reads whatever configuration the host registered, which is how the tests point the
            // database at a temporary file.
            var configuration = context.Services.GetConfiguration();

            context.Services.AddDbContext<MixingPileDbContext>(options =>
                options.UseSqlite(configuration.GetConnectionString(MixingPileDbProperties.ConnectionStringName)));

            // Each transient repository gets the scope's shared DbContext, so writes made in one
            // scope share a change tracker.
            context.Services.AddTransient<IMixingPileClientRepository, EfCoreMixingPileClientRepository>();
            context.Services.AddTransient<IMixingPileRecordRepository, EfCoreMixingPileRecordRepository>();
        }
    }
}
