/*
 * The add-on's own tables (T-SQL, SQL Server 2016 or later), run at the add-on's start by
 * Utils.RunDefault through RunSQL.RunSQLBatch, one batch per GO. Each batch may run again: a table
 * is made only where it is missing, a column only where it is missing. The POS's own tables (Skus,
 * Vendors, Seasons, Brands, Customers, Transactions, ...) are not made here; the add-on only adds
 * its catalogue id (GCID) to four of them. TEMP_DefaultSubscriber and
 * TEMP_ReceiveInventoryOrderItem are made by the code that fills them.
 */

-- The catalogue's id on the POS rows the catalogue feeds.
IF OBJECT_ID('dbo.Skus') IS NOT NULL AND COL_LENGTH('dbo.Skus', 'GCID') IS NULL
	ALTER TABLE dbo.Skus ADD GCID nvarchar(50) NULL;
GO
IF OBJECT_ID('dbo.Vendors') IS NOT NULL AND COL_LENGTH('dbo.Vendors', 'GCID') IS NULL
	ALTER TABLE dbo.Vendors ADD GCID nvarchar(50) NULL;
GO
IF OBJECT_ID('dbo.Seasons') IS NOT NULL AND COL_LENGTH('dbo.Seasons', 'GCID') IS NULL
	ALTER TABLE dbo.Seasons ADD GCID nvarchar(50) NULL;
GO
IF OBJECT_ID('dbo.Brands') IS NOT NULL AND COL_LENGTH('dbo.Brands', 'GCID') IS NULL
	ALTER TABLE dbo.Brands ADD GCID nvarchar(50) NULL;
GO

-- One catalogue record per catalogue sku (the POS sku it becomes). Dates and amounts keep the
-- catalogue's text, as the screens parse them.
IF OBJECT_ID('dbo.GCID_Data') IS NULL
CREATE TABLE dbo.GCID_Data (
	gcid_sku nvarchar(50) NOT NULL PRIMARY KEY,
	_id nvarchar(50) NULL,
	sku nvarchar(100) NULL,
	name nvarchar(500) NULL,
	item_code nvarchar(50) NULL,
	item_no nvarchar(50) NULL,
	publisher nvarchar(200) NULL,
	writer nvarchar(1000) NULL,
	artist nvarchar(1000) NULL,
	cover_artist nvarchar(1000) NULL,
	colorist nvarchar(1000) NULL,
	description nvarchar(max) NULL,
	page nvarchar(20) NULL,
	total_pages nvarchar(20) NULL,
	mature_rating nvarchar(50) NULL,
	adult_rating nvarchar(50) NULL,
	brand nvarchar(500) NULL,
	genre nvarchar(1000) NULL,
	category nvarchar(100) NULL,
	category_name nvarchar(200) NULL,
	cards_per_pack nvarchar(20) NULL,
	discount_code nvarchar(20) NULL,
	foc_date nvarchar(50) NULL,
	ship_date nvarchar(50) NULL,
	release_date nvarchar(50) NULL,
	price nvarchar(20) NULL,
	cost nvarchar(20) NULL,
	srp nvarchar(20) NULL,
	qty nvarchar(20) NULL,
	[status] int NULL,
	upc nvarchar(50) NULL,
	isbn nvarchar(50) NULL,
	ean nvarchar(50) NULL,
	image nvarchar(1000) NULL,
	series_code nvarchar(50) NULL,
	variantPublisherCode nvarchar(20) NULL,
	variantSeriesCode nvarchar(50) NULL,
	variantIssueNumber nvarchar(20) NULL,
	variantVariantNumber nvarchar(20) NULL,
	variantPrintNumber nvarchar(20) NULL,
	variant_type nvarchar(50) NULL,
	variant_sequence nvarchar(20) NULL,
	product_type nvarchar(100) NULL,
	distributor_id nvarchar(50) NULL,
	distributor nvarchar(200) NULL,
	manufacturer nvarchar(50) NULL,
	master_inventory_item bit NOT NULL DEFAULT 0,
	created_at nvarchar(50) NULL,
	updated_at nvarchar(50) NULL,
	ImportedAt datetime NOT NULL DEFAULT GETDATE()
);
GO
IF OBJECT_ID('dbo.GCID_Data') IS NOT NULL AND NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IX_GCID_Data_series_code')
	CREATE INDEX IX_GCID_Data_series_code ON dbo.GCID_Data (series_code);
GO

-- The catalogue import's log (Utils.saveImportLog) and its list of release files taken.
IF OBJECT_ID('dbo.GCID_Logs') IS NULL
CREATE TABLE dbo.GCID_Logs (
	Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	LogTime datetime NOT NULL,
	IsSuccess bit NOT NULL,
	Description nvarchar(max) NULL,
	FileName nvarchar(500) NULL
);
GO
IF OBJECT_ID('dbo.GCID_Data_Import_Log') IS NULL
CREATE TABLE dbo.GCID_Data_Import_Log (
	Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	FilePath nvarchar(500) NULL,
	ImportTime datetime NOT NULL,
	_id nvarchar(50) NULL,
	file_name nvarchar(500) NULL,
	release_id nvarchar(50) NULL,
	type_id nvarchar(50) NULL,
	[type] nvarchar(50) NULL,
	file_extension nvarchar(20) NULL,
	release_type nvarchar(50) NULL,
	created_at datetime NULL
);
GO

