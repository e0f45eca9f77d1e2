/*
 * Backs each domain repository contract with the list-backed in-memory base and no code of its
 * own; the application factory picks these classes up by their Repository name suffix and
 * registers them as singletons, so their data lasts as long as the provider.
 */
using Volo.Abp.Domain.Repositories;
using Zalvotia.Ics.MessageCenter.Records;
using Zalvotia.Ics.MessageCenter.Users;

namespace Zalvotia.Ics.MessageCenter;

public class MemoryDbMessageCenterUserInfoRepository : MemoryDbRepository<MessageCenterUserInfo>, IMessageCenterUserInfoRepository
{
}

public class MemoryDbMessageCenterGroupRepository : MemoryDbRepository<MessageCenterGroup>, IMessageCenterGroupRepository
{
}

public class MemoryDbMessageCenterGroupUserRepository : MemoryDbRepository<MessageCenterGroupUser>, IMessageCenterGroupUserRepository
{
}

public class MemoryDbMessageCenterWxRecordRepository : MemoryDbRepository<MessageCenterWxRecord>, IMessageCenterWxRecordRepository
{
}
