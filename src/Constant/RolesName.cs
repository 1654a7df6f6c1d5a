/*
 * Holds the upper-case admin role name in a public static field that any code can reassign.
 */
namespace Shared.Constant;

public static class RolesName
{
    public static string Admin = "ADMIN";
}
