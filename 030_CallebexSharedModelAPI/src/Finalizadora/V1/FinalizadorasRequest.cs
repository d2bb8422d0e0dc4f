/*
 * Holds a paged finalizadora query with four nullable members, each of which may be left null.
 * TpTransacao carries the same EnumValidator as FinalizadoraDto.
 */
using System;
using Callebex.Shared.Model.API.Shared;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Finalizadora.V1
{
    public class FinalizadorasRequest : PaginacaoRequest
    {
        public Guid? EmpresaId { get; set; }

        public string? Descricao { get; set; }

        [EnumValidator(typeof(TipoTransacaoEnum))]
        public TipoTransacaoEnum? TpTransacao { get; set; }

        public bool? Ativo { get; set; }
    }
}
