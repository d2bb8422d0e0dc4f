/*
 * White-label branding for one person and system: display name and domain, image URLs,
 * outgoing-mail settings, three theme colors, and URLs of custom CSS, JS and HTML.
 */
using System;

namespace Callebex.Licenciamento.Models.Models.PessoaWhitelabel
{
    public class PessoaWhitelabelDTO
    {
        public Guid Id { get; set; }
        public Guid PessoaId { get; set; }
        public Guid SistemaId { get; set; }

        public string Nome { get; set; }
        public string Domain { get; set; }

        public string UrlPrincipal { get; set; }
        public string UrlIcone { get; set; }
        public string UrlImagemPrimaria { get; set; }
        public string UrlImagemSecundaria { get; set; }

        /// <summary>
        /// Outgoing-mail sender settings: display name, address, password, SMTP host, port and an
        /// SSL flag.
        /// </summary>
        public string EmailNome { get; set; }
        public string EmailAddress { get; set; }
        public string EmailPassword { get; set; }
        public string EmailSmtp { get; set; }
        public int EmailPort { get; set; }
        public bool EmailSSL { get; set; }

        /// <summary>
        /// The three theme colors are kept as strings, and no format is enforced here.
        /// </summary>
        public string CorPrincipal { get; set; }
        public string CorSecundaria { get; set; }
        public string CorTerciaria { get; set; }

        public string UrlCssProprio { get; set; }
        public string UrlJsProprio { get; set; }
        public string UrlHtmlProprio { get; set; }
    }
}
