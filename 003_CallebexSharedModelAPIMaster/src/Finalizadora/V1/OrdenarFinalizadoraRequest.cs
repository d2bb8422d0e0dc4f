/*
 * Pairs a finalizadora Id with an Ordem value.
 */
using System;

namespace Callebex.Shared.Model.API.Master.Finalizadora.V1
{
    public class OrdenarFinalizadoraRequest
    {
        public Guid Id { get; set; }

        public int Ordem { get; set; }
    }
}
