/*
 * Pairs a Guid Id with a Cnpj string, both settable and unchecked.
 */
using System;

namespace Callebex.Shared.Model.API.RetiradaDocumento.V1
{
    public class NovaRetiradaResponse
    {
        #region PROPERTIES
        public Guid Id { get; set; }
        public string Cnpj { get; set; }
        #endregion
    }
}
