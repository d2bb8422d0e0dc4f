/*
 * Data shape for one configuration entry of a caixa, scoped by contract, company and caixa ids,
 * with its value, description, group, order and numeric bounds.
 */
using System;

namespace Callebex.Shared.Model.API.CaixaDados.V1
{
    public class CaixaConfigResponse
    {
        public Guid Id { get; set; }
        public Guid ContratoId { get; set; }
        public Guid EmpresaId { get; set; }
        public Guid CaixaId { get; set; }
        public int Cod { get; set; }
        public string? VConfig { get; set; }
        public int Editado { get; set; }
        public string DescConfig { get; set; }
        public string GrupoConfig { get; set; }
        public string? ItemDrop { get; set; }
        public int Ordem { get; set; }
        public int TpControle { get; set; }
        public int TpTxt { get; set; }
        /// <summary>
        /// VMax and VMin are non-nullable doubles, so both read 0 when never set.
        /// </summary>
        public double VMax { get; set; }
        public double VMin { get; set; }
    }
}
