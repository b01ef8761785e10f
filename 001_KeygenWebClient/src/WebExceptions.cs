/*
 * Exception types that RestWebService.CheckResponse throws for connection and authentication
 * failures, each with its own French default message.
 */
using System;
using Proconsult.Core.Extensions;

namespace Keygen.WebClient
{
    public class WebConnectionException : Exception
    {
        private const string ErrorMessage = "Connexion invalide au service Web.";

        public WebConnectionException(string message = null) : base(message.ReplaceEmpty(ErrorMessage))
        {
        }

        public WebConnectionException(string message, Exception e) : base(message.ReplaceEmpty(ErrorMessage), e)
        {
        }

        public WebConnectionException(Exception e) : base(ErrorMessage, e)
        {
        }
    }

    /// <summary>
    /// Derives from WebConnectionException, so a handler that catches connection failures also
    /// receives authentication failures.
    /// </summary>
    public class WebAuthException : WebConnectionException
    {
        private const string ErrorMessage = "Erreur d'authentification client.";

        public WebAuthException(string message = null) : base(message.ReplaceEmpty(ErrorMessage))
        {
        }

        public WebAuthException(string message, Exception e) : base(message.ReplaceEmpty(ErrorMessage), e)
        {
        }

        /// <summary>
        /// Always uses the authentication default text and keeps e as the inner exception.
        /// </summary>
        public WebAuthException(Exception e) : base(ErrorMessage, e)
        {
        }
    }
}
