using System;
using System.IO;
using System.Text;

namespace TorlaNia.SHX
{
    public class UniFontFile : FontFile
    {
        private bool _isUniCode;
        private bool _isEmbedded;


        public override FontType Type
        {
            get { return FontType.Unifont; }
        }

        public bool IsUniCode
        {
            get { return _isUniCode; }
        }

        public bool IsEmbedded
        {
            get { return _isEmbedded; }
        }


        internal override void Init(BinaryReader reader)
        {
            // Reads raw little-endian bytes regardless of the reader's own conversions.
            var itemCount = BitConverter.ToInt32(reader.ReadBytes(4), 0);
            var infoLength = BitConverter.ToInt16(reader.ReadBytes(2), 0);

            var infoBytes = reader.ReadBytes(infoLength);

            // The description ends at the first zero byte; the five single-byte fields follow it
            // in order, so reading them out of order shifts every value.
            var index = Array.IndexOf(infoBytes, (byte)0);
            _info = Encoding.ASCII.GetString(infoBytes, 0, index);
            _baseUp = infoBytes[++index];
            _baseDown = infoBytes[++index];
            _showMode = (ShowMode)infoBytes[++index];

            // A stored zero means true for both flags, not false.
            _isUniCode = infoBytes[++index] == 0;
            _isEmbedded = infoBytes[++index] == 0;

            // Runs itemCount - 1 times, so the count in the file includes one entry that is not
            // a glyph; zero or negative reads none.
            for (var i = 0; i < itemCount - 1; i++)
            {
                var item = new UniFontIndexItem();
                item.Code = BitConverter.ToUInt16(reader.ReadBytes(2), 0);
                item.Length = BitConverter.ToUInt16(reader.ReadBytes(2), 0);

                // A repeated code overwrites the earlier shape data.
                _datas[item.Code] = reader.ReadBytes(item.Length);
            }
        }
    }

    public struct UniFontIndexItem
    {
        public UInt16 Code;
        public UInt16 Length;
    }
}
