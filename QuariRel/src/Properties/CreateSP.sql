/*
 * The add-on's stored procedures (T-SQL, SQL Server 2016 or later), run after Upgrade.sql at the
 * add-on's start, one batch per GO; each object is made or replaced (CREATE OR ALTER). Each
 * procedure takes the parameters its callers send and returns the columns they read. They read
 * and write the POS's own tables and call its own procedures (InsertInventoryItem) and functions
 * (GetAttribute) as the add-on's code does; POS attributes are rows of AttributeValues (pkey,
 * AttributeTypeID, AttributeValue) of a type in AttributeTypes ([Table], [Name]).
 * Transaction types: 203 special order, 210 subscription.
 */

-- One row per record of a catalogue file (a JSON array of GCIDDataEntity).
CREATE OR ALTER FUNCTION dbo.db_fnParseGCIDData (@json nvarchar(max), @ImageBaseUrl nvarchar(500))
RETURNS TABLE
AS
RETURN
	SELECT j._id, j.gcid_sku, j.sku, j.name, j.item_code, j.item_no, j.publisher, j.writer, j.artist,
		j.cover_artist, j.colorist, j.description, j.page, j.total_pages, j.mature_rating, j.adult_rating,
		j.brand, j.brand_id, j.genre, j.category, j.category_name, j.cards_per_pack, j.discount_code,
		j.foc_date, j.ship_date, j.release_date, j.price, j.cost, j.srp, j.qty, j.[status], j.upc, j.isbn, j.ean,
		ISNULL(@ImageBaseUrl, '') + COALESCE(NULLIF(j.image_high, ''), j.image_low) AS image,
		COALESCE(NULLIF(j.seriescode, ''), NULLIF(j.gcid_seriescode, ''), j.variantSeriesCode) AS series_code,
		j.variantPublisherCode, j.variantSeriesCode, j.variantIssueNumber, j.variantVariantNumber,
		j.variantPrintNumber, j.variant_type, j.variant_sequence, j.product_type, j.distributor_id,
		j.distributor, j.manufacturer, ISNULL(j.master_inventory_item, 0) AS master_inventory_item,
		j.created_at, j.updated_at
	FROM OPENJSON(@json) WITH (
		_id nvarchar(50) '$._id', gcid_sku nvarchar(50) '$.gcid_sku', sku nvarchar(100) '$.sku',
		name nvarchar(500) '$.name', item_code nvarchar(50) '$.itemcode', item_no nvarchar(50) '$.itemno',
		publisher nvarchar(200) '$.publisher', writer nvarchar(1000) '$.writerValue',
		artist nvarchar(1000) '$.artistValue', cover_artist nvarchar(1000) '$.coverartistValue',
		colorist nvarchar(1000) '$.colorist', description nvarchar(max) '$.description',
		page nvarchar(20) '$.page', total_pages nvarchar(20) '$.totalpages',
		mature_rating nvarchar(50) '$.maturerating', adult_rating nvarchar(50) '$.adultrating',
		brand nvarchar(500) '$.brandValue', brand_id nvarchar(50) '$.brand[0]._id',
		genre nvarchar(1000) '$.genreValue', category nvarchar(100) '$.category',
		category_name nvarchar(200) '$.categoryName', cards_per_pack nvarchar(20) '$.cardsperpack',
		discount_code nvarchar(20) '$.discountcode', foc_date nvarchar(50) '$.focdate',
		ship_date nvarchar(50) '$.shipdate', release_date nvarchar(50) '$.releasedate',
		price nvarchar(20) '$.price', cost nvarchar(20) '$.cost', srp nvarchar(20) '$.srp',
		qty nvarchar(20) '$.qty', [status] int '$.status', upc nvarchar(50) '$.upc',
		isbn nvarchar(50) '$.isbn', ean nvarchar(50) '$.ean',
		image_high nvarchar(500) '$.image.high[0]', image_low nvarchar(500) '$.image.low[0]',
		seriescode nvarchar(50) '$.seriescode', gcid_seriescode nvarchar(50) '$.gcid_seriescode',
		variantPublisherCode nvarchar(20) '$.variant.publisherCode',
		variantSeriesCode nvarchar(50) '$.variant.seriesCode',
		variantIssueNumber nvarchar(20) '$.variant.issueNumber',
		variantVariantNumber nvarchar(20) '$.variant.variantNumber',
		variantPrintNumber nvarchar(20) '$.variant.printNumber',
		variant_type nvarchar(50) '$.variant.variant_type', variant_sequence nvarchar(20) '$.variantsequence',
		product_type nvarchar(100) '$.product_type', distributor_id nvarchar(50) '$.distributor_id',
		distributor nvarchar(200) '$.distributor', manufacturer nvarchar(50) '$.manufacturer',
		master_inventory_item bit '$.master_inventory_item',
		created_at nvarchar(50) '$.created_at', updated_at nvarchar(50) '$.updated_at'
	) j
	WHERE ISNULL(j.gcid_sku, '') <> '';
GO

-- The POS skus of the catalogue, by series, with what the subscription screens show of them.
CREATE OR ALTER VIEW dbo.db_vwSeriesItems
AS
	SELECT g.series_code AS SeriesCode, s.Sku, s.Description, s.Price1, s.AvgCost, s.Taxable1, s.Taxable2,
		s.Taxable3, s.rowguid, s.GCID, g.foc_date, g.ship_date, g.variant_type AS variantType,
		g.variantIssueNumber, g.variantVariantNumber AS VariantNumber,
		ISNULL((SELECT SUM(i.QtyOnHand) FROM dbo.Inventory i WITH (NOLOCK) WHERE i.Sku = s.Sku), 0) AS QtyOnhand
	FROM dbo.GCID_Data g WITH (NOLOCK)
	INNER JOIN dbo.Skus s WITH (NOLOCK) ON s.Sku = g.gcid_sku;
GO

-- Sets POS attributes of one table from a JSON array of {pkey, name, value}; names that are no
-- attribute type of that table are skipped.
CREATE OR ALTER PROCEDURE dbo.db_SetAttributeValues @Table nvarchar(50), @json nvarchar(max)
AS
BEGIN
	SET NOCOUNT ON;
	MERGE dbo.AttributeValues AS v
	USING (
		SELECT j.pkey, t.AttributeTypeID, MAX(j.value) AS value
		FROM OPENJSON(@json) WITH (pkey nvarchar(100), name nvarchar(100), value nvarchar(max)) j
		INNER JOIN dbo.AttributeTypes t ON t.[Table] = @Table AND t.[Name] = j.name
		WHERE j.pkey IS NOT NULL AND j.value IS NOT NULL
		GROUP BY j.pkey, t.AttributeTypeID
	) AS a ON v.pkey = a.pkey AND v.AttributeTypeID = a.AttributeTypeID
	WHEN MATCHED THEN UPDATE SET AttributeValue = a.value
	WHEN NOT MATCHED THEN INSERT (pkey, AttributeTypeID, AttributeValue) VALUES (a.pkey, a.AttributeTypeID, a.value);
END
GO

-- The attribute types the add-on reads and writes.
CREATE OR ALTER PROCEDURE dbo.db_AddDefaultAttributeType
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO dbo.AttributeTypes ([Table], [Name])
	SELECT d.tbl, d.nm
	FROM (VALUES ('Skus', 'Series Code'), ('Skus', 'FOC Date'), ('Skus', 'Ship Date'), ('Skus', 'Release Date'),
		('Skus', 'Publisher'), ('Skus', 'Writer'), ('Skus', 'Artist'), ('Skus', 'Cover Artist'),
		('Skus', 'Variant Type (Comic)'), ('Skus', 'Itemno'), ('Skus', 'Itemcode'), ('Skus', 'Category'),
		('Transactions', 'SubscriptionSeriesCode'),
		('Customers', 'BagBoard'), ('Customers', 'SubEmails'), ('Customers', 'BulkEmails'),
		('Customers', 'ContactMethod'), ('Customers', 'EmailType'), ('Customers', 'StdVarAll'),
		('Customers', 'CardVarAll'), ('Customers', 'Suspended'), ('Customers', 'PostSubIssues'),
		('Customers', 'SubscriptionAddOns'), ('Customers', 'MainCvr')) d (tbl, nm)
	WHERE NOT EXISTS (SELECT 1 FROM dbo.AttributeTypes t WHERE t.[Table] = d.tbl AND t.[Name] = d.nm);
END
GO

-- Attribute types from the catalogue (JSON array of {_id, AttributeType, type, AttributeOption:
-- [{Option, Alias}]}), as Skus attribute types, with their options.
CREATE OR ALTER PROCEDURE dbo.db_AddUpdateAttributeType @json nvarchar(max)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO dbo.AttributeTypes ([Table], [Name])
	SELECT DISTINCT 'Skus', j.AttributeType
	FROM OPENJSON(@json) WITH (AttributeType nvarchar(100)) j
	WHERE ISNULL(j.AttributeType, '') <> ''
		AND NOT EXISTS (SELECT 1 FROM dbo.AttributeTypes t WHERE t.[Table] = 'Skus' AND t.[Name] = j.AttributeType);

	MERGE dbo.GCID_AttributeOptions AS o
	USING (
		SELECT t.AttributeTypeID, op.[Option] AS OptionValue, MAX(op.Alias) AS Alias
		FROM OPENJSON(@json) WITH (AttributeType nvarchar(100), AttributeOption nvarchar(max) AS JSON) j
		CROSS APPLY OPENJSON(j.AttributeOption) WITH ([Option] nvarchar(200), Alias nvarchar(50)) op
		INNER JOIN dbo.AttributeTypes t ON t.[Table] = 'Skus' AND t.[Name] = j.AttributeType
		WHERE ISNULL(op.[Option], '') <> ''
		GROUP BY t.AttributeTypeID, op.[Option]
	) AS a ON o.AttributeTypeID = a.AttributeTypeID AND o.OptionValue = a.OptionValue
	WHEN MATCHED THEN UPDATE SET OptionAlias = a.Alias
	WHEN NOT MATCHED THEN INSERT (AttributeTypeID, OptionValue, OptionAlias) VALUES (a.AttributeTypeID, a.OptionValue, a.Alias);
END
GO

