/*
 * Holds a Guid Id, a Competencia date and an Email string as plain settable properties, with no
 * validation.
 */
using System;

namespace Callebex.Shared.Model.API.RetiradaDocumento.V1
{
    public class CompartilharRetiradaRequest
    {
        #region PROPERTIES
        public Guid Id { get; set; }
        public DateTime Competencia { get; set; }
        public string Email { get; set; }
        #endregion
    }
}
