/*
 * Plain data holder for the patient on a prescription, with the same members, types and order as
 * the buyer type, so one can be filled from the other member by member.
 */
using System;

namespace Callebex.Shared.Model.Entity.ReceitasMedicas
{
    public class Paciente
    {
        public Guid Id { get; set; }

        public Guid PessoaId { get; set; }

        public String CpfCnpj { get; set; }

        public String Nome { get; set; }

        public TipoSexoPessoaEnum Sexo { get; set; }

        public String Telefone { get; set; }

        /// <summary>
        /// Non-nullable, so an unknown birth date reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime DataNascimento { get; set; }

        public TipoDocumentoPessoaEnum TipoDocumento { get; set; }

        public String Documento { get; set; }

        public TipoDocumentoOrgaoExpedidorEnum OrgaoExpedidor { get; set; }

        public String UfOrgaoExpedidor { get; set; }

        public String Cep { get; set; }

        public String Logradouro { get; set; }

        public String Numero { get; set; }

        public String Complemento { get; set; }

        public String Uf { get; set; }

        public String Municipio { get; set; }

        public int CodMunicipio { get; set; }
    }
}
