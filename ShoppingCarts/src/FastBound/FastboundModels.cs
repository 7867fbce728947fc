/*
 * Maps one inventory record from the service's JSON onto Item, with its status as a nested Status
 * object and its notes as a list of Note objects. Newtonsoft.Json fills each property by the name
 * in its JsonProperty attribute, so the C# names can differ from the wire names. The classes hold
 * no logic and no shared state.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ShoppingCarts.FastBound
{
    public class Item
    {
        [JsonProperty("itemNumber")]
        public string ItemNumber { get; set; }

        [JsonProperty("serial")]
        public string Serial { get; set; }

        [JsonProperty("manufacturer")]
        public string Manufacturer { get; set; }

        [JsonProperty("importer")]
        public string Importer { get; set; }

        [JsonProperty("model")]
        public string Model { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("caliber")]
        public string Caliber { get; set; }

        [JsonProperty("location")]
        public string Location { get; set; }

        [JsonProperty("condition")]
        public string Condition { get; set; }

        [JsonProperty("mpn")]
        public string Mpn { get; set; }

        [JsonProperty("upc")]
        public string Upc { get; set; }

        /// <summary>
        /// Typed as object, so whatever JSON value arrives is kept as it is: a number, string or
        /// null stays a boxed primitive, while an object or array becomes a Newtonsoft token for
        /// the caller to inspect.
        /// </summary>
        [JsonProperty("barrelLength")]
        public object BarrelLength { get; set; }

        [JsonProperty("overallLength")]
        public object OverallLength { get; set; }

        [JsonProperty("acquisitionType")]
        public string AcquisitionType { get; set; }

        /// <summary>
        /// The wire name has an underscore, unlike its neighbours, and the nullable type lets a
        /// missing or null date come through as null.
        /// </summary>
        [JsonProperty("acquire_Date")]
        public DateTime? AcquireDate { get; set; }

        /// <summary>
        /// Unlike the disposition contact below, this Guid is not nullable: an absent property
        /// leaves Guid.Empty, and a JSON null cannot be converted into it.
        /// </summary>
        [JsonProperty("acquisitionContactId")]
        public Guid AcquisitionContactId { get; set; }

        [JsonProperty("dispositionType")]
        public string DispositionType { get; set; }

        [JsonProperty("dispose_Date")]
        public DateTime? DisposeDate { get; set; }

        [JsonProperty("dispositionContactId")]
        public Guid? DispositionContactId { get; set; }

        [JsonProperty("deleted")]
        public bool Deleted { get; set; }

        [JsonProperty("disposed")]
        public bool Disposed { get; set; }

        [JsonProperty("isTheftLoss")]
        public bool IsTheftLoss { get; set; }

        [JsonProperty("isDestroyed")]
        public bool IsDestroyed { get; set; }

        [JsonProperty("doNotDispose")]
        public bool DoNotDispose { get; set; }

        /// <summary>
        /// Holds whole numbers only, and is null when the service sends no value.
        /// </summary>
        [JsonProperty("price")]
        public long? Price { get; set; }

        [JsonProperty("cost")]
        public long? Cost { get; set; }

        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("externalId")]
        public object ExternalId { get; set; }

        /// <summary>
        /// Filled from a nested JSON object with its own id and name, not from a plain string.
        /// </summary>
        [JsonProperty("status")]
        public Status Status { get; set; }

        [JsonProperty("dispositionId")]
        public Guid? DispositionId { get; set; }

        [JsonProperty("dispositionExternalId")]
        public object DispositionExternalId { get; set; }

        [JsonProperty("createUtc")]
        public DateTime CreateUtc { get; set; }

        [JsonProperty("updateUtc")]
        public DateTime UpdateUtc { get; set; }

        [JsonProperty("quickCodeUrl")]
        public Uri QuickCodeUrl { get; set; }

        [JsonProperty("attachments")]
        public List<object> Attachments { get; set; }

        /// <summary>
        /// Stays null, not empty, when the JSON has no notes property.
        /// </summary>
        [JsonProperty("notes")]
        public List<Note> Notes { get; set; }
    }

    public class Note
    {
        /// <summary>
        /// DateTimeOffset keeps the offset sent with each note's time.
        /// </summary>
        [JsonProperty("date")]
        public DateTimeOffset Date { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }
    }

    public class Status
    {
        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
