/*
 * Holds the code/description pair used for catalog entries and a static facade for catalog
 * lookups. Every lookup except GetBaptizerOperations forwards straight to the DbAdapter.Instance
 * singleton and returns its list unchanged, so results and error handling are whatever the adapter
 * does. Baptizer operations come from a fixed in-memory list instead.
 */
using System.Collections.Generic;
using PipeTracerShared.Model.DataBase;

namespace PipeTracerShared.Model
{
    public class CatalogItem
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string AttributeIds_SAP { get; set; }

        /// <summary>
        /// Leaves Code, Description and AttributeIds_SAP null.
        /// </summary>
        public CatalogItem()
        {

        }

        /// <summary>
        /// AttributeIds_SAP defaults to an empty string rather than null when it is omitted.
        /// </summary>
        public CatalogItem(string code, string description, string attributeIds_SAP = "")
        {
            Code = code;
            Description = description;
            AttributeIds_SAP = attributeIds_SAP;
        }
    }
    public static class Catalogs
    {
        public static List<Transport> GetTransports()
        {
            return DbAdapter.Instance.GetTransports();
        }

        public static List<Destination> GetDestinations()
        {
            return DbAdapter.Instance.GetDestinations();
        }

        public static List<Device> GetDevices()
        {
            return DbAdapter.Instance.GetDevices();
        }

        public static List<OrderType> GetOrderType()
        {
            return DbAdapter.Instance.GetOrderType();
        }

        /// <summary>
        /// Passes profileId through unchanged; any filtering by profile happens in the adapter.
        /// </summary>
        public static List<ProductFamily> GetProductFamiliesByProfile(int profileId)
        {
            return DbAdapter.Instance.GetProductFamiliesByProfile(profileId);
        }

        public static List<ProductFamily> GetProductFamilies()
        {
            return DbAdapter.Instance.GetProductFamilies();
        }

        public static List<CatalogItem> GetItems(string catalogTableName)
        {
            return DbAdapter.Instance.GetCatalogItems(catalogTableName);
        }

        public static List<CatalogItem> GetProcessManufactureItems()
        {
            return DbAdapter.Instance.GetProcessManufactureItems();
        }

        /// <summary>
        /// Builds a new list on each call with two fixed entries, ids 1 and 2, so a caller that
        /// changes the returned list does not affect later calls.
        /// </summary>
        public static List<Model.BaptizerOperation> GetBaptizerOperations()
        {
            return new List<BaptizerOperation>()
            {
                new BaptizerOperation(1, "Material Transformation"),
                new BaptizerOperation(2, "Repair & Re-Thread")
            };
        }
    }
}
