// ABP Framework stand-in, not served here.
using AutoMapper;
using Microsoft.Extensions.Options;
using Volo.Abp.AutoMapper;

namespace Microsoft.Extensions.DependencyInjection;

public static class AbpAutoMapperServiceCollectionExtensions
{
    /// <summary>
    /// TContext is ignored; ABP registers a context-specific object mapper instead.
    /// </summary>
    public static IServiceCollection AddAutoMapperObjectMapper<TContext>(this IServiceCollection services) =>
        services.AddSingleton(provider => new MapperConfiguration(configuration =>
            configuration.AddMaps(provider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value.Assemblies)).CreateMapper());
}
