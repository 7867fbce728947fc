/*
 * Stand-in for ComponentOne's C1Sizer (not served by any registry): the C1SizerLight component
 * that forms hold as a field. It does no resizing.
 */
namespace C1.Win.C1Sizer
{
    public class C1SizerLight : System.ComponentModel.Component
    {
    }
}
