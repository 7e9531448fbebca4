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
            var phone = Screen.Open("SI METRIC-cm", "rectangular", "fittings", "sparcasi");
            phone.Type("entrys", "50");
            phone.Type("entryl", "200");
            phone.Type("entryakenar", "60");
            phone.Type("entrybkenar", "30");
            phone.Type("entrycap", "20");
            phone.Type("entrydebi", "3600");
            phone.Tap("hesap");
            Assert.Equal("2.33", phone.Text("entrykayip"));
        }

        [Fact]
        public void RoundSPiece()
        {
            var phone = Screen.Open("SI METRIC-cm", "round", "fittings", "sparcasi");
            phone.Type("entrys", "30");
            phone.Type("entryl", "100");
            phone.Type("entrycap", "20");
            phone.Type("entrydebi", "1000");
            phone.Tap("hesap");
            Assert.Equal("7.17", phone.Text("entrykayip"));
        }

        [Fact]
        public void RoundSPieceShowsARaisedLengthInTheLengthUnit()
        {
            var phone = Screen.Open("US - inch", "round", "fittings", "sparcasi");
            phone.Type("entrys", "10");
            phone.Type("entryl", "10");
            phone.Type("entrycap", "8");
            phone.Type("entrydebi", "1000");
            phone.Tap("hesap");
            var loss = phone.Text("entrykayip");
            Assert.Equal("16", phone.Text("entryl"));
            phone.Tap("hesap");
            Assert.Equal(loss, phone.Text("entrykayip"));
        }

        [Fact]
        public void RectangularSPieceShowsARaisedLengthInTheLengthUnit()
        {
            var phone = Screen.Open("SI METRIC-mm", "rectangular", "fittings", "sparcasi");
            phone.Type("entrys", "500");
            phone.Type("entryl", "300");
            phone.Type("entryakenar", "600");
            phone.Type("entrybkenar", "300");
            phone.Type("entrycap", "200");
            phone.Type("entrydebi", "3600");
            phone.Tap("hesap");
            var loss = phone.Text("entrykayip");
            Assert.Equal("700", phone.Text("entryl"));
            phone.Tap("hesap");
            Assert.Equal(loss, phone.Text("entrykayip"));
        }
    }
}
