/*
 * Holds one person's tax setup: decimal rates for deduction, ISS, PIS, COFINS, INSS, IR and CSLL,
 * a PTotTrib value, the tax type, service code and text, an ISSRetido flag and the RPS series.
 */
using System;

namespace Callebex.Licenciamento.Models.PessoaTributo;
public  class PessoaTributoDTO
{
    public Guid Id { get; set; }
    public Guid PessoaId { get; set; }
    public decimal AliquotaDeducao { get; set; }
    public decimal AliquotaISS { get; set; }
    public decimal AliquotaPIS { get; set; }
    public decimal AliquotaCOFINS { get; set; }
    public decimal AliquotaINSS { get; set; }
    public decimal AliquotaIR { get; set; }
    public decimal AliquotaCSLL { get; set; }
    /// <summary>
    /// Stored as its own field and not computed from the rates in this class.
    /// </summary>
    public decimal PTotTrib { get; set; }
    public string TipoTributacao { get; set; }
    public string CodigoServico { get; set; }
    public string TextoServico { get; set; }
    public bool ISSRetido { get; set; }
    public int SerieRPS { get; set; }
}
