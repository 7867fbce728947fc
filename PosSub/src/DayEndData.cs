/*
 * Plain holder of day-end money totals as settable decimals with no logic between them; each
 * starts at zero, so an unset total reads as 0, not as missing.
 */
namespace PosSub;


public class DayEndData
{
    public decimal BeginFloat { get; set; }

    public decimal Cash { get; set; }

    public decimal CashDrop { get; set; }

    public decimal TotalOverShort { get; set; }

    public decimal TotalNetSales { get; set; }

    public decimal TotalTax1 { get; set; }

    public decimal TotalTax2 { get; set; }

    public decimal TotalTax3 { get; set; }

    public decimal LayawayPayment { get; set; }

    public decimal GiftCard { get; set; }

    public decimal Interest { get; set; }

    public decimal TotalARPaymentsMade { get; set; }

    public decimal TotalARPaymentsReceived { get; set; }

    /// <summary>
    /// Set directly, not computed from the two AR payment totals, so the caller keeps them
    /// consistent.
    /// </summary>
    public decimal NetAR { get; set; }

    public decimal GrossSales { get; set; }

    public decimal TotalDiscount { get; set; }

    public decimal InventoryCost { get; set; }
}
