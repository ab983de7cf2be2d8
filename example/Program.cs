/*
 * Boots the EF Core module, creates the SQLite schema when it is missing, prints two module
 * settings, then stores one client and one record and reads each back by its lookup keys. All
 * services come from one DI scope, so both repositories share that scope's DbContext. Initialize
 * must run before ServiceProvider is used, and the schema must exist before the first insert.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Settings;
using Zalvotia.Ics.MixingPile.Clients;
using Zalvotia.Ics.MixingPile.EntityFrameworkCore;
using Zalvotia.Ics.MixingPile.Records;
using Zalvotia.Ics.MixingPile.Settings;

namespace Zalvotia.Ics.MixingPile.Example
{
    /// <summary>
    /// Hosts the module once: reads its settings, stores a client and a record, and finds them
    /// again. The database is MixingPile.db beside the program (appsettings.json).
    /// </summary>
    public class Program
    {
        public static async Task Main()
        {
            // appsettings.json and MixingPile.db are read from the program's own folder.
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);

            using var application = AbpApplicationFactory.Create<MixingPileEntityFrameworkCoreModule>();
            // Builds the service provider and initializes the modules; services cannot be resolved
            // before this call.
            application.Initialize();

            using var scope = application.ServiceProvider.CreateScope();
            var services = scope.ServiceProvider;
            // EnsureCreated does nothing to a database that already has tables, so an existing
            // MixingPile.db keeps its old schema even when the model changes.
            services.GetRequiredService<MixingPileDbContext>().Database.EnsureCreated();

            var settings = services.GetRequiredService<ISettingProvider>();
            Console.WriteLine($"{MixingPileSettings.PorjectName} = {await settings.GetOrNullAsync(MixingPileSettings.PorjectName)}");
            Console.WriteLine($"{MixingPileSettings.ProjectTotalSumDepth} = {await settings.GetOrNullAsync(MixingPileSettings.ProjectTotalSumDepth)}");

            var clients = services.GetRequiredService<IMixingPileClientRepository>();
            // The five floats fill, in order, MinAverageDown, MaxAverageDown,
            // MinAverageAshquantity, MaxVertical and MaxWaterCementRatio, as printed below.
            // Nothing checks codes, so each run adds another C-001 row, and GetAsync returns
            // whichever match the database gives first.
            await clients.InsertAsync(new MixingPileClient(Guid.NewGuid(), null, "C-001", "一号工地", "示例客户", 0.5f, 1.5f, 50f, 1f, 0.5f));
            var client = await clients.GetAsync("C-001");
            Console.WriteLine($"client {client.Code}: {client.Name}, down speed {client.MinAverageDown}-{client.MaxAverageDown}, min ash {client.MinAverageAshquantity}, max vertical {client.MaxVertical}, max water/cement {client.MaxWaterCementRatio}");

            var records = services.GetRequiredService<IMixingPileRecordRepository>();
            await records.InsertAsync(new MixingPileRecord { PiledriverNo = "P1", PileNo = "Z-1", SumDepth = 12.5f, WaterCementRatio = 0.5f, ReMark = "示例记录" });
            var record = await records.GetAsync("P1", "Z-1");
            Console.WriteLine($"record crew {record.PiledriverNo}, pile {record.PileNo}: depth {record.SumDepth} m, water/cement {record.WaterCementRatio}, {record.ReMark}");
        }
    }
}
