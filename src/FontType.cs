/*
 * Names the three font kinds; UniFontFile reports Unifont as its Type.
 */
namespace TorlaNia.SHX
{
    public enum FontType
    {
        Shapes,
        Bigfont,
        Unifont
    }
}
