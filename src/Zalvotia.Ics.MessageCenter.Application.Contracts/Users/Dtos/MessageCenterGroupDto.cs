/*
 * Defines a group's output shape (id and name) and a single input shape used for both creating and
 * updating a group.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.MessageCenter.Users.Dtos;

public class MessageCenterGroupDto : EntityDto<Guid>
{
    public string Name { get; set; }
}

public class CreateUpdateMessageCenterGroupDto
{
    public string Name { get; set; }
}
