namespace Obravel.Logger {

    /// <summary>
    /// Implement this interface for a specific logger
    /// </summary>        
    public interface ILog {
        /// <summary>
        /// Flags from LogLevel, with each bit enabling one level. Extensions check this before
        /// every call to the methods below.
        /// </summary>
        LogLevel Level { get; }
        void LogDebug(string text);
        void Log(string text);
        void LogWarning(string text);
        void LogError(string text);
    }
}
