/*
 * Manages the membership records that link a message-center group to a user, on top of the ABP
 * CRUD application service, which handles paging, mapping, persistence and permission checks.
 * Listing runs through the filtered query, which can narrow by group and user, and then through
 * the list mapping, which adds group and user names from their repositories. Creation first
 * rejects a pair that already exists. A separate method returns an unsaved DTO already filled with
 * one group's details.
 */
using Zalvotia.Ics.MessageCenter.Groups;
using Zalvotia.Ics.MessageCenter.Users.Dtos;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Application.Services;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Linq;

namespace Zalvotia.Ics.MessageCenter.Users;

public class MessageCenterGroupUserAppService : CrudAppService<
        MessageCenterGroupUser,
        MessageCenterGroupUserDto,
        Guid,
        MessageCenterGroupUserPagedAndSortedResultRequestDto,
        CreateUpdateMessageCenterGroupUserDto,
        CreateUpdateMessageCenterGroupUserDto>,
    IMessageCenterGroupUserAppService
{
    /// <summary>
    /// Reading one record and reading the list share the base permission, while create, update and
    /// delete each require their own child permission.
    /// </summary>
    protected override string GetPolicyName { get; set; } = "MessageCenter.MessageCenterGroupUser";
    protected override string GetListPolicyName { get; set; } = "MessageCenter.MessageCenterGroupUser";
    protected override string CreatePolicyName { get; set; } = "MessageCenter.MessageCenterGroupUser.Create";
    protected override string UpdatePolicyName { get; set; } = "MessageCenter.MessageCenterGroupUser.Update";
    protected override string DeletePolicyName { get; set; } = "MessageCenter.MessageCenterGroupUser.Delete";

    private readonly IMessageCenterGroupUserRepository _repository;
    private readonly IMessageCenterGroupRepository _groupRepository;
    private readonly IMessageCenterUserInfoRepository _userRepository;

    public MessageCenterGroupUserAppService(
        IMessageCenterGroupUserRepository repository,
        IMessageCenterGroupRepository groupRepository,
        IMessageCenterUserInfoRepository userRepository)
        : base(repository)
    {
        _repository = repository;
        _groupRepository = groupRepository;
        _userRepository = userRepository;
    }
    /// <summary>
    /// Loads every group and every user once per call and matches them in memory, so each page
    /// costs two full-table reads instead of one lookup per row.
    /// </summary>
    protected override async Task<List<MessageCenterGroupUserDto>> MapToGetListOutputDtosAsync(List<MessageCenterGroupUser> entities)
    {
        var groups = await _groupRepository.GetListAsync();
        var users = await _userRepository.GetListAsync();

        var dtos = await base.MapToGetListOutputDtosAsync(entities);

        foreach (var dto in dtos)
        {
            var group = groups.FirstOrDefault(x => x.Id == dto.GroupId);
            // If the group or user is not found, the name is left as the base mapping set it.
            if (group != null)
            {
                dto.GroupName = group.Name;
            }

            var user = users.FirstOrDefault(x => x.Id == dto.UserId);
            if (user != null)
            {
                dto.UserName = user.Name;
            }
        }

        return dtos;
    }

    public override async Task<MessageCenterGroupUserDto> CreateAsync(CreateUpdateMessageCenterGroupUserDto input)
    {
        var queryable = await _repository.GetQueryableAsync();
        // Looks for an existing record with the same GroupId and UserId, so the same user cannot
        // be added to one group twice.
        var entity = await _repository.AsyncExecuter.FirstOrDefaultAsync(queryable.Where(x => x.GroupId == input.GroupId && x.UserId == input.UserId));
        if (entity != null)
        {
            throw new UserFriendlyException("该人员已存在", logLevel: LogLevel.Warning);
        }

        return await base.CreateAsync(input);
    }

    protected override async Task<IQueryable<MessageCenterGroupUser>> CreateFilteredQueryAsync(MessageCenterGroupUserPagedAndSortedResultRequestDto input)
    {
        var queryable = await base.CreateFilteredQueryAsync(input);
        // Each filter applies only when its value is supplied: with GroupId set and UserId null,
        // the list is narrowed by group alone.
        return queryable
            .WhereIf(input.GroupId.HasValue, x => x.GroupId == input.GroupId!.Value)
            .WhereIf(input.UserId.HasValue, x => x.UserId == input.UserId!.Value);
    }

    public async Task<MessageCenterGroupUserDto> GetEmptyAsync(Guid groupId)
    {
        // The repository GetAsync throws when no group has this id, so a bad id fails here.
        var group = await _groupRepository.GetAsync(groupId);
        // Only GroupId and GroupName are filled. The record Id and UserId keep their default
        // values.
        return new MessageCenterGroupUserDto
        {
            GroupId = group.Id,
            GroupName = group.Name,
        };
    }
}
