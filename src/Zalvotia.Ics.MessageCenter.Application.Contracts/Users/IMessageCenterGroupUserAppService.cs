/*
 * Create, read, update, delete and list contract for group memberships, listed through the request
 * carrying group and user ids.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.MessageCenter.Groups;
using Zalvotia.Ics.MessageCenter.Users.Dtos;

namespace Zalvotia.Ics.MessageCenter.Users;

public interface IMessageCenterGroupUserAppService : ICrudAppService<MessageCenterGroupUserDto, Guid,
    MessageCenterGroupUserPagedAndSortedResultRequestDto, CreateUpdateMessageCenterGroupUserDto, CreateUpdateMessageCenterGroupUserDto>
{
    /// <summary>
    /// The tests expect the returned DTO's GroupName to be the group's current name, even after a
    /// rename.
    /// </summary>
    Task<MessageCenterGroupUserDto> GetEmptyAsync(Guid groupId);
}
