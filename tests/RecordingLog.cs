using System.Collections.Generic;

namespace Obravel.Logger.Tests {
    /// <summary>
    /// Stands for a host's logger: records each call with the method it reached.
    /// </summary>
    public class RecordingLog : ILog {
        public LogLevel Level { get; }
        public List<string> Lines { get; } = new List<string>();

        public RecordingLog(LogLevel level) {
            Level = level;
        }

        public void LogDebug(string text) { Lines.Add("D " + text); }
        public void Log(string text) { Lines.Add("I " + text); }
        public void LogWarning(string text) { Lines.Add("W " + text); }
        public void LogError(string text) { Lines.Add("E " + text); }
    }
}
