/*
 * Checks the pressure loss of the reducer, extension and rectangular-to-round fittings. Each test
 * opens the screen through the menu, types the lengths, sizes and flow, and reads entrykayip after
 * CALCULATION. The rectangular extension swaps the reducer's two sections, 60 by 40 and 40 by 30,
 * and is expected to give the same 1.94.
 */
using Xunit;

namespace DuctCalculation20201219.Tests
{
    /// <summary>
    /// Page13reducerrec, Page14reducerround, Page15rectoround, Page16extension and
    /// Page17extensionround, and the Class8reducer table behind them.
    /// </summary>
    public class ReducerTests
    {
        [Fact]
        public void RectangularReducer()
        {
            var phone = Screen.Open("SI METRIC-cm", "rectangular", "fittings", "reducer")
                .Calculate("entryl", "30", "entrya1kenar", "60", "entryb1kenar", "40", "entrya2kenar", "40", "entryb2kenar", "30", "entrydebi", "3000");
            Assert.Equal("1.94", phone.Text("entrykayip"));
        }

        [Fact]
        public void RoundReducer()
        {
            var phone = Screen.Open("SI METRIC-cm", "round", "fittings", "reducer")
                .Calculate("entryl", "30", "entryd1cap", "50", "entryd2cap", "35", "entrydebi", "3000");
            Assert.Equal("2.2", phone.Text("entrykayip"));
        }

        [Fact]
        public void RectangularToRound()
        {
            var phone = Screen.Open("SI METRIC-cm", "rectangular", "fittings", "transform")
                .Calculate("entrya1kenar", "40", "entryb1kenar", "20", "entryd2cap", "30", "entrydebi", "1500");
            Assert.Equal("2.14", phone.Text("entrykayip"));
        }

        [Fact]
        public void RectangularExtension()
        {
            var phone = Screen.Open("SI METRIC-cm", "rectangular", "fittings", "extension")
                .Calculate("entryl", "30", "entrya1kenar", "40", "entryb1kenar", "30", "entrya2kenar", "60", "entryb2kenar", "40", "entrydebi", "3000");
            Assert.Equal("1.94", phone.Text("entrykayip"));
        }

        /// <summary>
        /// All sizes here are in millimetres, so 7.84 holds only if entryl is read in millimetres
        /// like the diameters.
        /// </summary>
        [Fact]
        public void RoundExtensionReadsTheLengthInItsUnit()
        {
            var phone = Screen.Open("SI METRIC-mm", "round", "fittings", "extension")
                .Calculate("entryl", "100", "entryd1cap", "200", "entryd2cap", "400", "entrydebi", "1000");
            Assert.Equal("7.84", phone.Text("entrykayip"));
        }

        /// <summary>
        /// Each row changes one size of the matching test above by 0.4 and ends with the loss
        /// expected for it. For example, 40.4 in place of 40 moves the rectangular reducer from
        /// 1.94 to 1.91. The row's first handle is the entry that CheckLossThenWarning later fills
        /// with "." to get the warning.
        /// </summary>
        [Theory]
        [InlineData("rectangular", "reducer", "entryl", "30", "entrya1kenar", "60", "entryb1kenar", "40", "entrya2kenar", "40.4", "entryb2kenar", "30", "entrydebi", "3000", "1.91")]
        [InlineData("round", "reducer", "entryl", "30", "entryd1cap", "50", "entryd2cap", "35.4", "entrydebi", "3000", "2.12")]
        [InlineData("rectangular", "transform", "entrya1kenar", "40", "entryb1kenar", "20", "entryd2cap", "30.4", "entrydebi", "1500", "2.1")]
        [InlineData("rectangular", "extension", "entryl", "30", "entrya1kenar", "40", "entryb1kenar", "30.4", "entrya2kenar", "60", "entryb2kenar", "40", "entrydebi", "3000", "1.89")]
        [InlineData("round", "extension", "entryl", "100", "entryd1cap", "20", "entryd2cap", "40.4", "entrydebi", "1000", "2.15")]
        public void DecimalsAreKeptAndAnEntryThatDoesNotParseShowsTheWarning(string shape, string fitting, params string[] handlesAndTextsThenLoss)
        {
            // The params array holds handle and text pairs and then the loss, and
            // CheckLossThenWarning takes the loss from its last element.
            Screen.CheckLossThenWarning(shape, fitting, handlesAndTextsThenLoss);
        }
    }
}
