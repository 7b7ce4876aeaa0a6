/*
 * Bit flags, so an ILog.Level can enable any subset of levels.
 */
namespace Obravel.Logger {
    [System.Flags]
    public enum LogLevel {
        None = 0,
        Debug = 0x01,
        Info = 0x02,
        Warn = 0x04,
        Error = 0x08,

        /// <summary>
        /// For example, InfoWarnError is 0x0E, leaving Debug off.
        /// </summary>
        WarnError = Warn | Error,
        InfoWarnError = Info | Warn | Error,
        All = Debug | Info | Warn | Error
    }
}
