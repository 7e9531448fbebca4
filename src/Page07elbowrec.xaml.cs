/*
 * Sets up an elbow input page and switches its layout to match a selected count. The constructor
 * first builds the views, loads four embedded images and reads the unit-system string. For a
 * recognised system, it sets each unit picker's title and seeds the matching unit string field. It
 * then puts 90 in the angle entry and applies the count-0 layout. Each unit picker handler copies
 * the chosen item's text into its unit field. Picker_SelectedIndexChanged parses its chosen item
 * into AA and shows the image and the a–d label, entry and picker sets for counts 0 to 3.
 */
using System;
using Xamarin.Forms;

namespace DuctCalculation20201219
{
    public partial class Page07elbowrec : ContentPage
    {
        /// <summary>
        /// Unit label per input. The constructor sets these from the unit system, then the matching
        /// picker handler replaces one whenever its picker's selection changes. If the unit system
        /// matches none of the three known strings, they stay null until a picker is used.
        /// </summary>
        public string kanataunit;
        public string kanatbunit;
        public string kanatcunit;
        public string kanatdunit;
        public string akenariunit;
        public string bkenariunit;
        public string radiusunit;
        public string debiunit;
        public string kayipunit;

        /// <summary>
        /// Unit-system string passed to the constructor. Only the exact, case-sensitive values "SI
        /// METRIC-cm", "SI METRIC-mm" and "US - inch" change the picker titles and unit fields.
        /// </summary>
        public string Unit;

        /// <summary>
        /// Angle value; the constructor sets it to 90 and writes it into entryaci.
        /// </summary>
        public double Aci;
        /// <summary>
        /// Selected layout count. 0, 1, 2 and 3 each pick one image and show that many a–d input
        /// sets, counting from a, except that 0 shows none. Any other value leaves the current
        /// visibility as it is.
        /// </summary>
        public double AA;
        public double akenari;
        public double bkenari;
        public double R;
        public double R1;
        public double R2;
        public double R3;
        public double CO;
        public double CO1;
        public double CO2;
        public double KO;
        public double KO1;
        public double KO2;
        public double T1;
        public double T2;
        public double T3;
        public double T4;
        public double Surkat;
        public double Dh;
        public double Des;
        public double Dort;
        public double A;
        public double U;
        public double Aes;
        public double debi;
        public double Vort;
        public double kayip;
        public double am;
        public double bm;
        public double cm;
        public double dm;
        public double COa;
        public double COa1;
        public double COa2;
        public double KOa;
        public double KOa1;
        public double KOa2;

        public double COb;
        public double COb1;
        public double COb2;
        public double KOb;
        public double KOb1;
        public double KOb2;

        public double COc;
        public double COc1;
        public double COc2;
        public double KOc;
        public double KOc1;
        public double KOc2;

        public double COd;
        public double COd1;
        public double COd2;
        public double KOd;
        public double KOd1;
        public double KOd2;
        public double Desa;
        public double Desb;
        public double Desc;
        public double Desd;
        public double Aesa;
        public double Aesb;
        public double Aesc;
        public double Aesd;
        public double Surkata;
        public double Surkatb;
        public double Surkatc;
        public double Surkatd;
        public double kayipa;
        public double kayipb;
        public double kayipc;
        public double kayipd;

        public double T1a;
        public double T2a;
        public double T3a;
        public double T4a;
        public double T1b;
        public double T2b;
        public double T3b;
        public double T4b;
        public double T1c;
        public double T2c;
        public double T3c;
        public double T4c;
        public double T1d;
        public double T2d;
        public double T3d;
        public double T4d;
        public double debia;
        public double debib;
        public double debic;
        public double debid;
        public double Vorta;
        public double Vortb;
        public double Vortc;
        public double Vortd;
        public double Re;

        /// <summary>
        /// The views that InitializeComponent in Page07elbowrec.Layout.cs creates and wires.
        /// </summary>
        private Image kanatsizdirsek, kanatlidirsekbir, kanatlidirsekiki, kanatlidirsekuc;
        private Label kanata, kanatb, kanatc, kanatd, aci;
        private RoundedEntry entrya, entryb, entryc, entryd, entryaci, entryakenar, entrybkenar, entryr, entrydebi, entrykayip;
        private Picker kanataunitpicker, kanatbunitpicker, kanatcunitpicker, kanatdunitpicker, akenarunitpicker, bkenarunitpicker, radiusunitpicker, debiunitpicker, kayipunitpicker;
        private Button hesap;

