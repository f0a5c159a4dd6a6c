/*
 * Defines a second exception type, distinct by type only, that takes a message and an optional
 * inner cause.
 */
using System;

namespace VelvoBex
{
    public class VerificationFailedException : Exception
    {
        public VerificationFailedException(string message) : base(message)
        {
        }

        public VerificationFailedException(string message, Exception e) : base(message, e)
        {
        }
    }
}
