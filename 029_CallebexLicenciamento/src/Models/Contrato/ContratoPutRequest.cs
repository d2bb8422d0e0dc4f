/*
 * Carries the fields for updating a contract: client, system, optional environment, price table,
 * optional plan and payment form, billing day, expiry, the calculated, cost-override and final
 * values, and the contracted modules.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Callebex.Licenciamento.Models.Contrato
{
    public class ContratoPutRequest
    {
        public Guid Id { get; set; }
        public Guid ClienteId { get; set; }
        public Guid SistemaId { get; set; }
        public Guid? AmbienteId { get; set; }
        public Guid TabelaPrecoId { get; set; }
        public Guid? PlanoId { get; set; }
        public Guid? FormaPagamentoId { get; set; }
        /// <summary>
        /// Range(1, 31) applies only when a value is present; a null MelhorDia passes validation.
        /// </summary>
        [Range(1, 31)]
        public int? MelhorDia { get; set; }
        public DateTime? DataExpiracao { get; set; }
        public decimal ValorCalculado { get; set; }
        public decimal? ValorCustoSobreposto { get; set; }
        public decimal Valor { get; set; }
        public List<ContratoModuloRequest> Modulos { get; set; }
        public ContratoPutRequest()
        {
            
        }
    }
}
