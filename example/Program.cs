using System;

namespace Obravel.Logger.Example {
    /// <summary>
    /// The host's part: a logger that writes each call to the console with its level.
    /// </summary>
    class ConsoleLog : ILog {
        public LogLevel Level { get; }

        public ConsoleLog(LogLevel level) {
            Level = level;
        }

        public void LogDebug(string text) { Console.WriteLine("DEBUG " + text); }
        public void Log(string text) { Console.WriteLine("INFO  " + text); }
        public void LogWarning(string text) { Console.WriteLine("WARN  " + text); }
        public void LogError(string text) { Console.WriteLine("ERROR " + text); }
    }

    static class Program {
        /// <summary>
        /// The first argument names the LogLevel to enable, such as WarnError; All when none is given.
        /// </summary>
        static void Main(string[] args) {
            var level = args.Length > 0 ? Enum.Parse<LogLevel>(args[0]) : LogLevel.All;
            Log.Logger = new ConsoleLog(level);
            Log.d("starting with level {0}", level);
            Log.i("plain message");
            Log.w("disk {0}% full", 91);
            Log.e(new InvalidOperationException("could not save"));
        }
    }
}
