/*
 * Holds one product dashboard row: the Produto and Variacao strings with decimal VCusto and
 * VVenda, an integer QItens and a decimal QCom. The company, contract, date string, hour and
 * status fields match those of the other dashboard rows.
 */
using System;

namespace Callebex.Shared.Model.API.Dashboard.V1
{
    public class ProdutoDashboardResponse
    {
        public Guid ContratoId { get; set; }

        public Guid EmpresaId { get; set; }

        public string Empresa { get; set; }

        public string Documento { get; set; }

        public string Data { get; set; }

        public int Hora { get; set; }

        public string Produto { get; set; }
        public string Variacao { get; set; }

        public decimal VCusto { get; set; }

        public decimal VVenda { get; set; }

        public int QItens { get; set; }

        public decimal QCom { get; set; }

        public TipoStatusMovEnum Status { get; set; }
    }
}
