/*
 * Output form of a system. It matches SistemaRequest, but the description and image URL are
 * nullable and the modules come as an ICollection of SistemaModuloResponse.
 */
using System;
using System.Collections.Generic;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Sistema
{
    public class SistemaResponse
    {
        public Guid Id { get; set; }
        public string Nome { get; set; }
        public string? Descricao { get; set; }
        public SituacaoSistemaEnum Situacao { get; set; }
        public string? UrlImagem { get; set; }
        public ICollection<SistemaModuloResponse> Modulos { get; set; }
        public decimal? PercDescontoAntecipacao { get; set; }
    }
}
