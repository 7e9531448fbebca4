/*
 * A help page that, when built, fills the image elements declared in its XAML with screenshots
 * stored as embedded resources.
 */
using Xamarin.Forms;

namespace DuctCalculation20201219
{
    public partial class Explanation : ContentPage
    {
        public Explanation(string unit)
        {
            // Must run first, because it creates the named image elements that the lines below
            // assign to.
            InitializeComponent();

            // Each string must match the image's embedded resource name exactly.
            calculator.Source = ImageSource.FromResource("DuctCalculation20201219.images.calculator.png");

            mainpage.Source = ImageSource.FromResource("DuctCalculation20201219.images.mainpage.png");
            picker.Source = ImageSource.FromResource("DuctCalculation20201219.images.picker.png");
            recductpage.Source = ImageSource.FromResource("DuctCalculation20201219.images.recductpage.png");

            elbow1.Source = ImageSource.FromResource("DuctCalculation20201219.images.elbow1.png");
            elbow2.Source = ImageSource.FromResource("DuctCalculation20201219.images.elbow2.png");
            elbow3.Source = ImageSource.FromResource("DuctCalculation20201219.images.elbow3.png");
        }
    }
}
