// ABP Framework stand-in, not served here.
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.Modularity;

public class DependsOnAttribute(params Type[] dependedTypes) : Attribute
{
    public Type[] DependedTypes { get; } = dependedTypes;
}

public class ServiceConfigurationContext(IServiceCollection services)
{
    public IServiceCollection Services { get; } = services;
}

public abstract class AbpModule
{
    internal IServiceCollection Services { get; set; }
    /// <summary>
    /// ABP's pre-configure, post-configure and initialization hooks are absent here.
    /// </summary>
    public virtual void ConfigureServices(ServiceConfigurationContext context) { }
    protected void Configure<TOptions>(Action<TOptions> configureOptions) where TOptions : class => Services.Configure(configureOptions);
}
