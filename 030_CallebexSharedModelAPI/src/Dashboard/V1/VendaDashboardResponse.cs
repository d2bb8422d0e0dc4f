/*
 * Holds one sales dashboard row per company, contract, date string, hour and Mod. It has the
 * integer counts QClientes, QVendas, QItens and QCom and the decimals VCusto and VVenda. Unlike in
 * the category and product rows, QCom is an integer here.
 */
using System;
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Dashboard.V1
{
    public class VendaDashboardResponse
    {
        public Guid ContratoId { get; set; }

        public Guid EmpresaId { get; set; }

        public string Empresa { get; set; }

        public string Documento { get; set; }

        public string Data { get; set; }

        public int Hora { get; set; }

        public ModEnum Mod { get; set; }

        public int QClientes { get; set; }

        public int QVendas { get; set; }

        public int QItens { get; set; }

        public int QCom { get; set; }

        public decimal VCusto { get; set; }

        public decimal VVenda { get; set; }

        public TipoStatusMovEnum Status { get; set; }
    }
}
