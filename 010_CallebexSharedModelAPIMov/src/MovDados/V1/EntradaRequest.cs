namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

/// <summary>
/// Adds issuer and recipient document filters to the general listing filters; null means the filter
/// is not applied.
/// </summary>
public class EntradaRequest : MovimentacoesDadosRequest
{
    /// <summary>
    /// CPF/CNPJ do Emitente
    /// </summary>
    public string? DocumentoEmitente { get; set; }

    /// <summary>
    /// CPF/CNPJ do Destinatario
    /// </summary>
    public string? DocumentoDestinatario { get; set; }

    /// <summary>
    /// Filtrar tipos de operações
    /// </summary>
    public IndOperacaoEnum? IndOperacao { get; set; }

    /// <summary>
    /// Filtrar tipos de origens de emissão
    /// </summary>
    public OrigemEmissaoEnum? OrigemEmissao { get; set; }
}
