/*
 * Create, read, update, delete and list contract for users, listed through a filtered request,
 * plus an unfiltered call.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.MessageCenter.Users.Dtos;

namespace Zalvotia.Ics.MessageCenter.Users;

public interface IMessageCenterUserInfoAppService : ICrudAppService<MessageCenterUserInfoDto, Guid,
    MessageCenterUserInfoRequestInputDto, CreateUpdateMessageCenterUserInfoDto, CreateUpdateMessageCenterUserInfoDto>
{
    /// <summary>
    /// Takes no input; in the tests it returns both users where the filtered list keeps only one.
    /// </summary>
    Task<ListResultDto<MessageCenterUserInfoDto>> GetAllListAsync();
}
