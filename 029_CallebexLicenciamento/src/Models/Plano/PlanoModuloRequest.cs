/*
 * Names one module in a plan request by ModuloId and CodModulo, with the quantity contracted.
 */
using System;

namespace Callebex.Licenciamento.Models.Plano
{
    public class PlanoModuloRequest
    {
        public Guid Id { get; set; }

        public Guid ModuloId { get; set; }
        public int CodModulo { get; set; }

        public int QuantidadeContratada { get; set; }

	}
}
