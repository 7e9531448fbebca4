/*
 * Shows an embedded image and has two handlers that each open a further page modally, giving it
 * the unit string this page was built with.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DuctCalculation20201219
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Page02round : ContentPage
    {
        /// <summary>
        /// Set once in the constructor and passed unchanged to whichever page a click opens.
        /// </summary>
        public string Unit;
        public Page02round(string unit)
        {
            InitializeComponent();

            yuvarlakkanal.Source = ImageSource.FromResource("DuctCalculation20201219.images.yuvarlakkanal.jpg");

            this.Unit = unit;
        }
        async void duct_Clicked(object sender, EventArgs e)//---------duct_Clicked---------
        {
            // Each click builds a new page instance instead of reusing one.
            await Navigation.PushModalAsync(new Page05roundduct(Unit));
        }

        async void fittings_Clicked(object sender, EventArgs e)//---------fittings_Clicked---------
        {
            await Navigation.PushModalAsync(new Page06fittingsround(Unit));
        }
    }
}
