/*
 * Request for generating a range of tables. Range keeps MesaInicial within 0 to 2000000000 and
 * MesaFinal within 1 to 2000000001, so the end can sit one past the largest allowed start.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pedidos.V2.Mesa
{
    public class GerarMesaRequest
    {
        [Range(0, 2000000000, ErrorMessage = "O Valor inicial enviado esta invalido, valor minimo é 0 e o valor maximo é 2000000000")]
        public int? MesaInicial { get; set; }
        /// <summary>
        /// Range lets a null value pass, so either end may be omitted without a validation error.
        /// </summary>
        [Range(1, 2000000001, ErrorMessage = "O Valor Final enviado esta invalido, valor minimo é 1 e o valor maximo é 2000000001")]
        public int? MesaFinal { get; set; }
        [NotEmpty]
        public bool Substituir { get; set; }
        public string Prefixo { get; set; }
        public bool QrCodeNaMesa { get; set; }
    }
}
