/*
 * Pins down how AlertConfig.isAlert decides from a threshold and a direction, for int, float and
 * text inputs.
 */
namespace OrionIoTService.Tests
{
    using System;
    using System.Globalization;
    using Xunit;

    public class AlertConfigTests
    {
        [Fact]
        public void NoThresholdOrNoDirectionNeverAlerts(){
            // A config with a direction but no threshold, or a threshold but no direction, must
            // give false even when enabled.
            Assert.False(new AlertConfig { enabled = true, isGreaterThan = true }.isAlert(5));
            Assert.False(new AlertConfig { enabled = true, threshold = 1 }.isAlert(5f));
        }

        [Fact]
        public void AlertsStrictlyPastThresholdInItsDirection(){
            var above = new AlertConfig { enabled = true, threshold = 40, isGreaterThan = true };
            var below = new AlertConfig { enabled = true, threshold = 20, isGreaterThan = false };
            // The comparison is strict, so equality never alerts: 41 passes 40, but 40 itself does
            // not.
            Assert.True(above.isAlert(41));
            Assert.False(above.isAlert(40));
            Assert.True(below.isAlert(19.5f));
            Assert.False(below.isAlert(20f));
        }

        [Fact]
        public void IntAboveTwoToTheTwentyFourKeepsItsPrecision(){
            // 16777217 cannot be held exactly as a float, so a float comparison would round it to
            // 16777216 and miss the alert.
            Assert.True(new AlertConfig { enabled = true, threshold = 16777216, isGreaterThan = true }.isAlert(16777217));
        }

        [Fact]
        public void TextIsReadInvariantWhateverTheCulture(){
            var culture = CultureInfo.CurrentCulture;
            // German culture uses a comma as decimal separator, so a culture-bound parse would
            // misread 12.5; finally restores the original culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try{
                // Read invariantly, 12.5 stays below 100, so no alert.
                Assert.False(new AlertConfig { enabled = true, threshold = 100, isGreaterThan = true }.isAlert("12.5"));
            }finally{
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void TextThatIsNotANumberThrows(){
            var config = new AlertConfig { enabled = true, threshold = 1, isGreaterThan = true };
            Assert.Throws<FormatException>(() => config.isAlert("warm"));
        }
    }
}
