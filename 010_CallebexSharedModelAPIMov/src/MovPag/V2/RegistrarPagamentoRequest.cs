/*
 * Requests registration of a payment split into installments. Parcelas lists each ParcelaModel
 * with its own NumeroTransacao, NroParcela, Valor and optional DataVencimento. Pagador identifies
 * the payer either by PessoaId or through an inline PessoaDado.
 */
namespace Callebex.Shared.Model.API.Mov.MovPag.V2;

public class RegistrarPagamentoRequest
{
    public Guid FinalizadoraId { get; set; }
    public Guid? MovId { get; set; }
    public string NumeroTransacao { get; set; } = string.Empty;
    public decimal Valor { get; set; }
    public List<ParcelaModel> Parcelas { get; set; } = new();
    /// <summary>
    /// Pagador is created empty, but its DadosPessoa starts null, so code reading payer data must
    /// check both PessoaId and DadosPessoa.
    /// </summary>
    public PagadorModel Pagador { get; set; } = new();
}

public class ParcelaModel
{
    public string NumeroTransacao { get; set; } = string.Empty;
    public int NroParcela { get; set; }
    public decimal Valor { get; set; }
    public DateTime? DataVencimento { get; set; }
}

public class PagadorModel
{
    public Guid? PessoaId { get; set; }
    public PessoaDado DadosPessoa { get; set; }
}

public class PessoaDado
{
    public string Nome { get; set; }
    public string CpfCnpj { get; set; }
    public string Endereco { get; set; }
    public string Numero { get; set; }
    public string Complemento { get; set; }
    public string Bairro { get; set; }
    public string Cidade { get; set; }
    /// <summary>
    /// Uf starts as UFEnum.AC, so a payload that omits it yields AC.
    /// </summary>
    public UFEnum Uf { get; set; } = UFEnum.AC;
    public string Cep { get; set; }
    public string Email { get; set; }
    public string Fone { get; set; }
}
