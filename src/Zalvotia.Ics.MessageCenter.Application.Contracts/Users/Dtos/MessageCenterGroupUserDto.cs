/*
 * A membership's output shape also carries the group's and the user's names, which the tests
 * check, while the input holds only the two ids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.MessageCenter.Users.Dtos;

public class MessageCenterGroupUserDto : EntityDto<Guid>
{
    public Guid GroupId { get; set; }
    public Guid UserId { get; set; }
    public string GroupName { get; set; }
    public string UserName { get; set; }
}

public class CreateUpdateMessageCenterGroupUserDto
{
    public Guid GroupId { get; set; }
    public Guid UserId { get; set; }
}
