using Xunit;

namespace DuctCalculation20201219.Tests
{
    public class RectangularDuctTests
    {
        [Fact]
        public void RectangularDuctFromSidesAndFlow()
        {
            var phone = Screen.Open("SI METRIC-cm", "rectangular", "duct");
            phone.Type("entryakenar", "40");
            phone.Type("entrybkenar", "20");
            phone.Type("entrydebi", "3600");
            phone.Tap("hesap");
            Assert.Equal("15.43", phone.Text("entryhiz"));
            Assert.Equal(10, double.Parse(phone.Text("entrykayip")), 0);
        }
    }
}
