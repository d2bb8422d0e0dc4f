/*
 * Describes one document of a person, with optional issue date, issuing state, issuing body and
 * expiry.
 */
using System;

namespace Callebex.Shared.Model.API.PessoaMaster.V1
{
    public class PessoaMasterDocumentoDto
    {
        public TipoDocumentoPessoaEnum Tipo { get; set; }
        public string Documento { get; set; }
        public DateTime? DataExpedicao { get; set; }
        public string UfExpedicao { get; set; }
        /// <summary>
        /// Nullable, so an unset issuing body stays null instead of the enum's default value.
        /// </summary>
        public TipoDocumentoOrgaoExpedidorEnum? OrgaoExpedicao { get; set; }
        public DateTime? DataValidade { get; set; }
        public string Informacoes { get; set; }
    }
}
