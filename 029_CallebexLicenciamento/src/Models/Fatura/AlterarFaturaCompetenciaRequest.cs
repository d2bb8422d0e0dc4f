/*
 * Request to change an invoice's due date and competence month, with its Id bound from the route.
 */
using Microsoft.AspNetCore.Mvc;
using System;

namespace Callebex.Licenciamento.Models.Fatura
{
    public class AlterarFaturaCompetenciaRequest
    {
        [FromRoute]
        public Guid Id { get; set; }
        public DateTime DataVencimento { get; set; }
        public int CompetenciaAnoMes { get; set; }
    }
}
