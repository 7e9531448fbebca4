/*
 * Loads the app's XAML, then makes MainPage the first screen.
 */
using Xamarin.Forms;

namespace DuctCalculation20201219
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            MainPage = new MainPage();
        }
    }
}
