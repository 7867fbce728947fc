/*
 * Builds, for a report chosen by name, the criteria columns a user can filter on, the FROM clause
 * joining that report's tables, and any fixed base filter. It stores them in form fields that the
 * rest of the form reads. prepareQueryColumnList resets those fields first. It then runs whichever
 * report branch matches, appending column definitions in display order and finishing with
 * table-wide columns from CustomControls.HelperMethods.getQueryColumnList. Each column is a
 * four-string array: label, SQL expression, type code, and an optional query listing distinct
 * values to pick from. Dispose releases the designer's components when the form is torn down.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using PosFront;
using ReportLib;

using Newtonsoft.Json;


namespace QuariRel
{
	public partial class frmPopupComic : System.Windows.Forms.Form
	{
		/// <summary>
		/// Must run whenever the selected report changes, because it discards every column and
		/// filter of the previous one before building the new set. The branches are separate if
		/// statements checked in turn; a matching branch appends to the shared list and overwrites
		/// QueryTable. QueryTable is not cleared at the start. So a name that matches no branch,
		/// including the empty default, leaves an empty column list next to the table from the
		/// earlier call.
		/// </summary>
		private void prepareQueryColumnList(string aReportName = "")
		{
			// Every branch only appends, so clearing first keeps the previous report's columns out
			// of the list.
			QueryColumnList.Clear();
			// QueryString holds the SQL base filter and QueryStringToDisplay its readable text.
			// Both start empty, so a report whose branch sets neither gets no base filter.
			QueryString = "";
			QueryStringToDisplay = "";
			WhereQuery = "";
			selectedreport = aReportName;

			// Matches every report whose name begins with "Receiving", plus the summary report.
			// The summary shares the order, PO vendor, invoice and posted columns but skips the
			// item-level ones nested below.
			if ((
					selectedreport.StartsWith("Receiving") ||
					selectedreport == "Received Purchase Orders Summary")) 
			{
				// Base filter for both receiving reports: only rows with posted = 1 qualify. The
				// user sees this filter as "Posted Only".
				QueryString = "(iorr.posted = 1)";
				QueryStringToDisplay = "Posted Only";
				// Array layout is label, SQL expression, type code and value query. In these
				// entries C marks text, N quantities and amounts, D dates and B yes/no flags. An
				// empty fourth element leaves the column without a value query.
				QueryColumnList.Add(new string[] { "Order Name", "o.inventoryOrderName", "C", "" });
				// Only the detailed receiving reports get sku, inventory and classification
				// columns. The summary goes straight to the order-level columns after this block.
				if (selectedreport.StartsWith("Receiving"))
				{
					QueryColumnList.Add(new string[] { "Qty Received", "iorr.QtyReceived", "N", "" });
					// These quantities come from the Inventory row joined on sku, all four
					// dimension aliases and store. They show current stock of that exact variant
					// at the receiving store, not the quantity at receipt time.
					QueryColumnList.Add(new string[] { "Qty On Hand as of now", "i.qtyonhand", "N", "" });
					QueryColumnList.Add(new string[] { "QOH+Hold+IT as of now", "i.QtyOnhand+i.QtyCommitted+i.QtyIT", "N", "" });
					QueryColumnList.Add(new string[] { "Vendor", "v.Vendor", "C", "" });
					// A <REPLACEQUERY> entry has a display expression before the opening tag and,
					// inside the tags, a condition where REPLACEWHERE marks a filter on the lookup
					// table. This condition keeps skus whose main vendor or any alternate vendor
					// passes that filter. That is why REPLACEWHERE appears twice, once per side of
					// the union.
					QueryColumnList.Add(new string[] { "Alternate Vendor", "Vendor<REPLACEQUERY>(s.sku in (select sku from skus with (nolock) where vendorid in (select vendorid from vendors with (nolock) where REPLACEWHERE) union all select sku from SkuAlternateVendors with (nolock) where vendorid in (select vendorid from vendors with (nolock) where REPLACEWHERE)))</REPLACEQUERY>", "C", "select distinct vendor as QueryColumn from vendors order by vendor" });
					QueryColumnList.Add(new string[] { "Attribute Set Name", "AttributeSetName<REPLACEQUERY>(s.AttributeSetID in (select AttributeSetID from AttributeSets WITH (NOLOCK) where REPLACEWHERE))</REPLACEQUERY>", "C", "select distinct AttributeSetName as QueryColumn from AttributeSets order by AttributeSetName" });
					QueryColumnList.Add(new string[] { "Sku", "iorr.sku", "C", "" });
					// The main sku is resolved per row by a database function, so it costs one
					// call per receiving line.
					QueryColumnList.Add(new string[] { "Main Sku", "DBO.GetMainSku(iorr.sku)", "C", "" });
					QueryColumnList.Add(new string[] { "Sku Description", "s.[Description]", "C", "" });
					QueryColumnList.Add(new string[] { "Product Number", "s.ProductNumber", "C", "" });
					QueryColumnList.Add(new string[] { "Product Type", "s.ProductType", "C", "" });
					QueryColumnList.Add(new string[] { "Unit Name", "s.UnitName", "C", "" });
					// The display part calls the department function, while the tagged condition
					// filters through Classes by classID. A chosen department is therefore matched
					// against the sku's class rather than the computed name.
					QueryColumnList.Add(new string[] { "Department", "dbo.getDepartmentName(classID)<REPLACEQUERY>s.classID in (select classID from Classes with (nolock) where REPLACEWHERE)</REPLACEQUERY>", "C", "select distinct dbo.getDepartmentName(classID)  as QueryColumn from classes with (nolock) order by dbo.getDepartmentName(classID)" });
					QueryColumnList.Add(new string[] { "Sub Department", "dbo.getSubDepartmentName(classID)<REPLACEQUERY>s.classID in (select classID from Classes with (nolock) where REPLACEWHERE)</REPLACEQUERY>", "C", "select distinct dbo.getSubDepartmentName(classID)  as QueryColumn from classes with (nolock) order by dbo.getSubDepartmentName(classID)" });
					QueryColumnList.Add(new string[] { "Department Full Name", "s.DepartmentFullName", "C", "select distinct DepartmentFullName as QueryColumn from skus order by DepartmentFullName" });
					// ToLocalTime gets null as its time-zone argument here. The customer columns
					// instead pass the value from GetTimeZone.
					QueryColumnList.Add(new string[] { "Sku Creation Date Time", "DBO.ToLocalTime(null,s.DateCreated)", "D", "" });
					QueryColumnList.Add(new string[] { "Sku Last Updated Time", "DBO.ToLocalTime(null,s.systimestamp)", "D", "" });
					QueryColumnList.Add(new string[] { "Sku Active", "s.[active]", "B", "" });
					// Evaluates to 1 only for stock-managed products that are not rentals. A
					// rental with ManageStock set still gives 0.
					QueryColumnList.Add(new string[] { "Manage Stock Products Only", "(case when (s.ManageStock=1 and s.ProductType!='Rental') then 1 else 0 end)", "B", "" });
					QueryColumnList.Add(new string[] { "Web Item", "(case when exists (select * FROM WebSkuByStores WITH (NOLOCK) where Sku=s.sku and ProductID>0) then 1 else 0 end)", "B", "" });                    
					// Gives 1 when either source has an image for the sku: a non-empty web image
					// URL in any store, or a document image filed under the sku as
					// SkusMainPicture.
					QueryColumnList.Add(new string[] { "Has Image", "(case when exists (select * from WebSkuByStores with (nolock) where sku=s.sku and ProductImageUrl!='') or (exists (select filename from DocumentImages with (nolock) where [Description]='SkusMainPicture' and [FileName]= s.sku)) then 1 else 0 end)", "B","" });                    
					QueryColumnList.Add(new string[] { "Season", "isnull([seasons].season,'')", "C", "select distinct season as QueryColumn from seasons order by season" });
				}
				// Vendor taken from the purchase order itself. This differs from v.Vendor above,
				// which comes from the sku's own VendorID, so the two can disagree on one line.
				QueryColumnList.Add(new string[] { "PO Vendor", "DBO.GetVendorName(o.vendorid)", "C", "" });
				QueryColumnList.Add(new string[] { "Invoice Number", "iors.InvoicesNumber", "C", "" });
				QueryColumnList.Add(new string[] { "Posted", "iorr.posted", "B", "" });


				// Table-wide columns are appended after the hand-written ones and so appear last.
				// Sku fields are added only when the report carries item detail.
				if (selectedreport.StartsWith("Receiving")) 
					CustomControls.HelperMethods.getQueryColumnList("Skus", "s", QueryColumnList);
				
				CustomControls.HelperMethods.getQueryColumnList("InventoryOrders", "o", QueryColumnList);
				
				// Receiving rows drive the query. Left joins keep a line even when its sku,
				// season, vendor, order, receiving set or inventory row is missing, while the
				// inner join to Stores drops lines with no matching store. Orders and receiving
				// sets are matched on both id and store id, so equal ids from different stores
				// never cross-match.
				QueryTable = "InventoryOrderReceiving iorr WITH (NOLOCK) LEFT JOIN Skus s WITH (NOLOCK) ON iorr.Sku = s.Sku LEFT JOIN Seasons WITH (NOLOCK) on s.SeasonID = Seasons.SeasonID INNER JOIN Stores st WITH (NOLOCK) ON iorr.StoreID = st.StoreID LEFT JOIN Vendors v WITH (NOLOCK) ON s.VendorID = v.VendorID left join InventoryOrders o WITH (NOLOCK) ON iorr.InventoryOrderID=o.InventoryOrderID and iorr.InventoryOrderStoreID=o.storeid left join InventoryOrderReceivingSet iors WITH (NOLOCK) ON iors.InventoryOrderReceivingSetId = iorr.InventoryOrderReceivingSetId and iors.StoreId = iorr.InventoryOrderReceivingSetStoreId LEFT JOIN Inventory i WITH(NOLOCK) ON iorr.SKU = i.SKU and iorr.Dim1Alias = i.Dim1Alias and iorr.Dim2Alias = i.Dim2Alias and iorr.Dim3Alias = i.Dim3Alias and iorr.Dim4Alias = i.Dim4Alias and iorr.storeid = i.storeid";
			}

			// This branch sets no base filter, so QueryString stays empty and every order detail
			// line qualifies.
			if (selectedreport.StartsWith("PO On Order"))
			{
				QueryColumnList.Add(new string[] { "Order Name", "o.inventoryOrderName", "C", "" });
				// Unlike the receiving branch, Vendor here carries a value query, so the sku's
				// main vendor can be picked from the vendor list.
				QueryColumnList.Add(new string[] { "Vendor", "v.Vendor", "C", "select distinct vendor as QueryColumn from vendors order by vendor" });
				QueryColumnList.Add(new string[] { "Alternate Vendor", "Vendor<REPLACEQUERY>(s.sku in (select sku from skus with (nolock) where vendorid in (select vendorid from vendors with (nolock) where REPLACEWHERE) union all select sku from SkuAlternateVendors with (nolock) where vendorid in (select vendorid from vendors with (nolock) where REPLACEWHERE)))</REPLACEQUERY>", "C", "select distinct vendor as QueryColumn from vendors order by vendor" });
				QueryColumnList.Add(new string[] { "Attribute Set Name", "AttributeSetName<REPLACEQUERY>(s.AttributeSetID in (select AttributeSetID from AttributeSets WITH (NOLOCK) where REPLACEWHERE))</REPLACEQUERY>", "C", "select distinct AttributeSetName as QueryColumn from AttributeSets order by AttributeSetName" });
				QueryColumnList.Add(new string[] { "Department", "dbo.getDepartmentName(classID)<REPLACEQUERY>s.classID in (select classID from Classes with (nolock) where REPLACEWHERE)</REPLACEQUERY>", "C", "select distinct dbo.getDepartmentName(classID)  as QueryColumn from classes with (nolock) order by dbo.getDepartmentName(classID)" });
				QueryColumnList.Add(new string[] { "Sub Department", "dbo.getSubDepartmentName(classID)<REPLACEQUERY>s.classID in (select classID from Classes with (nolock) where REPLACEWHERE)</REPLACEQUERY>", "C", "select distinct dbo.getSubDepartmentName(classID)  as QueryColumn from classes with (nolock) order by dbo.getSubDepartmentName(classID)" });
				QueryColumnList.Add(new string[] { "Department Full Name", "s.DepartmentFullName", "C", "select distinct DepartmentFullName as QueryColumn from skus order by DepartmentFullName" });
				QueryColumnList.Add(new string[] { "Season", "isnull([seasons].season,'')", "C", "select distinct season as QueryColumn from seasons order by season" });

				// Order, ship, distribution and cancel dates are read straight from the order
				// header. They are not converted with ToLocalTime like the sku and customer dates.
				QueryColumnList.Add(new string[] { "Order Date", "o.OrderDate", "D", "" });
				QueryColumnList.Add(new string[] { "Shipping Date", "o.ShipDate", "D", "" });
				QueryColumnList.Add(new string[] { "Distribution Date", "o.DistributionDate", "D", "" });
				QueryColumnList.Add(new string[] { "Cancel Date", "o.CancelDate", "D", "" });
				CustomControls.HelperMethods.getQueryColumnList("InventoryOrders", "o", QueryColumnList);

				// Order detail lines drive this query. The inner joins drop lines whose order or
				// sku is missing; season and vendor stay optional. There is no Stores join, so
				// store columns are unavailable to this report.
				QueryTable = "InventoryOrderDetails iod WITH (NOLOCK) inner join InventoryOrders o WITH (NOLOCK) on iod.InventoryOrderID=o.InventoryOrderID and iod.InventoryOrderStoreID=o.StoreID inner join skus s WITH (NOLOCK) on iod.sku=s.sku LEFT JOIN Seasons WITH (NOLOCK) on s.SeasonID = Seasons.SeasonID LEFT JOIN Vendors v WITH (NOLOCK) ON s.VendorID = v.VendorID ";
			}

			// Exact name matches only, so all four customer reports get identical columns and the
			// same join.
			if (
				(selectedreport == "Customers Listing") ||
				(selectedreport == "Customers By Item") ||
				(selectedreport == "Customers By Revenue") ||
				(selectedreport == "Customers By Purchase Date") 
				)
			{
				// Full name is built by a database function from both the customer id and the
				// store id, since customers are keyed by the pair.
				QueryColumnList.Add(new string[] { "Full Name", "dbo.GetCustomerName(cust.CustomerId, cust.StoreId)", "C", "" });
				QueryColumnList.Add(new string[] { "First Name", "cust.FirstName", "C", "" });
				QueryColumnList.Add(new string[] { "Last Name", "cust.LastName", "C", "" });
				QueryColumnList.Add(new string[] { "Company", "cust.Company", "C", "" });
				QueryColumnList.Add(new string[] { "Salutation", "cust.Salutation", "C", "" });
				QueryColumnList.Add(new string[] { "Address", "cust.address", "C", "" });
				QueryColumnList.Add(new string[] { "City", "cust.City", "C", "" });
				QueryColumnList.Add(new string[] { "Province/State", "cust.ProvState", "C", "" });
				QueryColumnList.Add(new string[] { "Country", "cust.Country", "C", "" });
				QueryColumnList.Add(new string[] { "Postal/Zip", "cust.PostalZip", "C", "" });
				QueryColumnList.Add(new string[] { "Shipping City", "cust.ShippingCity", "C", "" });
				QueryColumnList.Add(new string[] { "Shipping State", "cust.ShippingProvState", "C", "" });
				QueryColumnList.Add(new string[] { "Shipping Country", "cust.ShippingCountry", "C", "" });
				QueryColumnList.Add(new string[] { "Shipping Postal/Zip", "cust.ShippingPostalZip", "C", "" });
				QueryColumnList.Add(new string[] { "Email Address", "cust.email", "C", "" });
				// The time-zone value is read once, when the list is built, and spliced into the
				// SQL as text. If GetTimeZone returned -5, the expression would be
				// DBO.ToLocalTime(-5,cust.LastDate).
				QueryColumnList.Add(new string[] { "Last Transaction Date", "DBO.ToLocalTime(" + CustomControls.HelperMethods.GetTimeZone().ToString() + ",cust.LastDate)", "D", "" });
				QueryColumnList.Add(new string[] { "Customer Since", "DBO.ToLocalTime(" + CustomControls.HelperMethods.GetTimeZone().ToString() + ",cust.SinceDate)", "D", "" });
				QueryColumnList.Add(new string[] { "Created in Store", "DBO.getStoreName(cust.storeid)", "C", "" });
				QueryColumnList.Add(new string[] { "Phone 1", "cust.Phone1", "C", "" });
				QueryColumnList.Add(new string[] { "Phone 2", "cust.Phone2", "C", "" });
				QueryColumnList.Add(new string[] { "Cell Phone Number", "cust.CellPhone", "C", "" });
				QueryColumnList.Add(new string[] { "Mail Subscriber", "cust.MailingList", "B", "" });
				QueryColumnList.Add(new string[] { "Email Subscriber", "cust.EmailList", "B", "" });
				QueryColumnList.Add(new string[] { "SMS Subscriber", "cust.SMSList", "B", "" });
				QueryColumnList.Add(new string[] { "Notes", "convert(varchar, cust.notes)", "C", "" });
				QueryColumnList.Add(new string[] { "Total AR Amount", "c.AR", "N", "" });
				QueryColumnList.Add(new string[] { "Total Revenue", "c.TotalRevenue", "N", "" });
				// Both rolling-revenue columns count back from getutcdate() when the query runs,
				// not from any report date range. isnull turns a missing total, such as for a
				// customer with no sales in the window, into 0.
				QueryColumnList.Add(new string[] { "Total Revenue Past 6 months", "isnull(DBO.TotalRevenueByCustomer(cust.CustomerID, cust.StoreID, dateadd(month,-6,getutcdate()),getutcdate()),0)", "N", "" });
				QueryColumnList.Add(new string[] { "Total Revenue Past 12 months", "isnull(DBO.TotalRevenueByCustomer(cust.CustomerID, cust.StoreID, dateadd(month,-12,getutcdate()),getutcdate()),0)", "N", "" });
				QueryColumnList.Add(new string[] { "Report Period Revenue", "{LEVEL2}SubTotal", "N", "" });
				QueryColumnList.Add(new string[] { "Total Returns Value", "cust.TotalReturnsValue", "N", "" });
				QueryColumnList.Add(new string[] { "Total Points", "cust.Points", "N", "" });
				QueryColumnList.Add(new string[] { "Total Store Credit", "cust.StoreCredit", "N", "" });
				QueryColumnList.Add(new string[] { "Customer Type", "ct.CustomerTypeName", "C", "select distinct CustomerTypeName as QueryColumn from CustomerTypes order by CustomerTypeName" });
				QueryColumnList.Add(new string[] { "Customer Group", "cust.GroupName", "C", "" });
				QueryColumnList.Add(new string[] { "Customer Sub Group", "cust.SubGroupName", "C", "" });
				QueryColumnList.Add(new string[] { "Customer Active", "cust.active", "B", "" });
				QueryColumnList.Add(new string[] { "Customer Tax1 Exemption", "cust.Tax1Exempt", "B", "" });
				QueryColumnList.Add(new string[] { "Customer Tax2 Exemption", "cust.Tax2Exempt", "B", "" });
				QueryColumnList.Add(new string[] { "Customer Tax3 Exemption", "cust.Tax3Exempt", "B", "" });
				QueryColumnList.Add(new string[] { "Customer Tax1 Exemption Number", "cust.Tax1Number", "C", "" });
				QueryColumnList.Add(new string[] { "Customer Tax2 Exemption Number", "cust.Tax2Number", "C", "" });
				QueryColumnList.Add(new string[] { "Customer Tax3 Exemption Number", "cust.Tax3Number", "C", "" });
				QueryColumnList.Add(new string[] { "Sku", "td.Sku", "C", "" });
				QueryColumnList.Add(new string[] { "Main Sku", "DBO.GetMainSku(td.sku)", "C", "" });
				QueryColumnList.Add(new string[] { "Sku Description", "td.Description", "C", "" });
				// Type F entries are whole conditions rather than values. {REPLACEVALUE} is a
				// placeholder inside the function call, and the trailing =1 makes the expression
				// true or false on its own.
				QueryColumnList.Add(new string[] { "Transactions Include Sku", "dbo.isTransactionIncludeSku(t.Rowguid,{REPLACEVALUE})=1", "F", "" });
				QueryColumnList.Add(new string[] { "Vendor", "v.Vendor", "C", "select distinct vendor as QueryColumn from vendors order by vendor" });
				QueryColumnList.Add(new string[] { "Season", "isnull(seasons.season,'')", "C", "select distinct season as QueryColumn from seasons order by season" });
				QueryColumnList.Add(new string[] { "Brand", "isnull(brd.BrandName,'')", "C", "select distinct BrandName as QueryColumn from Brands order by BrandName" });
				// These department columns read classID from the transaction detail line. That
				// fits the join, which has no Skus table in this branch.
				QueryColumnList.Add(new string[] { "Department", "dbo.getDepartmentName(td.classID)", "C", "select distinct dbo.getDepartmentName(classID)  as QueryColumn from classes with (nolock) order by dbo.getDepartmentName(classID)" });
				QueryColumnList.Add(new string[] { "Sub Department", "dbo.getSubDepartmentName(td.classID)", "C", "select distinct dbo.getSubDepartmentName(classID)  as QueryColumn from classes with (nolock) order by dbo.getSubDepartmentName(classID)" });
				QueryColumnList.Add(new string[] { "Department Full Name", "dbo.getDepartmentFullName(td.classID)", "C", "select distinct DepartmentFullName as QueryColumn from skus order by DepartmentFullName" });
				QueryColumnList.Add(new string[] { "Transaction Number", "t.TransactionNumber", "C", "" });
				QueryColumnList.Add(new string[] { "Till Name", "t.TillName", "C", "" });
				// DisplayOrder is selected alongside the reason name because SELECT DISTINCT
				// requires ORDER BY columns in the select list. Only Transaction and Return
				// reasons are listed.
				QueryColumnList.Add(new string[] { "Transaction Reason", "DBO.GetTransactionReason(t.rowGuid,0)", "C", "select distinct ReasonName as QueryColumn,DisplayOrder from Reasons WITH (NOLOCK) where ReasonType in ('Transaction','Return') Order By DisplayOrder,ReasonName" });
				QueryColumnList.Add(new string[] { "Transaction Reason w/Details", "DBO.GetTransactionReason(t.rowGuid,1)", "C", "" });
				QueryColumnList.Add(new string[] { "Sell Price", "td.Price", "N", "" });
				QueryColumnList.Add(new string[] { "Qty(Per Line)", "td.Qty", "N", "" });
				// The value query lists every clerk by name, while the column computes the
				// customer's most recent clerk per customer.
				QueryColumnList.Add(new string[] { "Last Sales Clerk", "DBO.GetLastSalesClerkName(cust.CustomerID,cust.StoreID)", "C", "select distinct DBO.GetClerkName(ClerkID,StoreID) as QueryColumn from clerks order by DBO.GetClerkName(ClerkID,StoreID)" });

				CustomControls.HelperMethods.getQueryColumnList("Customers", "cust", QueryColumnList);
				// Sku fields are added under the td alias because this join has no Skus table, so
				// they are addressed through the transaction detail alias.
				CustomControls.HelperMethods.getQueryColumnList("Skus", "td", QueryColumnList);
				CustomControls.HelperMethods.getQueryColumnList("Transactions", "t", QueryColumnList);
				CustomControls.HelperMethods.getQueryColumnList("TransactionDetails", "td", QueryColumnList);

				// Customers drive the query. Left joins to Transactions and TransactionDetails
				// keep customers with no sales; otherwise there is one row per customer per detail
				// line. The inner joins to CustomerTypes and Stores drop customers with a missing
				// type or store. Vendor, season and brand come from ids on the detail line.
				QueryTable = "customers cust WITH (NOLOCK) left join Transactions t WITH (NOLOCK) ON cust.CustomerID = t.CustomerID AND cust.StoreID = t.CustomerStoreID left JOIN TransactionDetails td WITH (NOLOCK)ON t.Rowguid = td.TransactionsRowguid INNER JOIN CustomerTypes ct WITH (NOLOCK) ON cust.CustomerTypeID = ct.CustomerTypeID INNER JOIN Stores st ON cust.StoreID = st.StoreID left JOIN TransactionTypes tt WITH (NOLOCK) ON t.TransactionTypeID = tt.TransactionTypeID LEFT JOIN Vendors v WITH (NOLOCK) ON td.VendorID = v.VendorID LEFT JOIN Seasons WITH (NOLOCK) ON td.SeasonID = Seasons.SeasonID LEFT JOIN Brands brd WITH (NOLOCK) ON td.BrandID = brd.BrandID";

			}

			// This report is matched by the display name of transaction type 203 rather than a
			// fixed string. The same name prefixes the quantity column label below.
			if (selectedreport == PosFront.SharedMethods.getTransactionTypeName(203))
			{
				QueryColumnList.Add(new string[] { "Order Status", "DBO.GetSpecialOrderStatus(td.rowguid)", "C", "" });
				QueryColumnList.Add(new string[] { "Sku", "s.Sku", "C", "" });
				QueryColumnList.Add(new string[] { "Main Sku", "DBO.GetMainSku(s.sku)", "C", "" });
				QueryColumnList.Add(new string[] { "Sku Description", "td.[Description]", "C", "" });
				// Same condition-style entry as in the customer reports. It lets the filter test
				// whether a transaction contains a given sku.
				QueryColumnList.Add(new string[] { "Transactions Include Sku", "dbo.isTransactionIncludeSku(t.Rowguid,{REPLACEVALUE})=1", "F", "" });
				QueryColumnList.Add(new string[] { "Product Number", "s.ProductNumber", "C", "" });
				QueryColumnList.Add(new string[] { "Product Type", "s.ProductType", "C", "" });
				QueryColumnList.Add(new string[] { "Unit Name", "s.UnitName", "C", "" });
				QueryColumnList.Add(new string[] { "Sku Creation Date Time", "DBO.ToLocalTime(null,s.DateCreated)", "D", "" });
				QueryColumnList.Add(new string[] { "Sku Last Updated Time", "DBO.ToLocalTime(null,s.systimestamp)", "D", "" });
				QueryColumnList.Add(new string[] { "Sku Active", "s.[active]", "B", "" });
				QueryColumnList.Add(new string[] { "Manage Stock Products Only", "(case when (s.ManageStock=1 and s.ProductType!='Rental') then 1 else 0 end)", "B", "" });                
				QueryColumnList.Add(new string[] { "Web Item", "(case when exists (select * FROM WebSkuByStores WITH (NOLOCK) where Sku=s.sku and ProductID>0) then 1 else 0 end)", "B", "" });
				QueryColumnList.Add(new string[] { "Has Image", "(case when exists (select * from WebSkuByStores with (nolock) where sku=s.sku and ProductImageUrl!='') or (exists (select filename from DocumentImages with (nolock) where [Description]='SkusMainPicture' and [FileName]= s.sku)) then 1 else 0 end)", "B","" });
			
				QueryColumnList.Add(new string[] { "Customer Name", "dbo.GetCustomerName(t.CustomerID, t.CustomerStoreID)", "C", "" });
				QueryColumnList.Add(new string[] { "Transaction Number", "t.TransactionNumber", "N", "" });
				// Department filtering goes through Classes by the sku's classID, the same way as
				// in the receiving branch.
				QueryColumnList.Add(new string[] { "Department", "dbo.getDepartmentName(classID)<REPLACEQUERY>s.classID in (select classID from Classes with (nolock) where REPLACEWHERE)</REPLACEQUERY>", "C", "select distinct dbo.getDepartmentName(classID)  as QueryColumn from classes with (nolock) order by dbo.getDepartmentName(classID)" });
				QueryColumnList.Add(new string[] { "Sub Department", "dbo.getSubDepartmentName(classID)<REPLACEQUERY>s.classID in (select classID from Classes with (nolock) where REPLACEWHERE)</REPLACEQUERY>", "C", "select distinct dbo.getSubDepartmentName(classID)  as QueryColumn from classes with (nolock) order by dbo.getSubDepartmentName(classID)" });
				QueryColumnList.Add(new string[] { "Department Full Name", "s.DepartmentFullName", "C", "select distinct DepartmentFullName as QueryColumn from skus order by DepartmentFullName" });
				QueryColumnList.Add(new string[] { "Sale Price", "td.Price", "N", "" });
				QueryColumnList.Add(new string[] { PosFront.SharedMethods.getTransactionTypeName(203) + " Qty", "td.Qty", "N", "" });
				QueryColumnList.Add(new string[] { "Description", "td.Description", "C", "" });
				QueryColumnList.Add(new string[] { "Vendor Alias", "v.VendorAlias", "C", "" });
				// Taken from the receiving row linked to the detail line, so it stays null until
				// such a row references the line.
				QueryColumnList.Add(new string[] { "Received on Date", "ior.ReceivedOnDate", "D", "" });

				// Detail lines drive the query. Order and receiving links are left joins, so lines
				// not yet ordered or received still appear. InventoryOrders is joined twice, as o1
				// for the order detail and o2 for the receiving row, so each link resolves its own
				// order. t2 joins the referenced transaction only when that transaction has type
				// 1.
				QueryTable = " dbo.TransactionDetails td WITH (NOLOCK)" +
					"inner JOIN Transactions t WITH (NOLOCK)" +
					"on t.Rowguid = td.TransactionsRowguid " +
					"left JOIN transactions t2 ON t2.Rowguid = t.refRowguid and t2.TransactionTypeID=1 " +
					"left JOIN InventoryOrderDetails iod ON td.Rowguid=iod.TransactionDetailsRowguid left join InventoryOrders o1 on iod.InventoryOrderID=o1.InventoryOrderID and iod.InventoryOrderStoreID=o1.StoreID " +
					"left JOIN InventoryOrderReceiving ior ON td.Rowguid=ior.TransactionDetailsRowguid left join InventoryOrders o2 on ior.InventoryOrderID=o2.InventoryOrderID and ior.InventoryOrderStoreID=o2.StoreID " +
					"LEFT JOIN customers c WITH (NOLOCK)on t.CustomerId = c.CustomerId and t.CustomerStoreId = c.StoreId " +
					"INNER JOIN Skus s WITH (NOLOCK) ON s.sku=td.Sku " +
					"INNER JOIN Stores st on td.StoreID=st.StoreID " +
					"LEFT JOIN Vendors v ON v.VendorID = s.VendorID ";

				// Limits rows to type 203 transactions. This is the only branch that sets
				// WhereQuery, which the reset above clears for every other report.
				WhereQuery = "t.TransactionTypeId = 203";
			}
		}

		/// <summary>
		/// Runs with disposing true from an explicit Dispose call and false from finalization.
		/// Components are released only in the first case, and base.Dispose runs in both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components may be null when the designer created none, so it is checked before
				// disposing.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
