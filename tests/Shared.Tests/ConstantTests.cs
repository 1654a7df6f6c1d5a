/*
 * Checks that the shared constant tables agree with each other and with the timezone converter.
 */
using Shared.Constant;
using Shared.Helper;
using Xunit;

namespace Shared.Tests;

public class ConstantTests
{
    [Fact]
    public void DefaultPermissionsAreKeyedOnAccessNames()
    {
        // GetRawConstantValue throws on any field that is not a constant, so every public field of
        // AccessNames must be a const string.
        var accessNames = typeof(AccessNames).GetFields().Select(f => (string)f.GetRawConstantValue()!).ToList();

        Assert.All(RoleAccesses.Permissions, p => Assert.Contains(p.Name, accessNames));
        Assert.Equal(RoleAccesses.Permissions.Count, RoleAccesses.Permissions.Select(p => p.Id).Distinct().Count());
    }

    [Fact]
    public void EveryPickerTimezoneIsKnownToTheConverter()
    {
        // Passes as long as no conversion throws.
        Assert.All(TimezoneData.Timezones, t => TimeZoneConverter.ConvertToUTC(new DateTime(2026, 1, 15, 12, 0, 0), t.Language));
    }
}
