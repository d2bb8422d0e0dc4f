/*
 * Surcharge record with an optional payment part and an optional item part. Each part stores a
 * percentage, a value, a user id and name, and an Embutido flag. The payment part also carries
 * MovPagId, FinalizadoraId with its name, and ExternalId.
 */
using System;
using Callebex.Tools.Core;

namespace Callebex.Shared.Model.Entity.Mov.Mov._05_Det;

public class MovProdAcrescimo
{
    public MovProdAcrescimoPagamento Pagamento { get; set; }

    public MovProdAcrescimoItem Item { get; set; }
}

public class MovProdAcrescimoItem
{
    public decimal PercentualAcrescimo { get; set; }
    public decimal ValorAcrescimo { get; set; }
    public Guid UsuarioId { get; set; }
    public string UsuarioNome { get; set; }
    public bool Embutido { get; set; }
}

public class MovProdAcrescimoPagamento
{
    public Guid MovPagId { get; set; }
    public Guid FinalizadoraId { get; set; }
    public string FinalizadoraNome { get; set; }

    public decimal PercentualAcrescimo { get; set; }
    public decimal ValorAcrescimo { get; set; }
    public string ExternalId { get; set; }
    public Guid UsuarioId { get; set; }
    public string UsuarioNome { get; set; }
    public bool Embutido { get; set; }
}
