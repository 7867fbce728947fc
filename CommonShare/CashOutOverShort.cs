/*
 * A till's difference between counted and expected cash at day end.
 * The day-end screen holds these records; no member of them is read yet.
 */
namespace CommonShare
{
    public class CashOutOverShort
    {
    }
}
