/*
 * List filters layered on the inherited paging fields. Every filter is nullable and stays null
 * unless set, and the two enum filters also carry EnumValidator.
 */
using Callebex.Shared.Model.API.Shared;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.CaixaDados.V2
{
    public class CaixaDadosRequest: PaginacaoRequest
    {
        public int? NumeroCaixa { get; set; }
        public string? ChaveTerminal { get; set; }
        [EnumValidator(typeof(TipoStatusEnum))]
        public TipoStatusEnum? Status { get; set; }
        [EnumValidator(typeof(TipoCaixaDadosEnum))]
        public TipoCaixaDadosEnum? TpCaixa { get; set; }
        public string? Generico { get; set; }

    }
}
