/*
 * Status characters a printer reply can carry. REAJetHandler compares the eighth byte of each
 * 9-byte reply with OK, and any other character counts as failure.
 */
namespace PipeTracerShared.ReaJet
{
    public class TelegramResponses
    {
        public const char OK = 'O';
        public const char ProcessingFinished = 'E';
        public const char AbortedByUser = 'U';
        public const char WrongPacketNumber_Aborted = 'B';
        public const char WrongDataType_Aborted = 'T';
        public const char FileError_Aborted = 'F';
        public const char DirectoryError = 'D';
        public const char MemoryOverflow = 'M';
        public const char TimeOutError_Aborted = 'X';
        public const char IllegalCharacterInFileName = 'N';
        public const char ProgramDownloadRejected = '~'; 
    }
}
