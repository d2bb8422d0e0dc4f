/*
 * Flat transfer shape of a printer device that mirrors the device entity's fields, but declares
 * Id, EmpresaId and ContratoId as its own properties and has no ExistenteNaAPI flag.
 */
using System;

namespace Callebex.Impressor.Domain.Model
{
    public class EquipamentoImpressorDTO
    {
        public Guid Id { get; set; }
        public Guid EmpresaId { get; set; }
        public Guid ContratoId { get; set; }
        public string Descricao { get; set; }
        public string Caminho { get; set; }
        public string Modelo { get; set; }
        public string Titulo { get; set; }
        public string Codigo { get; set; }
        public int Colunas { get; set; }
        public string Usuario { get; set; }
        /// <summary>
        /// Credentials travel in plain properties here.
        /// </summary>
        public string Senha { get; set; }
        public int QuantidadeVias { get; set; }
        public bool Ativo { get; set; }
        public bool Erro { get; set; }
        public string Log { get; set; }
    }
}
