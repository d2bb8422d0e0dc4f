/*
 * Commission between a person and a commissioned person for one system; IsPercentual says whether
 * ValorComissao is a percentage or a plain value.
 */
using System;

namespace Callebex.Licenciamento.Models.PessoaComissao
{
    public class PessoaComissaoRequest
    {
        public Guid Id { get; set; }
        public Guid PessoaId { get; set; }
        public Guid ComissionadoId { get; set; }
        public Guid SistemaId { get; set; }
        public bool IsPercentual { get; set; }
        public decimal ValorComissao { get; set; }
    }
}
