/*
 * Lists the three display modes, numbered 0 to 2; UniFontFile casts a header byte straight into
 * this enum.
 */
namespace TorlaNia.SHX
{
    public enum ShowMode
    {
        Horizontal,
        Vertical,
        All
    }
}
