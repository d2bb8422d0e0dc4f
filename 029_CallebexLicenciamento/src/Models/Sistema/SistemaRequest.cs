/*
 * Input for a system: name, situation, description, image URL, its modules as SistemaModuloRequest
 * items, and a PercDescontoAntecipacao value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Sistema
{
    public class SistemaRequest
    {
        public Guid Id { get; set; }
        public string Nome { get; set; }
        public SituacaoSistemaEnum Situacao { get; set; }
        public string Descricao { get; set; }
        public string UrlImagem { get; set; }
        public List<SistemaModuloRequest> Modulos { get; set; }
        /// <summary>
        /// Nullable, so a system may have no PercDescontoAntecipacao set.
        /// </summary>
        public decimal? PercDescontoAntecipacao { get; set; }
    }
}
