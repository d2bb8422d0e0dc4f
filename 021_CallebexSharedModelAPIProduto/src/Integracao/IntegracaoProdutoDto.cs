/*
 * Carries one product as an integration payload in JSON. Newtonsoft.Json maps every property to an
 * explicit camelCase key, so renaming a C# property leaves the wire format unchanged, while
 * editing a key string changes the format for existing payloads. Category, NCM and the list of
 * variations are nested objects with their own types.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Produto.Integracao
{
    public class IntegracaoProdutoDto
    {
        /// <summary>
        /// Nullable, so a payload without "id" deserializes with Id left null.
        /// </summary>
        [JsonProperty("id")] public Guid? Id { get; set; }

        [JsonProperty("externalId")] public string ExternalId { get; set; }

        [JsonProperty("nome")] public string Nome { get; set; }

        [JsonProperty("infAdicional")] public string InfAdicional { get; set; }

        [JsonProperty("descricao")] public string Descricao { get; set; }

        [JsonProperty("categoria")] public IntegracaoCategoriaProduto Categoria { get; set; }

        [JsonProperty("setor")] public string Setor { get; set; }

        [JsonProperty("marca")] public string Marca { get; set; }

        [JsonProperty("cnpjFab")] public string CnpjFab { get; set; }

        [JsonProperty("orig")] public int Orig { get; set; }

        [JsonProperty("indEscala")] public int IndEscala { get; set; }

        [JsonProperty("ncm")] public IntegracaoNcmProduto Ncm { get; set; }

        [JsonProperty("variacoes")] public List<IntegracaoVariacoesProduto> Variacoes { get; set; }
    }
}
