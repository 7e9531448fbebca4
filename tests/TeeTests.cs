/*
 * Checks the tee's loss for both shapes, all in centimetres. Each case types the two sections'
 * sizes and the two flows, taps CALCULATION and reads entrykayip. The helpers open a fresh app on
 * every call, so each loss comes from a screen that starts out empty.
 */
using Xunit;

namespace DuctCalculation20201219.Tests
{
    /// <summary>
    /// Page11teerec and Page12teeround, and the Class7tee table behind them.
    /// </summary>
    public class TeeTests
    {
        static string RectangularLoss(string a1, string b1, string a3, string b3, string flow1, string flow3)
        {
            return Screen.Open("SI METRIC-cm", "rectangular", "fittings", "tee")
                .Calculate("entrya1kenar", a1, "entryb1kenar", b1, "entrya3kenar", a3, "entryb3kenar", b3, "entrydebi1", flow1, "entrydebi3", flow3)
                .Text("entrykayip");
        }

        static string RoundLoss(string d1, string d3, string flow1, string flow3)
        {
            return Screen.Open("SI METRIC-cm", "round", "fittings", "tee")
                .Calculate("entryd1cap", d1, "entryd3cap", d3, "entrydebi1", flow1, "entrydebi3", flow3)
                .Text("entrykayip");
        }

        [Fact]
        public void RectangularTee()
        {
            Assert.Equal("19.04", RectangularLoss("60", "40", "30", "30", "5000", "1500"));
        }

        [Fact]
        public void RoundTee()
        {
            Assert.Equal("31.9", RoundLoss("40", "25", "4000", "1200"));
        }

        [Fact]
        public void LastRowsOfTheTeeTableGiveFiniteLosses()
        {
            // A flow ratio Q3 / Q1 of exactly 0.9, then a velocity ratio V3 / V1 of exactly 1.8.
            Assert.Equal("3.75", RectangularLoss("20", "20", "20", "20", "300", "270"));
            // With diameters of 40 and 20 and flows of 1000 and 450, V3 / V1 = (450 / 1000) × (40
            // / 20)² = 0.45 × 4 = 1.8.
            Assert.Equal("4.99", RoundLoss("40", "20", "1000", "450"));
        }

        /// <summary>
        /// Each row ends with the loss expected after one size gains 0.4. Its first handle,
        /// entrydebi3, is the entry later set to "." to get the warning.
        /// </summary>
        [Theory]
        [InlineData("rectangular", "tee", "entrydebi3", "1500", "entrya1kenar", "60", "entryb1kenar", "40", "entrya3kenar", "30.4", "entryb3kenar", "30", "entrydebi1", "5000", "19.06")]
        [InlineData("round", "tee", "entrydebi3", "1200", "entryd1cap", "40", "entryd3cap", "25.4", "entrydebi1", "4000", "31.96")]
        public void DecimalsAreKeptAndAnEntryThatDoesNotParseShowsTheWarning(string shape, string fitting, params string[] handlesAndTextsThenLoss)
        {
            Screen.CheckLossThenWarning(shape, fitting, handlesAndTextsThenLoss);
        }
    }
}
