/*
 * Base class that points derived application services at this module's localization resource and
 * object-mapper context.
 */
using Zalvotia.Ics.MessageCenter.Localization;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.MessageCenter;

public abstract class MessageCenterAppService : ApplicationService
{
    protected MessageCenterAppService()
    {
        LocalizationResource = typeof(MessageCenterResource);
        ObjectMapperContext = typeof(MessageCenterApplicationModule);
    }
}
