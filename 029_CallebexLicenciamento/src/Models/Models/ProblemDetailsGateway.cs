/*
 * Error body with type, title, status, detail and instance, where Errors is an object holding a
 * list of message strings rather than a per-field map.
 */
using System.Collections.Generic;

namespace Callebex.Licenciamento.Models.Models
{
    public class ProblemDetailsGateway
    {
        public string Type { get; set; }
        public string Title { get; set; }
        public int Status { get; set; }
        public string Detail { get; set; }
        public string Instance { get; set; }
        public Error Errors { get; set; }
    }

    public class Error
    {
        public List<string> Messages { get; set; }
    }
}
