/*
 * Declares the AutoMapper maps between entities and DTOs in both directions, plus one map from an
 * event object onto the record entity.
 */
using AutoMapper;
using Zalvotia.Ics.MessageCenter.Records;
using Zalvotia.Ics.MessageCenter.Records.Dtos;
using Zalvotia.Ics.MessageCenter.Records.Etos;
using Zalvotia.Ics.MessageCenter.Users;
using Zalvotia.Ics.MessageCenter.Users.Dtos;

namespace Zalvotia.Ics.MessageCenter;

public class MessageCenterApplicationAutoMapperProfile : Profile
{
    public MessageCenterApplicationAutoMapperProfile()
    {

        CreateMap<MessageCenterUserInfo, MessageCenterUserInfoDto>();
        // MemberList.Source makes validation check that every source member maps somewhere, rather
        // than that every destination member is filled.
        CreateMap<CreateUpdateMessageCenterUserInfoDto, MessageCenterUserInfo>(MemberList.Source);

        CreateMap<MessageCenterGroup, MessageCenterGroupDto>();
        // Users is skipped, so mapping a DTO onto a group leaves its membership collection as it
        // was.
        CreateMap<CreateUpdateMessageCenterGroupDto, MessageCenterGroup>(MemberList.Source)
            .ForMember(x => x.Users, options => options.Ignore());

        // GroupName and UserName get no value from this map and stay at their defaults.
        CreateMap<MessageCenterGroupUser, MessageCenterGroupUserDto>()
            .ForMember(x => x.GroupName, options => options.Ignore())
            .ForMember(x => x.UserName, options => options.Ignore());
        CreateMap<CreateUpdateMessageCenterGroupUserDto, MessageCenterGroupUser>(MemberList.Source);

        CreateMap<MessageCenterWxRecord, MessageCenterWxRecordDto>();
        CreateMap<CreateUpdateMessageCenterWxRecordDto, MessageCenterWxRecord>(MemberList.Source);
        CreateMap<MessageCenterWxRecordEto, MessageCenterWxRecord>(MemberList.Source);

    }
}
