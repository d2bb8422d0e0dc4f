/*
 * Wraps one page of results of any item type with its list, total counts, page index and page
 * size. Each property is written and read under the camelCase name given in its JsonProperty
 * attribute.
 */
#region

using System.Collections.Generic;
using Newtonsoft.Json;

#endregion

namespace Callebex.Shared.Base.Paginacao;

public class PaginacaoResult<T>
{
    /// <summary>
    /// A null List is left out of the serialized JSON rather than written as null, and the list may
    /// be absent on read.
    /// </summary>
    [JsonProperty("list", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public ICollection<T> List { get; set; }

    /// <summary>
    /// DisallowNull lets incoming JSON omit this count, which leaves it at zero, but rejects an
    /// explicit null on deserialization.
    /// </summary>
    [JsonProperty("totalResults", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int TotalResults { get; set; }

    [JsonProperty("totalPages", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int TotalPages { get; set; }

    [JsonProperty("pageIndex", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int PageIndex { get; set; }

    [JsonProperty("pageSize", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int PageSize { get; set; }
}
