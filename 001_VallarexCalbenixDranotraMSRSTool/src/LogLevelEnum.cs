/*
 * Message severity. ToInstaller sends the integer value, from Error 0 to Debug 3.
 */
namespace Vallarex.Calbenix.Dranotra.MSRS.Tools {
    public enum LogLevelEnum {
        Error,
        Warning,
        Info,
        Debug
    }
}
