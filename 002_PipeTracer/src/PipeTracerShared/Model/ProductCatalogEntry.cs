/*
 * Plain catalog entry: catalog and attribute ids, attribute description and status.
 */
using PipeTracerShared.Model;

namespace PipeTracerShared.Model
{
    public class ProductCatalogEntry
    {
        public int CATALOG_ID { get; set; }

        public int ATRIBUTTE_ID { get; set; }

        public string ATTRIBUTE_DESC { get; set; }

        public string STATUS { get; set; }
    }
}
