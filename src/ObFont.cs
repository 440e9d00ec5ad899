/*
 * A plain data holder for one font: name, header values, 256 character entries, 20 trailing bytes,
 * texture size and scale.
 */
namespace ObFontGen
{
	internal class ObFont
	{
		public const int NumChars = 256;
		public string FntName = string.Empty;
		public int FntHead2 = 1;
		public int FntHead3 = 1;
		public float FntHeight = 0f;
		public ObChar[] FntChars = new ObChar[NumChars];
		public byte[] FntTail = new byte[20];
		public string TexName = string.Empty;
		public int TexHeight = 0;
		public int TexWidth = 0;
		public float Scale = 1f;
	}
}
