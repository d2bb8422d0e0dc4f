namespace Callebex.Shared.Model.API.Comanda;


/// <summary>
/// Gerar a Comanda para ser usada no dia a dia
/// </summary>
public class GerarComandaRequest
{
    /// <summary>
    /// Inicial comanda
    /// </summary>
    public int ComandaInicial { get; set; }

    /// <summary>
    /// Final da comanda
    /// </summary>
    public int ComandaFinal { get; set; }

    /// <summary>
    /// Prefixo do rfId inicial
    /// </summary>
    public string PrefixoRfId { get; set; }

    /// <summary>
    /// Inicial da comanda
    /// </summary>
    public int InicialRfId { get; set; }

    /// <summary>
    /// Final da comanda
    /// </summary>
    public int FinallRfId { get; set; }

    /// <summary>
    /// Substituir já existentes?
    /// </summary>
    public bool Substituir { get; set; }
}
