/*
 * Holds the Graph fields that FacebookToken.Get requests, and NotMapped keeps Entity Framework
 * from mapping the class.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Callebex.Shared.Tool.Token.Model
{
    [NotMapped]
    public class FacebookModel
    {
        public string? id { get; set; }
        public string? name { get; set; }
        public string? email { get; set; }
        public string? birthday { get; set; }
    }
}
