/*
 * Carries a branch document tied to a contract, plus an active flag; Documento is checked by the
 * CpfCnpj attribute from the shared tools library.
 */
using System;
using Callebex.Tools.Core.Attributes;
using Callebex.Tools.Core.Extensions;

namespace Callebex.Licenciamento.Models.Contrato
{
    public class ContratoFilialRequest
    {
        public Guid Id { get; set; }
        public Guid ContratoId { get; set; }
        [CpfCnpj]
        public string Documento { get; set; }
        public bool Status { get; set; }
        public ContratoFilialRequest()
        {

        }
    }
}
