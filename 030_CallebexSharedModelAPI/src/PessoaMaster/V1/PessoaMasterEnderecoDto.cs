using System;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.PessoaMaster.V1
{
    /// <summary>
    /// A postal and fiscal address. The municipality code is a string while the state and country
    /// codes are ints.
    /// </summary>
    public class PessoaMasterEnderecoDto
    {
        public string Cep { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Referencia { get; set; }
        public string Bairro { get; set; }
        
        /// <summary>
        /// Código IBGE Muncípio
        /// </summary>
        public string CodigoMunicipio { get; set; }
        
        /// <summary>
        /// Nome do Município
        /// </summary>
        public string Municipo { get; set; }
        /// <summary>
        /// UF holds the state abbreviation as text, and CodigoUF holds the numeric code for the
        /// same state.
        /// </summary>
        public string UF { get; set; }
        /// <summary>
        /// Código IBGE da UF
        /// </summary>
        public int CodigoUF { get; set; }
        /// <summary>
        /// The country name is kept as text alongside the numeric code CodigoPais.
        /// </summary>
        public string Pais { get; set; }
        /// <summary>
        /// Código IBGE do País
        /// </summary>
        public int CodigoPais { get; set; }
        
        /// <summary>
        /// Pessoa Transportadora para ser usada como padrão nesse endereço ao emissor documento fiscal
        /// </summary>
        public Guid? PessoaTransportadoraPadraoId { get; set; }
        /// <summary>
        /// Inscrição Estadual do Endereço
        /// </summary>
        public string Ie { get; set; }
        /// <summary>
        /// Inscrição Municipal do endereço (uso Fiscal)
        /// </summary>
        public string Im { get; set; }
        /// <summary>
        ///     Indicador da IE do Destinatário
        ///     <para>Tag: <c>indIEDest</c></para>
        /// </summary>
        [EnumValidator(typeof(indIEDestEnum))]
        public indIEDestEnum? IndIEDest { get; set; }
    }
}
