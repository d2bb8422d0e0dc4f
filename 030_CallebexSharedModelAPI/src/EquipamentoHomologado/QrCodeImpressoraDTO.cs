/*
 * Holds the QR code settings used by CodigoImpressoraDTO.QrCode; ModoImagem stays null when
 * omitted.
 */
namespace Callebex.Shared.Model.API.EquipamentoHomologado
{
    public class QrCodeImpressoraDTO
    {
        public int TamanhoSoma { get; set; }

        public bool? ModoImagem { get; set; }
    }
}
