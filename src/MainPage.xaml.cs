/*
 * Keeps a unit string that starts as "SI METRIC-cm" and is replaced by each picker choice, then
 * hands it to whichever modal page a button opens.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DuctCalculation20201219
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : ContentPage
    {
        /// <summary>
        /// Read only when a button is clicked, so each opened page gets the unit chosen at that
        /// moment.
        /// </summary>
        public string Unit;
        public MainPage()
        {
            InitializeComponent();
            kanal.Source = ImageSource.FromResource("DuctCalculation20201219.images.havakanali.jpg");
            Unit = "SI METRIC-cm";
        }

        private void Picker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            // Stores the item's display text itself, so opened pages receive the same text the
            // picker shows.
            Unit = picker.Items [picker.SelectedIndex];

        }

        private async void rectangular_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new Page01rectangular(Unit));
        }

        private async void round_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new Page02round(Unit));
        }

        private async void explanation_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new Explanation(Unit));
        }
    }
}
