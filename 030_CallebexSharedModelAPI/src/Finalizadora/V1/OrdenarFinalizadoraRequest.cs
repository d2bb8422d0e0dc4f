/*
 * Pairs a Guid Id with an integer Ordem; FinalizadoraDto also has both fields.
 */
using System;

namespace Callebex.Shared.Model.API.Finalizadora.V1
{
    public class OrdenarFinalizadoraRequest
    {
        public Guid Id { get; set; }

        public int Ordem { get; set; }
    }
}
