/*
 * Defines urn-prefixed claim type strings for tenant, timezone, date-time format and parent
 * identifiers.
 */
namespace Shared.Constant;
public static class CustomClaimTypes
{
    public const string TenantId = "urn:TenantId";
    public const string Timezone = "urn:Timezone";
    public const string DateTimeFormat = "urn:DateTimeFormat";
    public const string ParentId = "urn:ParentId";
}
