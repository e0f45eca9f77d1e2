/*
 * Starts the host module, creates one user per command-line argument, then prints the name of each
 * user that GetAllListAsync returns, one per line.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Zalvotia.Ics.MessageCenter;
using Zalvotia.Ics.MessageCenter.Users;
using Zalvotia.Ics.MessageCenter.Users.Dtos;

var application = AbpApplicationFactory.Create<MessageCenterHostModule>();
var userInfoService = application.GetRequiredService<IMessageCenterUserInfoAppService>();
foreach (var name in args)
{
    await userInfoService.CreateAsync(new CreateUpdateMessageCenterUserInfoDto { Name = name });
}
foreach (var user in (await userInfoService.GetAllListAsync()).Items)
{
    Console.WriteLine(user.Name);
}

/// <summary>
/// This dependency is what leads the factory to scan the application module's assembly and register
/// its services.
/// </summary>
[DependsOn(typeof(MessageCenterApplicationModule))]
public class MessageCenterHostModule : AbpModule
{
}
