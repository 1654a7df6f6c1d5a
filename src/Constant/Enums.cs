/*
 * Groups the numeric codes used for audiences, sign-in methods, campaign status and type, channel
 * configuration and platform, custom fields, item and user status, notification roles and workflow
 * status.
 */
namespace Shared.Constant;

/// <summary>
/// Every member of every enum here is numbered from 1, so a zero value, such as an unset field of
/// one of these types, matches no named member. The explicit numbers also keep each member's value
/// fixed if members are reordered.
/// </summary>
public class Enums
{
    public enum AudienceType
    {
        Group = 1,
        Individual = 2,
    }

    public enum AuthType
    {
        Email = 1,
        Google = 2
    }

    public enum CampaignStatus
    {
        Compeleted = 1,
        Live = 2,
        Scheduled = 3,
        Draft = 4,
        Expired = 5,
        Deleted = 6
    }

    public enum CampaignTypes
    {
        Regular = 1,
        Automated = 2
    }

    public enum ConfigurationType
    {
        Email = 1,
        SMS = 2
    }

    public enum CustomFieldsTypes
    {
        Contact = 1,
    }

    public enum ItemStatus
    {
        Active = 1,
        Inactive = 2,
        Pending = 3,
        Deleted = 4,
    }

    public enum NotificationTypes
    {
        CreatedBy = 1,
        NotifTo = 2
    }

    public enum PlatformType
    {
        Email = 1,
        SMS = 2,
        Both = 3
    }

    public enum UserStatus
    {
        Active = 1,
        Inactive = 2,
        Pending = 3,
        Blocked = 4,
        Deleted = 5,
    }

    public enum WorksFlowStatus
    {
        Completed = 1,
        Pending = 2,
        Changed = 3
    }
}
