/*
 * Holds one dashboard row for a seller identified only by Nome. It has an integer QVendas and a
 * decimal VTotal alongside the usual company, contract, date string, hour and status fields.
 */
using System;

namespace Callebex.Shared.Model.API.Dashboard.V1
{
    public class VendedorDashboardResponse
    {
        public Guid ContratoId { get; set; }

        public Guid EmpresaId { get; set; }

        public string Empresa { get; set; }

        public string Documento { get; set; }

        public string Data { get; set; }

        public int Hora { get; set; }

        public string Nome { get; set; }

        public int QVendas { get; set; }

        public decimal VTotal { get; set; }

        public TipoStatusMovEnum Status { get; set; }
    }
}
