/*
 * Groups module price rows under one SistemaId in a price table request.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Licenciamento.Models.TabelaPreco
{
    public class TabelaPrecoSistemaRequest
    {
        public Guid SistemaId { get; set; }

        public List<TabelaPrecoSistemaModuloRequest> Modulos { get; set; }
    }
}
