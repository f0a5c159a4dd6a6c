/*
 * Defines an exception that holds only a message and, optionally, its inner cause.
 */
using System;

namespace VelvoBex
{
    public class ASN1DERException : Exception
    {
        public ASN1DERException(string message) : base(message)
        {
        }

        public ASN1DERException(string message, Exception e) : base(message, e)
        {
        }
    }
}
