/*
 * Returns an invoice's service note: the service value, each tax rate paired with its amount,
 * PTotTrib with ValorTrib, and the service and RPS fields that the request also carries.
 * Authorization and cancellation each get a date, a sent-file URL, a returned-file URL and return
 * text, and all of these are nullable. Situacao holds the note status, and Fatura can nest the
 * summarized invoice.
 */
using System;
using Callebex.Licenciamento.Models.Fatura;
using Callebex.Licenciamento.Shared.Enums;


namespace Callebex.Licenciamento.Models.FaturaNotaFiscal
{
    public class FaturaNotaFiscalResponse
    {
        public Guid Id { get; set; }
        public decimal ValorServico { get; set; }
        public decimal AliquotaDeducao { get; set; }
        public decimal ValorDeducao { get; set; }
        public decimal AliquotaISS { get; set; }
        public decimal ValorISS { get; set; }

        public decimal AliquotaPIS { get; set; }
        public decimal ValorPIS { get; set; }
        public decimal AliquotaCOFINS { get; set; }
        public decimal ValorCOFINS { get; set; }
        public decimal AliquotaINSS { get; set; }
        public decimal ValorINSS { get; set; }
        public decimal AliquotaIR { get; set; }
        public decimal ValorIR { get; set; }
        public decimal AliquotaCSLL { get; set; }
        public decimal ValorCSLL { get; set; }

        public decimal PTotTrib { get; set; }
        public decimal ValorTrib { get; set; }
        public string? TipoTributacao { get; set; }
        public string? CodigoServico { get; set; }
        public string? TextoServico { get; set; }
        public bool ISSRetido { get; set; }
        public int SerieRPS { get; set; }
        public int NroRPS { get; set; }
        /// <summary>
        /// Nullable, unlike NroRPS, so a note can carry an RPS number with no NroNF.
        /// </summary>
        public int? NroNF { get; set; }

        public string? Descricao { get; set; }
        public StatusNotaFiscalEnum Situacao { get; set; }
        /// <summary>
        /// These four authorization fields and the four cancellation fields below are independent
        /// nullables, so any subset may be filled.
        /// </summary>
        public DateTime? DataAutorizacao { get; set; }
        public string? UrlArqEnvioAutorizacao { get; set; }
        public string? UrlArqRetornoAutorizacao { get; set; }
        public string? RetornoAutorizacao { get; set; }
        public DateTime? DataCancelamento { get; set; }
        public string? UrlArqEnvioCancelamento { get; set; }
        public string? UrlArqRetornoCancelamento { get; set; }
        public string? RetornoCancelamento { get; set; }
        /// <summary>
        /// Nullable, so a reader of the linked invoice must handle its absence.
        /// </summary>
        public FaturaResumidoResponse? Fatura { get; set; }
        public FaturaNotaFiscalResponse()
        {

        }
    }
}
