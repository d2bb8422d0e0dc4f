/*
 * Wrapper with a single string property holding a PDF URL.
 */
namespace Callebex.Licenciamento.Models.Models
{
    public class UrlPDFModel
    {
        public string UrlPDF { get; set; }
    }
}
