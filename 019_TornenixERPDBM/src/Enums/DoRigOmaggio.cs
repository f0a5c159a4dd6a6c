/*
 * Byte-backed option set whose first member, None, has the value zero.
 */
using Tornenix.DBM;

namespace Tornenix.ERP.DBM.Enums
{
    public enum DoRigOmaggio : byte
    {
        None,
        NessunOmaggio,
        Imponibile,
        ImponibileEdIva
    }
}
