/*
 * Request for a run of Mesa entries. Each bound is range-checked on its own, and no attribute
 * requires MesaInicial to be below MesaFinal.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pedidos.V1.Mesa
{
    public class GerarMesaRequest
    {
        /// <summary>
        /// Range treats null as valid, so an omitted bound skips its check, while -1 fails.
        /// </summary>
        [Range(0, 2000000000, ErrorMessage = "O Valor inicial enviado esta invalido, valor minimo é 0 e o valor maximo é 2000000000")]
        public int? MesaInicial { get; set; }
        [Range(1, 2000000001, ErrorMessage = "O Valor Final enviado esta invalido, valor minimo é 1 e o valor maximo é 2000000001")]
        public int? MesaFinal { get; set; }
        [NotEmpty]
        public bool Substituir { get; set; }
        public string Prefixo { get; set; }
        public bool QrCodeNaMesa { get; set; }
    }
}
