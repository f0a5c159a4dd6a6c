/*
 * Contract that classifies an exception as transient or not.
 */
using System;

namespace Tornenix.Extensions.TransientFaultHandling
{
    internal interface ITransientErrorDetectionStrategy
    {
        bool IsTransient(Exception ex);
    }
}
