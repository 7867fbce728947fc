/*
 * The inventory value detail report (by department, by SKU) that CachedInventoryValueDetailByDeptBySku
 * creates: its layout is the .rpt resource of the same name.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace ReportLib.Reports
{
	public class InventoryValueDetailByDeptBySku : ReportClass
	{
		public override string ResourceName
		{
			get
			{
				return "InventoryValueDetailByDeptBySku.rpt";
			}
			set
			{
			}
		}
	}
}
