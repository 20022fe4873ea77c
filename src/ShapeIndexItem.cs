/*
 * Pairs a 16-bit code with a 16-bit length and has no offset field.
 */
namespace TorlaNia.SHX
{
    public struct ShapeIndexItem
    {
        public ushort Code;
        public ushort Length;
    }
}
