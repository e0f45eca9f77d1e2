/*
 * A named group aggregate holding its membership entities, plus a repository contract with no
 * extra members.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.MessageCenter.Users;

public class MessageCenterGroup : AggregateRoot<Guid>
{
    public string Name { get; set; }
    /// <summary>
    /// Has no initializer, so it stays null until assigned.
    /// </summary>
    public List<MessageCenterGroupUser> Users { get; set; }
}

public interface IMessageCenterGroupRepository : IRepository<MessageCenterGroup, Guid>
{
}
