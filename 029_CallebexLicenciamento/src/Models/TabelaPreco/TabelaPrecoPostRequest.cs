/*
 * Extends TabelaPrecoRequest with an optional VendedorId.
 */
using System;

namespace Callebex.Licenciamento.Models.TabelaPreco
{
    public class TabelaPrecoPostRequest : TabelaPrecoRequest
    {
        public Guid? VendedorId { get; set; }
    }
}
