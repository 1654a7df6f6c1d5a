/*
 * Holds the fixed English message texts for sign-up, login and logout, token and code checks,
 * password reset and change, profile updates, roles, and adding, updating or deleting data. Each
 * member is a get-only static property returning a string literal, so callers can read a message
 * but never reassign it. Editing a literal changes the text wherever that property is read.
 */
namespace Shared.Constant;

public static class ResponseText
{
    public static string RegisterFailed { get { return "Registration has been failed"; } }
    public static string LoginSuccessfully { get { return "Login successfully"; } }

    public static string LogoutSuccessfully { get { return "Logout successfully"; } }
    public static string EmailOrPasswordIsIncorrect { get { return "Email or Password is incorrect"; } }
    /// <summary>
    /// TokenInValid and CodeInValid are general texts, distinct from the reset-password and
    /// refresh-token messages further down.
    /// </summary>
    public static string TokenInValid { get { return "Token is invalid"; } }
    public static string CodeInValid { get { return "Code is invalid"; } }

    public static string UserNotFound { get { return "User not found"; } }
    public static string ResetPasswordTokenInValid { get { return "Reset Password token is invalid"; } }
    public static string ResetPasswordFailed { get { return "Reset Password failed"; } }
    public static string CurrentPasswordIncorrect { get { return "Current Password is incorrect"; } }
    public static string ProfileUpdated { get { return "Profile has been updated"; } }
    /// <summary>
    /// A general failure text that names no particular operation.
    /// </summary>
    public static string SomethingGoesWrong { get { return "Something goes wrong, Please try again"; } }
    public static string InvalidInputData { get { return "Invalid Input Data"; } }

    public static string EmailAlreadyExist { get { return "Email already exist"; } }

    public static string InvalidRole { get { return "Invalid Role"; } }

    public static string AddingDataHasBeenFailed { get { return "Adding Data Has Been Failed"; } }

    public static string RoleAlreadyExist { get { return "Role already exist"; } }

    public static string UpdatingDataHasBeenFailed { get { return "Updating Data Has Been Failed"; } }

    public static string PleaseSelectAccessForRoles { get { return "PLease select access for role"; } }
    public static string DeletingDataHasBeenFailed { get { return "Deleting Data Has Been Failed"; } }
    public static string InvitationIsNotAccepted { get { return "Invitation Is Not Accepted"; } }
    public static string SessionExpired { get { return "Session has been expired"; } }
    public static string InvalidRefreshToken { get { return "Invalid Refresh Token"; } }
    public static string DeleteFailed { get { return "Delete Failed"; } }
}
