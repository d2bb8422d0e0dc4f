/*
 * Carries the tax setup for an invoice's service note: the deduction rate, the ISS, PIS, COFINS,
 * INSS, IR and CSLL rates, PTotTrib, taxation type, service code and text, ISS withholding flag,
 * RPS series and number, and a description.
 */
using System;

namespace Callebex.Licenciamento.Models.FaturaNotaFiscal
{
    public class FaturaNotaFiscalRequest
    {
        public Guid Id { get; set; }
        /// <summary>
        /// FaturaNotaFiscalResponse pairs each of these rates with an amount field that this
        /// request does not carry.
        /// </summary>
        public decimal AliquotaDeducao { get; set; }
        public decimal AliquotaISS { get; set; }

        public decimal AliquotaPIS { get; set; }
        public decimal AliquotaCOFINS { get; set; }
        public decimal AliquotaINSS { get; set; }
        public decimal AliquotaIR { get; set; }
        public decimal AliquotaCSLL { get; set; }

        public decimal PTotTrib { get; set; }
        public string? TipoTributacao { get; set; }
        public string? CodigoServico { get; set; }
        public string? TextoServico { get; set; }
        public bool ISSRetido { get; set; }
        public int SerieRPS { get; set; }
        public int NroRPS { get; set; }
        public string? Descricao { get; set; }
        public FaturaNotaFiscalRequest()
        {

        }
    }
}
