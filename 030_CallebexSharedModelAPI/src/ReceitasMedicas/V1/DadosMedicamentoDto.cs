namespace Callebex.Shared.Model.API.ReceitasMedicas.V1;

/// <summary>
/// The medication fields an order item carries (PedidoProdutoRequest/Response derive from it), as
/// the entity side's DadosMedicamentoEntity holds them.
/// </summary>
public abstract class DadosMedicamentoDto
{
    public string CodigoAnvisa { get; set; }

    /// <summary>
    /// Preço máximo ao consumidor (PMC).
    /// </summary>
    public decimal PrecoMaximoConsumidor { get; set; }

    /// <summary>
    /// Número da sequência na receita médica.
    /// </summary>
    public int? NumeroSequenciaReceitaMedica { get; set; }

    public bool? VendaControlada { get; set; }
}
