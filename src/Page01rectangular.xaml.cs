/*
 * Xamarin.Forms page that shows an embedded image and, from two click handlers, opens one of two
 * pages modally, handing each the unit string it was built with.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DuctCalculation20201219
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Page01rectangular : ContentPage
    {
        public string Unit;
        public Page01rectangular(string unit)
        {
            InitializeComponent();
            // The name must match the embedded resource's assembly-qualified name, or no image
            // appears.
            dikdortgenkanal.Source = ImageSource.FromResource("DuctCalculation20201219.images.dikdortgenkanal.jpg");
            Unit = unit;
        }

        private async void duct_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new Page03rectangularduct(Unit));
        }

        private async void fittings_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new Page04fittingsrec(Unit));
        }
    }
}