        /// <summary>
        /// Takes the unit-system string, which decides the starting unit labels.
        /// </summary>
        public Page07elbowrec(string unit)
        {
            // Must run before anything else here, because the view fields stay null until it
            // assigns them and the lines below would throw NullReferenceException.
            InitializeComponent();
            // Each resource id must match an embedded resource name in the assembly, in the form
            // namespace.folder.file.
            kanatsizdirsek.Source = ImageSource.FromResource("DuctCalculation20201219.images.kanatsizdirsek.png");
            kanatlidirsekbir.Source = ImageSource.FromResource("DuctCalculation20201219.images.kanatlidirsekbir.png");
            kanatlidirsekiki.Source = ImageSource.FromResource("DuctCalculation20201219.images.kanatlidirsekiki.png");
            kanatlidirsekuc.Source = ImageSource.FromResource("DuctCalculation20201219.images.kanatlidirsekuc.png");
            Unit = unit;

            // The three checks compare against different literals, so at most one block runs. Each
            // block sets the picker Title, which the picker shows before any choice is made. It
            // also sets the unit field, so the fields hold a unit even if the user never opens a
            // picker.
            if (Unit == "SI METRIC-cm")
            {
                kanataunitpicker.Title = "cm";
                kanatbunitpicker.Title = "cm";
                kanatcunitpicker.Title = "cm";
                kanatdunitpicker.Title = "cm";
                akenarunitpicker.Title = "cm";
                bkenarunitpicker.Title = "cm";
                debiunitpicker.Title = "m3/h";
                radiusunitpicker.Title = "cm";
                kayipunitpicker.Title = "Pa";
                kanataunit = "cm";
                kanatbunit = "cm";
                kanatcunit = "cm";
                kanatdunit = "cm";
                akenariunit = "cm";
                bkenariunit = "cm";
                debiunit = "m3/h";
                radiusunit = "cm";
                kayipunit = "Pa";
            }

            // Same layout as the cm case with lengths in mm; flow stays m3/h and loss stays Pa.
            if (Unit == "SI METRIC-mm")
            {
                kanataunitpicker.Title = "mm";
                kanatbunitpicker.Title = "mm";
                kanatcunitpicker.Title = "mm";
                kanatdunitpicker.Title = "mm";
                akenarunitpicker.Title = "mm";
                bkenarunitpicker.Title = "mm";
                debiunitpicker.Title = "m3/h";
                radiusunitpicker.Title = "mm";
                kayipunitpicker.Title = "Pa";
                kanataunit = "mm";
                kanatbunit = "mm";
                kanatcunit = "mm";
                kanatdunit = "mm";
                akenariunit = "mm";
                bkenariunit = "mm";
                debiunit = "m3/h";
                radiusunit = "mm";
                kayipunit = "Pa";
            }

            // US units: every length in inch, flow in cfm, loss in inchWG.
            if (Unit == "US - inch")
            {
                kanataunitpicker.Title = "inch";
                kanatbunitpicker.Title = "inch";
                kanatcunitpicker.Title = "inch";
                kanatdunitpicker.Title = "inch";
                akenarunitpicker.Title = "inch";
                bkenarunitpicker.Title = "inch";
                debiunitpicker.Title = "cfm";
                radiusunitpicker.Title = "inch";
                kayipunitpicker.Title = "inchWG";
                kanataunit = "inch";
                kanatbunit = "inch";
                kanatcunit = "inch";
                kanatdunit = "inch";
                akenariunit = "inch";
                bkenariunit = "inch";
                debiunit = "cfm";
                radiusunit = "inch";
                kayipunit = "inchWG";
            }

            Aci = 90;
            // += on the entry text appends the number's string form; a null or empty entry becomes
            // "90".
            entryaci.Text += Aci;
            // The page starts at count 0, so the block below runs on every construction.
            AA = 0;
            if (AA == 0)
            {
                // Only the plain elbow image is shown. All four a–d labels, entries and unit
                // pickers are hidden.
                kanatsizdirsek.IsVisible = true;
                kanatlidirsekbir.IsVisible = false;
                kanatlidirsekiki.IsVisible = false;
                kanatlidirsekuc.IsVisible = false;
                kanata.IsVisible = false;
                kanatb.IsVisible = false;
                kanatc.IsVisible = false;
                kanatd.IsVisible = false;
                entrya.IsVisible = false;
                entryb.IsVisible = false;
                entryc.IsVisible = false;
                entryd.IsVisible = false;
                kanataunitpicker.IsVisible = false;
                kanatbunitpicker.IsVisible = false;
                kanatcunitpicker.IsVisible = false;
                kanatdunitpicker.IsVisible = false;
                // Clearing here means a new page never starts with a–d values.
                // Picker_SelectedIndexChanged does not clear text, so values typed before a later
                // switch stay in hidden entries.
                entrya.Text = null;
                entryb.Text = null;
                entryc.Text = null;
                entryd.Text = null;
            }
        }
        /// <summary>
        /// Stores the item text rather than the index, so kanataunit always equals the label the
        /// picker shows. The eight handlers below do the same for their own fields.
        /// </summary>
        private void kanataunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            kanataunit = picker.Items[picker.SelectedIndex];
        }

