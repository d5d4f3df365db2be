/*
 * Location state of a file: cloud, download or local, numbered 1 to 3.
 */
namespace PipeTracerShared.Enums
{
    public enum StateFile
    {
        Cloud = 1,
        Download = 2,
        Local = 3
    }
}
