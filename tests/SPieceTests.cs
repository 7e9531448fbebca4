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
    }
}
