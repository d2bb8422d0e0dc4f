/*
 * Carries one quota entry to post. Its Guid members are not nullable, so an omitted one
 * deserializes as Guid.Empty.
 */
using System;

namespace Callebex.Shared.Model.API.Cotas.V1
{
    public class CotaPostRequest
    {
        public Guid Id { get; set; }
        public Guid ContratoId { get; set; }
        public Guid EmpresaId { get; set; }
        public int Codigo { get; set; }
        public decimal Quant { get; set; }
        public Guid RegistroId { get; set; }
    }
}
