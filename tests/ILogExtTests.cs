/*
 * Checks the d, i, w and e calls and ShouldLog on an ILog, using RecordingLog, whose D, I, W or E
 * prefix shows which ILog method each call reached.
 */
using System;
using Xunit;

namespace Obravel.Logger.Tests {
    public class ILogExtTests {

        [Fact]
        public void ShouldLogNeedsEveryBitOfTheLevel() {
            var log = new RecordingLog(LogLevel.Warn);
            Assert.True(log.ShouldLog(LogLevel.Warn));
            Assert.False(log.ShouldLog(LogLevel.Error));
            // WarnError includes the Error bit, which a Warn logger lacks, so a partial overlap is
            // not enough.
            Assert.False(log.ShouldLog(LogLevel.WarnError));
            // None asks for no bits, so even a Warn logger passes it.
            Assert.True(log.ShouldLog(LogLevel.None));
            Assert.False(new RecordingLog(LogLevel.None).ShouldLog(LogLevel.Debug));
        }

        [Fact]
        public void EachCallReachesItsMethodWithTheFormattedText() {
            var log = new RecordingLog(LogLevel.All);
            log.d("d{0}", 1);
            log.i("i{0}{1}", 2, "x");
            log.w("w{0}", 3);
            log.e("e{0}", 4);
            log.d((object)5);
            log.i((object)6);
            log.w((object)7);
            log.e((object)8);
            Assert.Equal(new[] { "D d1", "I i2x", "W w3", "E e4", "D 5", "I 6", "W 7", "E 8" }, log.Lines);
        }

        [Fact]
        public void DisabledLevelsCallAndFormatNothing() {
            var log = new RecordingLog(LogLevel.None);
            // With only one argument, {5} would make string.Format throw, so an empty result shows
            // the text was never formatted.
            log.d("{5}", 1);
            log.i("{5}", 1);
            log.w("{5}", 1);
            log.e("{5}", 1);
            log.d((object)null);
            log.i((object)null);
            log.w((object)null);
            log.e((object)null);
            Assert.Empty(log.Lines);
        }

        [Fact]
        public void TextWithoutArgumentsPassesThroughAsIs() {
            var log = new RecordingLog(LogLevel.All);
            // A lone brace would throw under string.Format, so text given with no arguments is
            // handed on unformatted.
            log.d("{");
            log.i("{ literal }");
            log.w("}");
            log.e("{0}");
            Assert.Equal(new[] { "D {", "I { literal }", "W }", "E {0}" }, log.Lines);
        }

        [Fact]
        public void NullObjectThrowsWhenItsLevelIsEnabled() {
            var log = new RecordingLog(LogLevel.All);
            Assert.Throws<NullReferenceException>(() => log.w((object)null));
            Assert.Empty(log.Lines);
        }
    }
}
