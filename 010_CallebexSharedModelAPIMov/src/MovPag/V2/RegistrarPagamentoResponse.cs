/*
 * Returns one ParcelaResponse per installment. Boleto, Pix and Erro are all nullable, so each
 * result carries whichever of them the producer filled.
 */
namespace Callebex.Shared.Model.API.Mov.MovPag.V2;

public class RegistrarPagamentoResponse
{
    public List<ParcelaResponse> Parcelas { get; set; } = new();
}

public class ParcelaResponse
{
    public Guid Id { get; set; }
    /// <summary>
    /// NroParcela is the field shared with ParcelaModel.NroParcela that callers can match results
    /// on.
    /// </summary>
    public int NroParcela { get; set; }
    public DateTime? DataRegistro { get; set; }
    public DateTime? DataExpiracao { get; set; }
    public BoletoModel? Boleto { get; set; }
    public PixModel? Pix { get; set; }
    public ErroModel? Erro { get; set; }
}

public class BoletoModel
{
    public string UrlImpressao { get; set; }
    public string CodigoBarras { get; set; }
    public string LinhaDigitavel { get; set; }
}

public class PixModel
{
    public string PixCopiaCola { get; set; }
}

public class ErroModel
{
    public string Codigo { get; set; }
    public string Mensagem { get; set; }
}
