using System;
using System.Linq;
using Xunit;

namespace DuctCalculation20201219.Tests
{
    /// <summary>
    /// Page07elbowrec and Page08elbowround, and the K and C tables (Class4kenaroran,
    /// Class5caporan, Class6surkat) behind the rectangular elbow's loss.
    /// </summary>
    public class ElbowTests
    {
        static Stubs.Phone OpenRectangular(string unit = "SI METRIC-cm")
        {
            return Screen.Open(unit, "rectangular", "fittings", "dirsek");
        }

        static double RectangularLoss(string unit, string a, string b, string radius, string flow)
        {
            var phone = OpenRectangular(unit).Calculate("entryakenar", a, "entrybkenar", b, "entryr", radius, "entrydebi", flow);
            return double.Parse(phone.Text("entrykayip"));
        }

        [Fact]
        public void RectangularElbowWithoutVanes()
        {
            Assert.Equal(2.68, RectangularLoss("SI METRIC-cm", "40", "20", "10", "1000"));
        }

        [Fact]
        public void RectangularElbowWithOneVaneShowsTheVaneWidths()
        {
            var phone = OpenRectangular();
            phone.Pick("3", "1");
            Assert.Equal("Picker: 1 [OK/CANCEL]", phone.Alerts.Single());
            phone.Calculate("entryakenar", "40", "entrybkenar", "20", "entryr", "10", "entrydebi", "1000");
            Assert.Equal("8", phone.Text("entrya"));
            Assert.Equal("12", phone.Text("entryb"));
            Assert.Equal("2.05", phone.Text("entrykayip"));
        }

        [Fact]
        public void RoundElbow()
        {
            var phone = Screen.Open("SI METRIC-cm", "round", "fittings", "dirsek").Calculate("enterycap", "20", "entrydebi", "1000");
            Assert.Equal("11.94", phone.Text("entrykayip"));
        }

        /// <summary>
        /// K = A / B of 8 and C = (R + B / 2) / B of 4 are the last grid values of their tables.
        /// </summary>
        [Theory]
        [InlineData("159", "160", "161", "10", "10", "10")]
        [InlineData("40", "40", "40", "69", "70", "71")]
        public void TopGridValuesGiveLossesBetweenTheirNeighbours(string a1, string a2, string a3, string r1, string r2, string r3)
        {
            double below = RectangularLoss("SI METRIC-cm", a1, "20", r1, "5000");
            double at = RectangularLoss("SI METRIC-cm", a2, "20", r2, "5000");
            double above = RectangularLoss("SI METRIC-cm", a3, "20", r3, "5000");
            Assert.InRange(at, Math.Min(below, above), Math.Max(below, above));
        }

        /// <summary>
        /// Where A crosses a table cell's edge, the loss moves on by as much as it does inside the
        /// cell: each table value is the same in every cell that holds it.
        /// </summary>
        [Theory]
        [InlineData("99", "199", "200", "201")]
        [InlineData("300", "149", "150", "151")]
        public void LossHasNoStepWhereTableCellsMeet(string radius, string a1, string a2, string a3)
        {
            double below = RectangularLoss("SI METRIC-mm", a1, "200", radius, "3000");
            double at = RectangularLoss("SI METRIC-mm", a2, "200", radius, "3000");
            double above = RectangularLoss("SI METRIC-mm", a3, "200", radius, "3000");
            Assert.True(below - at < 2 * (at - above), $"{below}, {at}, {above}");
        }

        [Theory]
        [InlineData("rectangular", "dirsek", "entrydebi", "1000", "entryakenar", "40", "entrybkenar", "20.4", "entryr", "10", "2.69")]
        [InlineData("round", "dirsek", "entrydebi", "1000", "enterycap", "20.4", "11.11")]
        public void DecimalsAreKeptAndAnEntryThatDoesNotParseShowsTheWarning(string shape, string fitting, params string[] handlesAndTextsThenLoss)
        {
            Screen.CheckLossThenWarning(shape, fitting, handlesAndTextsThenLoss);
        }
    }
}
