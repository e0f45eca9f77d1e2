/*
 * List request for group memberships that adds an optional group id and an optional user id to the
 * paged and sorted base request.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.MessageCenter.Groups;

public class MessageCenterGroupUserPagedAndSortedResultRequestDto : PagedAndSortedResultRequestDto
{
    public Guid? GroupId { get; set; }
    public Guid? UserId { get; set; }
}
