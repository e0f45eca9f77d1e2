/*
 * Defines a user's output shape, its shared create and update input, and a list request that
 * carries a text filter.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.MessageCenter.Users.Dtos;

public class MessageCenterUserInfoDto : EntityDto<Guid>
{
    public string Name { get; set; }
}

public class CreateUpdateMessageCenterUserInfoDto
{
    public string Name { get; set; }
}

public class MessageCenterUserInfoRequestInputDto : PagedAndSortedResultRequestDto
{
    /// <summary>
    /// In the tests, Filter "nn" keeps Ann and drops Bob.
    /// </summary>
    public string Filter { get; set; }
}
