/*
 * Holds one reservation entry as public fields with no behaviour: customer, item and reservation
 * identifiers, pickup and invoice status text, notes, a cancelled flag, a time span from timeFrom
 * to timeTo, and display values such as colour, size, visibility and order.
 */
using System;
using System.Drawing;


namespace PosFront
{
    /// <summary>
    /// Being a class, an instance is shared by reference, so every holder sees changes made to its
    /// fields.
    /// </summary>
    public class ScheduleCellData
    {
        public string CustID;
        public string ItemCode;
        public string CustName;
        public string RevservationGuid;
        public string RevservationID;
        public string Status_Pickup;
        public string Status_Invoice;
        public string Notes;
        public bool Canceled;
        public DateTime timeFrom;
        public DateTime timeTo;
        public int c1;
        public int c2;
        public int r1;
        public int r2;
        public int BoundsRight;
        public Color color;
        public int width;
        public int height;
        public bool visible;
        public int DisplayOrder;
    }
}
