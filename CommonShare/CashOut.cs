/*
 * A till's cash-out count at day end.
 * The day-end screen holds these records; no member of them is read yet.
 */
namespace CommonShare
{
    public class CashOut
    {
    }
}