-- Attribute sets from the catalogue (JSON array of {_id, AttributeSet, type, Group: [{GroupName,
-- AttributeTypeName: [{AttributeType, ...}]}]}), as Skus attribute sets with their types.
CREATE OR ALTER PROCEDURE dbo.db_AddUpdateAttributeSet @json nvarchar(max)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO dbo.AttributeSets ([Table], AttributeSetName)
	SELECT DISTINCT 'Skus', j.AttributeSet
	FROM OPENJSON(@json) WITH (AttributeSet nvarchar(100)) j
	WHERE ISNULL(j.AttributeSet, '') <> ''
		AND NOT EXISTS (SELECT 1 FROM dbo.AttributeSets s WHERE s.[Table] = 'Skus' AND s.AttributeSetName = j.AttributeSet);

	MERGE dbo.GCID_AttributeSetTypes AS st
	USING (
		SELECT s.AttributeSetID, t.AttributeTypeID, MAX(g.GroupName) AS GroupName
		FROM OPENJSON(@json) WITH (AttributeSet nvarchar(100), [Group] nvarchar(max) AS JSON) j
		CROSS APPLY OPENJSON(j.[Group]) WITH (GroupName nvarchar(200), AttributeTypeName nvarchar(max) AS JSON) g
		CROSS APPLY OPENJSON(g.AttributeTypeName) WITH (AttributeType nvarchar(100)) a
		INNER JOIN dbo.AttributeSets s ON s.[Table] = 'Skus' AND s.AttributeSetName = j.AttributeSet
		INNER JOIN dbo.AttributeTypes t ON t.[Table] = 'Skus' AND t.[Name] = a.AttributeType
		GROUP BY s.AttributeSetID, t.AttributeTypeID
	) AS a ON st.AttributeSetID = a.AttributeSetID AND st.AttributeTypeID = a.AttributeTypeID
	WHEN MATCHED THEN UPDATE SET GroupName = a.GroupName
	WHEN NOT MATCHED THEN INSERT (AttributeSetID, AttributeTypeID, GroupName) VALUES (a.AttributeSetID, a.AttributeTypeID, a.GroupName);
END
GO

-- Every attribute option with its type, table and set (variant import).
CREATE OR ALTER PROCEDURE dbo.db_GetAllAttributeTypeWithSetName
AS
BEGIN
	SET NOCOUNT ON;
	SELECT o.OptionValue, t.AttributeTypeID, o.OptionAlias, t.[Table], t.[Name] AS AttributeName,
		ISNULL(s.AttributeSetName, '') AS AttributeSetName
	FROM dbo.GCID_AttributeOptions o
	INNER JOIN dbo.AttributeTypes t ON t.AttributeTypeID = o.AttributeTypeID
	LEFT JOIN dbo.GCID_AttributeSetTypes st ON st.AttributeTypeID = t.AttributeTypeID
	LEFT JOIN dbo.AttributeSets s ON s.AttributeSetID = st.AttributeSetID;
END
GO

-- Catalogue lists: vendors (distributors), manufacturers (POS seasons), brands and categories,
-- each a JSON array of {_id, name, ...} matched on the catalogue id.
CREATE OR ALTER PROCEDURE dbo.db_AddUpdateVendor @json nvarchar(max), @StoreId nvarchar(20)
AS
BEGIN
	SET NOCOUNT ON;
	MERGE dbo.Vendors AS v
	USING (SELECT _id, LEFT(MAX(name), 50) AS name FROM OPENJSON(@json) WITH (_id nvarchar(50), name nvarchar(200)) WHERE ISNULL(_id, '') <> '' GROUP BY _id) AS j
	ON v.GCID = j._id
	WHEN MATCHED THEN UPDATE SET Vendor = j.name
	WHEN NOT MATCHED THEN INSERT (Vendor, StoreID, GCID) VALUES (j.name, TRY_CAST(@StoreId AS int), j._id);
END
GO
CREATE OR ALTER PROCEDURE dbo.db_AddUpdateManufacturers @json nvarchar(max)
AS
BEGIN
	SET NOCOUNT ON;
	MERGE dbo.Seasons AS s
	USING (SELECT _id, LEFT(MAX(name), 50) AS name FROM OPENJSON(@json) WITH (_id nvarchar(50), name nvarchar(200)) WHERE ISNULL(_id, '') <> '' GROUP BY _id) AS j
	ON s.GCID = j._id
	WHEN MATCHED THEN UPDATE SET Season = j.name
	WHEN NOT MATCHED THEN INSERT (Season, GCID) VALUES (j.name, j._id);
END
GO
CREATE OR ALTER PROCEDURE dbo.db_AddUpdateBrands @json nvarchar(max)
AS
BEGIN
	SET NOCOUNT ON;
	MERGE dbo.Brands AS b
	USING (SELECT _id, LEFT(MAX(name), 50) AS name FROM OPENJSON(@json) WITH (_id nvarchar(50), name nvarchar(200)) WHERE ISNULL(_id, '') <> '' GROUP BY _id) AS j
	ON b.GCID = j._id
	WHEN MATCHED THEN UPDATE SET BrandName = j.name
	WHEN NOT MATCHED THEN INSERT (BrandName, GCID) VALUES (j.name, j._id);
END
GO
CREATE OR ALTER PROCEDURE dbo.db_AddUpdateDepartments @json nvarchar(max)
AS
BEGIN
	SET NOCOUNT ON;
	MERGE dbo.GCID_Categories AS c
	USING (SELECT _id, MAX(name) AS name, NULLIF(MAX(parent), '') AS parent FROM OPENJSON(@json) WITH (_id nvarchar(50), name nvarchar(200), parent nvarchar(50))
		WHERE ISNULL(_id, '') <> '' GROUP BY _id) AS j
	ON c._id = j._id
	WHEN MATCHED THEN UPDATE SET name = j.name, parent = j.parent
	WHEN NOT MATCHED THEN INSERT (_id, name, parent) VALUES (j._id, j.name, j.parent);
END
GO
CREATE OR ALTER PROCEDURE dbo.db_GetCategoryList
AS
BEGIN
	SET NOCOUNT ON;
	SELECT _id AS category, name AS categoryName, parent AS ParentClassID FROM dbo.GCID_Categories ORDER BY name;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_getVendors
AS
BEGIN
	SET NOCOUNT ON;
	SELECT VendorID, Vendor FROM dbo.Vendors WITH (NOLOCK) ORDER BY Vendor;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_getSeasons
AS
BEGIN
	SET NOCOUNT ON;
	SELECT SeasonID, Season FROM dbo.Seasons WITH (NOLOCK) ORDER BY Season;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_UpdatePrimaryDistributor @SeasonId int, @VendorId int
AS
BEGIN
	SET NOCOUNT ON;
	MERGE dbo.PrimaryDistributors AS p
	USING (SELECT @SeasonId AS SeasonID, @VendorId AS VendorID) AS a ON p.SeasonID = a.SeasonID
	WHEN MATCHED THEN UPDATE SET VendorID = a.VendorID
	WHEN NOT MATCHED THEN INSERT (SeasonID, VendorID) VALUES (a.SeasonID, a.VendorID);
END
GO

-- The categories chosen for the catalogue import (JSON array of CategoryDetail; the list replaces
-- the last one).
CREATE OR ALTER PROCEDURE dbo.db_SaveFilterCheckedData @json nvarchar(max)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM dbo.GCID_FilterData;
	INSERT INTO dbo.GCID_FilterData (_id, name, parent)
	SELECT _id, MAX(name), MAX(parent)
	FROM OPENJSON(@json) WITH (_id nvarchar(50), name nvarchar(200), parent nvarchar(50))
	WHERE ISNULL(_id, '') <> ''
	GROUP BY _id;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_GetSaveFilterCheckedData
AS
BEGIN
	SET NOCOUNT ON;
	SELECT _id, name, parent FROM dbo.GCID_FilterData;
END
GO

-- Catalogue records into GCID_Data, new or changed (JSON array of GCIDDataEntity).
CREATE OR ALTER PROCEDURE dbo.db_GCID_UpdateDataFromJson @json nvarchar(max), @ImageBaseUrl nvarchar(500)
AS
BEGIN
	SET NOCOUNT ON;
	MERGE dbo.GCID_Data AS g
	USING (SELECT * FROM (SELECT *, ROW_NUMBER() OVER (PARTITION BY gcid_sku ORDER BY gcid_sku) AS rn
		FROM dbo.db_fnParseGCIDData(@json, @ImageBaseUrl)) x WHERE rn = 1) AS d ON g.gcid_sku = d.gcid_sku
	WHEN MATCHED THEN UPDATE SET _id = d._id, sku = d.sku, name = d.name, item_code = d.item_code,
		item_no = d.item_no, publisher = d.publisher, writer = d.writer, artist = d.artist,
		cover_artist = d.cover_artist, colorist = d.colorist, description = d.description, page = d.page,
		total_pages = d.total_pages, mature_rating = d.mature_rating, adult_rating = d.adult_rating,
		brand = d.brand, genre = d.genre, category = d.category, category_name = d.category_name,
		cards_per_pack = d.cards_per_pack, discount_code = d.discount_code, foc_date = d.foc_date,
		ship_date = d.ship_date, release_date = d.release_date, price = d.price, cost = d.cost, srp = d.srp,
		qty = d.qty, [status] = d.[status], upc = d.upc, isbn = d.isbn, ean = d.ean, image = d.image,
		series_code = d.series_code, variantPublisherCode = d.variantPublisherCode,
		variantSeriesCode = d.variantSeriesCode, variantIssueNumber = d.variantIssueNumber,
		variantVariantNumber = d.variantVariantNumber, variantPrintNumber = d.variantPrintNumber,
		variant_type = d.variant_type, variant_sequence = d.variant_sequence, product_type = d.product_type,
		distributor_id = d.distributor_id, distributor = d.distributor, manufacturer = d.manufacturer,
		master_inventory_item = d.master_inventory_item, created_at = d.created_at, updated_at = d.updated_at,
		ImportedAt = GETDATE()
	WHEN NOT MATCHED THEN INSERT (gcid_sku, _id, sku, name, item_code, item_no, publisher, writer, artist,
		cover_artist, colorist, description, page, total_pages, mature_rating, adult_rating, brand, genre,
		category, category_name, cards_per_pack, discount_code, foc_date, ship_date, release_date, price,
		cost, srp, qty, [status], upc, isbn, ean, image, series_code, variantPublisherCode, variantSeriesCode,
		variantIssueNumber, variantVariantNumber, variantPrintNumber, variant_type, variant_sequence,
		product_type, distributor_id, distributor, manufacturer, master_inventory_item, created_at, updated_at)
	VALUES (d.gcid_sku, d._id, d.sku, d.name, d.item_code, d.item_no, d.publisher, d.writer, d.artist,
		d.cover_artist, d.colorist, d.description, d.page, d.total_pages, d.mature_rating, d.adult_rating,
		d.brand, d.genre, d.category, d.category_name, d.cards_per_pack, d.discount_code, d.foc_date,
		d.ship_date, d.release_date, d.price, d.cost, d.srp, d.qty, d.[status], d.upc, d.isbn, d.ean, d.image,
		d.series_code, d.variantPublisherCode, d.variantSeriesCode, d.variantIssueNumber,
		d.variantVariantNumber, d.variantPrintNumber, d.variant_type, d.variant_sequence, d.product_type,
		d.distributor_id, d.distributor, d.manufacturer, d.master_inventory_item, d.created_at, d.updated_at);
