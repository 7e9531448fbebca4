/*
 * Computes a pressure loss for a rectangular duct tee from two sets of side lengths and flows,
 * labelled 1 and 3. The constructor sets default units from the unit string, and the picker
 * handlers replace them. hesap_Clicked converts sides to cm and flows to m3/s, then derives a mean
 * diameter and a velocity for each branch. It passes the branch 3 to branch 1 flow and velocity
 * ratios to Class7tee, and its surkat value scales the loss. The result or "!VALUES?" goes to
 * entrykayip, and Entry_TextChanged reformats whole numbers as they are typed.
 */
using Xamarin.Forms;
using System;
using System.Globalization;

namespace DuctCalculation20201219
{
	public partial class Page11teerec : ContentPage
	{
		/// <summary>
		/// Each unit field holds the exact picker item text, and hesap_Clicked recognises only the
		/// strings it compares against. If a unit does not match, that quantity keeps its value
		/// from the previous click.
		/// </summary>
		public string a1kenarunit;
		public string a3kenarunit;
		public string b1kenarunit;
		public string b3kenarunit;
		public string debi1unit;
		public string debi3unit;
		public string kayipunit;

		public string Unit;
		/// <summary>
		/// After conversion, side lengths are in cm and flows (debi1, debi3) in m3/s. These and the
		/// derived values below are overwritten on each click.
		/// </summary>
		public double akenar1;
		public double bkenar1;
		public double akenar3;
		public double bkenar3;
		public double kayip;
		public double Debioran;
		public double Hizoran;
		public double Surkat;
		public double Dh1, Des1, Dort1, A1, U1, Aes1, debi1, Vort1;
		public double Dh3, Des3, Dort3, A3, U3, Aes3, debi3, Vort3;

		public Page11teerec(string unit)
		{
			InitializeComponent();
			tee.Source = ImageSource.FromResource("DuctCalculation20201219.images.tee.png");
			Unit = unit;

			// The three unit strings are checked independently. Any other string sets no titles
			// and leaves every unit field null until a picker is used.
			if (Unit == "SI METRIC-cm")
			{
				a1kenarunitpicker.Title = "cm"; a3kenarunitpicker.Title = "cm"; b1kenarunitpicker.Title = "cm"; b3kenarunitpicker.Title = "cm";
				debi1unitpicker.Title = "m3/h"; debi3unitpicker.Title = "m3/h"; kayipunitpicker.Title = "Pa";
				a1kenarunit = "cm"; a3kenarunit = "cm"; b1kenarunit = "cm"; b3kenarunit = "cm";
				debi1unit = "m3/h"; debi3unit = "m3/h"; kayipunit = "Pa";
			}

			if (Unit == "SI METRIC-mm")
			{
				a1kenarunitpicker.Title = "mm"; a3kenarunitpicker.Title = "mm"; b1kenarunitpicker.Title = "mm"; b3kenarunitpicker.Title = "mm";
				debi1unitpicker.Title = "m3/h"; debi3unitpicker.Title = "m3/h"; kayipunitpicker.Title = "Pa";
				a1kenarunit = "mm"; a3kenarunit = "mm"; b1kenarunit = "mm"; b3kenarunit = "mm";
				debi1unit = "m3/h"; debi3unit = "m3/h"; kayipunit = "Pa";
			}
			if (Unit == "US - inch")
			{
				a1kenarunitpicker.Title = "inch"; a3kenarunitpicker.Title = "inch"; b1kenarunitpicker.Title = "inch"; b3kenarunitpicker.Title = "inch";
				debi1unitpicker.Title = "cfm"; debi3unitpicker.Title = "cfm"; kayipunitpicker.Title = "inchWG";
				a1kenarunit = "inch"; a3kenarunit = "inch"; b1kenarunit = "inch"; b3kenarunit = "inch";
				debi1unit = "cfm"; debi3unit = "cfm"; kayipunit = "inchWG";
			}

		}

		private void a1kenarunitpicker_SelectedIndexChanged(object sender, EventArgs e)
		{
			var picker = (Picker)sender;
			// Stores the chosen item's text, replacing the default set in the constructor.
			a1kenarunit = picker.Items[picker.SelectedIndex];
		}

		private void b1kenarunitpicker_SelectedIndexChanged(object sender, EventArgs e)
		{
			var picker = (Picker)sender;
			b1kenarunit = picker.Items[picker.SelectedIndex];
		}

