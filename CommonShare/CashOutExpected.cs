/*
 * The cash a till is expected to hold at day end.
 * The day-end screen holds these records; no member of them is read yet.
 */
namespace CommonShare
{
    public class CashOutExpected
    {
    }
}
