/*
 * One installment: payment id, optional number, optional due date and a required amount.
 */
using System;

namespace Callebex.Shared.Model.API.Mov.MovCobr.V1
{
    public class MovDupDto
    {
        public Guid PagId { get; set; }
        public string? NDup { get; set; }
        public DateTime? DVenc { get; set; }
        public decimal VDup { get; set; }
    }
}
