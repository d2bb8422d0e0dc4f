/*
 * Groups module price rows under one system, by id and name, exposed as an IEnumerable.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Licenciamento.Models.TabelaPreco
{
    public class TabelaPrecoSistemaResponse
    {
        public Guid SistemaId { get; set; }
        public string Nome { get; set; }
       
        public IEnumerable<TabelaPrecoSistemaModuloResponse> Modulos { get; set; }
    }
}