		private void a3kenarunitpicker_SelectedIndexChanged(object sender, EventArgs e)
		{
			var picker = (Picker)sender;
			a3kenarunit = picker.Items[picker.SelectedIndex];
		}

		private void b3kenarunitpicker_SelectedIndexChanged(object sender, EventArgs e)
		{
			var picker = (Picker)sender;
			b3kenarunit = picker.Items[picker.SelectedIndex];
		}

		private void debi1unitpicker_SelectedIndexChanged(object sender, EventArgs e)
		{
			var picker = (Picker)sender;
			debi1unit = picker.Items[picker.SelectedIndex];
		}

		private void debi3unitpicker_SelectedIndexChanged(object sender, EventArgs e)
		{
			var picker = (Picker)sender;
			debi3unit = picker.Items[picker.SelectedIndex];
		}

		private void kayipunitpicker_SelectedIndexChanged(object sender, EventArgs e)
		{
			var picker = (Picker)sender;
			kayipunit = picker.Items[picker.SelectedIndex];
		}

		private void hesap_Clicked(object sender, EventArgs e)
		{
			try
			{
				if (a1kenarunit == "cm")
				{ akenar1 = Convert.ToDouble(entrya1kenar.Text); }
				if (a1kenarunit == "mm")
				{ akenar1 = Convert.ToDouble(entrya1kenar.Text) / 10; }
				if (a1kenarunit == "m")
				{ akenar1 = Convert.ToDouble(entrya1kenar.Text) * 100; }
				if (a1kenarunit == "inch")
				{ akenar1 = Convert.ToDouble(entrya1kenar.Text) * 2.54; }

				if (b1kenarunit == "cm")
				{ bkenar1 = Convert.ToDouble(entryb1kenar.Text); }
				if (b1kenarunit == "mm")
				{ bkenar1 = Convert.ToDouble(entryb1kenar.Text) / 10; }
				if (b1kenarunit == "m")
				{ bkenar1 = Convert.ToDouble(entryb1kenar.Text) * 100; }
				if (b1kenarunit == "inch")
				{ bkenar1 = Convert.ToDouble(entryb1kenar.Text) * 2.54; }

				if (a3kenarunit == "cm")
				{ akenar3 = Convert.ToDouble(entrya3kenar.Text); }
				if (a3kenarunit == "mm")
				{ akenar3 = Convert.ToDouble(entrya3kenar.Text) / 10; }
				if (a3kenarunit == "m")
				{ akenar3 = Convert.ToDouble(entrya3kenar.Text) * 100; }
				if (a3kenarunit == "inch")
				{ akenar3 = Convert.ToDouble(entrya3kenar.Text) * 2.54; }

				if (b3kenarunit == "cm")
				{ bkenar3 = Convert.ToDouble(entryb3kenar.Text); }
				if (b3kenarunit == "mm")
				{ bkenar3 = Convert.ToDouble(entryb3kenar.Text) / 10; }
				if (b3kenarunit == "m")
				{ bkenar3 = Convert.ToDouble(entryb3kenar.Text) * 100; }
				if (b3kenarunit == "inch")
				{ bkenar3 = Convert.ToDouble(entryb3kenar.Text) * 2.54; }

				// Flows are brought to m3/s using 3600 s per hour, 1000 l per m3, 60000 for l per
				// minute and 2118.88 cfm per m3/s.
				if (debi1unit == "m3/h")
				{ debi1 = Convert.ToDouble(entrydebi1.Text) / 3600; }
				if (debi1unit == "m3/s")
				{ debi1 = Convert.ToDouble(entrydebi1.Text); }
				if (debi1unit == "l/s")
				{ debi1 = Convert.ToDouble(entrydebi1.Text) / 1000; }
				if (debi1unit == "l/m")
				{ debi1 = Convert.ToDouble(entrydebi1.Text) / 60000; }
				if (debi1unit == "cfm")
				{ debi1 = Convert.ToDouble(entrydebi1.Text) / 2118.88; }

				if (debi3unit == "m3/h")
				{ debi3 = Convert.ToDouble(entrydebi3.Text) / 3600; }
				if (debi3unit == "m3/s")
				{ debi3 = Convert.ToDouble(entrydebi3.Text); }
				if (debi3unit == "l/s")
				{ debi3 = Convert.ToDouble(entrydebi3.Text) / 1000; }
				if (debi3unit == "l/m")
				{ debi3 = Convert.ToDouble(entrydebi3.Text) / 60000; }
				if (debi3unit == "cfm")
				{ debi3 = Convert.ToDouble(entrydebi3.Text) / 2118.88; }

				// Cleared first so that the += below appends to an empty value; an input that
				// fails to parse shows "!VALUES?".
				entrykayip.Text = null;
				// For example, 20 cm by 10 cm gives A1 = 200, U1 = 60 and Dh1 = 13.33. Des1 =
				// 1.265 * (8000*1000/30)^0.2 ≈ 15.39, so Dort1 ≈ 14.36 cm and Aes1 ≈ 0.0162 m2. A
				// flow of 0.1 m3/s then gives Vort1 ≈ 6.17 m/s.
				A1 = (akenar1) * (bkenar1); //cm2
			    U1 = 2 * (akenar1 + bkenar1); //cm
				Dh1 = 4*A1/U1;//cm
				Des1 = 1.265 * Math.Pow((Math.Pow(akenar1, 3) * Math.Pow(bkenar1, 3) / (akenar1 + bkenar1)), 0.2);//cm
				Dort1 = (Dh1 + Des1)/2;//cm
				// Dort is divided by 100 to turn cm into m before the circle area is taken, so Aes
				// is in m2 and Vort in m/s.
				Aes1 = Math.PI * Math.Pow((Dort1 / 100), 2) / 4;//m2
				Vort1 = (debi1) / Aes1;

				A3 = (akenar3) * (bkenar3); //cm2
				U3 = 2 * (akenar3 + bkenar3); //cm
				Dh3 = 4 * A3 / U3;//cm
				Des3 = 1.265 * Math.Pow((Math.Pow(akenar3, 3) * Math.Pow(bkenar3, 3) / (akenar3 + bkenar3)), 0.2);//cm
				Dort3 = (Dh3 + Des3) / 2;//cm
				Aes3 = Math.PI * Math.Pow((Dort3 / 100), 2) / 4;//m2
				Vort3 = (debi3) / Aes3;

				// Both ratios are branch 3 over branch 1, so 0.05 over 0.1 m3/s gives a Debioran
				// of 0.5.
				Debioran =  debi3 / debi1;
				Hizoran = Vort3 / Vort1;
				Class7tee tee = new Class7tee(Hizoran, Debioran);
				Surkat = tee.surkat;

				// The loss uses only branch 1's velocity. With Surkat 0.5 and Vort1 6.17 m/s it is
				// 0.5 * 1.18 * 38.07 / 2 ≈ 11.23 Pa.
				kayip = Surkat * 1.18 * Math.Pow(Vort1, 2) / 2;


				// The loss is already computed here but is shown only when Debioran is within 0.01
				// to 0.9 and Hizoran within 0.2 to 1.8. Values exactly on a bound are accepted.
				if (Debioran > 0.9)
                {
					entrykayip.Text = "!VALUES?";
				}
				else if (Debioran < 0.01)
				{
					entrykayip.Text = "!VALUES?";
				}
				else if (Hizoran > 1.8)
				{
					entrykayip.Text = "!VALUES?";
				}
				else if (Hizoran < 0.2)
				{
					entrykayip.Text = "!VALUES?";
				}
				else
				{
					// kayip is in Pa, and dividing by 9.8 or 249.1 gives mmWG or inchWG, rounded
					// to two decimals. Any other unit leaves the text empty after the earlier
					// clear.
					if (kayipunit == "Pa")
					{ entrykayip.Text += Math.Round(kayip, 2).ToString(); }
					if (kayipunit == "mmWG")
					{ entrykayip.Text += Math.Round(kayip / 9.8, 2).ToString(); }
					if (kayipunit == "inchWG")
					{ entrykayip.Text += Math.Round(kayip / 249.1, 2).ToString(); }
				}

				
			}
			catch { entrykayip.Text = "!VALUES?"; }
		}

		/// <summary>
		/// Each whole number is reformatted with group separators ("N0"); decimals and text that
		/// does not parse yet are left as typed. This assignment fires the handler again with the
		/// formatted text.
		/// </summary>
		void Entry_TextChanged(object sender, TextChangedEventArgs e)
		{
			var entry = sender as Entry;
			// Text containing the decimal separator is skipped, so an entry such as "12." is not
			// collapsed to "12" by the N0 format while it is being typed.
			if (e.NewTextValue != null & e.NewTextValue != "" && double.TryParse(e.NewTextValue, out double boy) && !e.NewTextValue.Contains(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator))
			{
				entry.Text = string.Format("{0:N0}", boy);
			}
		}
	}
}
