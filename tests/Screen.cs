using DuctCalculation20201219.Stubs;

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
    }
}
