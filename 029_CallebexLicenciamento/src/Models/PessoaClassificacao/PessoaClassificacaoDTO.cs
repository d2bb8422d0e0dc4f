/*
 * Classification for people, with a description, abbreviation and category; Id is nullable and may
 * be left empty.
 */
using System;

namespace Callebex.Licenciamento.Models.PessoaClassificacao
{
    public class PessoaClassificacaoDTO
    {
        public Guid? Id { get; set; }
        public string Descricao { get; set; }
        public string Abreviacao { get; set; }
        public string Categoria { get; set; }
    }

}
