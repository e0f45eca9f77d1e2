/*
 * A message record aggregate (user id, content) and its repository contract, which adds nothing to
 * the generic Guid-keyed repository.
 */
using System;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.MessageCenter.Records;

public class MessageCenterWxRecord : AggregateRoot<Guid>
{
    public Guid UserId { get; set; }
    public string Content { get; set; }
}

public interface IMessageCenterWxRecordRepository : IRepository<MessageCenterWxRecord, Guid>
{
}
