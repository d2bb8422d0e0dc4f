/*
 * Short payment method form with only its Id and a name of at most 100 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Licenciamento.Models.FormaPagamento
{
    public class FormaPagamentoResumidoResponse
    {
        public Guid Id { get; set; }

        [MaxLength(100)]
        public string Nome { get; set; }
    }
}
