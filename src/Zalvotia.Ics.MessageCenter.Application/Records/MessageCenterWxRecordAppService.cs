/*
 * Exposes read-only single and list retrieval of MessageCenterWxRecord entities as DTOs through
 * ABP's read-only application service base, with both reads guarded by the same permission name.
 */
using Zalvotia.Ics.MessageCenter.Records.Dtos;
using System;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.MessageCenter.Records
{
    public class MessageCenterWxRecordAppService :
        ReadOnlyAppService<MessageCenterWxRecord, MessageCenterWxRecordDto, Guid>,
       IMessageCenterWxRecordAppService
    {

        // Policies
        protected override string GetPolicyName { get; set; } = "MessageCenter.MessageCenterWxRecord";
        protected override string GetListPolicyName { get; set; } = "MessageCenter.MessageCenterWxRecord";
        public MessageCenterWxRecordAppService(IMessageCenterWxRecordRepository repository) : base(repository)
        {

        }
    }
}
