/*
 * Shows six fitting images loaded from embedded resources and, when one is tapped, opens the
 * matching fitting page as a modal. The unit string given to the constructor is passed unchanged
 * to whichever page is opened.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DuctCalculation20201219
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Page04fittingsrec : ContentPage
    {
        /// <summary>
        /// Set once in the constructor and forwarded as is. It is not checked, so a null value
        /// reaches the next page as null.
        /// </summary>
        public string Unit;
        public Page04fittingsrec(string unit)
        {
            // This must run first because the image controls below are created from the XAML here,
            // and they are null before this call.
            InitializeComponent();
            dirsek.Source = ImageSource.FromResource("DuctCalculation20201219.images.kanatlidirsekbir.png");
            sparcasi.Source = ImageSource.FromResource("DuctCalculation20201219.images.sparcasi.png");
            tee.Source = ImageSource.FromResource("DuctCalculation20201219.images.tee.png");
            reducer.Source = ImageSource.FromResource("DuctCalculation20201219.images.reduksyon.png");
            extension.Source = ImageSource.FromResource("DuctCalculation20201219.images.extension.png");
            transform.Source = ImageSource.FromResource("DuctCalculation20201219.images.transform.png");
            Unit = unit;
        }

        /// <summary>
        /// Every handler follows the same pattern: it builds a new page with Unit and awaits
        /// PushModalAsync, so a fresh page is created on every tap.
        /// </summary>
        async private void dirsek_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new Page07elbowrec(Unit));
        }

        async private void sparcasi_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new Page09srectangular(Unit));
        }

        async private void tee_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new Page11teerec(Unit));
        }

        async private void reducer_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new Page13reducerrec(Unit));
        }

        async private void extension_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new Page16extension(Unit));
        }

        async private void transform_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new Page15rectoround(Unit));
        }
    }
}
