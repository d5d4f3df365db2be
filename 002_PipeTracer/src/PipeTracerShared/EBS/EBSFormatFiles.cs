/*
 * Keeps one lazily created, lock-guarded list of format files read from DbAdapter. The list is
 * loaded when the instance is first built, and Refresh replaces it. EBSHandler reads whichever
 * list was loaded last.
 */
using PipeTracerShared.Model.DataBase;
using System.Collections.Generic;

namespace PipeTracerShared.EBS
{
	public class EBSFormatFiles
	{
		private static EBSFormatFiles instance = null;
		private static readonly object syncLock = new object();
		public List<EBSFormatFile> Files { get; set; }

		private EBSFormatFiles() { LoadFiles(); }

		public static EBSFormatFiles Instance
		{
			get
			{
				lock (syncLock)
				{
					if (instance == null)
					{
						instance = new EBSFormatFiles();
					}

					return instance;
				}
			}
		}

		private void LoadFiles() => Files = DbAdapter.Instance.GetEBSFormatFiles();

		public void Refresh() => LoadFiles();
	}
}
