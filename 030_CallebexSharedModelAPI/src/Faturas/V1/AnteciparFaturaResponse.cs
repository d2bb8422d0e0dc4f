/*
 * Returns two strings; UrlPDF is a plain string, not a Uri.
 */
namespace Callebex.Shared.Model.API.Faturas.V1
{
    public class AnteciparFaturaResponse
    {
        public string UrlPDF { get; set; }
        public string LinhaDigitavel { get; set; }
    }
}
