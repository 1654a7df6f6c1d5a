/*
 * Holds the application's access area names as string constants, one per area, so callers share a
 * single value instead of repeating literals; several values contain spaces.
 */
namespace Shared.Constant;
public static class AccessNames
{
    public const string Dashboard = "Dashboard";
    public const string Campaigns = "Campaigns";
    public const string EmailTemplates = "Email Templates";
    public const string SMSTemplates = "SMS Templates";
    public const string GroupContacts = "Group Contacts";
    public const string IndividualContacts = "Individual Contacts";
    public const string WorkFlow = "WorkFlow";
    public const string Integrations = "Integrations";
    public const string EmailConfiguration = "Email Configuration";
    public const string SMSConfiguration = "SMS Configuration";
    public const string TeamManagement = "Team Management";
    public const string RoleManagement = "Role Management";
    /// <summary>
    /// The member name is singular, but its value is the plural text.
    /// </summary>
    public const string Workspace = "Workspaces";
    public const string Reports = "Reports";
}
