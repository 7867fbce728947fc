/*
 * PosFront's main-screen settings that its forms read: the layout type of the point-of-sale
 * screen (1 gives the payment screen 16 payment types, any other value 12).
 */
namespace PosFront
{
	public class frmMain
	{
		public static int _posLayoutType;
	}
}
