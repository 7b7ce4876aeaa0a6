/*
 * Adds level-filtered logging helpers to any ILog. Each helper first checks the logger's Level
 * flags, so a disabled level skips formatting and ToString entirely. Debug goes to LogDebug, Info
 * to Log, Warn to LogWarning and Error to LogError.
 */
namespace Obravel.Logger {
    /// <summary>
    /// Extensions for ILog
    /// </summary>    
    public static class ILogExt {

        public static bool ShouldLog(this ILog log, LogLevel logLevel) {
            // Every bit of logLevel must be enabled. For example, with Level WarnError (0x0C),
            // Warn gives 0x0C & 0x04 = 0x04, which is true, while Info gives 0x0C & 0x02 = 0,
            // which is false. None always passes.
            return (log.Level & logLevel) == logLevel;
        }

        public static void d(this ILog log, string format, params object[] list) {
            if (!ShouldLog(log, LogLevel.Debug)) return;
            // With no arguments the format is logged unchanged, so text containing braces, such as
            // "{x}", is not parsed by string.Format and cannot throw FormatException.
            log.LogDebug(list.Length == 0 ? format : string.Format(format, list));
        }

        public static void d(this ILog log, object obj) {        
            if (!ShouldLog(log, LogLevel.Debug)) return;
            // obj must not be null, since ToString is called on it once the level is enabled.
            log.LogDebug(obj.ToString());
        }

        public static void i(this ILog log, string format, params object[] list) {
            if (!ShouldLog(log, LogLevel.Info)) return;
            log.Log(list.Length == 0 ? format : string.Format(format, list));
        }

        public static void i(this ILog log, object obj) {
            if (!ShouldLog(log, LogLevel.Info)) return;
            log.Log(obj.ToString());
        }

        public static void w(this ILog log, string format, params object[] list) {
            if (!ShouldLog(log, LogLevel.Warn)) return;
            log.LogWarning(list.Length == 0 ? format : string.Format(format, list));
        }

        public static void w(this ILog log, object obj) {
            if (!ShouldLog(log, LogLevel.Warn)) return;
            log.LogWarning(obj.ToString());
        }

        public static void e(this ILog log, string format, params object[] list) {
            if (!ShouldLog(log, LogLevel.Error)) return;
            log.LogError(list.Length == 0 ? format : string.Format(format, list));
        }

        public static void e(this ILog log, object obj) { 
            if (!ShouldLog(log, LogLevel.Error)) return;
            log.LogError(obj.ToString());
        }

    }
}
