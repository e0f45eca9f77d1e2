// ABP Framework stand-in, not served here.
namespace System;

public static class AbpStringExtensions
{
    public static bool IsNullOrWhiteSpace(this string str) => string.IsNullOrWhiteSpace(str);
}
