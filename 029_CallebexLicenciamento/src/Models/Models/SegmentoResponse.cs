/*
 * A segment as returned to clients: a Guid id and its description text.
 */
using System;

namespace Callebex.Licenciamento.Models.Models
{
    public class SegmentoResponse
    {
        public Guid Id { get; set; }
        public string Descricao { get; set; }
    }
}
