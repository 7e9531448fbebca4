/*
 * Computes a pressure loss for a round duct from five entries, each with its own unit picker. The
 * constructor sets default units from a unit-system string, and the picker handlers overwrite
 * them. hesap_Clicked converts the entries to cm and m3/s, derives area, velocity and Re, and
 * passes fixed ratios of 1 through Class4kenaroran, Class5caporan and Class6surkat. It then writes
 * the loss in the chosen pressure unit. Entry_TextChanged adds group separators to whole numbers
 * in any Entry whose TextChanged it handles.
 */
using System;
using System.Globalization;

using Xamarin.Forms;

namespace DuctCalculation20201219
{
    public partial class Page10sround : ContentPage
    {
        /// <summary>
        /// Each unit string is compared by exact text in hesap_Clicked. The constructor seeds it,
        /// and the matching picker handler replaces it.
        /// </summary>
        public string sunit;
        public string lunit;
        public string capunit;
        public string debiunit;
        public string kayipunit;
        public string Unit;
        /// <summary>
        /// After hesap_Clicked, Ss, Ll, Rr and Dd are in cm, debi is in m3/s, A is in m², Vort is
        /// in m/s and kayip is in Pa.
        /// </summary>
        public double Ss, Ll, Rr, kayip, CO, CO1, CO2, KO, KO1, KO2, Surkat, Dd, A, debi,
             Vort, Re;

        /// <summary>
        /// Only the three listed strings set picker titles and unit fields. With any other string
        /// they stay unset until the user picks a unit.
        /// </summary>
        public Page10sround(string unit)//cm,mm
        {
            InitializeComponent();
            sparcasi.Source = ImageSource.FromResource("DuctCalculation20201219.images.sparcasiyuvarlak.png");
            Unit = unit;

            if (Unit == "SI METRIC-cm")
            {

                sunitpicker.Title = "cm"; lunitpicker.Title = "cm"; capunitpicker.Title = "cm";
                debiunitpicker.Title = "m3/h"; kayipunitpicker.Title = "Pa";
                sunit = "cm"; lunit = "cm"; capunit = "cm"; debiunit = "m3/h"; kayipunit = "Pa";
            }

            if (Unit == "SI METRIC-mm")
            {
                sunitpicker.Title = "mm"; lunitpicker.Title = "mm"; capunitpicker.Title = "mm";
                debiunitpicker.Title = "m3/h"; kayipunitpicker.Title = "Pa";
                sunit = "mm"; lunit = "mm"; capunit = "mm"; debiunit = "m3/h"; kayipunit = "Pa";

            }

            if (Unit == "US - inch")
            {
                sunitpicker.Title = "inch"; lunitpicker.Title = "inch"; capunitpicker.Title = "inch";
                debiunitpicker.Title = "cfm"; kayipunitpicker.Title = "inchWG";
                sunit = "inch"; lunit = "inch"; capunit = "inch"; debiunit = "cfm"; kayipunit = "inchWG";

            }
        }

        private void sunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker picker = (Picker)sender;
            // The stored text must match one of the literals tested in hesap_Clicked, such as
            // "mm", or that input's conversion is skipped.
            sunit = picker.Items[picker.SelectedIndex];
        }

