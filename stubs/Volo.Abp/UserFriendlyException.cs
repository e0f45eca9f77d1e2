// ABP Framework stand-in, not served here.
using Microsoft.Extensions.Logging;

namespace Volo.Abp;

public class UserFriendlyException : Exception
{
    /// <summary>
    /// logLevel is ignored.
    /// </summary>
    public UserFriendlyException(string message, LogLevel logLevel = LogLevel.Warning) : base(message) { }
}
