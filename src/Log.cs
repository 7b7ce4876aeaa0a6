/*
 * Static facade that forwards every call to one process-wide ILog through the ILogExt helpers, so
 * level filtering and formatting happen there. Logger must be assigned before any logging or
 * ShouldLog call.
 */
namespace Obravel.Logger {
    public static class Log {

        /// <summary>
        /// Shared by all callers and read only through the Logger getter.
        /// </summary>
        static ILog _logger;

        public static bool ShouldLog(LogLevel logLevel) {
            return Logger.ShouldLog(logLevel);
        }
        public static ILog Logger {
            get {
                // An unset logger fails loudly on first use instead of dropping messages.
                if (_logger == null)
                    throw new System.Exception("Log: Logger not set");
                return _logger;
            }
            set {
                // Assigning null returns to the unset state, so later calls throw again.
                _logger = value;
            }
        }

        #region Static API

        public static void d(string format, params object[] list) {
            Logger.d(format, list);
        }
        public static void d(object obj) {
           Logger.d(obj);
        }
        public static void i(string format, params object[] list) {
            Logger.i(format, list);
        }

        public static void i(object obj) {
           Logger.i(obj);
        }

        public static void w(string format, params object[] list) {
            Logger.w(format, list);
        }

        public static void w(object obj) {
            Logger.w(obj);
        }

        public static void e(string format, params object[] list) {
            Logger.e(format, list);
        }

        public static void e(object obj) {
            Logger.e(obj);
        }
        #endregion Static API
    }
}
