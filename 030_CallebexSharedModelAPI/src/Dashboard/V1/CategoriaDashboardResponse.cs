/*
 * Holds one category dashboard row for a company and contract. Data is a string and Hora an
 * integer, so date handling is left to the reader. QItens is an integer count, while QCom is a
 * decimal.
 */
using System;

namespace Callebex.Shared.Model.API.Dashboard.V1
{
    public class CategoriaDashboardResponse
    {
        public Guid ContratoId { get; set; }

        public Guid EmpresaId { get; set; }

        public string Empresa { get; set; }

        public string Documento { get; set; }

        public string Data { get; set; }

        public int Hora { get; set; }

        public string Categoria { get; set; }

        public decimal VCusto { get; set; }

        public decimal VVenda { get; set; }

        public int QItens { get; set; }
        
        public decimal QCom { get; set; }

        public TipoStatusMovEnum Status { get; set; }
    }
}
