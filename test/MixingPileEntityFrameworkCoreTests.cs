/*
 * Runs each test against its own SQLite file in the temp folder: xUnit builds a new class instance
 * per test, whose constructor boots the EF Core module with an in-memory configuration and creates
 * the schema, and Dispose removes the file. Each test writes in one scope and reads in a second,
 * so values come from the database rather than a tracked entity.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Xunit;
using Zalvotia.Ics.MixingPile.Clients;
using Zalvotia.Ics.MixingPile.EntityFrameworkCore;
using Zalvotia.Ics.MixingPile.Records;

namespace Zalvotia.Ics.MixingPile.Tests
{
    /// <summary>
    /// Boots MixingPileEntityFrameworkCoreModule on a temporary SQLite file.
    /// </summary>
    public class MixingPileEntityFrameworkCoreTests : IDisposable
    {
        /// <summary>
        /// A fresh Guid per instance keeps tests from sharing rows.
        /// </summary>
        private readonly string _dbFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        private readonly IAbpApplicationWithInternalServiceProvider _application;

        public MixingPileEntityFrameworkCoreTests()
        {
            // The replaced configuration turns telemetry off and points the MixingPile connection
            // string at the temp file.
            _application = AbpApplicationFactory.Create<MixingPileEntityFrameworkCoreModule>(options =>
                options.Services.ReplaceConfiguration(new ConfigurationBuilder()
                    .AddInMemoryCollection(new Dictionary<string, string>
                    {
                        ["Abp:Telemetry:IsEnabled"] = "false",
                        ["ConnectionStrings:MixingPile"] = "Data Source=" + _dbFile
                    })
                    .Build()));
            _application.Initialize();
            using var scope = _application.ServiceProvider.CreateScope();
            // The schema is created in a short scope so its DbContext is released before the tests
            // run.
            scope.ServiceProvider.GetRequiredService<MixingPileDbContext>().Database.EnsureCreated();
        }

        public void Dispose()
        {
            _application.Dispose();
            // Microsoft.Data.Sqlite pools connections, and a pooled connection can keep the file
            // open, so pools are cleared after the application is disposed and before the delete.
            SqliteConnection.ClearAllPools();
            File.Delete(_dbFile);
        }

        [Fact]
        public async Task Client_Is_Found_By_Code_With_Its_Thresholds()
        {
            using (var scope = _application.ServiceProvider.CreateScope())
            {
                var clients = scope.ServiceProvider.GetRequiredService<IMixingPileClientRepository>();
                await clients.InsertAsync(new MixingPileClient(Guid.NewGuid(), null, "C-001", "一号工地", null, 0.5f, 1.5f, 50f, 1f, 0.5f));
                await clients.InsertAsync(new MixingPileClient(Guid.NewGuid(), null, "C-002", "二号工地", "备注", 0.6f, 1.2f, 55f, 0.8f, 0.45f));
            }

            // A second scope gives a new DbContext, so the read below goes to the database.
            using (var scope = _application.ServiceProvider.CreateScope())
            {
                var clients = scope.ServiceProvider.GetRequiredService<IMixingPileClientRepository>();
                // C-002 is the second row inserted, so a lookup that ignored the code and took the
                // first row would fail.
                var found = await clients.GetAsync("C-002");

                Assert.Equal("二号工地", found.Name);
                Assert.Equal(new[] { 0.6f, 1.2f, 55f, 0.8f, 0.45f }, new[] { found.MinAverageDown, found.MaxAverageDown, found.MinAverageAshquantity, found.MaxVertical, found.MaxWaterCementRatio });
                // A missing code returns null instead of throwing.
                Assert.Null(await clients.GetAsync("C-404"));
            }
        }

        [Fact]
        public async Task Record_Is_Found_By_Crew_And_Pile()
        {
            using (var scope = _application.ServiceProvider.CreateScope())
            {
                var records = scope.ServiceProvider.GetRequiredService<IMixingPileRecordRepository>();
                // Four records: both crews reuse both pile numbers, so only the pair identifies a
                // row, and ReMark shows which one matched.
                foreach (var crew in new[] { "P1", "P2" })
                {
                    foreach (var pile in new[] { "Z-1", "Z-2" })
                    {
                        await records.InsertAsync(new MixingPileRecord { PiledriverNo = crew, PileNo = pile, ReMark = crew + "/" + pile });
                    }
                }
            }

            using (var scope = _application.ServiceProvider.CreateScope())
            {
                var records = scope.ServiceProvider.GetRequiredService<IMixingPileRecordRepository>();

                Assert.Equal("P2/Z-1", (await records.GetAsync("P2", "Z-1")).ReMark);
                // P3 has no rows, so the pair misses even though Z-1 exists.
                Assert.Null(await records.GetAsync("P3", "Z-1"));
            }
        }

        [Fact]
        public async Task Device_Data_Is_Read_Back_From_The_Module_Tables()
        {
            var equipmentId = Guid.NewGuid();
            using (var scope = _application.ServiceProvider.CreateScope())
            {
                var db = scope.ServiceProvider.GetRequiredService<MixingPileDbContext>();
                // These entities have no repository, so the test writes through the DbContext sets
                // directly.
                db.MixingPileHeartBeats.Add(new MixingPileHeartBeat(Guid.NewGuid(), null, equipmentId, "EQ-7", DateTime.Now, DateTime.Now, 120.1f, 30.2f));
                db.PileRealTimeData.Add(new PileRealTimeData { EquipmentCode = "EQ-7", ConstructionStakeNum = "Z-1", CurrentDepth = 12.5f });
                await db.SaveChangesAsync();
            }

            using (var scope = _application.ServiceProvider.CreateScope())
            {
                var db = scope.ServiceProvider.GetRequiredService<MixingPileDbContext>();
                // SingleAsync throws unless the table holds exactly one row.
                var heartBeat = await db.MixingPileHeartBeats.SingleAsync();
                var realTime = await db.PileRealTimeData.SingleAsync();
                // EF Core maps a scalar SqlQueryRaw result from a column named Value, hence the
                // alias.
                var tables = await db.Database.SqlQueryRaw<string>("SELECT name AS Value FROM sqlite_master WHERE type = 'table'").ToListAsync();

                Assert.Equal(equipmentId, heartBeat.EquipmentId);
                Assert.Equal("EQ-7", heartBeat.EquipmentNo);
                Assert.Equal(12.5f, realTime.CurrentDepth);
                Assert.Null(realTime.Flow);
                // Six tables, one per DbSet, and no others; each name must carry the Ics prefix.
                Assert.Equal(6, tables.Count);
                Assert.All(tables, table => Assert.StartsWith("Ics", table));
            }
        }
    }
}
