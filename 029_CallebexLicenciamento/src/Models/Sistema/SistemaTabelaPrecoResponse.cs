/*
 * Groups, for one system by id and name, its price tables as SistemaTabelaPrecosModulosResponse
 * entries.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Licenciamento.Models.Sistema
{
    public class SistemaTabelaPrecoResponse
    {
        public Guid Id { get; set; }
        public string Nome { get; set; }

        public List<SistemaTabelaPrecosModulosResponse> Tabelas { get; set; }
    }
}
