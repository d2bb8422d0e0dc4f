/*
 * Domain exception for print failures that always carries status code 424 together with the
 * message and any inner exception.
 */
using System;
using Callebex.Tools.Core.CallebexException;

namespace Callebex.Impressor.Domain.Exceptions
{
    public class CallebexImpressaoException : CallebexBaseException
    {
        /// <summary>
        /// Every instance passes this fixed code to the base constructor, whichever constructor is
        /// used.
        /// </summary>
        private const int statusCode = 424;

        public CallebexImpressaoException(string message) : base(statusCode, message)
        {
        }

        public CallebexImpressaoException(string message, Exception innerException) : base(statusCode, message, innerException)
        {
        }
    }
}
