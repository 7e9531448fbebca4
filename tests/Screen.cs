using DuctCalculation20201219.Stubs;
using Xunit;

namespace DuctCalculation20201219.Tests
{
    public static class Screen
    {
        /// <summary>
        /// Starts the app on the phone stand-in, picks the unit on MainPage and taps through the
        /// menu buttons given.
        /// </summary>
        public static Phone Open(string unit, params string[] buttons)
        {
            var phone = new Phone();
            phone.Pick("3", unit);
            foreach (var button in buttons)
            {
                phone.Tap(button);
            }
            return phone;
        }

        /// <summary>
        /// Types each text into the entry named before it, then taps CALCULATION.
        /// </summary>
        public static Phone Calculate(this Phone phone, params string[] handlesAndTexts)
        {
            for (int i = 0; i < handlesAndTexts.Length; i += 2)
            {
                phone.Type(handlesAndTexts[i], handlesAndTexts[i + 1]);
            }
            phone.Tap("hesap");
            return phone;
        }

        /// <summary>
        /// Opens a fitting's screen in cm, types each text into the entry named before it and
        /// checks the loss that CALCULATION gives; then types "." into the first entry, and the
        /// next CALCULATION shows the "!VALUES?" warning in place of that loss.
        /// </summary>
        public static void CheckLossThenWarning(string shape, string fitting, string[] handlesAndTextsThenLoss)
        {
            var phone = Open("SI METRIC-cm", shape, "fittings", fitting).Calculate(handlesAndTextsThenLoss[..^1]);
            Assert.Equal(handlesAndTextsThenLoss[^1], phone.Text("entrykayip"));
            Assert.Equal("!VALUES?", phone.Calculate(handlesAndTextsThenLoss[0], ".").Text("entrykayip"));
        }
    }
}
