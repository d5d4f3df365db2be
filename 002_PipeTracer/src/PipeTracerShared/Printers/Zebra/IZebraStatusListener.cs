/*
 * Callback receiving a boolean operation result; ZebraPrintType chooses single or bundle printing.
 */
namespace PipeTracerShared.Printers.Zebra
{
    public interface IZebraStatusListener
    {
        void SetZebraOperationStatus(bool result);
    }

    public enum ZebraPrintType
    {
        Single,
        Bundle
    }
}   