-- The log of the add-on's calls to outside services (Utils.AddAPILog).
IF OBJECT_ID('dbo.GCID_APILogs') IS NULL
CREATE TABLE dbo.GCID_APILogs (
	Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	LogTime datetime NOT NULL,
	IsSuccess bit NOT NULL,
	Description nvarchar(max) NULL,
	RequestedFrom nvarchar(200) NULL
);
GO

-- The catalogue's categories, and those the user chose to import (frmGCIDDataFilter).
IF OBJECT_ID('dbo.GCID_Categories') IS NULL
CREATE TABLE dbo.GCID_Categories (
	_id nvarchar(50) NOT NULL PRIMARY KEY,
	name nvarchar(200) NULL,
	parent nvarchar(50) NULL
);
GO
IF OBJECT_ID('dbo.GCID_FilterData') IS NULL
CREATE TABLE dbo.GCID_FilterData (
	_id nvarchar(50) NOT NULL PRIMARY KEY,
	name nvarchar(200) NULL,
	parent nvarchar(50) NULL
);
GO

-- The catalogue's attribute options (value and sku suffix) and which attribute set holds which
-- attribute type; the types and sets themselves are the POS's AttributeTypes and AttributeSets.
IF OBJECT_ID('dbo.GCID_AttributeOptions') IS NULL
CREATE TABLE dbo.GCID_AttributeOptions (
	AttributeTypeID int NOT NULL,
	OptionValue nvarchar(200) NOT NULL,
	OptionAlias nvarchar(50) NULL,
	PRIMARY KEY (AttributeTypeID, OptionValue)
);
GO
IF OBJECT_ID('dbo.GCID_AttributeSetTypes') IS NULL
CREATE TABLE dbo.GCID_AttributeSetTypes (
	AttributeSetID int NOT NULL,
	AttributeTypeID int NOT NULL,
	GroupName nvarchar(200) NULL,
	PRIMARY KEY (AttributeSetID, AttributeTypeID)
);
GO

-- Catalogue images of each sku, and the catalogue's parent/child sku links.
IF OBJECT_ID('dbo.GCID_SkuImages') IS NULL
CREATE TABLE dbo.GCID_SkuImages (
	Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	Sku nvarchar(50) NOT NULL,
	ImageUrl nvarchar(1000) NOT NULL,
	StoreID int NULL
);
GO
IF OBJECT_ID('dbo.GCID_ParentChild') IS NULL
CREATE TABLE dbo.GCID_ParentChild (
	ChildGcidSku nvarchar(50) NOT NULL PRIMARY KEY,
	ParentGcidSku nvarchar(50) NOT NULL,
	Child_id nvarchar(50) NULL,
	ChildSku nvarchar(100) NULL
);
GO

-- Catalogue skus made by the last import that subscriptions still have to get
-- (db_GetTempTransactionDetails, emptied by db_DropTempTable).
IF OBJECT_ID('dbo.TEMP_GCIDNewSkus') IS NULL
CREATE TABLE dbo.TEMP_GCIDNewSkus (
	Sku nvarchar(50) NOT NULL,
	SeriesCode nvarchar(50) NOT NULL
);
GO

-- Series (titles a customer subscribes to), and the other codes a series is known by.
IF OBJECT_ID('dbo.Series') IS NULL
CREATE TABLE dbo.Series (
	Id nvarchar(50) NOT NULL PRIMARY KEY,
	SeriesCode nvarchar(50) NOT NULL,
	SeriesContent nvarchar(500) NULL,
	Publisher nvarchar(200) NULL,
	category nvarchar(50) NULL,
	categoryName nvarchar(200) NULL,
	Frequency nvarchar(50) NULL,
	[status] bit NOT NULL DEFAULT 1,
	Override bit NOT NULL DEFAULT 0,
	SysTimeStamp datetime NOT NULL DEFAULT GETDATE()
);
GO
IF OBJECT_ID('dbo.Series') IS NOT NULL AND NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IX_Series_SeriesCode')
	CREATE INDEX IX_Series_SeriesCode ON dbo.Series (SeriesCode);
GO
IF OBJECT_ID('dbo.SubSeries') IS NULL
CREATE TABLE dbo.SubSeries (
	Id nvarchar(50) NOT NULL,
	SeriesCode nvarchar(50) NOT NULL,
	PRIMARY KEY (Id, SeriesCode)
);
GO

