/*
 * Key names and fixed reply values for reading portal answers. The fields are static and not
 * readonly, so an assignment anywhere changes them for every reader.
 */
namespace PipeTracerShared.Services.Responses.SelfServicePortal
{
    public class SSPResponseConstants
    {
        public static string DESCRIPTION_KEY = "Description";
        public static string RESULT_KEY = "Result";
        public static string REPONSE_OK = "OK";
        public static string REPONSE_ERROR = "ERROR";
        public static string ERROR_MESSAGE_1 = "The IMEI does not exist";
        public static string ERROR_MESSAGE_2 = "The Imei exist in this group";
    }
}
