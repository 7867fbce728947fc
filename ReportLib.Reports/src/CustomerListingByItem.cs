/*
 * The customers-by-item listing: the customer listing laid out with each customer's items (the
 * pull report sends @NoItemList 0), as a typed report class over its embedded .rpt resource.
 */
namespace ReportLib.Reports {
    using System;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    
    
    public class CustomerListingByItem : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public override string ResourceName {
            get {
                return "CustomerListingByItem.rpt";
            }
            set {
                // do nothing
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        public override string FullResourceName {
            get {
                return "ReportLib.CustomerListingByItem.rpt";
            }
            set {
                // do nothing
            }
        }
    }
}