        private void lunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker picker = (Picker)sender;
            lunit = picker.Items[picker.SelectedIndex];
        }

        private void capunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker picker = (Picker)sender;
            capunit = picker.Items[picker.SelectedIndex];
        }

        private void debiunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker picker = (Picker)sender;
            debiunit = picker.Items[picker.SelectedIndex];
        }
        private void kayipunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker picker = (Picker)sender;
            kayipunit = picker.Items[picker.SelectedIndex];
        }
        private void hesap_Clicked(object sender, EventArgs e)
        {
            try
            {
                if (sunit == "cm")
                {
                    // Every length entry is normalised to cm. For example, 250 mm becomes 25 and
                    // 10 inch becomes 25.4.
                    Ss = Convert.ToDouble(entrys.Text);
                }
                if (sunit == "mm")
                {
                    Ss = Convert.ToDouble(entrys.Text) / 10;
                }
                if (sunit == "m")
                {
                    Ss = Convert.ToDouble(entrys.Text) * 100;
                }
                if (sunit == "inch")
                {
                    Ss = Convert.ToDouble(entrys.Text) * 2.54;
                }
                //uzunluk dimension carpan
                if (lunit == "cm")
                {
                    Ll = Convert.ToDouble(entryl.Text);
                }
                if (lunit == "mm")
                {
                    Ll = Convert.ToDouble(entryl.Text) / 10;
                }
                if (lunit == "m")
                {
                    Ll = Convert.ToDouble(entryl.Text) * 100;
                }
                if (lunit == "inch")
                {
                    Ll = Convert.ToDouble(entryl.Text) * 2.54;
                }
                //dia carpan
                if (capunit == "cm")
                {
                    Dd = Convert.ToDouble(entrycap.Text);
                }
                if (capunit == "mm")
                {
                    Dd = Convert.ToDouble(entrycap.Text) / 10;
                }
                if (capunit == "m")
                {
                    Dd = Convert.ToDouble(entrycap.Text) * 100;
                }
                if (capunit == "inch")
                {
                    Dd = Convert.ToDouble(entrycap.Text) * 2.54;
                }
                //debi birimini carp
                if (debiunit == "m3/h")
                {
                    // Flow is normalised to m3/s, so 3600 m3/h gives 1 and 2118.88 cfm gives 1.
                    debi = Convert.ToDouble(entrydebi.Text) / 3600;
                }
                if (debiunit == "m3/s")
                {
                    debi = Convert.ToDouble(entrydebi.Text);
                }
                if (debiunit == "l/s")
                {
                    debi = Convert.ToDouble(entrydebi.Text) / 1000;
                }
                if (debiunit == "l/m")
                {
                    debi = Convert.ToDouble(entrydebi.Text) / 60000;
                }
                if (debiunit == "cfm")
                {
                    debi = Convert.ToDouble(entrydebi.Text) / 2118.88;
                }
                // Rr equals Dd / 2, so the minimum length 2 * Rr + Dd is 2 * Dd; a 20 cm duct
                // needs at least 40 cm.
                Rr = Dd / 2;
                // KO and CO are fixed at 1 here and only pass through the three helper classes as
                // inputs.
                KO = 1;
                CO = 1;
                // The result is cleared before the unit branches below append to it with +=. A
                // parse failure above this point shows "!VALUES?".
                entrykayip.Text = null;
                // Ll is raised to at least 2 * Rr + Dd, which is twice the diameter. The raised
                // value is written back into the L field, in the L picker's unit, so the user sees
                // what was used.
                if (Ll < 2 * Rr + Dd)
                {
                    Ll = 2 * Rr + Dd;
                    entryl.Text = null;
                    // The cm value is converted back to the picker unit: times 10 for mm, divided
                    // by 100 for m and divided by 2.54 for inch. For example, 40 cm is shown as
                    // 400 in mm.
                    entryl.Text += lunit == "mm" ? Ll * 10 : lunit == "m" ? Ll / 100 : lunit == "inch" ? Ll / 2.54 : Ll;
                }
                // Dd / 100 turns cm into metres. With Dd = 20 cm, A is about 0.0314 m², so 1 m3/s
                // gives a Vort of about 31.8 m/s.
                A = Math.PI * Math.Pow(Dd / 100, 2) / 4;
                Vort = debi / A;
                // Re uses diameter in metres. With Vort of 31.83 m/s and a diameter of 0.2 m, this
                // gives about 424,413.
                Re = Math.Round(Vort * (Dd / 100) * Math.Pow(10, 6) / 15);

                Class4kenaroran hesapKO = new Class4kenaroran(KO);
                KO1 = hesapKO.kO1; KO2 = hesapKO.kO2;
                Class5caporan hesapCO = new Class5caporan(CO);
                CO1 = hesapCO.cO1; CO2 = hesapCO.cO2;
                Class6surkat hesapS = new Class6surkat(KO1, KO2, CO1, CO2, KO, CO, Re);
                Surkat = hesapS.surkat;
                // The 2 and the / 2 cancel, so the loss is Surkat * 1.18 * Vort² * Ss / Ll, scaled
                // by the ratio of the two length entries.
                kayip = 2 * ((Surkat * 1.18 * (Math.Pow(Vort, 2))) / 2) * Ss / Ll;
                if (kayipunit == "Pa")
                {
                    // Only the branch that matches kayipunit appends, so exactly one rounded value
                    // ends up in the cleared field.
                    entrykayip.Text += (Math.Round(kayip, 2));
                }
                if (kayipunit == "mmWG")
                {
                    entrykayip.Text += (Math.Round((kayip / 9.8), 2));
                }
                if (kayipunit == "inchWG")
                {
                    // A Pa value is divided by 249.1 for inchWG, so 498.2 Pa shows as 2.
                    entrykayip.Text += (Math.Round((kayip / 249.1), 2));
                }
            }
            catch { entrykayip.Text = "!VALUES?"; }
        }

        private void Entry_TextChanged(object sender, TextChangedEventArgs e)
        {
            Entry entry = sender as Entry;
            // Text that contains the current culture's decimal separator is skipped, so typing
            // "12." is not rewritten mid-entry.
            if ((e.NewTextValue != null) & (e.NewTextValue != "") && double.TryParse(e.NewTextValue, out double converted) && !e.NewTextValue.Contains(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator))
            {
                // A whole number is reformatted with N0, which adds group separators; decimals
                // are left as typed. Assigning Text raises this handler again with the formatted
                // text.
                entry.Text = string.Format("{0:N0}", converted);
            }
        }
    }
}
