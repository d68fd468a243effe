/*
 * Exception type with no added members; the constructor's message goes straight to Exception.
 */
using System;

namespace GalmeNo
{
    public class ANPRException : Exception
    {
        public ANPRException(string message) : base(message) { }
    }
}
