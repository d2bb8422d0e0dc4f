/*
 * Summary of a system that replaces the module list with QtdModulos, a count, and otherwise
 * repeats the SistemaResponse fields.
 */
using System;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Sistema
{
    public class SistemaResumoResponse
    {
        public Guid Id { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public SituacaoSistemaEnum Situacao { get; set; }
        public string? UrlImagem { get; set; }
        public int QtdModulos { get; set; }
        public decimal? PercDescontoAntecipacao { get; set; }
    }
}
