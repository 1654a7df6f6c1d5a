/*
 * Builds a minimal MVC host and a hand-made controller context so ViewRenderer can run outside a
 * real request. It then checks that a view renders with HTML-encoded model data and that a missing
 * view throws.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Shared.Tests;

public record Note(string Name, int Count);

public class ViewRendererTests
{
    [Fact]
    public async Task RendersViewWithTheModelPassedIn()
    {
        var builder = WebApplication.CreateBuilder();
        // Registers the test assembly as an application part so that its compiled views, such as
        // Note, can be found.
        builder.Services.AddControllersWithViews().AddApplicationPart(typeof(ViewRendererTests).Assembly);
        await using var app = builder.Build();
        using var scope = app.Services.CreateScope();
        var httpContext = new DefaultHttpContext { RequestServices = scope.ServiceProvider };
        var routeData = new RouteData();
        // View lookup uses the controller route value, so views are searched under the Mail
        // folder.
        routeData.Values["controller"] = "Mail";
        var controllerContext = new ControllerContext(new ActionContext(httpContext, routeData, new ControllerActionDescriptor()));
        var viewData = new ViewDataDictionary(new EmptyModelMetadataProvider(), new ModelStateDictionary());
        var tempData = new TempDataDictionary(httpContext, scope.ServiceProvider.GetRequiredService<ITempDataProvider>());

        var html = await ViewRenderer.RenderViewToStringAsync(controllerContext, "Note", new Note("Ann & <Lee>", 3), viewData, tempData);

        // The ampersand and angle brackets in the name must come out encoded.
        Assert.Contains("Dear Ann &amp; &lt;Lee&gt;, you have 3 new notes.", html);
        await Assert.ThrowsAsync<FileNotFoundException>(
            () => ViewRenderer.RenderViewToStringAsync(controllerContext, "Missing", new Note("Ann", 1), viewData, tempData));
    }
}
