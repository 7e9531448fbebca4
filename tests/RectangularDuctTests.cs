/*
 * Drives the rectangular duct screen in centimetres through the Phone class. Each test toggles
 * switches to choose which entries are inputs, types values and taps CALCULATION, then compares
 * the result entries with expected texts. Every test starts a fresh app, because Screen.Open
 * builds a new Phone on each call.
 */
using Xunit;

namespace DuctCalculation20201219.Tests
{
    /// <summary>
    /// Page03rectangularduct: the three switches that are on choose the inputs; the other two
    /// entries are the results.
    /// </summary>
    public class RectangularDuctTests
    {
        /// <summary>
        /// Each toggle flips the named switch from its state on opening, so naming a switch twice
        /// would turn it back.
        /// </summary>
        static Stubs.Phone Open(params string[] toggles)
        {
            var phone = Screen.Open("SI METRIC-cm", "rectangular", "duct");
            foreach (var toggle in toggles)
            {
                phone.Toggle(toggle);
            }
            return phone;
        }

        [Fact]
        public void SidesAndFlowGiveVelocityAndPressureDrop()
        {
            var phone = Open().Calculate("entryakenar", "40", "entrybkenar", "20", "entrydebi", "3600");
            Assert.Equal("15.43", phone.Text("entryhiz"));
            Assert.Equal("10", phone.Text("entrykayip"));
        }

        [Fact]
        public void BFlowAndVelocityGiveAAndPressureDrop()
        {
            var phone = Open("switcha", "switchv").Calculate("entrybkenar", "20", "entrydebi", "3600", "entryhiz", "15.43");
            Assert.Equal("40", phone.Text("entryakenar"));
            Assert.Equal("10", phone.Text("entrykayip"));
        }

        [Fact]
        public void SidesAndVelocityGiveFlowWhateverTheFlowEntryHeld()
        {
            var phone = Open("switchq", "switchv").Calculate("entryakenar", "40", "entrybkenar", "20", "entrydebi", "1000", "entryhiz", "15.43");
            Assert.Equal("40", phone.Text("entryakenar"));
            // The invariant culture groups thousands with a comma, so a flow of 3600 shows as
            // 3,600.
            Assert.Equal("3,600", phone.Text("entrydebi"));
            Assert.Equal("10", phone.Text("entrykayip"));
        }

        [Fact]
        public void AFlowAndPressureDropGiveBThroughTheDiameterTable()
        {
            // The expected 19 and 16.12 differ from the 20 and 15.43 that the other tests pair
            // with a drop of 10, so this test pins the results of this path on their own.
            var phone = Open("switchb", "switchp").Calculate("entryakenar", "40", "entrydebi", "3600", "entrykayip", "10");
            Assert.Equal("19", phone.Text("entrybkenar"));
            Assert.Equal("16.12", phone.Text("entryhiz"));
        }

        [Fact]
        public void SidesAndVelocityGiveAFlowInCubicMetresPerSecondWithDecimals()
        {
            var phone = Open("switchq", "switchv");
            // The unit is picked before CALCULATION, so 0.03 checks that a flow below one keeps
            // its decimals.
            phone.Pick("debiunitpicker", "m3/s");
            Assert.Equal("0.03", phone.Calculate("entryakenar", "20", "entrybkenar", "10", "entryhiz", "2").Text("entrydebi"));
        }
    }
}
