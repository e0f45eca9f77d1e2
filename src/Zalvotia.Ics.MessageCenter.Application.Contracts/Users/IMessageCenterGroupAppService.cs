/*
 * Full create, read, update, delete and list contract for groups, with one DTO serving as both
 * create and update input.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.MessageCenter.Users.Dtos;

namespace Zalvotia.Ics.MessageCenter.Users;

public interface IMessageCenterGroupAppService : ICrudAppService<MessageCenterGroupDto, Guid,
    PagedAndSortedResultRequestDto, CreateUpdateMessageCenterGroupDto, CreateUpdateMessageCenterGroupDto>
{
}
