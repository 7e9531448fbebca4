/*
 * Checks the S-piece screens for both duct shapes. Each test types entrys, entryl, the sizes and
 * the flow, then compares the loss after CALCULATION. Two tests also check that the screen
 * replaces the typed length with a larger one, shown in the length unit. A second CALCULATION on
 * that shown length must then leave the loss unchanged.
 */
using Xunit;

namespace DuctCalculation20201219.Tests
{
    /// <summary>
    /// Page09srectangular and Page10sround.
    /// </summary>
    public class SPieceTests
    {
        [Fact]
        public void RectangularSPiece()
        {
            var phone = Screen.Open("SI METRIC-cm", "rectangular", "fittings", "sparcasi")
                .Calculate("entrys", "50", "entryl", "200", "entryakenar", "60", "entrybkenar", "30", "entrycap", "20", "entrydebi", "3600");
            Assert.Equal("2.33", phone.Text("entrykayip"));
        }

        [Fact]
        public void RoundSPiece()
        {
            var phone = Screen.Open("SI METRIC-cm", "round", "fittings", "sparcasi")
                .Calculate("entrys", "30", "entryl", "100", "entrycap", "20", "entrydebi", "1000");
            Assert.Equal("7.17", phone.Text("entrykayip"));
        }

        [Fact]
        public void RoundSPieceShowsARaisedLengthInTheLengthUnit()
        {
            // In inches, a typed length of 10 comes back as 16, so the second tap below recomputes
            // from the raised value and must reproduce the first loss.
            var phone = Screen.Open("US - inch", "round", "fittings", "sparcasi")
                .Calculate("entrys", "10", "entryl", "10", "entrycap", "8", "entrydebi", "1000");
            var loss = phone.Text("entrykayip");
            Assert.Equal("16", phone.Text("entryl"));
            phone.Tap("hesap");
            Assert.Equal(loss, phone.Text("entrykayip"));
        }

        [Fact]
        public void RectangularSPieceShowsARaisedLengthInTheLengthUnit()
        {
            // The values are the rectangular test's centimetre ones times ten, except entryl; its
            // 300 is expected to come back as 700.
            var phone = Screen.Open("SI METRIC-mm", "rectangular", "fittings", "sparcasi")
                .Calculate("entrys", "500", "entryl", "300", "entryakenar", "600", "entrybkenar", "300", "entrycap", "200", "entrydebi", "3600");
            var loss = phone.Text("entrykayip");
            Assert.Equal("700", phone.Text("entryl"));
            phone.Tap("hesap");
            Assert.Equal(loss, phone.Text("entrykayip"));
        }

        /// <summary>
        /// Each row ends with the loss expected after one size gains 0.4; its first handle,
        /// entrydebi, is the entry later set to "." to get the warning.
        /// </summary>
        [Theory]
        [InlineData("rectangular", "sparcasi", "entrydebi", "3600", "entrys", "50", "entryl", "200", "entryakenar", "60", "entrybkenar", "30.4", "entrycap", "20", "2.28")]
        [InlineData("round", "sparcasi", "entrydebi", "1000", "entrys", "30", "entryl", "100", "entrycap", "20.4", "6.67")]
        public void DecimalsAreKeptAndAnEntryThatDoesNotParseShowsTheWarning(string shape, string fitting, params string[] handlesAndTextsThenLoss)
        {
            Screen.CheckLossThenWarning(shape, fitting, handlesAndTextsThenLoss);
        }
    }
}
