/*
 * Activation payload for an establishment: the PessoaMasterDto base data plus one model naming a
 * credential, institution and transaction type, an optional receipt delay in minutes, and a list
 * of recipients. Each recipient extends PessoaMasterDto with a percentage, a priority and
 * per-transaction minimum and maximum amounts.
 */
using System;
using System.Collections.Generic;
using Callebex.Shared.Model.API.PessoaMaster.V1;
using SolmeRia.Shared.Model.Transacao;
using SolmeRia.Shared.Model.Enum;

namespace SolmeRia.Shared.Model.EC;

public class EcAtivacaoRequest : PessoaMasterDto
{
    public ModeloAtivacaoRequest Modelo { get; set; }
}

public class ModeloAtivacaoRequest
{
    public Guid CredencialId { get; set; }
    public InstituicaoFinanceiraEnum InstituicaoFinanceira { get; set; }
    public TransacaoEnum Tipo { get; set; }
    public int? MinutosDelayRecebimento { get; set; }
    public List<RecebedorAtivacaoRequest> Recebedores { get; set; }
}

public class RecebedorAtivacaoRequest : PessoaMasterDto
{
    public decimal Percentual { get; set; }
    public int Prioridade { get; set; }
    public decimal MinimoTransacao { get; set; }
    public decimal MaximoTransacao { get; set; }
}
