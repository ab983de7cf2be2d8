/*
 * Maps six entity types to SQLite tables through EF Core; the module registers it with the
 * configured connection string, and the repositories and tests read and write through its sets.
 * Table names are set in OnModelCreating, so a new entity needs both a DbSet and a ToTable line to
 * get the prefixed name.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.MixingPile.Clients;
using Zalvotia.Ics.MixingPile.Records;

namespace Zalvotia.Ics.MixingPile.EntityFrameworkCore
{
    /// <summary>
    /// 搅拌桩数据库上下文; every table is named MixingPileDbProperties.DbTablePrefix + its plural
    /// name, in MixingPileDbProperties.DbSchema.
    /// </summary>
    public class MixingPileDbContext : DbContext
    {
        public DbSet<MixingPileClient> MixingPileClients { get; set; }

        public DbSet<MixingPileRecord> MixingPileRecords { get; set; }

        public DbSet<MixingPileData> MixingPileData { get; set; }

        public DbSet<MixingPileDetail> MixingPileDetails { get; set; }

        public DbSet<MixingPileHeartBeat> MixingPileHeartBeats { get; set; }

        public DbSet<PileRealTimeData> PileRealTimeData { get; set; }

        public MixingPileDbContext(DbContextOptions<MixingPileDbContext> options) : base(options)
        {

        }

        protected override void OnModelCreating(ModelBuilder builder)
        {
            base.OnModelCreating(builder);

            // ToTable overrides EF's default of naming each table after its DbSet property; the
            // tests expect all six resulting names to start with Ics.
            builder.Entity<MixingPileClient>().ToTable(MixingPileDbProperties.DbTablePrefix + "MixingPileClients", MixingPileDbProperties.DbSchema);
            builder.Entity<MixingPileRecord>().ToTable(MixingPileDbProperties.DbTablePrefix + "MixingPileRecords", MixingPileDbProperties.DbSchema);
            // MixingPileData and PileRealTimeData keep singular table names, matching their DbSet
            // names.
            builder.Entity<MixingPileData>().ToTable(MixingPileDbProperties.DbTablePrefix + "MixingPileData", MixingPileDbProperties.DbSchema);
            builder.Entity<MixingPileDetail>().ToTable(MixingPileDbProperties.DbTablePrefix + "MixingPileDetails", MixingPileDbProperties.DbSchema);
            builder.Entity<MixingPileHeartBeat>().ToTable(MixingPileDbProperties.DbTablePrefix + "MixingPileHeartBeats", MixingPileDbProperties.DbSchema);
            builder.Entity<PileRealTimeData>().ToTable(MixingPileDbProperties.DbTablePrefix + "PileRealTimeData", MixingPileDbProperties.DbSchema);
        }
    }
}
