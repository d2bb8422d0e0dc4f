using System;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.WhiteLabel.V1
{
    /// <summary>
    /// White-label settings, including SMTP credentials in EmailPassword; a response containing
    /// this DTO sends that password as well.
    /// </summary>
    public class WhiteLabelDto
    {
        #region Informações para o Email
        /// <summary>
        /// Nome do White Label
        /// </summary>
        public string? Domain { get; set; }

        /// <summary>
        /// Url principal que será utilizado como prefixo na criação de contrato
        /// </summary>
        public string? UrlPrincipal { get; set; }

        /// <summary>
        /// Email de contato
        /// </summary>
        public string? EmailNome { get; set; }

        /// <summary>
        /// Email da plataforma
        /// </summary>
        public string? EmailAddress { get; set; }

        /// <summary>
        /// Senha do email da plataforma
        /// </summary>
        public string? EmailPassword { get; set; }

        /// <summary>
        /// Smtp do email da plataforma
        /// </summary>
        public string? EmailSmtp { get; set; }

        /// <summary>
        /// Porta do email da plataforma
        /// </summary>
        public int EmailPort { get; set; }

        /// <summary>
        /// Uso de SSL no email da plataforma
        /// </summary>
        public bool EmailSsl { get; set; }

        #endregion



        /// <summary>
        /// Telefone de suporte
        /// </summary>
        public string? TelefoneSuporte { get; set; }

        /// <summary>
        /// Id do representante
        /// </summary>
        public Guid? RepresentanteId { get; set; }

        /// <summary>
        /// Documento Cpf ou Cnpj
        /// </summary>
        [CpfCnpj]
        public string? Documento { get; set; }

    }
}
