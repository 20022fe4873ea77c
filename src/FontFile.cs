using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TorlaNia.SHX
{
    /// <summary>
    /// Base of the font readers; Load picks the reader from the file's text header.
    /// </summary>
    public abstract class FontFile
    {
        protected string _info;
        protected byte _baseUp;
        protected byte _baseDown;
        protected ShowMode _showMode;
        protected Dictionary<ushort, byte[]> _datas = new Dictionary<ushort, byte[]>();


        public abstract FontType Type { get; }

        public string Info
        {
            get { return _info; }
        }

        public byte BaseUp
        {
            get { return _baseUp; }
        }

        public byte BaseDown
        {
            get { return _baseDown; }
        }

        public ShowMode ShowMode
        {
            get { return _showMode; }
        }

        public Dictionary<ushort, byte[]> Datas
        {
            get { return _datas; }
        }


        internal abstract void Init(BinaryReader reader);

        public static FontFile Load(string path)
        {
            using (var reader = new BinaryReader(File.OpenRead(path)))
            {
                // The header ends at its 0x1A byte, or at the end of a file that is no font.
                var header = new StringBuilder();
                int b;
                while ((b = reader.BaseStream.ReadByte()) != 0x1A && b != -1)
                {
                    header.Append((char)b);
                }

                var text = header.ToString().TrimEnd();
                // Only the unifont layout has a reader; shapes and bigfont files are refused.
                if (!text.StartsWith("AutoCAD-86 unifont "))
                {
                    throw new InvalidDataException("Not a unifont SHX header: " + text);
                }

                var font = new UniFontFile();
                font.Init(reader);
                return font;
            }
        }
    }
}
