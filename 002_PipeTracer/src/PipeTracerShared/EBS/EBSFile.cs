/*
 * Pairs a target file name with the text content uploaded under it.
 */
namespace PipeTracerShared.EBS
{
	public class EBSFile
	{
		public string FileName { get; set; }

		public string FileContent { get; set; }

		public EBSFile(string fileName, string fileContent)
		{
			FileName = fileName;
			FileContent = fileContent;
		}
	}
}
