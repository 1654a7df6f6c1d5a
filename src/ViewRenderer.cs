/*
 * Renders a Razor view with a model to an HTML string instead of an HTTP response. It uses the
 * view engine from the current request's services and writes into a StringWriter.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;

public static class ViewRenderer
{
    public static async Task<string> RenderViewToStringAsync<TModel>(
        ControllerContext controllerContext,
        string viewName,
        TModel model,
        ViewDataDictionary viewData,
        ITempDataDictionary tempData)
    {
        var httpContext = controllerContext.HttpContext;

        var viewEngine = httpContext.RequestServices.GetService(typeof(IRazorViewEngine)) as IRazorViewEngine;

        // Passing false for isMainPage looks the view up as a partial, so _ViewStart files are not
        // applied.
        var viewEngineResult = viewEngine.FindView(controllerContext, viewName, false);

        if (viewEngineResult.View == null)
        {
            throw new FileNotFoundException($"View '{viewName}' not found.");
        }

        using (var writer = new StringWriter())
        {
            var viewContext = new ViewContext(
                controllerContext,
                viewEngineResult.View,
                new ViewDataDictionary<TModel>(viewData, model),
                tempData,
                writer,
                new HtmlHelperOptions()
            );

            await viewEngineResult.View.RenderAsync(viewContext);

            // Once RenderAsync completes, the writer holds the full rendered output.
            return writer.ToString();
        }
    }
}
