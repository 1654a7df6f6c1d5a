/*
 * Defines the permission areas a role can be granted. Each area has an Id, a display name and
 * flags for whether it offers viewing, creating or updating, and deleting. Every area offers all
 * three actions except Reports, which offers only viewing.
 */
namespace Shared.Constant;

public static class RoleAccesses
{
    /// <summary>
    /// The list is built once, when the class is first used, and the same instance is returned on
    /// every read. Because List and the DTO setters are public, any caller that edits an entry or
    /// the list changes it for all later readers. The Ids run from 2 to 14 without gaps.
    /// </summary>
    public static List<RoleAccessPermissionsDto> Permissions { get; } = new List<RoleAccessPermissionsDto>()
    {
        new RoleAccessPermissionsDto{  Id = 2, Name = "Campaigns", CanView = true, CanCreateUpdate = true, CanDelete = true },
        new RoleAccessPermissionsDto{  Id = 3, Name = "Email Templates", CanView = true, CanCreateUpdate = true, CanDelete = true },
        new RoleAccessPermissionsDto{  Id = 4, Name = "Group Contacts", CanView = true, CanCreateUpdate = true, CanDelete = true },
        new RoleAccessPermissionsDto{  Id = 5, Name = "Individual Contacts", CanView = true, CanCreateUpdate = true, CanDelete = true },
        new RoleAccessPermissionsDto{  Id = 6, Name = "WorkFlow", CanView = true, CanCreateUpdate = true, CanDelete = true },
        new RoleAccessPermissionsDto{  Id = 7, Name = "Integrations", CanView = true, CanCreateUpdate = true, CanDelete = true },
        new RoleAccessPermissionsDto{  Id = 8, Name = "Email Configuration", CanView = true, CanCreateUpdate = true, CanDelete = true },
        new RoleAccessPermissionsDto{  Id = 9, Name = "SMS Configuration", CanView = true, CanCreateUpdate = true, CanDelete = true },
        new RoleAccessPermissionsDto{  Id = 10, Name = "Team Management", CanView = true, CanCreateUpdate = true, CanDelete = true },
        new RoleAccessPermissionsDto{  Id = 11, Name = "Role Management", CanView = true, CanCreateUpdate = true, CanDelete = true },
        new RoleAccessPermissionsDto{  Id = 12, Name = "Workspaces", CanView = true, CanCreateUpdate = true, CanDelete = true },
        new RoleAccessPermissionsDto{  Id = 13, Name = "Reports", CanView = true, CanCreateUpdate = false, CanDelete = false },
        new RoleAccessPermissionsDto{  Id = 14, Name = "SMS Templates", CanView = true, CanCreateUpdate = true, CanDelete = true },
    };
}

/// <summary>
/// Describes one permission area; the three flags say which actions that area offers.
/// </summary>
public class RoleAccessPermissionsDto
{
    public int Id { get; set; }
    /// <summary>
    /// The required modifier makes any object initializer that leaves out Name a compile error,
    /// which is why every entry above sets it.
    /// </summary>
    public required string Name { get; set; }

    public bool CanView { get; set; }

    public bool CanCreateUpdate { get; set; }

    public bool CanDelete { get; set; }
}
