/*
 * Models printer data. ImpressorasHomologadasDTO is the root and holds two separate lists, one of
 * ModeloImpressoraDTO and one of CodigoImpressoraDTO. Entries in both lists carry a Codigo string,
 * and nothing in these classes matches one to the other. A CodigoImpressoraDTO holds the StartDoc,
 * EndDoc, Beep and Gaveta strings, a list of ConversaoImpressoraDTO De/Para string pairs, and
 * nested barcode and QR code settings.
 */
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.EquipamentoHomologado
{
    public class BarCodeImpressoraDTO
    {
        public int MinAltura { get; set; }

        public int MaxAltura { get; set; }

        public int MaxLargura { get; set; }

        public int MinLargura { get; set; }
        public int TamanhoSoma { get; set; }

        public bool Base64 { get; set; }

        public bool TamanhoEmChar { get; set; }

        public int Colunas { get; set; }
    }

    public class CodigoImpressoraDTO
    {
        public string Codigo { get; set; }

        public List<ConversaoImpressoraDTO> Conversoes { get; set; }

        public string StartDoc { get; set; }

        public string EndDoc { get; set; }

        public string Beep { get; set; }

        public string Gaveta { get; set; }

        public BarCodeImpressoraDTO BarCode { get; set; }

        public QrCodeImpressoraDTO QrCode { get; set; }
    }

    public class ConversaoImpressoraDTO
    {
        public string De { get; set; }

        public string Para { get; set; }
    }

    public class ImpressorasHomologadasDTO
    {
        public List<ModeloImpressoraDTO> Modelos { get; set; }

        public List<CodigoImpressoraDTO> Codigos { get; set; }
    }

    public class ModeloImpressoraDTO
    {
        /// <summary>
        /// Modelo is a list, so one entry can cover several model strings that share the same
        /// Titulo, Codigo and Colunas.
        /// </summary>
        public List<string> Modelo { get; set; } 

        public string Titulo { get; set; }

        public string Codigo { get; set; }

        public List<string> Equipamentos { get; set; }

        public int Colunas { get; set; }
    }
}
