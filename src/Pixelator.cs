/*
 * Holds general helpers: a two-pass blur over Bitmap pixels with binomial weights, combo-box items
 * built from enum members and their Description attributes, an event argument that carries a
 * MainFrame, fixed-offset structs that mirror the DOS and PE/COFF file header layouts, and a plain
 * record of per-character geometry. EnumComboList builds its cached list once per enum type in its
 * static constructor and hands it out read-only.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace ObFontGen
{
    class Gauss
    {
        /// <summary>
        /// Blurs bmp into outbmp, first along rows and then along columns, with level choosing how
        /// many binomial weights are used. Only levels 1 to 8 have weights, and level 0 returns
        /// without writing anything. outbmp must be at least as large as bmp. Its outer one-pixel
        /// border is never written, so it keeps whatever outbmp held before.
        /// </summary>
        public static void Blur(int level, Bitmap bmp, Bitmap outbmp)
        {
            if (level == 0)
                return;

            int a = 0, r = 0, g = 0, b = 0;
            int[] factors = null;
            switch (level)
            {
                case 1: factors = new int[] {1}; break;
                case 2: factors = new int[] {1, 1}; break;
                case 3: factors = new int[] {1, 2, 1}; break;
                case 4: factors = new int[] {1, 3, 3, 1}; break;
                case 5: factors = new int[] {1, 4, 6, 4, 1}; break;
                case 6: factors = new int[] {1, 5, 10, 10, 5, 1}; break;
                case 7: factors = new int[] {1, 6, 15, 20, 15, 6, 1}; break;
                case 8: factors = new int[] {1, 7, 21, 35, 35, 21, 7, 1}; break;
            }

            int n = factors.Length;
            // m is the number of taps before the centre pixel. For level 5, n is 5 and m is 2, so
            // the window covers x-2 to x+2. For an even count such as level 4, m is 1 and the
            // window covers x-1 to x+2, one step right of centre.
            int m = (n - 1) >> 1;
            // The weights of level k add up to 2^(k-1), for example 1+2+1 = 4 at level 3. Dividing
            // by this sum keeps each channel within 0..255.
            int sum = 0;
            for (int i = 0; i < n; ++i)
                sum += factors[i];

            Color color;
            int width = bmp.Width;
            int height = bmp.Height;
            // Starting at 1 and stopping before width-1 skips the border columns and rows.
            for (int x = 1; x < width - 1; ++x)
            {
                for (int y = 1; y < height - 1; ++y)
                {
                    a = r = g = b = 0;
                    for (int index = 0; index < n; ++index)
                    {
                        // Clamping the sample coordinate to 0..width-1 repeats the edge pixel
                        // wherever the window runs off the image.
                        color = bmp.GetPixel(Math.Min(width - 1, Math.Max(x - m + index, 0)), y);
                        a += color.A * factors[index];
                        r += color.R * factors[index];
                        g += color.G * factors[index];
                        b += color.B * factors[index];
                    }
                    // Integer division truncates, so a weighted channel total of 1019 at level 3
                    // gives 254.
                    outbmp.SetPixel(x, y, Color.FromArgb(a / sum, r / sum, g / sum, b / sum));
                }
            }
            // This pass reads a copy of the horizontal result, so the two passes stack into a 2D
            // blur.
            Bitmap hbmp = (Bitmap)outbmp.Clone();
            // This pass samples hbmp rather than outbmp, so the pixels it has just written do not
            // feed into their neighbours.
            for (int y = 1; y < height - 1; ++y)
            {
                for (int x = 1; x < width - 1; ++x)
                {
                    a = r = g = b = 0;
                    for (int index = 0; index < n; ++index)
                    {
                        color = hbmp.GetPixel(x, Math.Min(height - 1, Math.Max(0, y - m + index)));
                        a += color.A * factors[index];
                        r += color.R * factors[index];
                        g += color.G * factors[index];
                        b += color.B * factors[index];
                    }
                    outbmp.SetPixel(x, y, Color.FromArgb(a / sum, r / sum, g / sum, b / sum));
                }
            }
            // The clone is only needed during the vertical pass.
            hbmp.Dispose();
        }
    }

    class EnumComboItem<T>
    {
        public string _Name;
        public string _Description;
        public T _Value;
        /// <summary>
        /// The member name serves as the default Description. Reflection then looks up the enum
        /// field with that name, and the first DescriptionAttribute found on it replaces the text.
        /// </summary>
        public EnumComboItem(string Name, T Value)
        {
            this.Name = Description = Name;
            this.Value = Value;

            FieldInfo info = Value.GetType().GetField(Name);
            if (info != null)
            {
                Object[] attributes = info.GetCustomAttributes(typeof(DescriptionAttribute), true) as DescriptionAttribute[];
                if (attributes != null && attributes.Length > 0)
                    Description = (attributes[0] as DescriptionAttribute).Description;
            }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        public T Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        /// <summary>
        /// Combo boxes show the result of ToString, so the Description text is what appears in the
        /// list.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }
    }
    class EnumComboList<T>
    {
        private static ReadOnlyCollection<EnumComboItem<T>> _list;
        /// <summary>
        /// Runs once per closed type T. A non-enum T gives an empty list rather than an error.
        /// Enum.GetNames and Enum.GetValues return members in the same order, so index i pairs each
        /// name with its value.
        /// </summary>
        static EnumComboList()
        {
            List<EnumComboItem<T>> list = new List<EnumComboItem<T>>();
            Type enumtype = typeof(T);
            if (enumtype.IsEnum)
            {
                string[] names = Enum.GetNames(enumtype);
                Array values = Enum.GetValues(enumtype);

                for (int i = 0, ii = names.Length; i < ii; i++)
                {
                    string name = names[i];
                    T value = (T)values.GetValue(i);
                    list.Add(new EnumComboItem<T>(name, value));
                }
            }
            _list = list.AsReadOnly();
        }
        public static ReadOnlyCollection<EnumComboItem<T>> List
        {
            get { return _list; }
        }
    }

    public class MainFrameEventArg : EventArgs
    {
        private MainFrame _dlg;
        public MainFrameEventArg(MainFrame dlg) { _dlg = dlg; }
        public MainFrame MainFrame { get { return _dlg; } }
    }

    /// <summary>
    /// The 64-byte size matches the DOS header. e_lfanew at offset 60 holds the file offset of the
    /// NT headers, and the reserved words between the listed fields have no members.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    struct IMAGE_DOS_HEADER
    {
        [FieldOffset(0)]
        public ushort e_magic;

        [FieldOffset(2)]
        public ushort e_cblp;

        [FieldOffset(4)]
        public ushort e_cp;

        [FieldOffset(6)]
        public ushort e_crlc;

        [FieldOffset(8)]
        public ushort e_cparhdr;

        [FieldOffset(10)]
        public ushort e_minalloc;

        [FieldOffset(12)]
        public ushort e_maxalloc;

        [FieldOffset(14)]
        public ushort e_ss;

        [FieldOffset(16)]
        public ushort e_sp;

        [FieldOffset(18)]
        public ushort e_csum;

        [FieldOffset(20)]
        public ushort e_ip;

        [FieldOffset(22)]
        public ushort e_cs;

        [FieldOffset(24)]
        public ushort e_lfarlc;

        [FieldOffset(26)]
        public ushort e_ovno;

        [FieldOffset(36)]
        public ushort e_oemid;

        [FieldOffset(38)]
        public ushort e_oeminfo;

        [FieldOffset(60)]
        public uint e_lfanew;
    }

    /// <summary>
    /// OS2_LE and VXD share one value, so both names map to a single underlying number.
    /// </summary>
    enum IMAGE_SIGNATURE : ushort
    {
        DOS = 0x5A4D,
        OS2 = 0x454E,
        OS2_LE = 0x454C,
        VXD = 0x454C,
    }

    /// <summary>
    /// 24 bytes is the 4-byte signature plus the 20-byte file header. The optional header that
    /// follows in a file is not part of this struct.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    struct IMAGE_NT_HEADERS32
    {
        [FieldOffset(0)]
        public uint Signature;

        [FieldOffset(4)]
        public IMAGE_FILE_HEADER FileHeader;
    }

    [StructLayout(LayoutKind.Explicit, Size = 20)]
    struct IMAGE_FILE_HEADER
    {
        [FieldOffset(0)]
        public ushort Machine;

        [FieldOffset(2)]
        public ushort NumberOfSections;

        [FieldOffset(4)]
        public uint TimeDateStamp;

        [FieldOffset(8)]
        public uint PointerToSymbolTable;

        [FieldOffset(12)]
        public uint NumberOfSymbols;

        [FieldOffset(16)]
        public ushort SizeOfOptionalHeader;

        [FieldOffset(18)]
        public ushort Characteristics;
    }

    /// <summary>
    /// With the optional header left out, this layout is identical to IMAGE_NT_HEADERS32.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    struct IMAGE_NT_HEADERS64
    {
        [FieldOffset(0)]
        public uint Signature;

        [FieldOffset(4)]
        public IMAGE_FILE_HEADER FileHeader;
    }

    public delegate void PositionChangeEventHandler(object sender, MainFrameEventArg e);

    /// <summary>
    /// Groups a base rectangle with four corner coordinates, a size, leading and trailing space and
    /// a top Y position for one character. Its fields use the default sequential layout.
    /// </summary>
    struct ObChar
    {
        public Rectangle BaseRect;
        public float TopLeftX;
        public float TopLeftY;
        public float TopRightX;
        public float TopRightY;
        public float BottomLeftX;
        public float BottomLeftY;
        public float BottomRightX;
        public float BottomRightY;
        public float Width;
        public float Height;
        public float LeadingSpace;
        public float TrailingSpace;
        public float TopYPosition;
        public float UnknownZero;
    }
}
