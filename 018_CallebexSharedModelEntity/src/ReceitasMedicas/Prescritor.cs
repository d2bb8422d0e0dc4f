/*
 * Plain data holder for the prescriber, with identity, address, specialty and identity document;
 * unlike the patient and buyer types it has no sex, phone or birth date.
 */
using System;

namespace Callebex.Shared.Model.Entity.ReceitasMedicas
{
    public class Prescritor
    {
        public Guid Id { get; set; }

        public Guid PessoaId { get; set; }

        public String CpfCnpj { get; set; }

        public String Nome { get; set; }

        public String Cep { get; set; }

        public String Logradouro { get; set; }

        public String Numero { get; set; }

        public String Complemento { get; set; }

        public String Municipio { get; set; }

        public int CodMunicipio { get; set; }

        public String Uf { get; set; }

        /// <summary>
        /// Free text, not an enum, so any value is accepted.
        /// </summary>
        public String Especialidade { get; set; }

        public TipoDocumentoPessoaEnum TipoDocumento { get; set; }

        public String Documento { get; set; }

        public TipoDocumentoOrgaoExpedidorEnum OrgaoExpedidor { get; set; }

        public String UfOrgaoExpedidor { get; set; }
    }
}
