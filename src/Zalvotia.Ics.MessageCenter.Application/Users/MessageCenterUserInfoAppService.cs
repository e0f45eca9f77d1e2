/*
 * Provides create, read, update and delete for message-center user records as DTOs through ABP's
 * CrudAppService, with each operation gated by its own permission name. Paged list requests pass
 * through the overridden filtered query, which narrows results by name when filter text is given.
 * A separate method returns every record unpaged under the list permission.
 */
using Zalvotia.Ics.MessageCenter.Users.Dtos;
using System;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Linq;

namespace Zalvotia.Ics.MessageCenter.Users
{
    public class MessageCenterUserInfoAppService :
        CrudAppService<
            MessageCenterUserInfo,
            MessageCenterUserInfoDto,
            Guid,
            MessageCenterUserInfoRequestInputDto, //Used for paging/sorting
            CreateUpdateMessageCenterUserInfoDto, CreateUpdateMessageCenterUserInfoDto>,
       IMessageCenterUserInfoAppService
    {

        private readonly IMessageCenterUserInfoRepository _repository;

        private readonly IMessageCenterGroupRepository _groupRepository;

        // Policies
        protected override string GetPolicyName { get; set; } = "MessageCenter.MessageCenterUserInfo";
        protected override string GetListPolicyName { get; set; } = "MessageCenter.MessageCenterUserInfo";
        protected override string CreatePolicyName { get; set; } = "MessageCenter.MessageCenterUserInfo.Create";
        protected override string UpdatePolicyName { get; set; } = "MessageCenter.MessageCenterUserInfo.Update";
        protected override string DeletePolicyName { get; set; } = "MessageCenter.MessageCenterUserInfo.Delete";
        public MessageCenterUserInfoAppService(
            IMessageCenterUserInfoRepository repository,
             IMessageCenterGroupRepository groupRepository) : base(repository)
        {
            _repository = repository;
            _groupRepository = groupRepository;
        }
        /// <summary>
        /// Extends the base query with a name substring match, so Filter "li" keeps names
        /// containing "li"; a null or whitespace filter leaves the base query unchanged.
        /// </summary>
        protected override async Task<IQueryable<MessageCenterUserInfo>> CreateFilteredQueryAsync(MessageCenterUserInfoRequestInputDto input)
        {
            var query = await base.CreateFilteredQueryAsync(input);

            query = query
                // Search by name if a filter was provided
                .WhereIf(!input.Filter.IsNullOrWhiteSpace(), x => x.Name.Contains(input.Filter));

            return query;
        }

        public async Task<ListResultDto<MessageCenterUserInfoDto>> GetAllListAsync()
        {
            // Checked here because this method is not a base-class endpoint, so the base does not
            // enforce the list policy for it.
            await CheckGetListPolicyAsync();

            // Loads all records with no paging or filter, so the result grows with the table.
            var list = await _repository.GetListAsync();

            return new ListResultDto<MessageCenterUserInfoDto>(
                await MapToGetListOutputDtosAsync(list)
            );
        }


    }
}