END
GO

-- The comic attributes of the catalogue records' POS skus.
CREATE OR ALTER PROCEDURE dbo.db_InsertGCIDAttributeValues @json nvarchar(max)
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @attrs nvarchar(max) = (
		SELECT d.gcid_sku AS pkey, a.name, a.value
		FROM dbo.db_fnParseGCIDData(@json, '') d
		CROSS APPLY (VALUES ('Series Code', d.series_code), ('FOC Date', d.foc_date), ('Ship Date', d.ship_date),
			('Release Date', d.release_date), ('Publisher', d.publisher), ('Writer', d.writer), ('Artist', d.artist),
			('Cover Artist', d.cover_artist), ('Variant Type (Comic)', d.variant_type), ('Itemno', d.item_no),
			('Itemcode', d.item_code), ('Category', d.category_name)) a (name, value)
		WHERE ISNULL(a.value, '') <> ''
		FOR JSON PATH);
	IF @attrs IS NOT NULL
		EXEC dbo.db_SetAttributeValues 'Skus', @attrs;
END
GO

-- Records whose sku the catalogue holds twice: kept as catalogue data only.
CREATE OR ALTER PROCEDURE dbo.db_InsertDuplicateSkusFromJson @json nvarchar(max), @ImageBaseUrl nvarchar(500)
AS
BEGIN
	SET NOCOUNT ON;
	EXEC dbo.db_GCID_UpdateDataFromJson @json, @ImageBaseUrl;
END
GO

-- New catalogue records: catalogue data, a POS sku with its inventory row in the store for each sku
-- the POS lacks, the skus' attributes, and the list of new main-cover skus that subscriptions of
-- their series still have to get (master inventory items are added by the import itself).
CREATE OR ALTER PROCEDURE dbo.db_GCID_InsertDataFromJson @json nvarchar(max), @StoreId int, @ImageBaseUrl nvarchar(500)
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @new TABLE (Sku nvarchar(50) PRIMARY KEY, SeriesCode nvarchar(50) NULL, BrandGcid nvarchar(50) NULL, ToSubscriptions bit NOT NULL);
	INSERT INTO @new (Sku, SeriesCode, BrandGcid, ToSubscriptions)
	SELECT d.gcid_sku, MAX(d.series_code), MAX(d.brand_id),
		CASE WHEN MAX(CAST(d.master_inventory_item AS int)) = 0 AND MAX(ISNULL(d.variant_type, '')) IN ('', 'main') THEN 1 ELSE 0 END
	FROM dbo.db_fnParseGCIDData(@json, @ImageBaseUrl) d
	WHERE NOT EXISTS (SELECT 1 FROM dbo.Skus s WHERE s.Sku = d.gcid_sku)
	GROUP BY d.gcid_sku;

	EXEC dbo.db_GCID_UpdateDataFromJson @json, @ImageBaseUrl;

	INSERT INTO dbo.Skus (Sku, Description, ProductNumber, Cost, AvgCost, ListCost, Price1, VendorID, VendorStoreID, SeasonID, BrandID, GCID)
	SELECT g.gcid_sku, LEFT(ISNULL(g.name, ''), 100), LEFT(ISNULL(g.sku, ''), 50), c.amount, c.amount, c.amount, p.amount,
		v.VendorID, v.StoreID, (SELECT TOP 1 se.SeasonID FROM dbo.Seasons se WHERE se.GCID = g.manufacturer),
		(SELECT TOP 1 b.BrandID FROM dbo.Brands b WHERE b.GCID = n.BrandGcid), g._id
	FROM @new n
	INNER JOIN dbo.GCID_Data g ON g.gcid_sku = n.Sku
	CROSS APPLY (SELECT ISNULL(TRY_CAST(REPLACE(REPLACE(g.cost, '$', ''), ',', '') AS decimal(19, 4)), 0) AS amount) c
	CROSS APPLY (SELECT ISNULL(TRY_CAST(REPLACE(REPLACE(g.price, '$', ''), ',', '') AS decimal(19, 4)), 0) AS amount) p
	OUTER APPLY (SELECT TOP 1 VendorID, StoreID FROM dbo.Vendors WHERE GCID = g.distributor_id) v;

	DECLARE @sku nvarchar(50);
	DECLARE newSkus CURSOR LOCAL FAST_FORWARD FOR SELECT Sku FROM @new;
	OPEN newSkus;
	FETCH NEXT FROM newSkus INTO @sku;
	WHILE @@FETCH_STATUS = 0
	BEGIN
		EXEC dbo.InsertInventoryItem @sku, '', '', '', '', @StoreId, 0;
		FETCH NEXT FROM newSkus INTO @sku;
	END
	CLOSE newSkus;
	DEALLOCATE newSkus;

	EXEC dbo.db_InsertGCIDAttributeValues @json;

	INSERT INTO dbo.TEMP_GCIDNewSkus (Sku, SeriesCode)
	SELECT Sku, SeriesCode FROM @new WHERE ToSubscriptions = 1 AND ISNULL(SeriesCode, '') <> '';
END
GO
CREATE OR ALTER PROCEDURE dbo.db_GetTempTransactionDetails
AS
BEGIN
	SET NOCOUNT ON;
	SELECT DISTINCT Sku, SeriesCode FROM dbo.TEMP_GCIDNewSkus;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_DropTempTable
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM dbo.TEMP_GCIDNewSkus;
END
GO

-- One catalogue record chosen on frmUpdateComicDetails onto its POS sku.
CREATE OR ALTER PROCEDURE dbo.GCID_UpdateDataFromJson @_Id nvarchar(50), @SKU nvarchar(50), @Description nvarchar(500),
	@ProductNumber nvarchar(100), @BrandGcid nvarchar(50), @Department nvarchar(200), @Cost decimal(19, 4),
	@Price1 decimal(19, 4), @Active bit, @UPC nvarchar(50)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE dbo.Skus
	SET Description = LEFT(@Description, 100), ProductNumber = LEFT(@ProductNumber, 50),
		BrandID = ISNULL((SELECT TOP 1 BrandID FROM dbo.Brands WHERE GCID = @BrandGcid), BrandID),
		Cost = @Cost, Price1 = @Price1, Active = @Active, Lookups = @UPC, GCID = @_Id
	WHERE Sku = @SKU;
	IF ISNULL(@Department, '') <> ''
	BEGIN
		DECLARE @attrs nvarchar(max) = (SELECT @SKU AS pkey, 'Category' AS name, @Department AS value FOR JSON PATH);
		EXEC dbo.db_SetAttributeValues 'Skus', @attrs;
	END
END
GO

-- Release files taken by the catalogue import.
CREATE OR ALTER PROCEDURE dbo.GCID_InsertImportDataDetails @filepath nvarchar(500), @time datetime, @_id nvarchar(50),
	@file_name nvarchar(500), @release_id nvarchar(50), @type_id nvarchar(50), @type nvarchar(50),
	@file_extension nvarchar(20), @release_type nvarchar(50), @created_at datetime
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO dbo.GCID_Data_Import_Log (FilePath, ImportTime, _id, file_name, release_id, type_id, [type], file_extension, release_type, created_at)
	VALUES (@filepath, @time, @_id, @file_name, @release_id, @type_id, @type, @file_extension, @release_type, @created_at);
END
GO

-- The catalogue's parent/child sku links (JSON array of ChildNode).
CREATE OR ALTER PROCEDURE dbo.db_InsertParentDataAttribute @json nvarchar(max)
AS
BEGIN
	SET NOCOUNT ON;
	MERGE dbo.GCID_ParentChild AS p
	USING (SELECT gcid_sku, MAX(parent_gcid_sku) AS parent_gcid_sku, MAX(_id) AS _id, MAX(sku) AS sku
		FROM OPENJSON(@json) WITH (_id nvarchar(50), gcid_sku nvarchar(50), sku nvarchar(100), parent_gcid_sku nvarchar(50))
		WHERE ISNULL(gcid_sku, '') <> '' AND ISNULL(parent_gcid_sku, '') <> ''
		GROUP BY gcid_sku) AS j ON p.ChildGcidSku = j.gcid_sku
	WHEN MATCHED THEN UPDATE SET ParentGcidSku = j.parent_gcid_sku, Child_id = j._id, ChildSku = j.sku
	WHEN NOT MATCHED THEN INSERT (ChildGcidSku, ParentGcidSku, Child_id, ChildSku) VALUES (j.gcid_sku, j.parent_gcid_sku, j._id, j.sku);
END
GO

-- The other distributors of each sku (JSON array of AlternateVendor: gcid_sku the POS sku, sku the
-- distributor's number, distributor_id the vendor's catalogue id).
CREATE OR ALTER PROCEDURE dbo.db_MergeSkuAlternateVendors @json nvarchar(max)
AS
BEGIN
	SET NOCOUNT ON;
	MERGE dbo.SkuAlternateVendors AS a
	USING (
		SELECT j.gcid_sku AS Sku, MAX(v.VendorID) AS VendorID, MAX(j.sku) AS ProductNumber, MAX(j.name) AS Description,
			MAX(ISNULL(TRY_CAST(REPLACE(REPLACE(j.price, '$', ''), ',', '') AS decimal(19, 4)), 0)) AS Cost
		FROM OPENJSON(@json) WITH (gcid_sku nvarchar(50), sku nvarchar(100), name nvarchar(50), distributor_id nvarchar(50), price nvarchar(20)) j
		INNER JOIN dbo.Vendors v ON v.GCID = j.distributor_id
		WHERE EXISTS (SELECT 1 FROM dbo.Skus s WHERE s.Sku = j.gcid_sku)
		GROUP BY j.gcid_sku, v.VendorID
	) AS j ON a.Sku = j.Sku AND a.VendorID = j.VendorID
	WHEN MATCHED THEN UPDATE SET ProductNumber = j.ProductNumber, Description = j.Description, Cost = j.Cost
	WHEN NOT MATCHED THEN INSERT (Sku, VendorID, ProductNumber, Description, Cost) VALUES (j.Sku, j.VendorID, j.ProductNumber, j.Description, j.Cost);
END
GO

