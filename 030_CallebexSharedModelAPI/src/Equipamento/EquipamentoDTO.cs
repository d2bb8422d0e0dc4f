/*
 * Describes one piece of equipment with description, path, model, title and code strings and the
 * Usuario and Senha strings. Colunas and QuantidadeVias are plain integers, so an omitted value
 * reads as 0.
 */
using System;

namespace Callebex.Shared.Model.API.Equipamento
{
    public class EquipamentoDTO
    {
        public Guid Id { get; set; }

        public string Descricao { get; set; }

        public string Caminho { get; set; }

        public string Modelo { get; set; }

        public string Titulo { get; set; }

        public string Codigo { get; set; }

        public int Colunas { get; set; }

        public string Usuario { get; set; }

        public string Senha { get; set; }

        public int QuantidadeVias { get; set; }
    }
}
