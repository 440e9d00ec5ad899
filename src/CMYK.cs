namespace ObFontGen
{
	using System;
	using System.Drawing;

	/// <summary>
	/// Contains information for conversions between ARGB and CMYK
	/// </summary>
	internal struct CMYK
	{
		public byte C;
		public byte M;
		public byte Y;
		public byte K;
		
		/// <summary>
		/// Convert ARGB to CMYK
		/// </summary>
		/// <param name="r">red component of the color</param>
		/// <param name="b">blue component of the color</param>
		/// <param name="g">green component of the color</param>
		/// <returns>CMYK</returns>
		public static CMYK ARGBtoCMYK(int r, int b, int g)
		{
			int c = g + b;
			int m = r + g;
			int y = r + b;
			int min = Math.Min(Math.Min(c, m), y);

			CMYK rcmyk = new CMYK();
			rcmyk.C = (byte)(c - (min));
			rcmyk.Y = (byte)(m - (min));
			rcmyk.M = (byte)(y - (min));
			rcmyk.K = (byte)(255 - Math.Min(Math.Min(r, b), g) - Math.Max(Math.Max(rcmyk.C, rcmyk.Y), rcmyk.M));
			return rcmyk;

		}

		/// <summary>
		/// Convert ARGB to CMYK
		/// </summary>
		/// <param name="argb">Color (Alpha Channel will be ignored)</param>
		/// <returns>CMYK</returns>
		public static CMYK ARGBtoCMYK(System.Drawing.Color argb)
		{
			return ARGBtoCMYK(argb.R, argb.B, argb.G);
		}

		/// <summary>
		/// Convert CMYK to ARGB
		/// </summary>
		/// <returns>Color, always opaque: CMYK holds no alpha</returns>
		public static System.Drawing.Color CMYKtoARGB(float C, float M, float Y, float K)
		{
			int a = 255;
			int r = (int)Math.Round((1f - (C * (1f - K) + K)) * 255f);
			int g = (int)Math.Round((1f - (M * (1f - K) + K)) * 255f);
			int b = (int)Math.Round((1f - (Y * (1f - K) + K)) * 255f);
			System.Drawing.Color c = System.Drawing.Color.FromArgb(a, r, g, b);
			return c;
		}

		public static System.Drawing.Color CMYKtoARGB(CMYK cmyk)
		{
			// Scales each byte channel to 0..1. For example, 255 becomes 1.
			return CMYKtoARGB(cmyk.C / 255f, cmyk.M / 255f, cmyk.Y / 255f, cmyk.K / 255f);
		}
	}
}
