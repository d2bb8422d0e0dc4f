using System;
using Callebex.Shared.Base.Paginacao;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Finalizadora.V1
{
    /// <summary>
    /// Paged filter for payment methods. Each filter is nullable, so null means no filter on that
    /// field rather than matching a default value.
    /// </summary>
    public class FinalizadorasRequest : PaginacaoRequest
    {       
        /// <summary>
        /// Id da empresa 
        /// </summary>
        public Guid? EmpresaId { get; set; }

        /// <summary>
        ///  Descrição longa da forma de pagamento
        /// </summary>
        public string Descricao { get; set; }

        /// <summary>
        ///Tipo da transação 0-Crédito -1-Débito
        /// </summary>
        [EnumValidator(typeof(TipoTransacaoEnum))]
        public TipoTransacaoEnum? TpTransacao { get; set; }

        /// <summary>
        /// Definição if esta forma de pagamento esta ativa
        /// </summary>
        public bool? Ativo { get; set; }
    }
}