-- A customer's subscriptions (StatusTypeId 210) and special orders (203) by series, with the
-- choices of covers and issues; orderID is the transaction number of the order made for it.
IF OBJECT_ID('dbo.CustomerSeriesCode') IS NULL
CREATE TABLE dbo.CustomerSeriesCode (
	Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	_id nvarchar(50) NULL,
	SeriesCode nvarchar(50) NOT NULL,
	Description nvarchar(500) NULL,
	Qty int NOT NULL DEFAULT 1,
	StartIssue int NOT NULL DEFAULT 0,
	EndIssue int NOT NULL DEFAULT 0,
	MainCvr bit NOT NULL DEFAULT 1,
	StdVar int NOT NULL DEFAULT 0,
	CardVar bit NOT NULL DEFAULT 0,
	EditVar int NOT NULL DEFAULT 0,
	PostSubIssue int NOT NULL DEFAULT 0,
	CustomerID int NOT NULL,
	StatusTypeId int NOT NULL,
	orderID int NOT NULL DEFAULT 0,
	DateCreated datetime NOT NULL DEFAULT GETDATE(),
	rowguid uniqueidentifier NOT NULL DEFAULT NEWID()
);
GO
IF OBJECT_ID('dbo.CustomerSeriesCode') IS NOT NULL AND NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = 'IX_CustomerSeriesCode_Customer')
	CREATE INDEX IX_CustomerSeriesCode_Customer ON dbo.CustomerSeriesCode (CustomerID, SeriesCode, StatusTypeId);
GO

-- The user's own groups of series (series groups tab, frmGroupSubscriptionMaintenance).
IF OBJECT_ID('dbo.UserDefinedSeriesGroups') IS NULL
CREATE TABLE dbo.UserDefinedSeriesGroups (
	Code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	Description varchar(200) NOT NULL
);
GO
IF OBJECT_ID('dbo.UserDefinedSeriesGroupDetails') IS NULL
CREATE TABLE dbo.UserDefinedSeriesGroupDetails (
	GroupCode int NOT NULL,
	SeriesCode nvarchar(50) NOT NULL,
	PRIMARY KEY (GroupCode, SeriesCode)
);
GO

-- Invoice lines of a distributor kept between the reconcile tab and receiving (StatusId 1 once
-- received).
IF OBJECT_ID('dbo.ReconcileTempData') IS NULL
CREATE TABLE dbo.ReconcileTempData (
	Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	DistributorType nvarchar(100) NOT NULL,
	StoreId int NOT NULL,
	Sku nvarchar(50) NULL,
	ItemNumber nvarchar(50) NULL,
	Description nvarchar(500) NULL,
	PONumber nvarchar(100) NULL,
	Qty int NOT NULL DEFAULT 0,
	Cost nvarchar(20) NULL,
	Price nvarchar(20) NULL,
	ReorderPointOldQty int NOT NULL DEFAULT 0,
	ReorderPointNewQty int NOT NULL DEFAULT 0,
	RestockLevelOldMinQty int NOT NULL DEFAULT 0,
	RestockLevelNewMinQty int NOT NULL DEFAULT 0,
	RestockLevelOldMaxQty int NOT NULL DEFAULT 0,
	RestockLevelNewMaxQty int NOT NULL DEFAULT 0,
	Accept bit NOT NULL DEFAULT 1,
	StatusId int NOT NULL DEFAULT 0,
	CreatedAt datetime NOT NULL DEFAULT GETDATE()
);
GO

-- Lines of a distributor's authorized-returns file (authorized returns tab).
IF OBJECT_ID('dbo.AuthorizedReturns') IS NULL
CREATE TABLE dbo.AuthorizedReturns (
	Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	PONumber nvarchar(100) NULL,
	InvoiceDate datetime NULL,
	STKNumber nvarchar(50) NULL,
	DiamondNumber nvarchar(50) NULL,
	QtyAllow int NULL,
	ReturnQty int NULL,
	QtyRTD int NULL,
	QtyOnHand int NULL,
	CommitQty int NULL,
	QtyAvaialable int NULL,
	StrippedCover bit NULL,
	Name nvarchar(500) NULL,
	ReturnDate datetime NULL,
	CreatedAt datetime NOT NULL DEFAULT GETDATE()
);
GO

-- The add-on's licence key, per computer (checked by the licence server on every use).
IF OBJECT_ID('dbo.LicenseDetails') IS NULL
CREATE TABLE dbo.LicenseDetails (
	Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	LicenseNumber varchar(200) NOT NULL,
	ComputerName nvarchar(100) NOT NULL,
	UpdatedAt datetime NOT NULL DEFAULT GETDATE()
);
GO

-- The preferred distributor (vendor) of each manufacturer (season).
IF OBJECT_ID('dbo.PrimaryDistributors') IS NULL
CREATE TABLE dbo.PrimaryDistributors (
	SeasonID int NOT NULL PRIMARY KEY,
	VendorID int NOT NULL
);
GO

-- Web-shop orders the add-on has dealt with.
IF OBJECT_ID('dbo.WebOrderReadStatus') IS NULL
CREATE TABLE dbo.WebOrderReadStatus (
	OrderID int NOT NULL PRIMARY KEY,
	ReadAt datetime NOT NULL DEFAULT GETDATE()
);
GO
