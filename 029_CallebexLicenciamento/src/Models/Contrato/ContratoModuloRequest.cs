/*
 * Carries one module line of a contract request: the module id, the contracted quantity and a
 * code.
 */
using System;
using System.Text.Json.Serialization;

namespace Callebex.Licenciamento.Models.Contrato
{
    public class ContratoModuloRequest
    {
        public Guid Id { get; set; }
        public Guid ModuloId { get; set; }
        public int QuantidadeContratada { get; set; }
        public int Codigo { get; set; }
        /// <summary>
        /// System.Text.Json's JsonIgnore skips this property both when reading and when writing
        /// JSON, so only code can set it.
        /// </summary>
        [JsonIgnore]
        public decimal? PercAdicional { get; set; }
        public ContratoModuloRequest()
        {
            
        }
    }
}
