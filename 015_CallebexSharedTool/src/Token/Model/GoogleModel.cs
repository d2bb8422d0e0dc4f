/*
 * Receives the userinfo JSON from GoogleToken.Get, matched by property name with every value kept
 * as a string. NotMapped excludes it from Entity Framework mapping.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Callebex.Shared.Tool.Token.Model
{
    [NotMapped]
    public class GoogleModel
    {
        /// <summary>
        /// In OpenID Connect userinfo, sub is the account's stable subject identifier.
        /// </summary>
        public string? sub { get; set; }
        public string? name { get; set; }
        public string? given_name { get; set; }
        public string? family_name { get; set; }
        public string? picture { get; set; }
        public string? email { get; set; }
        public string? email_verifield { get; set; }
        public string? locale { get; set; }
    }
}
