// ABP Framework stand-in, not served here.
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Application.Services;
using Volo.Abp.Modularity;

namespace Volo.Abp;

public static class AbpApplicationFactory
{
    public static ServiceProvider Create<TStartupModule>()
    {
        var modules = ModuleTypes(typeof(TStartupModule)).Distinct().Select(type => (AbpModule)Activator.CreateInstance(type)).ToList();
        var services = new ServiceCollection();
        foreach (var type in modules.SelectMany(module => module.GetType().Assembly.GetTypes()).Distinct()
            .Where(type => !type.IsAbstract && !type.IsGenericType && (type.IsSubclassOf(typeof(ApplicationService)) || type.Name.EndsWith("Repository"))))
        {
            // Every service and repository is a singleton in this stub and no Initialize call is
            // needed; ABP registers application services as transient.
            services.AddSingleton(type, provider =>
            {
                var service = ActivatorUtilities.CreateInstance(provider, type);
                (service as ApplicationService)?.ServiceProvider = provider;
                return service;
            });
            foreach (var serviceType in type.GetInterfaces()) services.AddSingleton(serviceType, provider => provider.GetRequiredService(type));
        }
        foreach (var module in modules) module.ConfigureServices(new ServiceConfigurationContext(module.Services = services));
        return services.BuildServiceProvider();
    }

    private static IEnumerable<Type> ModuleTypes(Type moduleType) => moduleType.GetCustomAttributes<DependsOnAttribute>()
        .SelectMany(attribute => attribute.DependedTypes).SelectMany(ModuleTypes).Append(moduleType);
}
