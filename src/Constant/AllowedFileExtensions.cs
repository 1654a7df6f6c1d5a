/*
 * Lists the allowed lower-case file extensions, each with its leading dot, for images, office
 * documents and PDF. Every property read builds a new array, so a caller that edits the result
 * cannot change the list.
 */
namespace Shared.Constant;

public static class AllowedFileExtensions
{
    public static string[] ImageExtensions => new[]
    {
          ".png", ".jpg", ".jpeg",".svg"
    };

    public static string[] OfficeExtensions => new[]
    {
          ".doc", ".ppt", ".xls",".xlt",".xlm", ".docx", ".pptx", ".xlsx"
    };

    public static string[] OtherExtensions => new[]
    {
          ".pdf"
    };
}
