using Newtonsoft.Json;
using System;
using Callebex.Shared.Base.Paginacao;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.DepositoEmpresa.V1
{

    /// <summary>
    /// Paged warehouse-to-company links. Either id may be null to widen the search.
    /// </summary>
    public class DepositoEmpresaListRequest : PaginacaoRequest
    {
        /// <summary>
        /// Id da empresa 
        /// </summary>
        public Guid? EmpresaId { get; set; }

        /// <summary>
        /// Id do Deposito
        /// </summary>
        public Guid? DepositoId { get; set; }
    }
}
