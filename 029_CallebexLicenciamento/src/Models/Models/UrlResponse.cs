/*
 * Wrapper with a single string property holding a URL.
 */
namespace Callebex.Licenciamento.Models.Models
{
    public class UrlResponse
    {
        public string Url { get; set; }
    }
}
