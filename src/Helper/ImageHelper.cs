/*
 * Builds a URL for an avatar image from a public avatar service, using the given name at size 330.
 */
namespace Shared.Helper;

public static class ImageHelper
{
    public static string Avatar(string? name)
    {
        return $"https://ui-avatars.com/api/?name={name}&size=330";
    }
}
