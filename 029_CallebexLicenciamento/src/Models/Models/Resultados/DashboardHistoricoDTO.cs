/*
 * One dashboard history row for a year-month, optionally tied to a manager and a reseller. It
 * holds the billing type, counters for contracts, terminals and CNPJs, license quantities and
 * amounts by status with their participation shares, average tickets and commissions. Every
 * numeric member defaults to 0, so an unset figure looks the same as a real zero.
 */
using System;

namespace Callebex.Licenciamento.Models.Models.Resultados
{
    public class DashboardHistoricoDTO
    {
        public int AnoMes { get; set; }

        public string Gerente { get; set; }
        public string GerenteCpfCnpj { get; set; }

        /// <summary>
        /// Nullable, as is RevendaId, so a row may carry no manager or reseller id.
        /// </summary>
        public Guid? GerenteId { get; set; }

        public string Revenda { get; set; }
        public string RevendaCpfCnpj { get; set; }
        public Guid? RevendaId { get; set; }

        public string TipoFaturamento { get; set; }



        /// <summary>
        /// Contract counters. The terminal and CNPJ groups below repeat the same pattern of new,
        /// cancelled, balance, balance position, Zenlenex figures and active counts, all as ints.
        /// </summary>
        public int ContratosNovos { get; set; }
        public int ContratosCancelados { get; set; }
        public int ContratosSaldo { get; set; }
        public int ContratosSaldoPosicao { get; set; }
        public int ContratosSaldoMediaZenlenex { get; set; }
        public int ContratosAtivos { get; set; }
        public int ContratosAtivosZenlenex { get; set; }
        public int ContratosAtivosMediaZenlenex { get; set; }


        public int TerminaisNovos { get; set; }
        public int TerminaisCancelados { get; set; }
        public int TerminaisSaldo { get; set; }
        public int TerminaisSaldoPosicao { get; set; }
        public int TerminaisSaldoMediaZenlenex { get; set; }
        public int TerminaisAtivos { get; set; }
        public int TerminaisAtivosZenlenex { get; set; }
        public int TerminaisAtivosMediaZenlenex { get; set; }


        public int CNPJsNovos { get; set; }
        public int CNPJsCancelados { get; set; }
        public int CNPJsSaldo { get; set; }
        public int CNPJsSaldoPosicao { get; set; }
        /// <summary>
        /// Named CNPJsSaldoZenlenex, where the other two groups use SaldoMediaZenlenex, so code
        /// that maps the groups by name has to handle this member on its own.
        /// </summary>
        public int CNPJsSaldoZenlenex { get; set; }
        public int CNPJsAtivos { get; set; }
        public int CNPJsAtivosZenlenex { get; set; }
        public int CNPJsAtivosMediaZenlenex { get; set; }



        #region Licenças

        /// <summary>
        /// Each license quantity has a decimal Participacao companion; this type does not fix how
        /// those shares are scaled.
        /// </summary>
        public int LicencasQtdAberta { get; set; }
        public decimal LicencasQtdAbertaParticipacao { get; set; }
        public int LicencasQtdBonificada { get; set; }
        public decimal LicencasQtdBonificadaParticipacao { get; set; }
        public int LicencasQtdCancelada { get; set; }
        public decimal LicencasQtdCanceladaParticipacao { get; set; }
        public int LicencasQtdPaga { get; set; }
        public decimal LicencasQtdPagaParticipacao { get; set; }
        public int LicencasQtdFaturada { get; set; }
        public decimal LicencasQtdFaturadaParticipacao { get; set; }
        public int LicencasQtdTotal { get; set; }
        public decimal LicencasQtdTotalParticipacao { get; set; }

        public decimal LicencasValorAberta { get; set; }
        public decimal LicencasValorAbertaParticipacao { get; set; }
        public decimal LicencasValorBonificada { get; set; }
        public decimal LicencasValorBonificadaParticipacao { get; set; }
        public decimal LicencasValorCancelada { get; set; }
        public decimal LicencasValorCanceladaParticipacao { get; set; }
        public decimal LicencasValorPaga { get; set; }
        public decimal LicencasValorPagaParticipacao { get; set; }
        /// <summary>
        /// LicencasValorFaturado pairs with LicencasValorFaturadaParticipacao, the only value whose
        /// name ending differs from that of its share.
        /// </summary>
        public decimal LicencasValorFaturado { get; set; }
        public decimal LicencasValorFaturadaParticipacao { get; set; }
        public decimal LicencasValorTotal { get; set; }
        public decimal LicencasValorTotalParticipacao { get; set; }

        /// <summary>
        /// Average ticket for each of the six license categories above, one decimal each.
        /// </summary>
        public decimal TicketMedioAberta { get; set; }
        public decimal TicketMedioBonificada { get; set; }
        public decimal TicketMedioCancelada { get; set; }
        public decimal TicketMedioPaga { get; set; }
        public decimal TicketMedioFaturado { get; set; }
        public decimal TicketMedioTotal { get; set; }

        #endregion





        #region Comissões

        /// <summary>
        /// Commission amounts split into manager, reseller and other.
        /// </summary>
        public decimal ComissaoGerente { get; set; }
        public decimal ComissaoRevenda { get; set; }
        public decimal ComissaoOutros { get; set; }

        #endregion
    }
}
