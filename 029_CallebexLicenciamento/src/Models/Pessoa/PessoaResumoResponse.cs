/*
 * Short form of a person: identity, type, status, document, reseller, manager, seller and
 * classification links with names, a PessoaInfoDto and the registration date.
 */
using System;
using Callebex.Licenciamento.Models.PessoaInfo;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Pessoa
{
    public class PessoaResumoResponse
    {
        public Guid Id { get; set; }
        public TipoPessoasEnum Tipo { get; set; }
        public string NomeComercial { get; set; }
        public int RecebeIndicacoes { get; set; }
        public string Responsavel { get; set; }
        public string SafraId { get; set; }
        public string CpfCnpj { get; set; }
        public StatusPessoaEnum Status { get; set; }
        public Guid? RevendaId { get; set; }
        public string RevendaNome { get; set; }
        /// <summary>
        /// Same PessoaInfoDto type that PessoaMapaResponse exposes as PessoaInfo.
        /// </summary>
        public PessoaInfoDto Informacoes { get; set; }
        public Guid? GerenteId { get; set; }
        public Guid? VendedorId { get; set; }
        public Guid? ClassificacaoId { get; set; }
        public string GerenteNome { get; set; }
        public string VendedorNome { get; set; }
        public string ClassificacaoAbreviacao { get; set; }
        /// <summary>
        /// Not nullable, so every summary carries a DataCadastro.
        /// </summary>
        public DateTime DataCadastro { get; set; }
    }
}
