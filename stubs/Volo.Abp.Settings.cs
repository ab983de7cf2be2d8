// Plain stand-in for the Volo.Abp.Settings package, which is not served here: setting definitions
// are collected from every registered SettingDefinitionProvider, and ISettingProvider answers with
// their default values. Per-tenant and global stored values are not rebuilt.
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.Settings
{
    /// <summary>
    /// Stand-in for ABP's settings module; its assembly's conventional registration brings in
    /// SettingProvider.
    /// </summary>
    public class AbpSettingsModule : AbpModule
    {
    }

    /// <summary>
    /// A setting's name and the value it has when nothing else is stored.
    /// </summary>
    public class SettingDefinition
    {
        public string Name { get; }

        public string DefaultValue { get; }

        public SettingDefinition(string name, string defaultValue = null)
        {
            Name = name;
            DefaultValue = defaultValue;
        }
    }

    public interface ISettingDefinitionContext
    {
        void Add(params SettingDefinition[] definitions);
    }

    public interface ISettingDefinitionProvider
    {
        void Define(ISettingDefinitionContext context);
    }

    /// <summary>
    /// Base of a module's setting definitions; a derived class in a module's assembly is registered
    /// by ABP's conventional registration and read by SettingProvider.
    /// </summary>
    public abstract class SettingDefinitionProvider : ISettingDefinitionProvider, ITransientDependency
    {
        public abstract void Define(ISettingDefinitionContext context);
    }

    public interface ISettingProvider
    {
        Task<string> GetOrNullAsync(string name);
    }

    /// <summary>
    /// Answers a setting's default value, or null for a name no provider defined.
    /// </summary>
    public class SettingProvider : ISettingProvider, ISettingDefinitionContext, ITransientDependency
    {
        private readonly Dictionary<string, SettingDefinition> _definitions = new Dictionary<string, SettingDefinition>();

        public SettingProvider(IEnumerable<ISettingDefinitionProvider> providers)
        {
            foreach (var provider in providers)
            {
                provider.Define(this);
            }
        }

        public void Add(params SettingDefinition[] definitions)
        {
            foreach (var definition in definitions)
            {
                _definitions[definition.Name] = definition;
            }
        }

        public Task<string> GetOrNullAsync(string name)
        {
            return Task.FromResult(_definitions.TryGetValue(name, out var definition) ? definition.DefaultValue : null);
        }
    }
}
