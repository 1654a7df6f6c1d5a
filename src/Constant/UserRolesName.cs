/*
 * Holds the mixed-case admin and admin-staff role names as static properties that code can set.
 */
namespace Shared.Constant;

public class UserRolesName
{
    public static string AdminRole { get; set; } = "Admin";
    public static string AdminStaffRole { get; set; } = "AdminStaff";
}
