/*
 * Shows a menu of five fittings. The constructor loads an embedded image into each of five
 * controls declared in the XAML and stores the unit string. Each click handler then opens a modal
 * calculation page built with that same unit.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DuctCalculation20201219
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Page06fittingsround : ContentPage
    {
        /// <summary>
        /// Set by the constructor and handed unchanged to every page the handlers open.
        /// </summary>
        public string Unit;
        public Page06fittingsround(string unit)
        {
            // Must run before the Source assignments, because the named controls only exist once
            // the XAML has loaded.
            InitializeComponent();
            dirsek.Source = ImageSource.FromResource("DuctCalculation20201219.images.yuvarlakdirsek.png");
            sparcasi.Source = ImageSource.FromResource("DuctCalculation20201219.images.sparcasiyuvarlak.png");
            tee.Source = ImageSource.FromResource("DuctCalculation20201219.images.teeyuvarlak.png");
            reducer.Source = ImageSource.FromResource("DuctCalculation20201219.images.reducerround.png");
            extension.Source = ImageSource.FromResource("DuctCalculation20201219.images.extensionround.png");
            Unit = unit;

        }

        private async void dirsek_Clicked(object sender, EventArgs e)
        {
            // The await finishes once the page has been pushed, not when the user closes it.
            await Navigation.PushModalAsync(new Page08elbowround(Unit));
        }

        private async void sparcasi_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new Page10sround(Unit));
        }

        private async void tee_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new Page12teeround(Unit));
        }

        private async void reducer_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new Page14reducerround(Unit));
        }

        private async void extension_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new Page17extensionround(Unit));
        }
    }
}
