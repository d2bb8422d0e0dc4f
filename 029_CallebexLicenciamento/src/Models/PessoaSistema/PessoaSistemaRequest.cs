/*
 * Assigns a price table to a person for one system, with a percentage over that table in
 * PercentualOverTabela.
 */
using System;
using Callebex.Licenciamento.Models.Models.Enums;

namespace Callebex.Licenciamento.Models.PessoaSistema
{
    public class PessoaSistemaRequest
    {
        public Guid Id { get; set; }
        public Guid TabelaPrecoId { get; set; }
        public Guid PessoaId { get; set; }
        public Guid SistemaId { get; set; }
        public decimal PercentualOverTabela { get; set; }
    }
}
