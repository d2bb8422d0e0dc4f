/*
 * Describes a plan's module for output: ids, code and name, the contracted quantity, and the
 * module's minimum, maximum and default quantities.
 */
using System;

namespace Callebex.Licenciamento.Models.Plano
{
    public class PlanoModuloResponse
    {
        public Guid Id { get; set; }

        public Guid ModuloId { get; set; }
        public int CodModulo { get; set; }
        public string NomeModulo { get; set; }

        /// <summary>
        /// Nullable here but a plain int in PlanoModuloRequest.
        /// </summary>
        public int? QuantidadeContratada { get; set; }
        public int QuantidadeMinima { get; set; }
        public int QuantidadeMaxima { get; set; }
        public int QuantidadePadrao { get; set; }
    }
}
