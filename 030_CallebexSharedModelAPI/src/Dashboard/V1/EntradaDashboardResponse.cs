/*
 * Holds one Entrada dashboard row for a company and contract, split by the Mod, IndOperacao,
 * OrigemEmissao and TpOp enums. Four integer counts, QParceiros, QEntradas, QItens and QCom, sit
 * beside two decimal amounts, VCusto and VEntrada. As in the other dashboard rows, Data is a
 * string and Hora an integer.
 */
using System;

namespace Callebex.Shared.Model.API.Dashboard.V1
{
    public class EntradaDashboardResponse
    {
        public Guid ContratoId { get; set; }

        public Guid EmpresaId { get; set; }

        public string Empresa { get; set; }

        public string Documento { get; set; }

        public string Data { get; set; }

        public int Hora { get; set; }

        public ModEnum Mod { get; set; }

        public IndOperacaoEnum IndOperacao { get; set; }

        public OrigemEmissaoEnum OrigemEmissao { get; set; }

        public TipoNFEnum TpOp { get; set; }

        public int QParceiros { get; set; }
        
        public int QEntradas { get; set; }

        public int QItens { get; set; }
        
        public int QCom { get; set; }

        public decimal VCusto { get; set; }

        public decimal VEntrada { get; set; }

        public TipoStatusMovEnum Status { get; set; }
    }
}
