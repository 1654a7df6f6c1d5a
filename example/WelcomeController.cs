/*
 * Serves GET /welcome by turning the current UTC time into the requested timezone and format,
 * building an avatar URL from the name, and rendering the Index view to HTML.
 */
using Microsoft.AspNetCore.Mvc;
using Shared.Helper;

namespace Shared.Example;

public record WelcomeModel(string? Name, string AvatarUrl, string Time);

public class WelcomeController : Controller
{
    [HttpGet("/welcome")]
    public async Task<IActionResult> Index(string? name, string timezone, string dateFormat, int timeFormat)
    {
        // timeFormat is a numeric code; the tests show 1 gives a 12-hour pattern and 2 a 24-hour
        // one.
        var time = TimeZoneConverter.ConvertToTimezone(DateTime.UtcNow, timezone, DateFormatter.Get(dateFormat, timeFormat));
        var model = new WelcomeModel(name, ImageHelper.Avatar(name), time);

        var html = await ViewRenderer.RenderViewToStringAsync(ControllerContext, "Index", model, ViewData, TempData);
        return Content(html, "text/html");
    }
}
