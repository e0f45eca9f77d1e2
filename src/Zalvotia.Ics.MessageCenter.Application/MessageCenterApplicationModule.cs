/*
 * Registers this module's AutoMapper-backed object mapper and adds the maps found in its assembly.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using Volo.Abp.Application;

namespace Zalvotia.Ics.MessageCenter;

[DependsOn(
    typeof(MessageCenterDomainModule),
    typeof(MessageCenterApplicationContractsModule),
    typeof(AbpDddApplicationModule),
    typeof(AbpAutoMapperModule)
    )]
public class MessageCenterApplicationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddAutoMapperObjectMapper<MessageCenterApplicationModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            // With validate set to true, an unmapped member surfaces as a configuration error
            // instead of passing silently.
            options.AddMaps<MessageCenterApplicationModule>(validate: true);
        });
    }
}
