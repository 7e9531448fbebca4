/*
 * Checks start-up and navigation. The app opens on MainPage, and the unit picked there reaches
 * each calculation screen as the titles of its unit pickers. Every menu path opens the page type
 * it names.
 */
using DuctCalculation20201219.Stubs;
using Xamarin.Forms;
using Xunit;

// Xamarin.Forms keeps the running app in statics, so one app runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DuctCalculation20201219.Tests
{
    public class StartTests
    {
        [Fact]
        public void AppStartsOnMainPageWithCentimetres()
        {
            // No unit is picked here, so the cm title on the duct screen is the unit the app
            // starts with.
            var phone = new Phone();
            Assert.IsType<MainPage>(phone.Top);
            phone.Tap("rectangular");
            phone.Tap("duct");
            Assert.Equal("cm", ((Picker)phone.Find("akenarunitpicker")).Title);
        }

        [Fact]
        public void PickedUnitReachesTheCalculationScreen()
        {
            // Picking US - inch is expected to give inch for the diameter picker and cfm for the
            // flow picker.
            var phone = Screen.Open("US - inch", "round", "fittings", "reducer");
            Assert.IsType<Page14reducerround>(phone.Top);
            Assert.Equal("inch", ((Picker)phone.Find("cap1unitpicker")).Title);
            Assert.Equal("cfm", ((Picker)phone.Find("debiunitpicker")).Title);
        }

        /// <summary>
        /// Each row names the page type and the buttons tapped after the unit is picked;
        /// explanation is reached straight from MainPage, without a shape button.
        /// </summary>
        [Theory]
        [InlineData(typeof(Explanation), "explanation")]
        [InlineData(typeof(Page03rectangularduct), "rectangular", "duct")]
        [InlineData(typeof(Page07elbowrec), "rectangular", "fittings", "dirsek")]
        [InlineData(typeof(Page09srectangular), "rectangular", "fittings", "sparcasi")]
        [InlineData(typeof(Page11teerec), "rectangular", "fittings", "tee")]
        [InlineData(typeof(Page13reducerrec), "rectangular", "fittings", "reducer")]
        [InlineData(typeof(Page16extension), "rectangular", "fittings", "extension")]
        [InlineData(typeof(Page15rectoround), "rectangular", "fittings", "transform")]
        [InlineData(typeof(Page05roundduct), "round", "duct")]
        [InlineData(typeof(Page08elbowround), "round", "fittings", "dirsek")]
        [InlineData(typeof(Page10sround), "round", "fittings", "sparcasi")]
        [InlineData(typeof(Page12teeround), "round", "fittings", "tee")]
        [InlineData(typeof(Page14reducerround), "round", "fittings", "reducer")]
        [InlineData(typeof(Page17extensionround), "round", "fittings", "extension")]
        public void MenuButtonOpensItsScreen(System.Type screen, params string[] buttons)
        {
            // The unit is millimetres here only so that a unit gets picked; the check is the type
            // of the top page.
            Assert.IsType(screen, Screen.Open("SI METRIC-mm", buttons).Top);
        }
    }
}
