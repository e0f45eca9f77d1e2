/*
 * Defines the output shape of a message record (id, user id, content) and a matching input shape
 * that has no id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.MessageCenter.Records.Dtos;

public class MessageCenterWxRecordDto : EntityDto<Guid>
{
    public Guid UserId { get; set; }
    public string Content { get; set; }
}

public class CreateUpdateMessageCenterWxRecordDto
{
    public Guid UserId { get; set; }
    public string Content { get; set; }
}
