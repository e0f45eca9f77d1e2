/*
 * A user aggregate holding only a name, and a repository contract adding nothing to the generic
 * one.
 */
using System;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.MessageCenter.Users;

public class MessageCenterUserInfo : AggregateRoot<Guid>
{
    public string Name { get; set; }
}

public interface IMessageCenterUserInfoRepository : IRepository<MessageCenterUserInfo, Guid>
{
}
