/*
 * Exercises the application services through the host module: users listed with and without a
 * filter, a renamed group joined once with names resolved in the listing, and a record read back
 * by id.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Xunit;
using Zalvotia.Ics.MessageCenter.Groups;
using Zalvotia.Ics.MessageCenter.Records;
using Zalvotia.Ics.MessageCenter.Users.Dtos;

namespace Zalvotia.Ics.MessageCenter.Users;

public class MessageCenterAppServiceTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so every test gets its own provider and
    /// therefore empty singleton repositories.
    /// </summary>
    private readonly ServiceProvider _application = AbpApplicationFactory.Create<MessageCenterHostModule>();
    private T Get<T>() => _application.GetRequiredService<T>();

    [Fact]
    public async Task Users_are_listed()
    {
        var users = Get<IMessageCenterUserInfoAppService>();
        await users.CreateAsync(new CreateUpdateMessageCenterUserInfoDto { Name = "Ann" });
        await users.CreateAsync(new CreateUpdateMessageCenterUserInfoDto { Name = "Bob" });
        // Filter "nn" matches only Ann, so the filtered list holds one item while the unfiltered
        // call returns both.
        Assert.Equal("Ann", Assert.Single((await users.GetListAsync(new MessageCenterUserInfoRequestInputDto { Filter = "nn" })).Items).Name);
        Assert.Equal(2, (await users.GetAllListAsync()).Items.Count);
    }

    [Fact]
    public async Task Members_join_once()
    {
        var groups = Get<IMessageCenterGroupAppService>();
        var members = Get<IMessageCenterGroupUserAppService>();
        var user = await Get<IMessageCenterUserInfoAppService>().CreateAsync(new CreateUpdateMessageCenterUserInfoDto { Name = "Ann" });
        var group = await groups.CreateAsync(new CreateUpdateMessageCenterGroupDto { Name = "Old" });
        // Renaming before the join lets the listing and GetEmptyAsync both show the group's
        // current name, New.
        await groups.UpdateAsync(group.Id, new CreateUpdateMessageCenterGroupDto { Name = "New" });
        var member = new CreateUpdateMessageCenterGroupUserDto { GroupId = group.Id, UserId = user.Id };
        await members.CreateAsync(member);
        // A second join with the same group and user ids must fail with UserFriendlyException.
        await Assert.ThrowsAsync<UserFriendlyException>(() => members.CreateAsync(member));
        var listed = (await members.GetListAsync(new MessageCenterGroupUserPagedAndSortedResultRequestDto { GroupId = group.Id })).Items;
        Assert.Equal(("New", "Ann"), (Assert.Single(listed).GroupName, listed[0].UserName));
        Assert.Equal("New", (await members.GetEmptyAsync(group.Id)).GroupName);
    }

    [Fact]
    public async Task Records_are_read()
    {
        // Inserts straight through the repository, since the record service is read-only; the
        // repository assigns the Id.
        var record = await Get<IMessageCenterWxRecordRepository>().InsertAsync(new MessageCenterWxRecord { Content = "Hi" });
        Assert.Equal("Hi", (await Get<IMessageCenterWxRecordAppService>().GetAsync(record.Id)).Content);
    }
}
