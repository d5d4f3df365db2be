/*
 * Links repositories and managed files from the local database to files stored under the app's
 * Files folder, and downloads files into per-repository folders. Local paths are built as
 * AppFilesFolderPath, then the repository's LocalFolder, then the name. GetMergedPTFiles joins the
 * database list with the files on disk: entries found locally become Download, the rest stay
 * Cloud, and files on disk with no entry are appended as Local. Downloads run
 * WSClient.DownloadFile on a pool thread and report through a task or a listener.
 */
using Humanizer;
using PipeTracer.Interfaces;
using PipeTracerShared.Enums;
using PipeTracerShared.Exceptions;
using PipeTracerShared.Model;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Services;
using PipeTracerShared.Utilities;
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace PipeTracerShared.Local
{
	public class FileManager
	{
		public interface DownloaderListener
		{
			void FileDownloaded(ManagedFile file);
			void FileDownloadFailed(ManagedFile file, String message);
		}

		public const string APP_MANUAL_FILE_NAME = "Pipe Tracer® User Manual";

		/// <summary>
		/// Compared against RepositoryId; files in the PipeTracerManual repository are marked not
		/// deletable in AddOnlyLocalFiles.
		/// </summary>
		public enum DefaultRepositories
		{
			PipeTracerManual = 4,
			MillTestCertificate = 6
		}

		private List<Repository> _repositories;

		/// <summary>
		/// Each read calls GetRepositories, which queries the database, including reads inside
		/// loops.
		/// </summary>
		public List<Repository> Repositories => GetRepositories();

		private static FileManager _instance;
		public static FileManager Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new FileManager();
				}
				return _instance;
			}
		}

		private FileManager() { }

		/// <summary>
		/// Stores the id in Settings under CURRENT_REPOSITORY. The getter returns null when no
		/// repository has the stored id.
		/// </summary>
		public Repository CurrentRepository
		{
			get => GetRepositoryByRepositoryId(Settings.GetInt("CURRENT_REPOSITORY"));
			set => Settings.Put("CURRENT_REPOSITORY", value.RepositoryId.ToString());
		}

		public Repository GetRepositoryByRepositoryId(int repositoryId) => Repositories.FirstOrDefault((item) => item.RepositoryId.Equals(repositoryId));

		public bool FileExits(string fileName, int repositoryId)
		{
			var repository = GetRepositoryByRepositoryId(repositoryId);
			if (repository == null)
				return false;

			string remoteFilePath = Path.Combine(FileSystem.AppFilesFolderPath, repository.LocalFolder);
			remoteFilePath = Path.Combine(remoteFilePath, fileName);

			return File.Exists(remoteFilePath);
		}
		
		/// <summary>
		/// Returns null for an unknown repository; the path is not checked for existence.
		/// </summary>
		public string GetFilePath(string fileName, int repositoryId)
		{
			var repository = GetRepositoryByRepositoryId(repositoryId);
			if (repository == null)
				return null;
			
			string remoteFilePath = Path.Combine(FileSystem.AppFilesFolderPath, repository.LocalFolder);
			remoteFilePath = Path.Combine(remoteFilePath, fileName);
			
			return remoteFilePath;
		}

		public List<string> GetLocalFiles() => FileSystem.GetFiles(FileSystem.AppFilesFolderPath, "*.*", scanSubDirectories: true);

		/// <summary>
		/// False for an unknown repository; otherwise FileSystem.DeleteFile's result, which is also
		/// true when the file is absent.
		/// </summary>
		public bool DeleteFile(string fileName, int repositoryId)
		{
			var repository = GetRepositoryByRepositoryId(repositoryId);
			if (repository == null)
				return false;

			string remoteFilePath = Path.Combine(FileSystem.AppFilesFolderPath, repository.LocalFolder);
			remoteFilePath = Path.Combine(remoteFilePath, fileName);
			
			return FileSystem.DeleteFile(remoteFilePath);
		}

		/// <summary>
		/// A database failure is logged and an empty list returned, so lookups yield null instead
		/// of throwing.
		/// </summary>
		public List<Repository> GetRepositories()
		{
			try
			{
				return DbAdapter.Instance.GetRepositories();
			}
			catch (Exception ex)
			{
				Logger.Error("LoadRepositories", ex.Message);
				return new List<Repository>();
			}
		}

		public List<ManagedFile> GetPipeTracerFiles() => DbAdapter.Instance.GetManagedFiles();

		public List<ManagedFile> GetMergedPTFiles()
		{
			var managedFiles = GetPipeTracerFiles();
			// With no database entries this returns at once, so files only on disk are not listed.
			if (!managedFiles.Any())
				return managedFiles;

			var localFiles = GetLocalFiles();
			foreach (var managedFile in managedFiles)
			{
				// State is reset on each call, so an entry whose file was deleted reverts to
				// Cloud.
				managedFile.StateFile = StateFile.Cloud;
				managedFile.AllowDelete = true;
				var repository = Repositories.FirstOrDefault(x => x.RepositoryId == managedFile.RepositoryId);

				if (repository != null)
				{
					var _ = repository.LocalFolder;
					managedFile.RepositoryName = repository.Name;
					
					// Same name DownloadFile saves under; for example the label "Mill Test/Report
					// 01" gives "Mill_Test_Report_01.pdf".
					var relativePath = FileSystem.GetSafeFilename(managedFile.Label) + ".pdf";
					
					// Takes the first path that contains the name. It is removed from localFiles
					// so it is not added again as local-only.
					var localFile = localFiles.FirstOrDefault((x) => x.Contains(relativePath));
					if (localFile != null)
					{
						managedFile.LocalFilePath = localFile;
						managedFile.StateFile = StateFile.Download;
						managedFile.DownloadedFileModifiedAt = managedFile.Modified;
						localFiles.Remove(localFile);
					}
				}
			}

			// Remove not manual files from localFiles.
			localFiles.Where((l) => l.Contains(FileSystem.AppManualFolderPath)).ToList().ForEach((localFile) =>
			{
				if (!localFile.Contains(FileSystem.NameFileManual))  // Not found...
					localFiles.Remove(localFile);
			});
			
			// Whatever remains in localFiles has no database entry.
			AddOnlyLocalFiles(managedFiles, localFiles);

			return managedFiles;
		}

		private void AddOnlyLocalFiles(List<ManagedFile> managedFiles, List<string> localFiles)
		{
			foreach (var file in localFiles)
			{
				var fileDirectory = Path.GetDirectoryName(file);

				// The repository is matched by the file's directory ending with its LocalFolder.
				// Files that match none get id 0 and an empty name.
				var repository = Repositories.FirstOrDefault(x => x.LocalFolder != null && fileDirectory.EndsWith(x.LocalFolder));
				var repositoryId = repository != null ? repository.RepositoryId : 0;
				var repositoryName = repository != null ? repository.Name : string.Empty;
				// The manual gets the fixed display label; other files show their file name.
				var label = file.Contains(FileSystem.NameFileManual) ? APP_MANUAL_FILE_NAME : FileSystem.GetFileName(file);
				var allowDelete = repositoryId != (int)DefaultRepositories.PipeTracerManual;

				var managedFile = new ManagedFile
				{
					FileName = label,
					Label = label + " - Local File",
					LocalFilePath = file,
					StateFile = StateFile.Local,
					Size = new FileInfo(file).Length.Bytes().Humanize("00.00"), // Convert from long to bytes to String with format (00.00).
					RepositoryId = repositoryId,
					RepositoryName = repositoryName,
					AllowDelete = allowDelete
				};

				managedFiles.Add(managedFile);
			}
		}

		/// <summary>
		/// Task.Run with a lambda returning Task&lt;bool&gt; hands back that inner task, so the
		/// result arrives when taskSource is set, not when the lambda returns.
		/// </summary>
		public Task<bool> DownloadFile(ManagedFile file)
		{
			TaskCompletionSource<bool> taskSource = new TaskCompletionSource<bool>();

			return Task.Run(() =>
			{
				var repository = Instance.GetRepositoryByRepositoryId(file.RepositoryId);

				// Repository Url and file name are joined with no separator added.
				string url = repository.Url + file.FileName;
				string folderPath = FileSystem.AppFilesFolderPath + "/" + repository.LocalFolder;
				string filename = FileSystem.GetSafeFilename(file.Label) + ".pdf";

				FileSystem.CreateDirectory(folderPath);

				WSClient.DownloadFile(urlForDownload: url, folderPath: folderPath, filename: filename, success: (path) =>
				{
					if (file != null)
					{
						file.DownloadedFileModifiedAt = file.Modified;
						file.LocalFilePath = path;
						file.StateFile = StateFile.Download;
						DbAdapter.Instance.UpdateManagedFileDownloaded(file);
						taskSource.TrySetResult(true);
					}
				}, fail: (error) =>
				{
					// The error text is dropped; the caller sees only false.
					taskSource.TrySetResult(false);
				});

				return taskSource.Task;
			});
		}

		/// <summary>
		/// The returned task tracks only the lambda; the outcome reaches the listener, whose
		/// callbacks receive null for the file.
		/// </summary>
		public Task DownloadFile(string url, string folderPath, string fileName, DownloaderListener listener)
		{
			return Task.Run(() =>
			{
				FileSystem.CreateDirectory(folderPath);

				WSClient.DownloadFile(urlForDownload: url, folderPath: folderPath, filename: fileName, success: (path) =>
				{
					listener?.FileDownloaded(null);
				}, fail: (error) =>
				{
					listener?.FileDownloadFailed(null, error);
				});
			});
		}
	}
}
