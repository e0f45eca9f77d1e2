/*
 * Read-only contract for message records: fetch one by id or list them all, each returned as a
 * record DTO.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.MessageCenter.Records.Dtos;

namespace Zalvotia.Ics.MessageCenter.Records;

public interface IMessageCenterWxRecordAppService : IReadOnlyAppService<MessageCenterWxRecordDto, Guid, PagedAndSortedResultRequestDto>
{
}
