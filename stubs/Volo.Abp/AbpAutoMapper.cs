// ABP Framework stand-in, not served here.
using System.Reflection;
using Volo.Abp.Modularity;

namespace Volo.Abp.AutoMapper;

public class AbpAutoMapperModule : AbpModule { }

public class AbpAutoMapperOptions
{
    public List<Assembly> Assemblies { get; } = [];
    /// <summary>
    /// The validate flag is ignored in this stub.
    /// </summary>
    public void AddMaps<TModule>(bool validate = false) => Assemblies.Add(typeof(TModule).Assembly);
}
