/*
 * Login inputs for three ways in: login and password, an integration Id with a document marked by
 * the CpfCnpj attribute, or a technical password.
 */
using System;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Licenciamento.Models.Identidade
{
    public class AutenticarRequest
    {
        public string Login { get; set; }

        public string Senha { get; set; }
    }

    public class AutenticarIntegracaoRequest
    {
        public Guid Id { get; set; }

        [CpfCnpj]
        public string Documento { get; set; }
    }

    public class AutenticarSenhaTecnicaRequest
    {
        public string senhaTecnica { get; set; }
    }
}
