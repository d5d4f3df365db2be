/*
 * Plain data holder for a product family's code, description, dataset version and a Mpuvisible
 * flag, set through its properties or the four-argument constructor.
 */
namespace PipeTracerShared.Model
{
    public class ProductFamily
    {
        public string Code { get; set; }

        public string Description { get; set; }

        public string DatasetVersion { get; set; }

        public bool Mpuvisible { get; set; }

        public ProductFamily()
        {

        }

        public ProductFamily(string code, string description, string dataset_version, bool mpu_visible)
        {
            this.Code = code;
            Description = description;
            DatasetVersion = dataset_version;
            Mpuvisible = mpu_visible;
        }
    }
}
