/*
 * Maps a file name's extension to a MIME content type using ASP.NET Core's built-in extension
 * table.
 */
using Microsoft.AspNetCore.StaticFiles;

namespace Shared.Helper;

public class MimeTypeResolver
{
    private readonly FileExtensionContentTypeProvider _contentTypeProvider;

    public MimeTypeResolver()
    {
        _contentTypeProvider = new FileExtensionContentTypeProvider();
    }

    public string GetMimeType(string fileName)
    {
        if (_contentTypeProvider.TryGetContentType(fileName, out string? contentType))
        {
            return contentType;
        }

        // Extensions missing from the table fall back to this generic binary type.
        return "application/octet-stream";
    }

}
