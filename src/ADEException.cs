/*
 * Exception type whose only state is the message passed to the base Exception.
 */
using System;

namespace GalmeNo
{
    public class ADEException : Exception
    {
        public ADEException(string message) : base(message) { }
    }
}
