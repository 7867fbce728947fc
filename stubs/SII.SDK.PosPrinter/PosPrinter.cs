/*
 * Stand-in for the SII POS printer SDK (SII.SDK.PosPrinter, not served by any registry): the status
 * and customer-display API objects that MobileDevice's DllFunc holds as fields. No member of them is used.
 */
namespace SII.SDK.PosPrinter
{
    public class StatusAPI
    {
    }

    public class DisplayAPI
    {
    }
}
