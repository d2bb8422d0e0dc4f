using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Abstractions;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.Routing.Template;

namespace Callebex.Tools.Api.Middleware;

/// <summary>
/// Helpers for middlewares that read the attributes and route values of the action a request
/// reaches.
/// </summary>
public static class MiddlewareTools
{
    /// <summary>
    /// The action the request was routed to, or null when it reaches no action (or routing has
    /// not run yet).
    /// </summary>
    public static ActionDescriptor GetEndpointMetadata(HttpContext context)
    {
        return context.GetEndpoint()?.Metadata.GetMetadata<ActionDescriptor>();
    }

    /// <summary>
    /// The values of the action's route template taken from the path, e.g. {empresaId}.
    /// </summary>
    public static RouteValueDictionary ReturnRouteValues(ActionDescriptor endpoint, PathString path)
    {
        var values = new RouteValueDictionary();
        var template = endpoint?.AttributeRouteInfo?.Template;
        if (template == null)
            return values;

        var matcher = new TemplateMatcher(TemplateParser.Parse(template), new RouteValueDictionary());
        matcher.TryMatch(path, values);
        return values;
    }
}
