/*
 * The same commission as the request, with each Id paired with readable data: the name and
 * CPF/CNPJ of the person and of the commissioned person, and the system's name.
 */
using System;

namespace Callebex.Licenciamento.Models.PessoaComissao
{
    public class PessoaComissaoResponse
    {
        public Guid Id { get; set; }
        public Guid PessoaId { get; set; }
        public string PessoaNome { get; set; }
        public string PessoaCpfCnpj { get; set; }
        public Guid ComissionadoId { get; set; }
        public string ComissionadoNome { get; set; }
        public string ComissionadoCpfCnpj { get; set; }
        public Guid SistemaId { get; set; }
        public string SistemaNome { get; set; }
        public bool IsPercentual { get; set; }
        public decimal ValorComissao { get; set; }
    }
}
