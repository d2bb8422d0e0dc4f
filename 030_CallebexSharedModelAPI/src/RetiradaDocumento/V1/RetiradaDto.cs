/*
 * Describes one retirada record: its Id, Cnpj, an optional DInicial to DFinal range, its DCriacao
 * time, a Url, a size, a TipoStatusRetiradaEnum status, file counts and a RetTexto string.
 */
using System;

namespace Callebex.Shared.Model.API.RetiradaDocumento.V1
{
    public class RetiradaDto
    {
        #region PROPERTIES
        public Guid Id { get; set; }
        public string Cnpj { get; set; }
        public DateTime? DInicial { get; set; }
        public DateTime? DFinal { get; set; }
        public DateTime DCriacao { get; set; }
        public string Url { get; set; }
        /// <summary>
        /// Nullable, so a record can carry no size at all.
        /// </summary>
        public long? Tamanho { get; set; }
        public TipoStatusRetiradaEnum Status { get; set; }
        /// <summary>
        /// Both counts are nullable, and nothing in this class ties QArquivos to QArquivosTotal.
        /// </summary>
        public int? QArquivos { get; set; }
        public int? QArquivosTotal { get; set; }
        public string RetTexto { get; set; }
        #endregion
    }
}
