/*
 * Thin subclasses that place Callebex.Shared.Model.API.Exception.ResponseException and its generic
 * form in the Callebex.Shared.Client namespace. Each constructor hands every argument to its base
 * unchanged and adds no state.
 */
using System.Collections.Generic;

namespace Callebex.Shared.Client
{
    /// <summary>
    /// The name under which the generated clients know ResponseException.
    /// </summary>
    public class ResponseException : Callebex.Shared.Model.API.Exception.ResponseException
    {
        public ResponseException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, System.Exception innerException)
            : base(message, statusCode, response, headers, innerException)
        {
        }
    }

    /// <summary>
    /// The same pattern for the variant that also carries a TResult value.
    /// </summary>
    public class ResponseException<TResult> : Callebex.Shared.Model.API.Exception.ResponseException<TResult>
    {
        public ResponseException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, TResult result, System.Exception innerException)
            : base(message, statusCode, response, headers, result, innerException)
        {
        }
    }
}
