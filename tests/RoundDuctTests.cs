using Xunit;

namespace DuctCalculation20201219.Tests
{
    /// <summary>
    /// Page05roundduct, and the friction table (Class1epsilon, Class2reynolds, Class3lamda)
    /// behind both duct screens.
    /// </summary>
    public class RoundDuctTests
    {
        [Fact]
        public void RoundDuctFromDiameterAndFlow()
        {
            var phone = Screen.Open("SI METRIC-cm", "round", "duct").Calculate("entrycap", "20", "entrydebi", "1000");
            Assert.Equal("8.84", phone.Text("entryhiz"));
            Assert.Equal("5.45", phone.Text("entrykayip"));
        }

        [Fact]
        public void RelativeRoughnessAboveTheTableUsesItsLastColumn()
        {
            // 0.15 mm of roughness in a 2 mm duct is 0.075, past the table's last column, 0.05.
            var phone = Screen.Open("SI METRIC-mm", "round", "duct").Calculate("entrycap", "2", "entrydebi", "1");
            Assert.Equal("169183.55", phone.Text("entrykayip"));
        }

        [Fact]
        public void DiameterAndVelocityGiveAFlowInCubicMetresPerSecondWithDecimals()
        {
            var phone = Screen.Open("SI METRIC-cm", "round", "duct");
            phone.Toggle("switchq");
            phone.Toggle("switchv");
            phone.Pick("debiunitpicker", "m3/s");
            phone.Calculate("entrycap", ".", "entrycap", "20", "entryhiz", "5");
            Assert.Equal("0.16", phone.Text("entrydebi"));
        }
    }
}
