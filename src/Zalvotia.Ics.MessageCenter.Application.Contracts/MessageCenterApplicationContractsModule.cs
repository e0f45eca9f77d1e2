/*
 * An empty ABP module for the contracts assembly; it registers and configures nothing itself.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.MessageCenter;

public class MessageCenterApplicationContractsModule : AbpModule
{
}
