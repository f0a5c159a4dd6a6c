/*
 * Byte-backed register kinds; None, listed first, has the value zero.
 */
using Tornenix.DBM;

namespace Tornenix.ERP.DBM.Enums
{
    public enum CGRegistroTipo : byte
    {
        None,
        Acquisto,
        Vendita,
        Corrispettivi
    }
}
