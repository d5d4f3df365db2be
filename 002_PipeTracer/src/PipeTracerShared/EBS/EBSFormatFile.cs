/*
 * Maps one database row to the name of an uploaded file and the alias of the code field whose
 * value fills it.
 */
using Newtonsoft.Json;
using PipeTracerShared.Model.DataBase;

namespace PipeTracerShared.EBS
{
	public class EBSFormatFile
	{
		[JsonProperty(PropertyName = "FileName")]
		public string FileName { get; set; }
		
		[JsonProperty(PropertyName = "CodeFieldAlias")]
		public string CodeFieldAlias { get; set; }

		/// <summary>
		/// The parameterless constructor lets Newtonsoft.Json build the object before it sets the
		/// properties.
		/// </summary>
		public EBSFormatFile() { }

		public EBSFormatFile(string fileName, string codeFieldAlias)
		{
			FileName = fileName;
			CodeFieldAlias = codeFieldAlias;
		}
	}
}
