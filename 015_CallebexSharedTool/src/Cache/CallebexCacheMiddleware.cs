/*
 * Caches JSON responses of endpoints marked with CallebexCacheSettingsAttribute in Redis, and
 * evicts entries for endpoints marked with the Delete action. For each request the middleware
 * fills the attribute's key templates from the route values and the caller's contract id. It then
 * does one of three things: deletes those keys after a successful response, serves the first key
 * straight from the cache, or runs the endpoint with its body buffered so a successful JSON result
 * can be stored under that key. Endpoints without the attribute pass through untouched.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using System.Net.Mime;
using Callebex.Shared.Tool.Auth;
using Callebex.Tools.Api.Middleware;

namespace Callebex.Shared.Tool.Cache
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple = false)]
    public class CallebexCacheSettingsAttribute : Attribute
    {
        /// <summary>
        /// Each name is a key template whose {placeholders} the middleware fills from route values;
        /// TimeToLive is the Redis expiry, 60 minutes unless given.
        /// </summary>
        public CallebexCacheSettingsAttribute(string[] names, CacheAction action, int timeToLiveMinutes = 60, bool sizeIgnore = false)
        {
            this.Names = names;
            this.SizeIgnore = sizeIgnore;
            this.TimeToLive = TimeSpan.FromMinutes(timeToLiveMinutes);
            this.Action = action;
        }

        public CallebexCacheSettingsAttribute(string name, CacheAction action, int timeToLiveMinutes = 60, bool sizeIgnore = false)  : this(new string[] { name }, action, timeToLiveMinutes, sizeIgnore) { }

        public string[] Names { get; }
        public bool SizeIgnore { get; }
        public TimeSpan TimeToLive { get; }
        public CacheAction Action { get; }

        /// <summary>
        /// Get reads and fills the cache for the first name only; Delete evicts every name once the
        /// endpoint succeeds.
        /// </summary>
        public enum CacheAction
        {
            Get, Delete
        }
    }

    public class CallebexCacheMiddleware
    {
        private readonly ICallebexCache cache;
        private readonly RequestDelegate next;

        public CallebexCacheMiddleware(ICallebexCache cache, RequestDelegate next)
        {
            this.cache = cache;
            this.next = next;
        }

        public async Task InvokeAsync(HttpContext context)
        {
            var endpoint = MiddlewareTools.GetEndpointMetadata(context);
            if (endpoint == null || endpoint.EndpointMetadata == null)
            {
                await next(context);
                return;
            }

            // Matching is by exact type, so a subclass of the attribute is ignored, and only the
            // first instance counts.
            var settings = endpoint.EndpointMetadata.Where(x => x.GetType() == typeof(CallebexCacheSettingsAttribute)).Select(x => (CallebexCacheSettingsAttribute)x).FirstOrDefault();
            // The skip header must equal the lowercase string true; it bypasses reading and
            // filling the cache, but not deletion.
            var shouldIgnoreCache = context.Request.Headers["t1-skip-cache"].FirstOrDefault() == "true";
            if (settings == null)
            {
                await next(context);
                return;
            }

            var patterns = new List<string>();
            var routeValues = MiddlewareTools.ReturnRouteValues(endpoint, context.Request.Path);
            foreach (var name in settings.Names)
            {
                var pattern = name;
                // The contract id comes from the auth session resolved from request services; if
                // it is null, Replace with a null value removes the placeholder entirely.
                if (pattern.Contains("{contratoId}"))
                {
                    var callebexAuth = context.RequestServices.GetRequiredService<CallebexAuth>();
                    pattern = pattern.Replace("{contratoId}", callebexAuth?.CallebexAuthSession?.ContratoId?.ToString());
                }

                // Route placeholders are filled after the contract id; for example, the template
                // produto-{id} on a route with id 5 becomes produto-5.
                foreach (var item in routeValues)
                {
                    pattern = pattern.Replace($"{{{item.Key}}}", item.Value.ToString());
                }

                patterns.Add(pattern);
            }

            if (settings.Action == CallebexCacheSettingsAttribute.CacheAction.Delete)
            {
                // These headers are added before next runs, because once the endpoint has started
                // writing the response they can no longer be changed.
                context.Response.Headers.Append("T1-CACHE-REMOVED", "true");
                context.Response.Headers.Append("T1-CACHE-PATH", string.Join(",", patterns));

                await next(context);

                // Keys are evicted only for a 2xx status, so a failed delete or update leaves the
                // cached data in place.
                if (context.Response.StatusCode < 300 && context.Response.StatusCode >= 200)
                {
                    foreach (var cachePattern in patterns)
                    {
                        await this.cache.RemoveAsync(cachePattern).ConfigureAwait(false);
                    }
                }

                return;
            }

            if (shouldIgnoreCache)
            {
                context.Response.Headers.Append("T1-FROM-CACHE", "false");
                await this.next(context);
                return;
            }

            // Only the first expanded name is read and written; any further names matter only for
            // Delete.
            var key = patterns.FirstOrDefault();
            var jsonString = await this.cache.FindAsync<string>(key);

            if (jsonString != null)
            {
                // On a hit the endpoint never runs: the stored string is written as the whole body
                // with status 200.
                context.Response.Clear();
                context.Response.Headers.Append("T1-FROM-CACHE", "true");
                context.Response.Headers.Append("T1-CACHE-SIZE", jsonString.Length.ToString());
                context.Response.Headers.Append("Access-Control-Allow-Origin", "*");
                context.Response.Headers.Append("Access-Control-Allow-Methods", "GET");
                context.Response.Headers.Append("Access-Control-Allow-Headers", "Content-Type");
                context.Response.ContentType = MediaTypeNames.Application.Json + "; charset=utf-8";
                context.Response.StatusCode = StatusCodes.Status200OK;
                await context.Response.WriteAsync(jsonString);
                return;
            }

            // The real body stream is swapped for a memory stream so the endpoint's output can be
            // read back before anything reaches the client.
            var originalBodyStream = context.Response.Body;
            using (var memoryStream = new MemoryStream())
            {
                var response = context.Response;
                response.Body = memoryStream;
                try
                {
                    await next(context);
                    var responseBody = await ReadResponseBody(response);

                    // Only a 2xx response whose content type is exactly application/json;
                    // charset=utf-8 is cached; any other type, or the same type spelled
                    // differently, passes through unstored.
                    if (context.Response.StatusCode < 300 && context.Response.StatusCode >= 200 && context.Response.ContentType == MediaTypeNames.Application.Json + "; charset=utf-8")
                    {
                        context.Response.Headers.Append("T1-CACHE-SIZE", responseBody.Length.ToString());

                        // The limit counts string characters, not bytes: a 60000-character body is
                        // not saved unless SizeIgnore is set, while one of exactly 51200
                        // characters is still saved.
                        if (responseBody.Length > 51200 && !settings.SizeIgnore)
                        {
                            context.Response.Headers.Append("T1-CACHE-SAVED", "false");
                            context.Response.Headers.Append("T1-CACHE-SAVED-REASON", "too big");
                        }
                        else
                        {
                            context.Response.Headers.Append("T1-CACHE-SAVED", "true");
                            context.Response.Headers.Append("T1-CACHE-PATH", key);
                            context.Response.Headers.Append("T1-CACHE-TTL", settings.TimeToLive.TotalMinutes.ToString());
                            // The body is stored as a string, so a later FindAsync<string> on the
                            // same key returns it to the hit branch above.
                            await this.cache.SaveAsync(responseBody, key, settings.TimeToLive).ConfigureAwait(false);
                        }
                    }

                    // Every path that reaches this line copies the buffered output to the client,
                    // whether or not it was cached.
                    await memoryStream.CopyToAsync(originalBodyStream);
                }
                finally
                {
                    // Restoring the original stream in finally points the response back at the
                    // real stream even when the endpoint throws.
                    response.Body = originalBodyStream;
                }
            }
        }

        /// <summary>
        /// Seeks to the start before reading and again after, because ReadToEndAsync leaves the
        /// position at the end and CopyToAsync would then copy nothing.
        /// </summary>
        private async Task<string> ReadResponseBody(HttpResponse response)
        {
            response.Body.Seek(0, SeekOrigin.Begin);
            var text = await new StreamReader(response.Body).ReadToEndAsync();
            response.Body.Seek(0, SeekOrigin.Begin);
            return text;
        }
    }
}
