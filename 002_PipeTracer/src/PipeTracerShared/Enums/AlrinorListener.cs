/*
 * Names the screen that acts as Alrinor listener; TallyPage, value zero, is the default.
 */
namespace PipeTracerShared.Enums
{
    public enum AlrinorListener
    {
        TallyPage,
        TubeDetail,
        EditLengthPopUp,
        AddTubePage
    }
}
