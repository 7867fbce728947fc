/*
 * The signature touch-screen form that frmSignatureReaderTouchScreenMonitor holds as its parent
 * form; no member of it is used.
 */
using System.Windows.Forms;

namespace MobileDevice
{
    public class frmSignatureReaderTouchScreen : Form
    {
    }
}
