/*
 * Describes one index entry: a 16-bit code, a 16-bit length and a 32-bit offset.
 */
namespace TorlaNia.SHX
{
    public struct BigFontIndexItem
    {
        public ushort Code;
        public ushort Length;
        public uint Offset;
    }
}
