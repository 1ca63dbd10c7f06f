/*
 * Mutable RGBA color held as four bytes, converted implicitly to System.Drawing.Color and
 * explicitly from it. It can be built from HSL or HSLA values in the range 0 to 1, and its H, S
 * and L properties read the values back through Color's own hue, saturation and brightness
 * methods.
 */
using System.Drawing;

namespace GarroTra.Utilities.ColorUtilities
{
	public class ColorRGB
	{
		public byte R;

		public byte G;

		public byte B;

		public byte A;

		/// <summary>
		/// The default is opaque white, with all four channels at 255.
		/// </summary>
		public ColorRGB()
		{
			R = byte.MaxValue;
			G = byte.MaxValue;
			B = byte.MaxValue;
			A = byte.MaxValue;
		}

		public ColorRGB(Color value)
		{
			R = value.R;
			G = value.G;
			B = value.B;
			A = value.A;
		}

		public static implicit operator Color(ColorRGB rgb)
		{
			return Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
		}

		public static explicit operator ColorRGB(Color c)
		{
			return new ColorRGB(c);
		}

		public static ColorRGB FromHSL(double H, double S, double L)
		{
			return FromHSLA(H, S, L, 1.0);
		}

		/// <summary>
		/// Only an A above 1 is clamped; any channel whose scaled value falls outside 0 to 255
		/// makes Convert.ToByte throw. Example: H=0, S=1, L=0.5 gives max=1 and min=0, sector 0,
		/// and so 255, 0, 0.
		/// </summary>
		public static ColorRGB FromHSLA(double H, double S, double L, double A)
		{
			if (A > 1.0)
			{
				A = 1.0;
			}
			double r = L;
			double g = L;
			double b = L;
			// max is the largest channel. Example: L=0.25 and S=1 give 0.5.
			double max = L <= 0.5 ? L * (1.0 + S) : L + S - L * S;
			// When max is not positive, all channels stay at L, which is gray. S=0 also ends in
			// gray, because min then equals max.
			if (max > 0.0)
			{
				// Lower bound, mirrored around L. Example L=0.5, max=1 gives 0.
				double min = L + L - max;
				double chromaRatio = (max - min) / max;
				H *= 6.0;
				// Hue sector 0..5 and fraction inside it. H=1.0 gives sector 6, the same hue as 0,
				// so it counts as sector 0.
				int sector = (int)H;
				double fraction = H - sector;
				// ramp works out to (max - min) * fraction, so rising climbs from min toward max
				// across the sector while falling drops from max toward min.
				double ramp = max * chromaRatio * fraction;
				double rising = min + ramp;
				double falling = max - ramp;
				switch (sector)
				{
				case 6:
				case 0:
					r = max;
					g = rising;
					b = min;
					break;
				case 1:
					r = falling;
					g = max;
					b = min;
					break;
				case 2:
					r = min;
					g = max;
					b = rising;
					break;
				case 3:
					r = min;
					g = falling;
					b = max;
					break;
				case 4:
					r = rising;
					g = min;
					b = max;
					break;
				case 5:
					r = max;
					g = min;
					b = falling;
					break;
				}
			}
			return new ColorRGB
			{
				R = System.Convert.ToByte(r * 255.0),
				G = System.Convert.ToByte(g * 255.0),
				B = System.Convert.ToByte(b * 255.0),
				A = System.Convert.ToByte(A * 255.0)
			};
		}

		/// <summary>
		/// GetHue returns degrees, so dividing by 360 matches the 0 to 1 range that FromHSL takes.
		/// </summary>
		public float H => ((Color)this).GetHue() / 360f;

		public float S => ((Color)this).GetSaturation();

		public float L => ((Color)this).GetBrightness();
	}
}