-- The catalogue's images of each sku (JSON array of ProductImage).
CREATE OR ALTER PROCEDURE dbo.db_AddSkuImage @json nvarchar(max), @StoreId int
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO dbo.GCID_SkuImages (Sku, ImageUrl, StoreID)
	SELECT DISTINCT j.sku, j.ImageUrl, @StoreId
	FROM OPENJSON(@json) WITH (sku nvarchar(50), ImageUrl nvarchar(1000)) j
	WHERE ISNULL(j.sku, '') <> '' AND ISNULL(j.ImageUrl, '') <> ''
		AND NOT EXISTS (SELECT 1 FROM dbo.GCID_SkuImages i WHERE i.Sku = j.sku AND i.ImageUrl = j.ImageUrl);
END
GO

-- Series from a catalogue series file (the file's JSON text, in @filePath: an array of {_id,
-- series_code, name, publisher, category, category_name, frequency, status, sub_series: [codes]}).
CREATE OR ALTER PROCEDURE dbo.db_AddUpdateSeriesCodeFromGCID @filePath nvarchar(max)
AS
BEGIN
	SET NOCOUNT ON;
	MERGE dbo.Series AS s
	USING (
		SELECT _id, series_code, name, publisher, category, category_name, frequency,
			CASE WHEN [status] IN ('0', 'false', 'inactive') THEN 0 ELSE 1 END AS active
		FROM (SELECT *, ROW_NUMBER() OVER (PARTITION BY _id ORDER BY _id) AS rn
			FROM OPENJSON(@filePath) WITH (_id nvarchar(50), series_code nvarchar(50), name nvarchar(500), publisher nvarchar(200),
				category nvarchar(50), category_name nvarchar(200), frequency nvarchar(50), [status] nvarchar(20))
			WHERE ISNULL(_id, '') <> '' AND ISNULL(series_code, '') <> '') x
		WHERE rn = 1
	) AS j ON s.Id = j._id
	WHEN MATCHED THEN UPDATE SET SeriesCode = j.series_code, SeriesContent = j.name, Publisher = j.publisher,
		category = j.category, categoryName = j.category_name, Frequency = j.frequency, [status] = j.active,
		SysTimeStamp = GETDATE()
	WHEN NOT MATCHED THEN INSERT (Id, SeriesCode, SeriesContent, Publisher, category, categoryName, Frequency, [status])
		VALUES (j._id, j.series_code, j.name, j.publisher, j.category, j.category_name, j.frequency, j.active);

	INSERT INTO dbo.SubSeries (Id, SeriesCode)
	SELECT DISTINCT j._id, c.value
	FROM OPENJSON(@filePath) WITH (_id nvarchar(50), sub_series nvarchar(max) AS JSON) j
	CROSS APPLY OPENJSON(j.sub_series) c
	WHERE ISNULL(c.value, '') <> '' AND EXISTS (SELECT 1 FROM dbo.Series s WHERE s.Id = j._id)
		AND NOT EXISTS (SELECT 1 FROM dbo.SubSeries x WHERE x.Id = j._id AND x.SeriesCode = c.value);
END
GO

