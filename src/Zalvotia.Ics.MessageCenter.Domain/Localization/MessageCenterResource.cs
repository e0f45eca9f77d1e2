/*
 * An empty class with no members, usable only as a type.
 */
namespace Zalvotia.Ics.MessageCenter.Localization;

public class MessageCenterResource
{
}
