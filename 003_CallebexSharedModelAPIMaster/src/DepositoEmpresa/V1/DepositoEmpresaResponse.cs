/*
 * Inherits every DepositoEmpresaRequest id and validation attribute. It adds the company's name
 * and CPF/CNPJ and the deposit's name.
 */
using Newtonsoft.Json;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.DepositoEmpresa.V1
{
    public class DepositoEmpresaResponse : DepositoEmpresaRequest
    {
        public string EmpresaNome { get; set; }

        public string EmpresaCpfCnpj { get; set; }

        public string DepositoNome { get; set; }
    }
}