        private void kanatbunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            kanatbunit = picker.Items[picker.SelectedIndex];
        }

        private void kanatcunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            kanatcunit = picker.Items[picker.SelectedIndex];
        }

        private void kanatdunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            kanatdunit = picker.Items[picker.SelectedIndex];
        }

        private void akenarunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            akenariunit = picker.Items[picker.SelectedIndex];
        }

        private void bkenarunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            bkenariunit = picker.Items[picker.SelectedIndex];
        }

        private void radiusunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            radiusunit = picker.Items[picker.SelectedIndex];
        }

        /// <summary>
        /// The flow unit label follows the same pattern, stored in debiunit.
        /// </summary>
        private void debiunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            debiunit = picker.Items[picker.SelectedIndex];
        }

        /// <summary>
        /// The loss unit label follows the same pattern, stored in kayipunit.
        /// </summary>
        private void kayipunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            kayipunit = picker.Items[picker.SelectedIndex];
        }
        private void Picker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            string selectedItem = picker.Items[picker.SelectedIndex];
            AA = Convert.ToDouble(selectedItem);
            // The alert's task is not awaited, so the visibility changes below run at once while
            // the dialog is still open, and its OK/CANCEL result is not used.
            DisplayAlert("Picker", selectedItem, "OK", "CANCEL");
            // Each count block sets all sixteen visibility flags, so the result does not depend on
            // the previous count. For example, going from 3 to 1 hides the c and d sets and
            // kanatlidirsekuc and shows kanatlidirsekbir.
            if (AA == 0)
            {
                kanatsizdirsek.IsVisible = true;
                kanatlidirsekbir.IsVisible = false;
                kanatlidirsekiki.IsVisible = false;
                kanatlidirsekuc.IsVisible = false;
                kanata.IsVisible = false;
                kanatb.IsVisible = false;
                kanatc.IsVisible = false;
                kanatd.IsVisible = false;
                entrya.IsVisible = false;
                entryb.IsVisible = false;
                entryc.IsVisible = false;
                entryd.IsVisible = false;
                kanataunitpicker.IsVisible = false;
                kanatbunitpicker.IsVisible = false;
                kanatcunitpicker.IsVisible = false;
                kanatdunitpicker.IsVisible = false;
            }
            // Count 1 shows kanatlidirsekbir and the a and b sets.
            if (AA == 1)
            {
                kanatsizdirsek.IsVisible = false;
                kanatlidirsekbir.IsVisible = true;
                kanatlidirsekiki.IsVisible = false;
                kanatlidirsekuc.IsVisible = false;
                kanata.IsVisible = true;
                kanatb.IsVisible = true;
                kanatc.IsVisible = false;
                kanatd.IsVisible = false;
                entrya.IsVisible = true;
                entryb.IsVisible = true;
                entryc.IsVisible = false;
                entryd.IsVisible = false;
                kanataunitpicker.IsVisible = true;
                kanatbunitpicker.IsVisible = true;
                kanatcunitpicker.IsVisible = false;
                kanatdunitpicker.IsVisible = false;
            }
            // Count 2 shows kanatlidirsekiki and the a, b and c sets.
            if (AA == 2)
            {
                kanatsizdirsek.IsVisible = false;
                kanatlidirsekbir.IsVisible = false;
                kanatlidirsekiki.IsVisible = true;
                kanatlidirsekuc.IsVisible = false;
                kanata.IsVisible = true;
                kanatb.IsVisible = true;
                kanatc.IsVisible = true;
                kanatd.IsVisible = false;
                entrya.IsVisible = true;
                entryb.IsVisible = true;
                entryc.IsVisible = true;
                entryd.IsVisible = false;
                kanataunitpicker.IsVisible = true;
                kanatbunitpicker.IsVisible = true;
                kanatcunitpicker.IsVisible = true;
                kanatdunitpicker.IsVisible = false;
            }
            // Count 3 shows kanatlidirsekuc and all four a–d sets.
            if (AA == 3)
            {
                kanatsizdirsek.IsVisible = false;
                kanatlidirsekbir.IsVisible = false;
                kanatlidirsekiki.IsVisible = false;
                kanatlidirsekuc.IsVisible = true;
                kanata.IsVisible = true;
                kanatb.IsVisible = true;
                kanatc.IsVisible = true;
                kanatd.IsVisible = true;
                entrya.IsVisible = true;
                entryb.IsVisible = true;
                entryc.IsVisible = true;
                entryd.IsVisible = true;
                kanataunitpicker.IsVisible = true;
                kanatbunitpicker.IsVisible = true;
                kanatcunitpicker.IsVisible = true;
                kanatdunitpicker.IsVisible = true;
            }
        }
    }
}
