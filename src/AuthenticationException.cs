using System;

namespace GalmeNo
{
    /// <summary>
    /// Excepción especializada para problemas de autenticación con el Gateway.
    /// </summary>
    public class AuthenticationException : Exception
    {
        /// <summary>
        /// Inicializa una nueva instancia de la clase AuthenticationException.
        /// </summary>
        /// <param name="message">El mensaje que describe el error.</param>
        public AuthenticationException(string message) : base(message)
        {
        }
    }
}
