namespace Callebex.Shared.Model.API.Pedidos.V1.AlterarVendedor;

using System;
using System.Collections.Generic;
using Newtonsoft.Json;

/// <inheritdoc/>
public class PedidoAlterarVendedorDTO
{
    /// <summary>
    /// Deve ser preenchido caso vendedorId esteja null
    /// </summary>
    public string Vendedor { get; set; }

    /// <summary>
    /// Deve ser preenchido caso vendedor esteja null
    /// </summary>
    public System.Guid? VendedorId { get; set; }

    /// <summary>
    /// Caso esse campo seja preenchido, apenas os produtos da lista serão
    /// atualizados. Caso esteja vazio, todos os produtos serão atualizados
    /// </summary>
    [JsonProperty("produtosIds")]
    public List<Guid?> ProdutosIds { get; set; }
}
