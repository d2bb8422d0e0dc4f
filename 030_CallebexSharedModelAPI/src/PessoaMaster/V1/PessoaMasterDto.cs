/*
 * Gathers a person's identity data together with lists of contacts, documents and addresses built
 * from the sibling DTO types.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.PessoaMaster.V1
{
    public class PessoaMasterDto
    {
        public string CPFCNPJ { get; set; }
        public TipoPessoaEnum Tipo { get; set; }
        public string Nome { get; set; }
        public string NomeFantasia { get; set; }
        public DateTime? DtNasc { get; set; }
        public TipoSexoPessoaEnum? Sexo { get; set; }
        /// <summary>
        /// A plain int with no enum type or validator attribute.
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// These lists are null unless assigned.
        /// </summary>
        public List<PessoaMasterContatoDto> Contatos { get; set; }
        public List<PessoaMasterDocumentoDto> Documentos { get; set; }
        public List<PessoaMasterEnderecoDto> Enderecos { get; set; }
    }
}
