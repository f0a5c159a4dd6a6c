using System;

namespace PelsaVex
{
    /// <summary>
    /// Raised with the DranotraDB as sender, before the optional auto-open of its connection.
    /// </summary>
    public delegate void ConnectionFirstAccessEventHandler(Object sender);
}
