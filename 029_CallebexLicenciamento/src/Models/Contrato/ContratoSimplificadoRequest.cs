/*
 * Carries a simplified contract request: contract, plan, billing day, system, an optional domain
 * and optional company data from the shared master model.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Shared.Model.API.Master.Empresa.V1;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Licenciamento.Models.Contrato
{
    public class ContratoSimplificadoRequest
    {
        public Guid ContratoId { get; set; }
        [NotEmpty]
        public Guid? PlanoId { get; set; }
        /// <summary>
        /// Required never fails on a non-nullable int, because an omitted value binds as 0;
        /// Range(1, 31) then rejects that 0.
        /// </summary>
        [Required(ErrorMessage = "Defina o melhor dia de pagamento para seu contrato")]
        [Range(1, 31)]
        public int MelhorDia { get; set; }
        public string? Dominio { get; set; }
        public Guid SistemaId { get; set; }
        public EmpresaDto? Empresa { get; set; }
        public ContratoSimplificadoRequest()
        {
            
        }
    }
}
