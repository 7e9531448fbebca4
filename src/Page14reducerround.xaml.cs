/*
 * Computes the pressure loss across a round duct reducer from two diameters, a length and a flow
 * rate, in the user's chosen units. The constructor takes a unit-system string and sets the picker
 * titles and matching unit fields. The picker handlers later overwrite those fields. hesap_Clicked
 * converts every input to cm and m3/s, derives the areas, velocities, area ratio and angle, and
 * passes the ratio and angle to Class8reducer. It scales the returned surkat into a loss and
 * writes that to entrykayip.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DuctCalculation20201219
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Page14reducerround : ContentPage
	{
		public Page14reducerround (string unit)
		{
			InitializeComponent ();

			reducer.Source = ImageSource.FromResource("DuctCalculation20201219.images.reducerround.png");

#region unit part

				// Each unit field is set to the same text as its picker title, so hesap_Clicked
				// has units before any picker is touched. A string matching none of the three
				// cases leaves every unit field null.
				Unit = unit;

				if (Unit == "SI METRIC-cm")
				{
					lunitpicker.Title = "cm";
					cap1unitpicker.Title = "cm";
					cap2unitpicker.Title = "cm";
					debiunitpicker.Title = "m3/h";
					kayipunitpicker.Title = "Pa";

					lunit = "cm";
					cap1unit = "cm";
					cap2unit = "cm";
					debiunit = "m3/h";
					kayipunit = "Pa";

				}
				if (Unit == "SI METRIC-mm")
				{
					lunitpicker.Title = "mm";
					cap1unitpicker.Title = "mm";
					cap2unitpicker.Title = "mm";
					debiunitpicker.Title = "m3/h";
					kayipunitpicker.Title = "Pa";

					lunit = "mm";
					cap1unit = "mm";
					cap2unit = "mm";
					debiunit = "m3/h";
					kayipunit = "Pa";

				}
				if (Unit == "US - inch")
				{
					lunitpicker.Title = "inch";
					cap1unitpicker.Title = "inch";
					cap2unitpicker.Title = "inch";
					debiunitpicker.Title = "cfm";
					kayipunitpicker.Title = "inchWG";

					lunit = "inch";
					cap1unit = "inch";
					cap2unit = "inch";
					debiunit = "cfm";
					kayipunit = "inchWG";

				}

			#endregion
		}
		#region unit part

		public string lunit;
		public string cap1unit;
		public string cap2unit;
		public string debiunit;
		public string kayipunit;

		public string Unit;

		/// <summary>
		/// Each picker handler stores the selected item's text. hesap_Clicked compares that text
		/// against literal names such as "cm", "m" or "cfm", so item spellings must match them
		/// exactly.
		/// </summary>
		private void lunitpicker_SelectedIndexChanged(object sender, EventArgs e)
		{
			Picker picker = (Picker)sender;
			lunit = picker.Items[picker.SelectedIndex];
		}
		private void cap1unitpicker_SelectedIndexChanged(object sender, EventArgs e)
		{
			Picker picker = (Picker)sender;
			cap1unit = picker.Items[picker.SelectedIndex];
		}

		private void cap2unitpicker_SelectedIndexChanged(object sender, EventArgs e)
		{
			Picker picker = (Picker)sender;
			cap2unit = picker.Items[picker.SelectedIndex];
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
#endregion
		public double d1cap;
		public double d2cap;
		public double kayip;
		public double Alfa;
		public double Alanoran;
		public double Surkat;

		public double A1;
		public double debi;
		public double Vort1;
		public double A2;
		public double Vort2;
		public double boy;

		private void hesap_Clicked(object sender, EventArgs e)
		{
			// Any empty or non-numeric field throws, and the catch shows "!VALUES?".
			try
			{

				// If a unit matches no branch, the field keeps its value from the previous click,
				// or 0 on the first click.
				if (cap1unit == "cm")
				{
					d1cap = Convert.ToDouble(entryd1cap.Text);
				}
				if (cap1unit == "mm")
				{
					d1cap = Convert.ToDouble(entryd1cap.Text) / 10;
				}
				if (cap1unit == "m")
				{
					d1cap = Convert.ToDouble(entryd1cap.Text) * 100;
				}
				if (cap1unit == "inch")
				{
					d1cap = Convert.ToDouble(entryd1cap.Text) * 2.54;
				}

				if (cap2unit == "cm")
				{
					d2cap = Convert.ToDouble(entryd2cap.Text);
				}
				if (cap2unit == "mm")
				{
					d2cap = Convert.ToDouble(entryd2cap.Text) / 10;
				}
				if (cap2unit == "m")
				{
					d2cap = Convert.ToDouble(entryd2cap.Text) * 100;
				}
				if (cap2unit == "inch")
				{
					d2cap = Convert.ToDouble(entryd2cap.Text) * 2.54;
				}

				if (debiunit == "m3/h")
				{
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

				// The zero check runs on the raw input, before unit conversion. A zero length
				// becomes a tiny value so the divisor 2*boy below is never zero.
				if (Convert.ToDouble(entryl.Text) == 0)
				{
					boy = 0.00001;
				}
				else
				{
					boy = Convert.ToDouble(entryl.Text);
				}

				if (lunit == "mm")
				{
					boy = boy / 10;
				}
				if (lunit == "m")
				{
					boy = boy * 100;
				}
				if (lunit == "inch")
				{
					boy = boy * 2.54;
				}

				// The result is appended with += below, so it must be cleared first. This happens
				// after all parsing; a parse error shows "!VALUES?" in its place.
				entrykayip.Text = null;

				// Dividing by 100 turns the cm diameter into metres. Example: d1=20 cm, d2=10 cm
				// and 360 m3/h (0.1 m3/s) give A1≈0.0314 m², A2≈0.00785 m², Vort2≈12.73 m/s and
				// Alanoran=4.
				A1 = (Math.PI * Math.Pow(d1cap / 100, 2))/4;
				Vort1 = debi / A1;

				A2 = (Math.PI * Math.Pow(d2cap / 100, 2))/4;
				Vort2 = debi / A2;

				Alanoran = A1 / A2;
				// This is the full included angle in degrees. With the example diameters and a 10
				// cm length, 2·atan(10/20) gives about 53.13°.
				Alfa = 2*(Math.Atan((d1cap-d2cap)/(2*boy)) *180 / Math.PI);

				Class8reducer reducer = new Class8reducer(Alanoran, Alfa);
				Surkat = reducer.surkat;

				// The loss uses the outlet velocity. For the example it is Surkat·1.18·12.73²/2 ≈
				// 95.6·Surkat Pa.
				kayip = Surkat * 1.18 * Math.Pow(Vort2, 2) / 2;

				if (Alanoran > 10)
				{
					entrykayip.Text = "!VALUES?";
				}
				else
				{
					// kayip is in Pa and is divided for the other units. If kayipunit matches none
					// of them, the cleared Text stays null.
					if (kayipunit == "Pa")
					{
						entrykayip.Text += Math.Round(kayip, 2) + "";
					}
					if (kayipunit == "mmWG")
					{
						entrykayip.Text += Math.Round((kayip / 9.8), 2) + "";
					}
					if (kayipunit == "inchWG")
					{
						entrykayip.Text += Math.Round((kayip / 249.1), 2) + "";
					}
				}
			}
			catch
			{
				entrykayip.Text = "!VALUES?";
			}
		}
		private void Entry_TextChanged(object sender, TextChangedEventArgs e)
		{
			var entry = sender as Entry;

			if (e.NewTextValue != null & e.NewTextValue != string.Empty)
			{
				double val;
				// Only text without the current culture's decimal separator is reformatted, so
				// typing a decimal point is never interrupted.
				if (double.TryParse(e.NewTextValue, out val) && !e.NewTextValue.Contains(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator))
				{
					// Rewriting Text fires this handler again. N0 adds group separators to a whole
					// number; decimals are left as typed.
					entry.Text = string.Format("{0:N0}", val);
				}
			}
		}

	}
}
