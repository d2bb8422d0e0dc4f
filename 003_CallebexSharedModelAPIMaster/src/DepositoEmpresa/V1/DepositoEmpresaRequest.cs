using Newtonsoft.Json;
using System;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.DepositoEmpresa.V1
{

    /// <summary>
    /// Links a warehouse to a company within one contract. All three reference ids must be
    /// non-empty.
    /// </summary>
    public class DepositoEmpresaRequest
    {
        /// <summary>
        /// Id do Lancamento
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Id do Contrato
        /// </summary>
        [NotEmpty]
        public Guid ContratoId { get; set; }

        /// <summary>
        /// Id da Empresa
        /// </summary>
        [NotEmpty]
        public Guid EmpresaId { get; set; }

        /// <summary>
        /// Id do Deposito
        /// </summary>
        [NotEmpty]
        public Guid DepositoId { get; set; }
    }
}
