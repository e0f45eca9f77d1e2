/*
 * A membership aggregate pairing a group id with a user id under its own id, plus its repository
 * contract.
 */
using System;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.MessageCenter.Users;

public class MessageCenterGroupUser : AggregateRoot<Guid>
{
    public Guid GroupId { get; set; }
    public Guid UserId { get; set; }
}

public interface IMessageCenterGroupUserRepository : IRepository<MessageCenterGroupUser, Guid>
{
}
