/*
 * Defines a family of exceptions that each carry an HTTP status code next to the message, so code
 * catching CallebexBaseException can read a status from any of them. Each subclass fixes its code
 * in a private constant and passes it to one of three base constructors. These take a message, a
 * message with an inner exception, or a CallebexProblemDetails whose Title becomes the message.
 * Some subclasses add a payload: validation entries, a redirect URL or a set of options.
 * Parameterless constructors, where present, supply a default Portuguese message.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Tools.Core.CallebexException {
    ///<summary>
    /// Retorno de Exceção Base
    ///</summary> 
    public class CallebexBaseException : Exception {
        /// <summary>
        /// Fixed at construction. Subclasses pass their own constant, while direct users of the
        /// base class may pass any integer.
        /// </summary>
        public Int32 StatusCode { get; }
        /// <summary>
        /// Set only by the details constructor; it stays null when either message-based constructor
        /// is used.
        /// </summary>
        public CallebexProblemDetails Details { get; }

        /// <summary>
        /// Used by the subclasses' message-only constructors; Details is left null.
        /// </summary>
        public CallebexBaseException (Int32 statusCode, String message) : base(message) {
            this.StatusCode = statusCode;
        }

        /// <summary>
        /// details must not be null, because its Title is read to build the base message before the
        /// body runs. A null Title leaves the message to the Exception default.
        /// </summary>
        public CallebexBaseException (Int32 statusCode, CallebexProblemDetails details) : base(details.Title) {
            this.Details = details;
            this.StatusCode = statusCode;
        }

        /// <summary>
        /// Keeps the inner exception as the cause; Details is null here too.
        /// </summary>
        public CallebexBaseException (Int32 statusCode, String message, Exception innerException) : base(message, innerException) {
            this.StatusCode = statusCode;
        }
    }

    /// <summary>
    /// Exception para o problema de autorização
    /// </summary>
    public class CallebexAuthException : CallebexBaseException {
        /// <summary>
        /// The code is fixed for this type, so callers can change only the message, never the
        /// status.
        /// </summary>
        private const Int32 statusCode = 401;
        public CallebexAuthException () : base (statusCode, "As credenciais de acesso informadas estão inválidas.") { }
        public CallebexAuthException (String message) : base (statusCode, message) { }
        public CallebexAuthException (String message, Exception innerException) : base (statusCode, message, innerException) { }
    }

    /// <summary>
    /// Exception para o problema de autorização Forbidden
    /// </summary>
    public class CallebexForbiddenException : CallebexBaseException {
        private const Int32 statusCode = 403;
        public CallebexForbiddenException () : base (statusCode, "Permissão negada ao usuário.") { }
        public CallebexForbiddenException (String message) : base (statusCode, message) { }
        public CallebexForbiddenException (String message, Exception innerException) : base (statusCode, message, innerException) { }
    }

    /// <summary>
    /// Retorno da exception de entidade não processável
    /// </summary>
    public class CallebexEntityException : CallebexBaseException {
        private const Int32 statusCode = 422;
        /// <summary>
        /// There is no parameterless constructor, so a message is always required.
        /// </summary>
        public CallebexEntityException (String message) : base (statusCode, message) { }
        public CallebexEntityException (String message, Exception innerException) : base (statusCode, message, innerException) { }
    }

    /// <summary>
    /// Retorno da exception de falha dos caches
    /// </summary>
    public class CallebexCacheException : CallebexBaseException {
        /// <summary>
        /// Shares code 424 with CallebexGenericException, so only the type, not the status, tells
        /// the two apart.
        /// </summary>
        private const Int32 statusCode = 424;
        public CallebexCacheException (String message) : base (statusCode, message) { }
        public CallebexCacheException (String message, Exception innerException) : base (statusCode, message, innerException) { }
    }

    /// <summary>
    /// Retorno da exception de certificado
    /// </summary>
    public class CallebexCertificateException : CallebexBaseException {
        private const Int32 statusCode = 417;
        public CallebexCertificateException (String message) : base (statusCode, message) { }
        public CallebexCertificateException (String message, Exception innerException) : base (statusCode, message, innerException) { }
    }

    /// <summary>
    /// Retorno da exception de Not Found
    /// </summary>
    public class CallebexNotFoundException : CallebexBaseException {
        private const Int32 statusCode = 410;
        public CallebexNotFoundException () : base (statusCode, "O registro informado não foi encontrado.") { }
        public CallebexNotFoundException (String message) : base (statusCode, message) { }
        public CallebexNotFoundException (String message, Exception innerException) : base (statusCode, message, innerException) { }
    }

    /// <summary>
    /// Retorno da exception de falha de dependência
    /// </summary>
    public class CallebexGenericException : CallebexBaseException {
        private const Int32 statusCode = 424;
        public CallebexGenericException (String message) : base (statusCode, message) { }
        public CallebexGenericException (String message, Exception innerException) : base (statusCode, message, innerException) { }
    }

    /// <summary>
    /// Retorno da exception de Bad Requests - parâmetros enviados com o valor incorreto ou faltando
    /// </summary>
    public class CallebexBadRequestException : CallebexBaseException {
        private const Int32 statusCode = 400;
        /// <summary>
        /// Null unless a constructor taking a list was used. The list reference is stored as given.
        /// </summary>
        public List<Validacao> Validacoes { get; private set; }
        /// <summary>
        /// With only a list, the message falls back to a generic invalid-object text and the
        /// details live in Validacoes.
        /// </summary>
        public CallebexBadRequestException (List<Validacao> validacoes) : base (statusCode, "O Objeto informado está Inválido.") {
            Validacoes = validacoes;
        }
        public CallebexBadRequestException (String message) : base (statusCode, message) { }
        public CallebexBadRequestException (String message, Exception innerException) : base (statusCode, message, innerException) { }
        public CallebexBadRequestException (List<Validacao> validacoes, String message) : base (statusCode, message) {
            Validacoes = validacoes;
        }
        /// <summary>
        /// The fullest overload keeps the list, the custom message and the cause.
        /// </summary>
        public CallebexBadRequestException (List<Validacao> validacoes, String message, Exception innerException) : base (statusCode, message, innerException) {
            Validacoes = validacoes;
        }
    }

    /// <summary>
    /// Retorno da exception de Redirect
    /// </summary>
    public class CallebexRedirectException : CallebexBaseException {
        private const Int32 statusCode = 302;
        /// <summary>
        /// Stored exactly as passed, including null.
        /// </summary>
        public String UrlRedirect { get; private set; }
        public CallebexRedirectException (String message, String urlredirect) : base (statusCode, message) {
            this.UrlRedirect = urlredirect;
        }
        public CallebexRedirectException (String message, String urlredirect, Exception innerException) : base (statusCode, message, innerException) {
            this.UrlRedirect = urlredirect;
        }
    }

    /// <summary>
    /// Objeto bloqueado para consumo
    /// </summary>
    public class CallebexLockedException : CallebexBaseException {
        private const Int32 statusCode = 423;
        public CallebexLockedException () : base (statusCode, "Objeto bloqueado para consumo.") { }
        public CallebexLockedException (String message) : base (statusCode, message) { }
        public CallebexLockedException (String message, Exception innerException) : base (statusCode, message, innerException) { }
    }

    /// <summary>
    /// múltiplas escolhas.
    /// </summary>
    public class CallebexMultipleChoicesException : CallebexBaseException {
        /// <summary>
        /// Status 300 travels with Options, the only payload this type adds.
        /// </summary>
        private const Int32 statusCode = 300;
        /// <summary>
        /// Any object is accepted, and the message is always the fixed prompt to pick an option.
        /// </summary>
        public Object Options { get; private set; }
        public CallebexMultipleChoicesException (Object options) : base (statusCode, "Selecione uma das opções.") {
            this.Options = options;
        }
    }
}
