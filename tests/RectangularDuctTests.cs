using Xunit;

namespace DuctCalculation20201219.Tests
{
    /// <summary>
    /// Page03rectangularduct: the three switches that are on choose the inputs; the other two
    /// entries are the results.
    /// </summary>
    public class RectangularDuctTests
    {
        static Stubs.Phone Open(params string[] togglesOffOn)
        {
            var phone = Screen.Open("SI METRIC-cm", "rectangular", "duct");
            foreach (var toggle in togglesOffOn)
            {
                phone.Toggle(toggle);
            }
            return phone;
        }

        [Fact]
        public void SidesAndFlowGiveVelocityAndPressureDrop()
        {
            var phone = Open();
            phone.Type("entryakenar", "40");
            phone.Type("entrybkenar", "20");
            phone.Type("entrydebi", "3600");
            phone.Tap("hesap");
            Assert.Equal("15.43", phone.Text("entryhiz"));
            Assert.Equal(10, double.Parse(phone.Text("entrykayip")), 0);
        }

        [Fact]
        public void BFlowAndVelocityGiveAAndPressureDrop()
        {
            var phone = Open("switcha", "switchv");
            phone.Type("entrybkenar", "20");
            phone.Type("entrydebi", "3600");
            phone.Type("entryhiz", "15.43");
            phone.Tap("hesap");
            Assert.Equal("40", phone.Text("entryakenar"));
            Assert.Equal(10, double.Parse(phone.Text("entrykayip")), 0);
        }

        [Fact]
        public void SidesAndVelocityGiveFlowWhateverTheFlowEntryHeld()
        {
            var phone = Open("switchq", "switchv");
            phone.Type("entryakenar", "40");
            phone.Type("entrybkenar", "20");
            phone.Type("entrydebi", "1000");
            phone.Type("entryhiz", "15.43");
            phone.Tap("hesap");
            Assert.Equal("40", phone.Text("entryakenar"));
            Assert.Equal("3,600", phone.Text("entrydebi"));
            Assert.Equal(10, double.Parse(phone.Text("entrykayip")), 0);
        }

        [Fact]
        public void AFlowAndPressureDropGiveBThroughTheDiameterTable()
        {
            var phone = Open("switchb", "switchp");
            phone.Type("entryakenar", "40");
            phone.Type("entrydebi", "3600");
            phone.Type("entrykayip", "10");
            phone.Tap("hesap");
            Assert.Equal("19", phone.Text("entrybkenar"));
            Assert.Equal("16.12", phone.Text("entryhiz"));
        }
    }
}
