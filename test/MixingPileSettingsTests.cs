/*
 * Boots only the domain module, with no database, and checks that ISettingProvider returns the
 * defaults of two module settings and null for a name nobody defined.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Settings;
using Xunit;
using Zalvotia.Ics.MixingPile.Settings;

namespace Zalvotia.Ics.MixingPile.Tests
{
    public class MixingPileSettingsTests
    {
        [Fact]
        public async Task Module_Boots_And_Settings_Read_Their_Defaults()
        {
            // Telemetry is switched off through an in-memory configuration; no connection string
            // is needed here.
            using var application = AbpApplicationFactory.Create<MixingPileDomainModule>(options =>
                options.Services.ReplaceConfiguration(new ConfigurationBuilder()
                    .AddInMemoryCollection(new Dictionary<string, string> { ["Abp:Telemetry:IsEnabled"] = "false" })
                    .Build()));
            application.Initialize();

            var settings = application.ServiceProvider.GetRequiredService<ISettingProvider>();

            Assert.Equal("测试项目", await settings.GetOrNullAsync(MixingPileSettings.PorjectName));
            Assert.Equal("100000", await settings.GetOrNullAsync(MixingPileSettings.ProjectTotalSumDepth));
            // An unknown name yields null rather than an exception.
            Assert.Null(await settings.GetOrNullAsync("MixingPile.Unknown"));
        }
    }
}
