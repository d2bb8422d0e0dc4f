/*
 * Pairs a billing day, non-nullable here unlike in ContratoPutRequest, with the contract's module
 * responses.
 */
using System.Collections.Generic;

namespace Callebex.Licenciamento.Models.Contrato
{
    public class ContratoRegistroModel
    {
        public int MelhorDia { get; set; }
        public List<ContratoModuloResponse> Modulos { get; set; }

        public ContratoRegistroModel()
        {
            
        }
    }
}
