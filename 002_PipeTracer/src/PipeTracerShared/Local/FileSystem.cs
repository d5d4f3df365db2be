/*
 * Static helpers for the app's folder layout and basic file I/O. Folder paths derive from a
 * per-platform documents folder: PipeTracer under it, IncidentReport and Files under that, and
 * MTC, AppManual and Logs under Files; each property recomputes its path on every read. Delete and
 * create helpers log and return false on failure. ReadFile, CopyFile and GetFiles let exceptions
 * reach the caller, GetFiles after logging. GetSafeFilename turns labels into file names, which
 * FileManager uses to save downloads and to find them again.
 */
using PipeTracer.Interfaces;
using PipeTracerShared.Utilities;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace PipeTracerShared.Local
{
	public static class FileSystem
	{
		private const string APP_TALLYS_FOLDER_NAME = "PipeTracer";
		private const string APP_INCIDENT_REPORT_IMAGES_FOLDER_NAME = "IncidentReport";
		private const string APP_FILES_FOLDER_NAME = "Files";
		private const string APP_MTC_FOLDER_NAME = "MTC";
		private const string APP_MANUAL_FOLDER_NAME = "AppManual";
		private const string APP_LOG_FILE_FOLDER_NAME = "Logs";

		public static string NameFileTemplateBaptizer = "template_baptizer.csv";
		/// <summary>
		/// Built once from the initial file name; assigning NameFileTemplateBaptizer later does not
		/// update it.
		/// </summary>
		public static string UrlFirebaseTemplateBaptizer = "baptizer/" + NameFileTemplateBaptizer;

		/// <summary>
		/// FileManager keeps and relabels local paths containing this name as the app manual.
		/// </summary>
		public static string NameFileManual = "Manual_PipeTracer.pdf";

		public static string AppFolderPath => Path.Combine(GetDocumentsFolder(), APP_TALLYS_FOLDER_NAME);
		public static string AppIncidentReportFolderPath => Path.Combine(AppFolderPath, APP_INCIDENT_REPORT_IMAGES_FOLDER_NAME);
		public static string AppFilesFolderPath => Path.Combine(AppFolderPath, APP_FILES_FOLDER_NAME);
		public static string AppMTCFolderPath => Path.Combine(AppFilesFolderPath, APP_MTC_FOLDER_NAME);
		public static string AppManualFolderPath => Path.Combine(AppFilesFolderPath, APP_MANUAL_FOLDER_NAME);
		public static string AppLogFileFolderPath => Path.Combine(AppFilesFolderPath, APP_LOG_FILE_FOLDER_NAME);

		public static byte[] ReadFile(string filePath)
		{
			var fStream = File.OpenRead(filePath);
			var file = ReadToEnd(fStream);
			fStream.Close();
			fStream.Dispose();

			return file;
		}

		public static string GetFileName(string filePath) => Path.GetFileName(filePath);

		/// <summary>
		/// Rewinds a seekable stream to 0, so the whole stream is read whatever its position, and
		/// restores the position in finally. The buffer starts at 4096 bytes and doubles when full.
		/// Example, 5000 bytes: reads fill 4096, ReadByte gets one more, the buffer grows to 8192
		/// with 4097 bytes, further reads add 903 to reach 5000, then Read returns 0 and the result
		/// is trimmed to 5000.
		/// </summary>
		public static byte[] ReadToEnd(Stream stream)
		{
			long originalPosition = 0;

			if (stream.CanSeek)
			{
				originalPosition = stream.Position;
				stream.Position = 0;
			}

			try
			{
				byte[] readBuffer = new byte[4096];

				int totalBytesRead = 0;
				int bytesRead;

				while ((bytesRead = stream.Read(readBuffer, totalBytesRead, readBuffer.Length - totalBytesRead)) > 0)
				{
					totalBytesRead += bytesRead;

					// A full buffer may mean the end or more data; probing one byte decides
					// whether to grow.
					if (totalBytesRead == readBuffer.Length)
					{
						int nextByte = stream.ReadByte();
						if (nextByte != -1)
						{
							byte[] temp = new byte[readBuffer.Length * 2];
							System.Buffer.BlockCopy(readBuffer, 0, temp, 0, readBuffer.Length);
							System.Buffer.SetByte(temp, totalBytesRead, (byte)nextByte);
							readBuffer = temp;
							totalBytesRead++;
						}
					}
				}

				byte[] buffer = readBuffer;
				// Trims the unused tail; an empty stream yields a zero-length array.
				if (readBuffer.Length != totalBytesRead)
				{
					buffer = new byte[totalBytesRead];
					System.Buffer.BlockCopy(readBuffer, 0, buffer, 0, totalBytesRead);
				}
				return buffer;
			}
			finally
			{
				if (stream.CanSeek)
				{
					stream.Position = originalPosition;
				}
			}
		}

		public static void CopyStream(Stream input, Stream output)
		{
			// Rewinding makes the whole content copy; a non-seekable input copies from where it
			// stands.
			if (input.CanSeek)
			{
				input.Position = 0;
			}

			input.CopyTo(output);
		}

		/// <summary>
		/// Loads the whole file into memory first; File.Create overwrites an existing target.
		/// </summary>
		public static void CopyFile(string originPath, string newPath)
		{
			byte[] buffer = File.ReadAllBytes(originPath);

			using (Stream input = new MemoryStream(buffer))
			{
				using (Stream output = File.Create(newPath))
				{
					CopyStream(input, output);
				}
			}
		}

		/// <summary>
		/// The source stream is rewound if seekable and is not disposed here.
		/// </summary>
		public static void CopyFile(Stream sourceStream, string newPath)
		{
			using (Stream output = File.Create(newPath))
			{
				CopyStream(sourceStream, output);
			}
		}

		public static bool DeleteFile(string filePath)
		{
			try
			{
				// Deleting a missing file counts as success.
				if (File.Exists(filePath))
				{
					File.Delete(filePath);
				}

				return true;
			}
			catch (System.Exception ex)
			{
				Logger.Error("DeleteFile", $"{ex.Message}. Path: {filePath}");
				return false;
			}
		}

		public static bool CreateDirectory(string directoryPath)
		{
			try
			{
				if (!Directory.Exists(directoryPath))
				{
					Directory.CreateDirectory(directoryPath);
				}

				return true;
			}
			catch (System.Exception ex)
			{
				Logger.Error("CreateDirectory", $"{ex.Message}. Path: {directoryPath}");
				return false;
			}
		}

		public static bool DeleteDirectory(string directoryPath)
		{
			try
			{
				if (Directory.Exists(directoryPath))
				{
					// Recursive: removes contents and subfolders.
					Directory.Delete(directoryPath, true);
				}

				return true;
			}
			catch (System.Exception ex)
			{
				Logger.Error("DeleteDirectory", $"{ex.Message}. Path: {directoryPath}");
				return false;
			}
		}

		/// <summary>
		/// Recover all files from a directory.
		/// </summary>
		/// <param name="path">Local path of files.</param>
		/// <param name="scanSubDirectories">Also scan files in sub direcoties?</param>
		public static List<string> GetFiles(string path, string searchPattern, bool scanSubDirectories)
		{
			try
			{
				// A missing directory is created first, so the caller gets an empty list, not an
				// exception.
				if (!Directory.Exists(path))
				{
					CreateDirectory(path);
				}

				return Directory.GetFiles(path, searchPattern, scanSubDirectories ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly).ToList();
			}
			catch (System.Exception ex)
			{
				Logger.Error("GetFiles", string.Format("Error getting files. Message: {0}. Directory: {1}. SearchPattern: {2}. ScanSubDirectories: {3}", ex.Message, path, searchPattern, scanSubDirectories.ToString()));
				throw;
			}
		}

		private static string GetDocumentsFolder()
		{
			// iOS uses the system documents folder; other platforms ask the IFileSystem service
			// registered with DependencyService.
			if (Device.RuntimePlatform == Device.iOS)
				return System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
			else                       
				return DependencyService.Get<IFileSystem>().GetFolderPath();
		}

		/// <summary>
		/// Sanitize filename guaranteeing replacing unsafe chars for a safe char.
		/// </summary>
		/// <param name="filename">Original filename.</param>
		/// <returns>Safe filename.</returns>
		public static string GetSafeFilename(string filename)
		{
			string underscore = "_";
			// Splits on invalid file-name characters, joins with "_", then turns each whitespace
			// run into "_". "a//b x" becomes "a_b_x", as empty pieces are dropped.
			return Regex.Replace(string.Join(underscore, filename.Split(Path.GetInvalidFileNameChars(), System.StringSplitOptions.RemoveEmptyEntries)), @"\s+", underscore);
		}
	}
}
