/*
 * Tests the static Log front, which hands each call to whichever ILog was last assigned to
 * Log.Logger and throws while none is set.
 */
using System;
using Xunit;

namespace Obravel.Logger.Tests {
    /// <summary>
    /// Every test that sets the process-wide Log.Logger stays in this class, so none runs in
    /// parallel with another.
    /// </summary>
    public class LogTests {

        [Fact]
        public void CallsThrowBeforeALoggerIsSet() {
            // Cleared first, since the other test may have left a logger set.
            Log.Logger = null;
            Assert.Equal("Log: Logger not set", Assert.Throws<Exception>(() => Log.d("x")).Message);
            Assert.Equal("Log: Logger not set", Assert.Throws<Exception>(() => Log.e((object)1)).Message);
            Assert.Equal("Log: Logger not set", Assert.Throws<Exception>(() => Log.ShouldLog(LogLevel.None)).Message);
        }

        [Fact]
        public void CallsGoToTheLoggerSetLast() {
            var first = new RecordingLog(LogLevel.All);
            var second = new RecordingLog(LogLevel.InfoWarnError);
            Log.Logger = first;
            Log.d("d{0}", 1);
            Log.i((object)2);
            Log.Logger = second;
            // The second logger lacks Debug, so this line is dropped, and nothing after the switch
            // reaches the first logger.
            Log.d("dropped");
            Log.i("i{0}", 3);
            Log.w((object)4);
            Log.e("e");
            Assert.False(Log.ShouldLog(LogLevel.Debug));
            Assert.Equal(new[] { "D d1", "I 2" }, first.Lines);
            Assert.Equal(new[] { "I i3", "W 4", "E e" }, second.Lines);
        }
    }
}
