/*
 * Holds configuration returned for a company: a certificate file location, its validity and type,
 * two token strings and an environment. Both enums and the date are nullable.
 */
using System;

namespace Callebex.Shared.Model.API.Emissor.V1
{
    public class EmpresaConfiguracaoResponse
    {
        public string PFXLocalUrl { get; set; }

        public DateTime? DValidade { get; set; }

        public TipoCertificadoEnum? TpCertificado { get; set; }

        public string CIdToken { get; set; }

        public string CSC { get; set; }

        public TipoAmbEnum? TpAmb { get; set; }
    }
}
