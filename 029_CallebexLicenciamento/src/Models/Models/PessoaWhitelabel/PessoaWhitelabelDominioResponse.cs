/*
 * Branding resolved for a domain, with the same fields as PessoaWhitelabelDTO minus its three ids,
 * so property names must stay in step for any name-based mapping between the two.
 */
namespace Callebex.Licenciamento.Models.Models.PessoaWhitelabel
{
    public class PessoaWhitelabelDominioResponse
    {
        public string Nome { get; set; }
        public string Domain { get; set; }

        public string UrlPrincipal { get; set; }
        public string UrlIcone { get; set; }
        public string UrlImagemPrimaria { get; set; }
        public string UrlImagemSecundaria { get; set; }

        public string EmailNome { get; set; }
        public string EmailAddress { get; set; }
        public string EmailPassword { get; set; }
        public string EmailSmtp { get; set; }
        /// <summary>
        /// EmailPort is a non-nullable int, so it reads 0 when no port was set.
        /// </summary>
        public int EmailPort { get; set; }
        public bool EmailSSL { get; set; }

        public string CorPrincipal { get; set; }
        public string CorSecundaria { get; set; }
        public string CorTerciaria { get; set; }

        public string UrlCssProprio { get; set; }
        public string UrlJsProprio { get; set; }
        public string UrlHtmlProprio { get; set; }
    }
}
