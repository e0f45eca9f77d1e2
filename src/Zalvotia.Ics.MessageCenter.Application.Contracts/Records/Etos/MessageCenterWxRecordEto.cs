/*
 * A plain class holding a user id and content, with no id and no base class.
 */
using System;

namespace Zalvotia.Ics.MessageCenter.Records.Etos;

public class MessageCenterWxRecordEto
{
    public Guid UserId { get; set; }
    public string Content { get; set; }
}
