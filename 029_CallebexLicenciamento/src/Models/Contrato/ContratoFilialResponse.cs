/*
 * Returns a contract branch document with its status and activation date; DataDesativacao is
 * nullable, so it may be absent.
 */
using System;

namespace Callebex.Licenciamento.Models.Contrato
{
    public class ContratoFilialResponse
    {
        public Guid Id { get; set; }
        public Guid ContratoId { get; set; }
        public string Documento { get; set; }
        public bool Status { get; set; }
        public DateTime DataAtivacao { get; set; }
        public DateTime? DataDesativacao { get; set; }
        public ContratoFilialResponse()
        {
            
        }
    }
}
