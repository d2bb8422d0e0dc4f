/*
 * Carries TEF results to apply to a payment. Unless set, TipoTransacao is NaoConfirmado and Status
 * is Aberto, while TipoComando takes its enum's zero value and NumeroTef is 0.
 */
namespace Callebex.Shared.Model.API.Mov.MovPag.V1;

public class SincronizarTefRequest
{
    public Guid FaturaTefId { get; set; }
    public Guid FaturaPagId { get; set; }
    public TipoTransacaoEnum TipoTransacao { get; set; } = TipoTransacaoEnum.NaoConfirmado;
    public TipoComandoTefEnum TipoComando { get; set; }
    public string? TefId { get; set; }
    public string? Nsu { get; set; }
    public string? CAut { get; set; }
    public DateTime? DataRetorno { get; set; }
    public string? CodControle { get; set; }
    public string? Mensagem { get; set; }
    /// <summary>
    /// Names differ from MovPagResponse, such as ViaCliente versus ViaConsumidor and NumCartao
    /// versus NroCartao, so mapping between the two must pair them by hand.
    /// </summary>
    public string? ViaCliente { get; set; }
    public string? ViaEstabelecimento { get; set; }
    public int? TpConfirmacao { get; set; }
    public string? NumCartao { get; set; }
    public string? Bandeira { get; set; }
    public string? Rede { get; set; }
    public string? Financiamento { get; set; }
    public DateTime? DataTransacao { get; set; }
    public int NumeroTef { get; set; }
    public TipoStatusPagamentoEnum Status { get; set; } = TipoStatusPagamentoEnum.Aberto;
    public string? ArqRetorno { get; set; }
}