-- Series lists: series maintenance (with category and active filters), and the series a customer
-- can add (with the user's series groups, whose code stands as SeriesCode and whose _Id is empty).
CREATE OR ALTER PROCEDURE dbo.db_GetSeriesCodeList @SearchFor nvarchar(200), @IsActive bit, @SearchForCategory nvarchar(200)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT s.SeriesCode, s.SeriesContent AS Description, s.Id AS _Id, s.Publisher, s.categoryName AS product_type,
		s.Frequency, s.[status] AS Active, s.Override
	FROM dbo.Series s
	WHERE (ISNULL(@SearchFor, '') = '' OR s.SeriesCode LIKE '%' + @SearchFor + '%' OR s.SeriesContent LIKE '%' + @SearchFor + '%')
		AND (@IsActive IS NULL OR s.[status] = @IsActive)
		AND (ISNULL(@SearchForCategory, '') IN ('', '0') OR s.category = @SearchForCategory OR s.categoryName = @SearchForCategory)
	ORDER BY s.SeriesContent;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_GetSeriesList @CustomerID int, @SearchFor nvarchar(200), @IsActive bit, @StatusTypeId int, @Category nvarchar(200)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT s.SeriesContent AS Description, s.SeriesCode, s.Id AS _Id, s.categoryName AS CategoryName, s.Frequency,
		ISNULL((SELECT TOP 1 c.Qty FROM dbo.CustomerSeriesCode c WHERE c.CustomerID = @CustomerID AND c.SeriesCode = s.SeriesCode AND c.StatusTypeId = @StatusTypeId), 1) AS Qty
	FROM dbo.Series s
	WHERE (ISNULL(@SearchFor, '') = '' OR s.SeriesCode LIKE '%' + @SearchFor + '%' OR s.SeriesContent LIKE '%' + @SearchFor + '%')
		AND (@IsActive IS NULL OR s.[status] = @IsActive)
		AND (ISNULL(@Category, '') IN ('', '0') OR s.category = @Category OR s.categoryName = @Category)
	UNION ALL
	SELECT g.Description, CAST(g.Code AS nvarchar(50)), '', 'Group', '', 1
	FROM dbo.UserDefinedSeriesGroups g
	WHERE ISNULL(@Category, '') IN ('', '0') AND (ISNULL(@SearchFor, '') = '' OR g.Description LIKE '%' + @SearchFor + '%')
	ORDER BY 1;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_UpdateSeriesCode @_Id nvarchar(50), @IsActive bit
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE dbo.Series SET [status] = @IsActive, SysTimeStamp = GETDATE() WHERE Id = @_Id;
END
GO

-- The user's series groups.
CREATE OR ALTER PROCEDURE dbo.db_getUserDefinedSeriesGroups
AS
BEGIN
	SET NOCOUNT ON;
	SELECT Code, Description FROM dbo.UserDefinedSeriesGroups ORDER BY Description;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_AddUpdateUserDefinedSeriesGroup @Code int, @Description varchar(200)
AS
BEGIN
	SET NOCOUNT ON;
	IF ISNULL(@Code, 0) = 0
		INSERT INTO dbo.UserDefinedSeriesGroups (Description) VALUES (@Description);
	ELSE
		UPDATE dbo.UserDefinedSeriesGroups SET Description = @Description WHERE Code = @Code;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_getUserDefinedSeriesAlreadyInGroup @GroupCode nvarchar(50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT s.Id, s.SeriesCode, s.SeriesContent AS Description
	FROM dbo.UserDefinedSeriesGroupDetails d
	INNER JOIN dbo.Series s ON s.SeriesCode = d.SeriesCode
	WHERE d.GroupCode = TRY_CAST(@GroupCode AS int)
	ORDER BY s.SeriesContent;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_getAvailableSeriesByGroup @GroupCode nvarchar(50), @SearchText nvarchar(200)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT s.SeriesContent AS Description, s.SeriesCode
	FROM dbo.Series s
	WHERE s.[status] = 1
		AND (ISNULL(@SearchText, '') = '' OR s.SeriesCode LIKE '%' + @SearchText + '%' OR s.SeriesContent LIKE '%' + @SearchText + '%')
		AND NOT EXISTS (SELECT 1 FROM dbo.UserDefinedSeriesGroupDetails d WHERE d.GroupCode = TRY_CAST(@GroupCode AS int) AND d.SeriesCode = s.SeriesCode)
	ORDER BY s.SeriesContent;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_AddSeriesToGroup @GroupCode nvarchar(50), @SeriesCode nvarchar(50)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO dbo.UserDefinedSeriesGroupDetails (GroupCode, SeriesCode)
	SELECT TRY_CAST(@GroupCode AS int), @SeriesCode
	WHERE TRY_CAST(@GroupCode AS int) IS NOT NULL
		AND NOT EXISTS (SELECT 1 FROM dbo.UserDefinedSeriesGroupDetails WHERE GroupCode = TRY_CAST(@GroupCode AS int) AND SeriesCode = @SeriesCode);
END
GO
-- Keeps in the group only the series of @SeriesCodeIds (a list of quoted codes: 'A', 'B').
CREATE OR ALTER PROCEDURE dbo.db_DeleteSeriesToGroup @GroupCode nvarchar(50), @SeriesCodeIds nvarchar(max)
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @keep TABLE (SeriesCode nvarchar(50));
	INSERT INTO @keep (SeriesCode)
	SELECT REPLACE(SUBSTRING(t.v, 2, LEN(t.v) - 2), '''''', '''')
	FROM STRING_SPLIT(ISNULL(@SeriesCodeIds, ''), ',') x
	CROSS APPLY (SELECT LTRIM(RTRIM(x.value)) AS v) t
	WHERE LEN(t.v) >= 2;
	DELETE FROM dbo.UserDefinedSeriesGroupDetails
	WHERE GroupCode = TRY_CAST(@GroupCode AS int) AND SeriesCode NOT IN (SELECT SeriesCode FROM @keep);
END
GO

-- Customers: the list, and one customer with the add-on's settings (Customers attributes).
CREATE OR ALTER PROCEDURE dbo.db_GetAllCustomers
AS
BEGIN
	SET NOCOUNT ON;
	SELECT CustomerID, StoreID, FirstName, LastName, Email FROM dbo.Customers WITH (NOLOCK) ORDER BY LastName, FirstName;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_SelectCustomerDetails @CustomerID int, @StoreID int
AS
BEGIN
	SET NOCOUNT ON;
	SELECT c.*, ct.CustomerTypeName,
		LTRIM(RTRIM(ISNULL(c.FirstName, '') + ' ' + ISNULL(c.LastName, ''))) + CASE WHEN ISNULL(c.Company, '') = '' THEN '' ELSE ' (' + c.Company + ')' END AS CustomerNameWithCompany,
		dbo.GetAttribute('Customers', c.rowguid, 'BagBoard') AS BagBoard,
		dbo.GetAttribute('Customers', c.rowguid, 'SubEmails') AS SubEmails,
		dbo.GetAttribute('Customers', c.rowguid, 'BulkEmails') AS BulkEmails,
		dbo.GetAttribute('Customers', c.rowguid, 'ContactMethod') AS ContactMethod,
		dbo.GetAttribute('Customers', c.rowguid, 'EmailType') AS EmailType,
		dbo.GetAttribute('Customers', c.rowguid, 'StdVarAll') AS StdVarAll,
		dbo.GetAttribute('Customers', c.rowguid, 'CardVarAll') AS CardVarAll,
		dbo.GetAttribute('Customers', c.rowguid, 'Suspended') AS Suspended,
		dbo.GetAttribute('Customers', c.rowguid, 'PostSubIssues') AS PostSubIssues,
		dbo.GetAttribute('Customers', c.rowguid, 'SubscriptionAddOns') AS SubscriptionAddOns,
		dbo.GetAttribute('Customers', c.rowguid, 'MainCvr') AS MainCvr
	FROM dbo.Customers c WITH (NOLOCK)
	LEFT JOIN dbo.CustomerTypes ct WITH (NOLOCK) ON ct.CustomerTypeID = c.CustomerTypeID
	WHERE c.CustomerID = @CustomerID AND (@StoreID IS NULL OR c.StoreID = @StoreID);
END
GO
CREATE OR ALTER PROCEDURE dbo.db_GetCustomerDetailsById @CustomerID int
AS
BEGIN
	SET NOCOUNT ON;
	EXEC dbo.db_SelectCustomerDetails @CustomerID, NULL;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_GetCustomerByEmail @email nvarchar(200)
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @id int, @store int;
	SELECT TOP 1 @id = CustomerID, @store = StoreID FROM dbo.Customers WITH (NOLOCK)
	WHERE Email = @email AND ISNULL(@email, '') <> '' ORDER BY CustomerID;
	EXEC dbo.db_SelectCustomerDetails @id, @store;
END
GO
-- By member id, else by web-shop id ('0' or empty: none).
CREATE OR ALTER PROCEDURE dbo.db_GetCustomerDetails @CustomerMemberID nvarchar(50), @CustomerWebID nvarchar(50)
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @id int, @store int;
	SELECT TOP 1 @id = CustomerID, @store = StoreID FROM dbo.Customers WITH (NOLOCK)
	WHERE (ISNULL(@CustomerMemberID, '') <> '' AND MemberID = @CustomerMemberID)
		OR (ISNULL(@CustomerWebID, '') NOT IN ('', '0') AND CustomerWebID = @CustomerWebID)
	ORDER BY CASE WHEN MemberID = @CustomerMemberID THEN 0 ELSE 1 END, CustomerID;
	EXEC dbo.db_SelectCustomerDetails @id, @store;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_UpdateCustomerAttributeValues @CustomerID int, @StoreID int, @IsBagBoard bit, @IsSubEmails bit,
	@IsBulkEmails bit, @ContactMethod nvarchar(50), @EmailType nvarchar(50), @IsStdVarAll bit, @IsCardVarAll bit,
	@IsSuspended bit, @IsPostSubIssues bit, @IsSubscriptionAddOns bit
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @attrs nvarchar(max) = (
		SELECT CONVERT(nvarchar(36), c.rowguid) AS pkey, a.name, a.value
		FROM dbo.Customers c
		CROSS APPLY (VALUES ('BagBoard', CONVERT(nvarchar(1), @IsBagBoard)), ('SubEmails', CONVERT(nvarchar(1), @IsSubEmails)),
			('BulkEmails', CONVERT(nvarchar(1), @IsBulkEmails)), ('ContactMethod', ISNULL(@ContactMethod, '')),
			('EmailType', ISNULL(@EmailType, '')), ('StdVarAll', CONVERT(nvarchar(1), @IsStdVarAll)),
			('CardVarAll', CONVERT(nvarchar(1), @IsCardVarAll)), ('Suspended', CONVERT(nvarchar(1), @IsSuspended)),
			('PostSubIssues', CONVERT(nvarchar(1), @IsPostSubIssues)),
			('SubscriptionAddOns', CONVERT(nvarchar(1), @IsSubscriptionAddOns))) a (name, value)
		WHERE c.CustomerID = @CustomerID AND c.StoreID = @StoreID
		FOR JSON PATH);
	IF @attrs IS NOT NULL
		EXEC dbo.db_SetAttributeValues 'Customers', @attrs;
END
GO

-- Customers by series: those subscribed, and those not (matching the search text).
CREATE OR ALTER PROCEDURE dbo.db_GetSubscritionCustomer @SeriesCode nvarchar(50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT c.CustomerID, c.StoreID, c.LastName, c.FirstName, c.Address, c.Email, c.Phone1
	FROM dbo.Customers c WITH (NOLOCK)
	WHERE EXISTS (SELECT 1 FROM dbo.CustomerSeriesCode s WHERE s.CustomerID = c.CustomerID AND s.SeriesCode = @SeriesCode AND s.StatusTypeId = 210)
	ORDER BY c.LastName, c.FirstName;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_GetCustomerBySeriesCode @SeriesCode nvarchar(50), @SearchText nvarchar(200)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT c.CustomerID, c.StoreID, c.LastName, c.FirstName, c.Address, c.Email, c.Phone1
	FROM dbo.Customers c WITH (NOLOCK)
	WHERE (ISNULL(@SearchText, '') = '' OR c.FirstName LIKE '%' + @SearchText + '%' OR c.LastName LIKE '%' + @SearchText + '%'
			OR c.Email LIKE '%' + @SearchText + '%' OR c.Phone1 LIKE '%' + @SearchText + '%')
		AND NOT EXISTS (SELECT 1 FROM dbo.CustomerSeriesCode s WHERE s.CustomerID = c.CustomerID AND s.SeriesCode = @SeriesCode AND s.StatusTypeId = 210)
	ORDER BY c.LastName, c.FirstName;
END
GO

-- A customer's subscriptions and special orders (CustomerSeriesCode).
-- @Id > 0: that row (deleted when @IsDelete); else a new row.
CREATE OR ALTER PROCEDURE dbo.db_InsertCustomerSeriesCode @Id int, @_id nvarchar(50), @IsDelete bit, @SeriesCode nvarchar(50),
	@Description nvarchar(500), @Qty int, @StartIssue int, @EndIssue int, @MainCvr bit, @StdVar int, @CardVar bit,
	@EditVar int, @PostSubIssue int, @CustomerID int, @StatusTypeId int, @orderID int
AS
BEGIN
	SET NOCOUNT ON;
	IF ISNULL(@Id, 0) > 0 AND @IsDelete = 1
		DELETE FROM dbo.CustomerSeriesCode WHERE Id = @Id;
	ELSE IF ISNULL(@Id, 0) > 0
		UPDATE dbo.CustomerSeriesCode
		SET _id = @_id, SeriesCode = @SeriesCode, Description = @Description, Qty = @Qty, StartIssue = @StartIssue,
			EndIssue = @EndIssue, MainCvr = @MainCvr, StdVar = @StdVar, CardVar = @CardVar, EditVar = @EditVar,
			PostSubIssue = @PostSubIssue, CustomerID = @CustomerID, StatusTypeId = @StatusTypeId, orderID = ISNULL(@orderID, 0)
		WHERE Id = @Id;
	ELSE
		INSERT INTO dbo.CustomerSeriesCode (_id, SeriesCode, Description, Qty, StartIssue, EndIssue, MainCvr, StdVar, CardVar,
			EditVar, PostSubIssue, CustomerID, StatusTypeId, orderID)
		VALUES (@_id, @SeriesCode, @Description, ISNULL(@Qty, 1), ISNULL(@StartIssue, 0), ISNULL(@EndIssue, 0), ISNULL(@MainCvr, 1),
			ISNULL(@StdVar, 0), ISNULL(@CardVar, 0), ISNULL(@EditVar, 0), ISNULL(@PostSubIssue, 0), @CustomerID, @StatusTypeId, ISNULL(@orderID, 0));
END
GO
CREATE OR ALTER PROCEDURE dbo.db_CheckIfSubscriptionExist @SeriesCode nvarchar(50), @CustomerID int, @IsExist int OUTPUT
AS
BEGIN
	SET NOCOUNT ON;
	SET @IsExist = CASE WHEN EXISTS (SELECT 1 FROM dbo.CustomerSeriesCode WHERE SeriesCode = @SeriesCode AND CustomerID = @CustomerID AND StatusTypeId = 210) THEN 1 ELSE 0 END;
END
GO
-- The series a web-shop subscription names (the customer's own row is made by the caller).
CREATE OR ALTER PROCEDURE dbo.db_CheckSubscriptonExistByCustomer @CustomerID int, @SeriesCode nvarchar(50), @StatusTypeId int
AS
BEGIN
	SET NOCOUNT ON;
	SELECT TOP 1 s.Id AS _Id, s.SeriesCode, s.SeriesContent AS Description
	FROM dbo.Series s
	WHERE s.SeriesCode = @SeriesCode OR s.Id IN (SELECT Id FROM dbo.SubSeries WHERE SeriesCode = @SeriesCode)
	ORDER BY CASE WHEN s.SeriesCode = @SeriesCode THEN 0 ELSE 1 END;
END
GO
-- A customer's subscriptions with their placeholder transaction's rowguid as Id (the row's own
-- rowguid where it has none).
CREATE OR ALTER PROCEDURE dbo.db_GetSubscriptions @CustomerID int, @CustomerStoreID int, @startdate datetime, @enddate datetime,
	@StoreID int, @SeriesCode nvarchar(50), @query nvarchar(max), @timezone decimal(9, 4), @showActiveOnly bit
AS
BEGIN
	SET NOCOUNT ON;
	SELECT COALESCE(t.rowguid, c.rowguid) AS Id, c.SeriesCode, c.Description, c.Qty, c.MainCvr, c.StdVar, c.CardVar, c.EditVar,
		c.StartIssue, c.EndIssue, c.PostSubIssue, c.DateCreated
	FROM dbo.CustomerSeriesCode c
	OUTER APPLY (SELECT TOP 1 tr.rowguid FROM dbo.Transactions tr WITH (NOLOCK)
		WHERE tr.CustomerID = c.CustomerID AND tr.CustomerStoreID = @CustomerStoreID AND tr.TransactionTypeID = 210
			AND dbo.GetAttribute('Transactions', tr.rowguid, 'SubscriptionSeriesCode') = c.SeriesCode
		ORDER BY tr.TransactionNumber DESC) t
	WHERE c.CustomerID = @CustomerID AND c.StatusTypeId = 210
		AND (@startdate IS NULL OR c.DateCreated >= @startdate) AND (@enddate IS NULL OR c.DateCreated <= @enddate)
		AND (ISNULL(@SeriesCode, '') = '' OR c.SeriesCode = @SeriesCode)
		AND (ISNULL(@showActiveOnly, 0) = 0 OR EXISTS (SELECT 1 FROM dbo.Series s WHERE s.SeriesCode = c.SeriesCode AND s.[status] = 1))
	ORDER BY c.Description;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_UpdateSubscriptionAttributes @SeriesCode nvarchar(50), @StatusTypeId int, @CustomerID int,
	@IsMainCvr bit, @IsStdVar bit, @IsCardVar bit, @IsEditVar bit, @StartIssue int, @EndIssue int, @PostSubIssue bit
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE dbo.CustomerSeriesCode
	SET MainCvr = @IsMainCvr, StdVar = @IsStdVar, CardVar = @IsCardVar, EditVar = @IsEditVar, StartIssue = @StartIssue,
		EndIssue = @EndIssue, PostSubIssue = @PostSubIssue
	WHERE SeriesCode = @SeriesCode AND StatusTypeId = @StatusTypeId AND CustomerID = @CustomerID;
END
GO
-- The same choices, for the subscription whose Id (db_GetSubscriptions) is @rowGuid.
CREATE OR ALTER PROCEDURE dbo.db_UpdateSubsAttributes @rowGuid uniqueidentifier, @IsMainCvr bit, @IsStdVar bit, @IsCardVar bit,
	@IsEditVar bit, @StartIssue int, @EndIssue int, @PostSubIssue bit
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE c
	SET MainCvr = @IsMainCvr, StdVar = @IsStdVar, CardVar = @IsCardVar, EditVar = @IsEditVar, StartIssue = @StartIssue,
		EndIssue = @EndIssue, PostSubIssue = @PostSubIssue
	FROM dbo.CustomerSeriesCode c
	WHERE c.StatusTypeId = 210 AND (c.rowguid = @rowGuid OR EXISTS (SELECT 1 FROM dbo.Transactions t WITH (NOLOCK)
		WHERE t.rowguid = @rowGuid AND t.CustomerID = c.CustomerID AND t.TransactionTypeID = 210
			AND dbo.GetAttribute('Transactions', t.rowguid, 'SubscriptionSeriesCode') = c.SeriesCode));
END
GO
-- The customer's subscription to the series, and its placeholder transaction while not finalized.
CREATE OR ALTER PROCEDURE dbo.db_deleteSubscription @rowGUID uniqueidentifier, @SeriesCode nvarchar(50), @CustomerID int
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM dbo.CustomerSeriesCode WHERE CustomerID = @CustomerID AND SeriesCode = @SeriesCode AND StatusTypeId = 210;
	DELETE td FROM dbo.TransactionDetails td INNER JOIN dbo.Transactions t ON td.refRowGuid = t.rowguid
	WHERE t.rowguid = @rowGUID AND t.TransactionTypeID = 210 AND ISNULL(t.Finalized, 0) = 0;
	DELETE FROM dbo.Transactions WHERE rowguid = @rowGUID AND TransactionTypeID = 210 AND ISNULL(Finalized, 0) = 0;
END
GO
-- Subscriptions to the series of every customer not in @CustomerIDs (a comma list of ids).
CREATE OR ALTER PROCEDURE dbo.db_deleteSubscriptionByCustomer @SeriesCode nvarchar(50), @CustomerIDs nvarchar(max)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE c FROM dbo.CustomerSeriesCode c
	WHERE c.SeriesCode = @SeriesCode AND c.StatusTypeId = 210
		AND NOT EXISTS (SELECT 1 FROM STRING_SPLIT(ISNULL(@CustomerIDs, ''), ',') x WHERE TRY_CAST(LTRIM(RTRIM(x.value)) AS int) = c.CustomerID);
END
GO
-- Marks the customer's rows (by Id, else by series and old status) as on the order @OrderId.
CREATE OR ALTER PROCEDURE dbo.db_UpdateCustomerSeriesCode @Id int, @OrderId int, @CustomerID int, @OldStatusTypeId int,
	@NewStatusTypeId int, @SeriesCode nvarchar(50), @IsAdjustOrder bit
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE dbo.CustomerSeriesCode
	SET StatusTypeId = @NewStatusTypeId, orderID = @OrderId
	WHERE CustomerID = @CustomerID
		AND ((ISNULL(@Id, 0) > 0 AND Id = @Id) OR (ISNULL(@Id, 0) = 0 AND SeriesCode = @SeriesCode AND StatusTypeId = @OldStatusTypeId));
END
GO

-- The catalogue skus of a customer's series rows of one status (@IsOrder 0: rows on no order yet,
-- 1: rows on an order, NULL: all), with the row's Id, series _Id and quantity.
CREATE OR ALTER PROCEDURE dbo.db_GetCustomerSeriesCodeDetailsById @CustomerID int, @StatusType int, @IsOrder int
AS
BEGIN
	SET NOCOUNT ON;
	SELECT c.Id, c._id AS _Id, c.Description, c.SeriesCode, c.Qty, i.Sku AS sku, i.Price1 AS price, i.foc_date, i.ship_date,
		i.variantType, i.QtyOnhand
	FROM dbo.CustomerSeriesCode c
	INNER JOIN dbo.db_vwSeriesItems i ON i.SeriesCode = c.SeriesCode
	WHERE c.CustomerID = @CustomerID AND c.StatusTypeId = @StatusType
		AND (@IsOrder IS NULL OR (@IsOrder = 0 AND c.orderID = 0) OR (@IsOrder <> 0 AND c.orderID <> 0))
	ORDER BY c.SeriesCode, i.Sku;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_GetSubscriptionBySeriesCodeByCustomer @CustomerID int, @CustomerStoreID int, @StatusType int
AS
BEGIN
	SET NOCOUNT ON;
	EXEC dbo.db_GetCustomerSeriesCodeDetailsById @CustomerID, @StatusType, NULL;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_getSkuBySeriesCode @SeriesCode nvarchar(50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT Sku, ship_date AS shipdate, variantType, Price1, Description, AvgCost, Price1 AS CurrentPrice, Taxable1, Taxable2, Taxable3, rowguid
	FROM dbo.db_vwSeriesItems WHERE SeriesCode = @SeriesCode ORDER BY Sku;
END
GO

-- Lines of customers' subscription (210) and special-order (203) transactions.
CREATE OR ALTER PROCEDURE dbo.db_GetOrdersByTransactionType @CustomerID int, @storeid int, @StartDate datetime, @EndDate datetime,
	@StatusType int, @Query nvarchar(max), @TimeZone decimal(9, 4)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT CASE WHEN t.TransactionTypeID = 210 THEN 'Subscription' ELSE 'OnSpecialOrder' END AS ItemStatus, CAST(td.Qty AS int) AS Qty,
		td.rowguid AS Rowguid, t.TransactionNumber, s.ProductNumber AS Productnumber, td.Description
	FROM dbo.Transactions t WITH (NOLOCK)
	INNER JOIN dbo.TransactionDetails td WITH (NOLOCK) ON td.refRowGuid = t.rowguid
	LEFT JOIN dbo.Skus s WITH (NOLOCK) ON s.Sku = td.Sku
	WHERE t.CustomerID = @CustomerID AND t.CustomerStoreID = @storeid AND t.TransactionTypeID IN (210, @StatusType)
		AND ISNULL(t.Finalized, 0) = 0 AND t.TransactionTime >= @StartDate AND t.TransactionTime < DATEADD(day, 1, @EndDate)
	ORDER BY t.TransactionNumber, td.Description;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_GetSubscriptionProductsBySeries @CustomerID int, @CustomerStoreID int, @StatusType int, @SeriesCode nvarchar(50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT td.rowguid, i.GCID AS _id, i.SeriesCode, i.foc_date, i.ship_date, i.VariantNumber, i.variantIssueNumber, i.variantType,
		td.Sku, td.Description, td.Qty, i.Price1 AS price
	FROM dbo.Transactions t WITH (NOLOCK)
	INNER JOIN dbo.TransactionDetails td WITH (NOLOCK) ON td.refRowGuid = t.rowguid
	INNER JOIN dbo.db_vwSeriesItems i ON i.Sku = td.Sku
	WHERE t.CustomerID = @CustomerID AND t.CustomerStoreID = @CustomerStoreID AND t.TransactionTypeID = @StatusType
		AND i.SeriesCode = @SeriesCode
	ORDER BY i.variantIssueNumber, td.Sku;
END
GO
-- Variant management: lines by customer, series, variant type and order type ('0' or 0: all);
-- @ShowQtyType other than '0' keeps the lines with a quantity.
CREATE OR ALTER PROCEDURE dbo.db_GetVariantdData @CustomerId int, @SeriesCode nvarchar(50), @VariantType nvarchar(50), @OrderType int, @ShowQtyType nvarchar(10)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT CAST(td.Qty AS int) AS Qty, td.rowguid, i.SeriesCode, ISNULL(c.MainCvr, 0) AS MainCvr, ISNULL(c.StdVar, 0) AS StdVar,
		ISNULL(c.CardVar, 0) AS CardVar, ISNULL(c.PostSubIssue, 0) AS PostSubIssue, i.VariantNumber, i.variantType,
		ISNULL(cu.LastName, '') + ', ' + ISNULL(cu.FirstName, '') AS CustomerName, t.CustomerID, t.CustomerStoreID AS StoreID,
		td.Sku, td.Description, i.variantIssueNumber
	FROM dbo.Transactions t WITH (NOLOCK)
	INNER JOIN dbo.TransactionDetails td WITH (NOLOCK) ON td.refRowGuid = t.rowguid
	INNER JOIN dbo.db_vwSeriesItems i ON i.Sku = td.Sku
	LEFT JOIN dbo.Customers cu WITH (NOLOCK) ON cu.CustomerID = t.CustomerID AND cu.StoreID = t.CustomerStoreID
	OUTER APPLY (SELECT TOP 1 MainCvr, StdVar, CardVar, PostSubIssue FROM dbo.CustomerSeriesCode x
		WHERE x.CustomerID = t.CustomerID AND x.SeriesCode = i.SeriesCode AND x.StatusTypeId = t.TransactionTypeID) c
	WHERE t.TransactionTypeID IN (203, 210) AND (ISNULL(@OrderType, 0) = 0 OR t.TransactionTypeID = @OrderType)
		AND (ISNULL(@CustomerId, 0) = 0 OR t.CustomerID = @CustomerId)
		AND (ISNULL(@SeriesCode, '') IN ('', '0') OR i.SeriesCode = @SeriesCode)
		AND (ISNULL(@VariantType, '') IN ('', '0') OR i.variantType = @VariantType)
		AND (ISNULL(@ShowQtyType, '0') = '0' OR td.Qty > 0)
	ORDER BY i.SeriesCode, i.variantIssueNumber, CustomerName;
END
GO
-- Sets the quantity of one transaction line.
CREATE OR ALTER PROCEDURE dbo.db_UpdateSubscriptionQty @rowGuid uniqueidentifier, @Qty int
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE dbo.TransactionDetails SET Qty = @Qty WHERE rowguid = @rowGuid;
END
GO
-- The customer's open orders of the type holding a sku of the series (by its catalogue id).
CREATE OR ALTER PROCEDURE dbo.db_GetOrderListBySeriesId @CustomerID int, @StatusType int, @_Id nvarchar(50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT CAST(t.TransactionNumber AS nvarchar(20)) AS OrderName
	FROM dbo.Transactions t WITH (NOLOCK)
	WHERE t.CustomerID = @CustomerID AND t.TransactionTypeID = @StatusType AND ISNULL(t.Finalized, 0) = 0
		AND EXISTS (SELECT 1 FROM dbo.TransactionDetails td WITH (NOLOCK) INNER JOIN dbo.db_vwSeriesItems i ON i.Sku = td.Sku
			INNER JOIN dbo.Series s ON s.SeriesCode = i.SeriesCode
			WHERE td.refRowGuid = t.rowguid AND s.Id = @_Id)
	ORDER BY t.TransactionNumber;
END
GO
-- Subscription transactions of a series (the import adds new skus to them).
CREATE OR ALTER PROCEDURE dbo.db_getTransactionDetailsBySeriesCode @seriesCode nvarchar(50), @transactionTypeID int
AS
BEGIN
	SET NOCOUNT ON;
	SELECT t.rowguid AS TransactionGUID, t.CustomerID AS customerID, t.CustomerStoreID AS customerStoreID
	FROM dbo.Transactions t WITH (NOLOCK)
	WHERE t.TransactionTypeID = @transactionTypeID AND ISNULL(t.Finalized, 0) = 0
		AND dbo.GetAttribute('Transactions', t.rowguid, 'SubscriptionSeriesCode') = @seriesCode;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_GetTransactionBySeriesCode @SeriesCode nvarchar(50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT t.rowguid AS TransactionsRowguid, t.CustomerStoreID
	FROM dbo.Transactions t WITH (NOLOCK)
	WHERE t.TransactionTypeID = 210 AND ISNULL(t.Finalized, 0) = 0
		AND dbo.GetAttribute('Transactions', t.rowguid, 'SubscriptionSeriesCode') = @SeriesCode;
END
GO
-- A web-shop order that is not finalized, by its transaction number.
CREATE OR ALTER PROCEDURE dbo.db_deleteOrder @TransactionNumber int
AS
BEGIN
	SET NOCOUNT ON;
	DELETE td FROM dbo.TransactionDetails td INNER JOIN dbo.Transactions t ON td.refRowGuid = t.rowguid
	WHERE t.TransactionNumber = @TransactionNumber AND ISNULL(t.Finalized, 0) = 0;
	DELETE FROM dbo.Transactions WHERE TransactionNumber = @TransactionNumber AND ISNULL(Finalized, 0) = 0;
	UPDATE dbo.CustomerSeriesCode SET orderID = 0 WHERE orderID = @TransactionNumber;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_UpdateReadStatus @OrderID int
AS
BEGIN
	SET NOCOUNT ON;
	IF NOT EXISTS (SELECT 1 FROM dbo.WebOrderReadStatus WHERE OrderID = @OrderID)
		INSERT INTO dbo.WebOrderReadStatus (OrderID) VALUES (@OrderID);
END
GO

-- Items: by a distributor's item number (or POS product number), and by product number or sku.
CREATE OR ALTER PROCEDURE dbo.db_GetItemDetailsByItemNumber @ItemNumber nvarchar(50), @StoreID int
AS
BEGIN
	SET NOCOUNT ON;
	SELECT s.Sku, s.Description, CAST(ISNULL(i.QtyReorderPoint, 0) AS int) AS ReorderPointOldQty,
		CAST(ISNULL(i.QtyMin, 0) AS int) AS RestockLevelOldMinQty, CAST(ISNULL(i.QtyMax, 0) AS int) AS RestockLevelOldMaxQty,
		CAST(ISNULL(i.QtyOnHand, 0) AS int) AS Qty, s.Price1 AS Price
	FROM dbo.Skus s WITH (NOLOCK)
	LEFT JOIN dbo.GCID_Data g ON g.gcid_sku = s.Sku
	OUTER APPLY (SELECT TOP 1 QtyReorderPoint, QtyMin, QtyMax, QtyOnHand FROM dbo.Inventory x WITH (NOLOCK)
		WHERE x.Sku = s.Sku AND x.StoreID = @StoreID) i
	WHERE s.ProductNumber = @ItemNumber OR g.item_no = @ItemNumber OR g.item_code = @ItemNumber;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_getSkuDetailsByProductNumber @productNumber nvarchar(50), @Sku nvarchar(50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ISNULL(g.item_code, '') AS ItemCode, s.ProductNumber, s.Description, s.ClassID,
		dbo.GetAttribute('skus', s.Sku, 'Category') AS category, ISNULL(s.BrandID, 0) AS PublisherId, b.BrandName AS Publisher,
		s.DepartmentFullName, s.SeasonID, se.Season AS SecName, 0 AS FamId, '' AS FamName, 0 AS SubSecId, '' AS SubSecName,
		0 AS genreId, g.genre, s.Sku, b.BrandName, s.Cost, s.Price1, s.Active, s.Lookups
	FROM dbo.Skus s WITH (NOLOCK)
	LEFT JOIN dbo.GCID_Data g ON g.gcid_sku = s.Sku
	LEFT JOIN dbo.Brands b WITH (NOLOCK) ON b.BrandID = s.BrandID
	LEFT JOIN dbo.Seasons se WITH (NOLOCK) ON se.SeasonID = s.SeasonID
	WHERE (ISNULL(@productNumber, '') <> '' AND (s.ProductNumber = @productNumber OR g.item_no = @productNumber OR g.item_code = @productNumber))
		OR (ISNULL(@Sku, '') <> '' AND s.Sku = @Sku);
END
GO
-- The category chosen on the receiving screen for each sku (JSON array of Receiving2Entity).
CREATE OR ALTER PROCEDURE dbo.db_ReceivingCategoryMaintenance @json nvarchar(max)
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @attrs nvarchar(max) = (
		SELECT j.Sku AS pkey, 'Category' AS name, j.Category AS value
		FROM OPENJSON(@json) WITH (Sku nvarchar(50), Category nvarchar(200)) j
		WHERE ISNULL(j.Sku, '') <> '' AND ISNULL(j.Category, '') <> ''
		FOR JSON PATH);
	IF @attrs IS NOT NULL
		EXEC dbo.db_SetAttributeValues 'Skus', @attrs;
END
GO

-- Invoice reconcile: a distributor's invoice lines kept until received.
CREATE OR ALTER PROCEDURE dbo.db_SaveReconcileTempData @DistributorType nvarchar(100), @json nvarchar(max)
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @rows TABLE (StoreId int, Sku nvarchar(50), ItemNumber nvarchar(50), Description nvarchar(500), PONumber nvarchar(100),
		Qty int, Cost nvarchar(20), Price nvarchar(20), ReorderPointOldQty int, ReorderPointNewQty int, RestockLevelOldMinQty int,
		RestockLevelNewMinQty int, RestockLevelOldMaxQty int, RestockLevelNewMaxQty int, Accept bit);
	INSERT INTO @rows
	SELECT ISNULL(StoreId, 0), Sku, ItemNumber, Description, PONumber, ISNULL(Qty, 0), Cost, Price, ISNULL(ReorderPointOldQty, 0),
		ISNULL(ReorderPointNewQty, 0), ISNULL(RestockLevelOldMinQty, 0), ISNULL(RestockLevelNewMinQty, 0),
		ISNULL(RestockLevelOldMaxQty, 0), ISNULL(RestockLevelNewMaxQty, 0), ISNULL(Accept, 1)
	FROM OPENJSON(@json) WITH (StoreId int, Sku nvarchar(50), ItemNumber nvarchar(50), Description nvarchar(500), PONumber nvarchar(100),
		Qty int, Cost nvarchar(20), Price nvarchar(20), ReorderPointOldQty int, ReorderPointNewQty int, RestockLevelOldMinQty int,
		RestockLevelNewMinQty int, RestockLevelOldMaxQty int, RestockLevelNewMaxQty int, Accept bit);
	DELETE FROM dbo.ReconcileTempData
	WHERE DistributorType = @DistributorType AND StatusId = 0 AND StoreId IN (SELECT StoreId FROM @rows);
	INSERT INTO dbo.ReconcileTempData (DistributorType, StoreId, Sku, ItemNumber, Description, PONumber, Qty, Cost, Price,
		ReorderPointOldQty, ReorderPointNewQty, RestockLevelOldMinQty, RestockLevelNewMinQty, RestockLevelOldMaxQty, RestockLevelNewMaxQty, Accept)
	SELECT @DistributorType, StoreId, Sku, ItemNumber, Description, PONumber, Qty, Cost, Price, ReorderPointOldQty, ReorderPointNewQty,
		RestockLevelOldMinQty, RestockLevelNewMinQty, RestockLevelOldMaxQty, RestockLevelNewMaxQty, Accept
	FROM @rows;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_GetReconcileTempData @DistributorType nvarchar(100), @StoreId int
AS
BEGIN
	SET NOCOUNT ON;
	SELECT Sku, ItemNumber, Description, Qty, ISNULL(NULLIF(Cost, ''), '0') AS Cost, ISNULL(NULLIF(Price, ''), '0') AS Price, PONumber,
		ReorderPointOldQty, ReorderPointNewQty, RestockLevelOldMinQty, RestockLevelNewMinQty, RestockLevelOldMaxQty,
		RestockLevelNewMaxQty, Accept
	FROM dbo.ReconcileTempData
	WHERE DistributorType = @DistributorType AND StoreId = @StoreId AND StatusId = 0
	ORDER BY Id;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_UpdateReconcileTempDataStatus @DistributorType nvarchar(100), @StoreId int, @ItemNumber nvarchar(50), @StatusId int
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE dbo.ReconcileTempData SET StatusId = @StatusId
	WHERE DistributorType = @DistributorType AND StoreId = @StoreId AND ItemNumber = @ItemNumber;
END
GO

-- Authorized returns tab: one line of a distributor's returns file.
CREATE OR ALTER PROCEDURE dbo.db_InsertAutorizedReturnsData @PONumber nvarchar(100), @InvoiceDate datetime, @STKNumber nvarchar(50),
	@DiamondNumber nvarchar(50), @QtyAllow int, @ReturnQty int, @QtyRTD int, @QtyOnHand int, @CommitQty int, @QtyAvaialable int,
	@StrippedCover bit, @Name nvarchar(500), @ReturnDate datetime
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO dbo.AuthorizedReturns (PONumber, InvoiceDate, STKNumber, DiamondNumber, QtyAllow, ReturnQty, QtyRTD, QtyOnHand,
		CommitQty, QtyAvaialable, StrippedCover, Name, ReturnDate)
	VALUES (@PONumber, @InvoiceDate, @STKNumber, @DiamondNumber, @QtyAllow, @ReturnQty, @QtyRTD, @QtyOnHand, @CommitQty,
		@QtyAvaialable, @StrippedCover, @Name, @ReturnDate);
END
GO

-- Cycle sheet of one issue: ordered, received, on hand, and the quantities sold off the rack
-- (invoices), to subscriptions (210) and on special orders (203) in each of the five weeks from the
-- catalogue's ship date (Other: before it or later). Transfers and past stock levels are not kept
-- by sku and week, so they are 0.
CREATE OR ALTER PROCEDURE dbo.db_GetCycleSheetData @Sku nvarchar(50)
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @start datetime, @issue nvarchar(20), @shipText nvarchar(50);
	SELECT @issue = variantIssueNumber, @shipText = ship_date,
		@start = TRY_CONVERT(datetime, LEFT(REPLACE(ship_date, 'T', ' '), 19))
	FROM dbo.GCID_Data WHERE gcid_sku = @Sku;
	DECLARE @onHand int = (SELECT CAST(ISNULL(SUM(QtyOnHand), 0) AS int) FROM dbo.Inventory WITH (NOLOCK) WHERE Sku = @Sku);

	WITH lines AS (
		SELECT CASE WHEN t.TransactionTypeID = 210 THEN 'Sub' WHEN t.TransactionTypeID = 203 THEN 'SO' ELSE 'Rack' END AS kind,
			td.Qty, ISNULL(t.Finalized, 0) AS Finalized,
			CASE WHEN @start IS NULL OR t.TransactionTime < @start OR DATEDIFF(day, @start, t.TransactionTime) >= 35 THEN 0
				ELSE DATEDIFF(day, @start, t.TransactionTime) / 7 + 1 END AS wk
		FROM dbo.TransactionDetails td WITH (NOLOCK)
		INNER JOIN dbo.Transactions t WITH (NOLOCK) ON td.refRowGuid = t.rowguid
		WHERE td.Sku = @Sku AND t.TransactionTypeID IN (1, 203, 210)
	)
	SELECT @issue AS IssueNumber, @Sku AS sku, @shipText AS RecDate,
		(SELECT CAST(ISNULL(SUM(QtyOrdered), 0) AS int) FROM dbo.InventoryOrderDetails WITH (NOLOCK) WHERE Sku = @Sku) AS QtyOrd,
		(SELECT CAST(ISNULL(SUM(QtyReceived), 0) AS int) FROM dbo.InventoryOrderReceiving WITH (NOLOCK) WHERE Sku = @Sku) AS QtyRec,
		CAST(ISNULL(SUM(CASE WHEN kind = 'Sub' AND Finalized = 0 THEN Qty END), 0) AS int) AS SubQty,
		0 AS BackIssue, @onHand AS RackQty,
		CAST(ISNULL(SUM(CASE WHEN kind = 'Rack' AND wk = 1 THEN Qty END), 0) AS int) AS Week1OffRackSold,
		CAST(ISNULL(SUM(CASE WHEN kind = 'Rack' AND wk = 2 THEN Qty END), 0) AS int) AS Week2OffRackSold,
		CAST(ISNULL(SUM(CASE WHEN kind = 'Rack' AND wk = 3 THEN Qty END), 0) AS int) AS Week3OffRackSold,
		CAST(ISNULL(SUM(CASE WHEN kind = 'Rack' AND wk = 4 THEN Qty END), 0) AS int) AS Week4OffRackSold,
		CAST(ISNULL(SUM(CASE WHEN kind = 'Rack' AND wk = 5 THEN Qty END), 0) AS int) AS Week5OffRackSold,
		CAST(ISNULL(SUM(CASE WHEN kind = 'Rack' AND wk = 0 THEN Qty END), 0) AS int) AS OtherOffRackSold,
		CAST(ISNULL(SUM(CASE WHEN kind = 'Sub' AND Finalized = 1 AND wk = 1 THEN Qty END), 0) AS int) AS Week1SubSold,
		CAST(ISNULL(SUM(CASE WHEN kind = 'Sub' AND Finalized = 1 AND wk = 2 THEN Qty END), 0) AS int) AS Week2SubSold,
		CAST(ISNULL(SUM(CASE WHEN kind = 'Sub' AND Finalized = 1 AND wk = 3 THEN Qty END), 0) AS int) AS Week3SubSold,
		CAST(ISNULL(SUM(CASE WHEN kind = 'Sub' AND Finalized = 1 AND wk = 4 THEN Qty END), 0) AS int) AS Week4SubSold,
		CAST(ISNULL(SUM(CASE WHEN kind = 'Sub' AND Finalized = 1 AND wk = 5 THEN Qty END), 0) AS int) AS Week5SubSold,
		CAST(ISNULL(SUM(CASE WHEN kind = 'Sub' AND Finalized = 1 AND wk = 0 THEN Qty END), 0) AS int) AS OtherSubSold,
		CAST(ISNULL(SUM(CASE WHEN kind = 'SO' AND Finalized = 1 AND wk = 1 THEN Qty END), 0) AS int) AS Week1SOSold,
		CAST(ISNULL(SUM(CASE WHEN kind = 'SO' AND Finalized = 1 AND wk = 2 THEN Qty END), 0) AS int) AS Week2SOSold,
		CAST(ISNULL(SUM(CASE WHEN kind = 'SO' AND Finalized = 1 AND wk = 3 THEN Qty END), 0) AS int) AS Week3SOSold,
		CAST(ISNULL(SUM(CASE WHEN kind = 'SO' AND Finalized = 1 AND wk = 4 THEN Qty END), 0) AS int) AS Week4SOSold,
		CAST(ISNULL(SUM(CASE WHEN kind = 'SO' AND Finalized = 1 AND wk = 5 THEN Qty END), 0) AS int) AS Week5SOSold,
		CAST(ISNULL(SUM(CASE WHEN kind = 'SO' AND Finalized = 1 AND wk = 0 THEN Qty END), 0) AS int) AS OtherSOSold,
		0 AS Week1TransOut, 0 AS Week2TransOut, 0 AS Week3TransOut, 0 AS Week4TransOut, 0 AS Week5TransOut, 0 AS OtherTransOut,
		0 AS Week1InvOnHand, 0 AS Week2InvOnHand, 0 AS Week3InvOnHand, 0 AS Week4InvOnHand, 0 AS Week5InvOnHand,
		@onHand AS OtherInvOnHand, 0 AS InvAdj,
		CAST(ISNULL(SUM(CASE WHEN kind IN ('Sub', 'SO') AND Finalized = 0 THEN Qty END), 0) AS int) AS ComtdQty
	FROM lines;
END
GO

-- Over/short/damage report of the given receiving set.
CREATE OR ALTER PROCEDURE dbo.db_GetInventoryOrderReceiving @InventoryOrderReceivingSetID int
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @set int = @InventoryOrderReceivingSetID, @setStore int;
	SELECT TOP 1 @setStore = InventoryOrderReceivingSetStoreID
	FROM dbo.InventoryOrderReceiving WITH (NOLOCK) WHERE InventoryOrderReceivingSetID = @set ORDER BY InventoryOrderReceivingSetStoreID DESC;
	SELECT s.ProductNumber, s.Description, CAST(ISNULL(iod.QtyOrdered, 0) AS int) AS QtyOnOrder,
		CAST(ISNULL(iod.QtyReceived, 0) AS int) AS QtyReceived, CAST(ISNULL(ior.QtyReceived, 0) AS int) AS iorQtyReceived,
		CAST(ISNULL(ior.QtyOver, 0) AS int) AS QtyOver, CAST(ISNULL(ior.QtyShort, 0) AS int) AS DistShort, 0 AS ShipShort,
		CAST(ISNULL(ior.QtyShort, 0) AS int) AS TotShort, 0 AS PrintDmg, CAST(ISNULL(ior.QtyDamaged, 0) AS int) AS DistDmg,
		0 AS ShipDmg, CAST(ISNULL(ior.QtyDamaged, 0) AS int) AS TotDmg,
		CAST(CASE WHEN ISNULL(iors.Notes, '') <> '' THEN 1 ELSE 0 END AS bit) AS Notes, 0 AS Emer, 0 AS CredOnly, 0 AS AllowBO,
		GETDATE() AS RunDate
	FROM dbo.InventoryOrderReceiving ior WITH (NOLOCK)
	LEFT JOIN dbo.Skus s WITH (NOLOCK) ON s.Sku = ior.Sku
	LEFT JOIN dbo.InventoryOrderDetails iod WITH (NOLOCK) ON iod.InventoryOrderID = ior.InventoryOrderID
		AND iod.InventoryOrderStoreID = ior.InventoryOrderStoreID AND iod.Sku = ior.Sku
	LEFT JOIN dbo.InventoryOrderReceivingSet iors WITH (NOLOCK) ON iors.InventoryOrderReceivingSetId = ior.InventoryOrderReceivingSetId
		AND iors.StoreId = ior.InventoryOrderReceivingSetStoreId
	WHERE ior.InventoryOrderReceivingSetID = @set AND ior.InventoryOrderReceivingSetStoreID = @setStore;
END
GO

-- Licence key of this computer (the last saved), logs.
CREATE OR ALTER PROCEDURE dbo.db_getLicenseDetails @ComputerName nvarchar(100)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT LicenseNumber, ComputerName, UpdatedAt FROM dbo.LicenseDetails WHERE ComputerName = @ComputerName ORDER BY Id;
END
GO
CREATE OR ALTER PROCEDURE dbo.db_UpdateLicenseDetails @LicenseNumber varchar(200), @ComputerName varchar(100)
AS
BEGIN
	SET NOCOUNT ON;
	IF EXISTS (SELECT 1 FROM dbo.LicenseDetails WHERE ComputerName = @ComputerName)
		UPDATE dbo.LicenseDetails SET LicenseNumber = @LicenseNumber, UpdatedAt = GETDATE() WHERE ComputerName = @ComputerName;
	ELSE
		INSERT INTO dbo.LicenseDetails (LicenseNumber, ComputerName) VALUES (@LicenseNumber, @ComputerName);
END
GO
CREATE OR ALTER PROCEDURE dbo.db_InsertLogs @time datetime, @isSuccess bit, @Description nvarchar(max), @requestedFrom nvarchar(200)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO dbo.GCID_APILogs (LogTime, IsSuccess, Description, RequestedFrom) VALUES (@time, @isSuccess, @Description, @requestedFrom);
END
GO
