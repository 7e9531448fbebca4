using Xunit;

namespace DuctCalculation20201219.Tests
{
    public class RoundDuctTests
    {
        [Fact]
        public void RoundDuctFromDiameterAndFlow()
        {
            var phone = Screen.Open("SI METRIC-cm", "round", "duct");
            phone.Type("entrycap", "20");
            phone.Type("entrydebi", "1000");
            phone.Tap("hesap");
            Assert.Equal("8.84", phone.Text("entryhiz"));
            Assert.Equal("5.45", phone.Text("entrykayip"));
        }
    }
}
