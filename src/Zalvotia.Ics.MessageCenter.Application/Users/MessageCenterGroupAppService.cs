/*
 * Offers paged and sorted listing, get, create, update and delete for groups through ABP's
 * CrudAppService, keyed by Guid, with one DTO type for both create and update.
 */
using Zalvotia.Ics.MessageCenter.Users.Dtos;
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Domain.Repositories;



namespace Zalvotia.Ics.MessageCenter.Users;

public class MessageCenterGroupAppService : CrudAppService<
    MessageCenterGroup,
    MessageCenterGroupDto,
    Guid,
    PagedAndSortedResultRequestDto,
    CreateUpdateMessageCenterGroupDto,
    CreateUpdateMessageCenterGroupDto>,
     IMessageCenterGroupAppService
{
    /// <summary>
    /// Keeps the repository handed to the base class under its custom interface type.
    /// </summary>
    private readonly IMessageCenterGroupRepository _repository;
    /// <summary>
    /// Get and GetList share one policy name, while create, update and delete each need their own
    /// child policy, which the base class checks before the matching operation.
    /// </summary>
    protected override string GetPolicyName { get; set; }
    = "MessageCenter.MessageCenterGroup";
    protected override string GetListPolicyName { get; set; }
    = "MessageCenter.MessageCenterGroup";
    protected override string CreatePolicyName { get; set; }
    = "MessageCenter.MessageCenterGroup.Create";
    protected override string UpdatePolicyName { get; set; }
    = "MessageCenter.MessageCenterGroup.Update";
    protected override string DeletePolicyName { get; set; }
    = "MessageCenter.MessageCenterGroup.Delete";

    public MessageCenterGroupAppService(
        IMessageCenterGroupRepository repository)
        : base(repository)
    {
        _repository = repository;
    }
}
