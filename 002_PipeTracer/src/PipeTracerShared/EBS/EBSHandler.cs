/*
 * Sends text files to a networked printer and then tells it to print. Print builds one file per
 * entry in EBSFormatFiles from the tube's code fields and posts each one as a multipart form to
 * the upload page at the current connection's address. It then opens a TCP socket to the same host
 * and sends a JSON command. Any failure logs the error, records an error event and returns false.
 * Validate posts a single test file to a given address and skips the socket step. The singleton
 * reads the selected connection from the database when it is created, so SetCurrentConnection must
 * be called again to pick up a changed selection.
 */
using PipeTracerShared.Model;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using PipeTracerShared.Services;

namespace PipeTracerShared.EBS
{
	internal class EBSHandler
	{
		/// <summary>
		/// {0} is filled with the printer address before each upload, by Validate with its argument
		/// and by Print with CurrentConnection.Address.
		/// </summary>
		private const string PRINTER_URL_TO_WRITE_FILES = "http://{0}/include/install_txtFile.php";
		private const string MESSAGE_TO_STOP_AND_PRINT = "{\"CMD\":30,\"ForcePrint\":0}";

		public EBSConnection CurrentConnection { get; set; }
		private static EBSHandler _instance;
		/// <summary>
		/// Reused by RestartPrint and replaced with a new socket at the end of each call.
		/// </summary>
		private Socket _socket;
		private readonly int _socketPort = 3121;

		public static EBSHandler Instance
		{
			get
			{
				// The lock makes sure the first instance is created only once, even when several
				// threads ask for it at the same moment.
				lock (syncLock)
				{
					if (_instance == null)
					{
						_instance = new EBSHandler();
					}

					return _instance;
				}
			}
		}

		private EBSHandler()
		{
			SetCurrentConnection();
			_socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
		}

		public void SetCurrentConnection() => CurrentConnection = DbAdapter.Instance.GetEBSConnectionSelected();

		internal async Task<bool> Validate(string printerAddress)
		{
			try
			{
				// The content carries the current time, so each check writes different text.
				var ebsFile = new EBSFile("PT_Test.txt", "PipeTracer - " + DateTime.Now);
				await SendFiles(string.Format(PRINTER_URL_TO_WRITE_FILES, printerAddress), ebsFile);
				Logger.Debug("EBSHandler.Validate", "SUCCESS!");
				return true;
			}
			catch (Exception ex)
			{
				Logger.Error("EBSHandler.Validate", ex.Message);
				return false;
			}
		}

		internal async Task<bool> Print(Tube tube)
		{
			if (CurrentConnection == null)
			{
				Logger.Error("EBSHandler.Print", "CurrentConnection is null.");
				return false;
			}

			try
			{
				// All files are built before any upload, so if a lookup throws, nothing is sent
				// and the result is false.
				var ebsFiles = CreateEBSFiles(tube);

				foreach (var ebsFile in ebsFiles)
				{
					await SendFiles(string.Format(PRINTER_URL_TO_WRITE_FILES, CurrentConnection.Address), ebsFile);
				}
				// Runs only after every upload has succeeded. A false result becomes the exception
				// caught below, which logs an error event.
				if (!await RestartPrint(CurrentConnection.Address))
					throw new Exception("Restart print failed.");
				Logger.Debug("EBSHandler.Print", "SUCCESS!");

				FirebaseLogger.SendWriteSuccessEvent(tube.Dataset, "EBS");

				return true;
			}
			catch (Exception ex)
			{
				Logger.Error("EBSHandler.Print", ex.Message);

				FirebaseLogger.SendWriteErrorEvent(tube.Dataset, "EBS");

				return false;
			}
		}

		private static List<EBSFile> CreateEBSFiles(Tube tube)
		{
			var ebsFiles = new List<EBSFile>();
			foreach (var file in EBSFormatFiles.Instance.Files)
			{
				CodeField codefield;
				// "Mill Order" is matched by Name in the tube's Details instead of going through
				// the alias lookup. A field that is not found still produces a file, with empty
				// content.
				if (file.CodeFieldAlias == "Mill Order")
					codefield = tube.Details.Where(x => x.Name == file.CodeFieldAlias).FirstOrDefault();
				else
					codefield = tube.GetCodefieldByAlias(file.CodeFieldAlias);

				var fileContent = codefield != null ? codefield.ToString() : string.Empty;
				ebsFiles.Add(new EBSFile(file.FileName, fileContent));
			}

			return ebsFiles;
		}

		private async Task SendFiles(string url, EBSFile ebsFile)
		{
			// The form has install=1 and fileOverwrite=0, then the text under the txtFile field
			// with the file's name.
			using (var form = new MultipartFormDataContent("WebKitFormBoundaryEmfXYfhYsdfBdmUj"))
			{
				HttpContent content = new StreamContent(new MemoryStream(Encoding.ASCII.GetBytes("1")));
				content.Headers.ContentDisposition = CreateContentDispositionHeader(name: "install");
				form.Add(content);

				content = new StreamContent(new MemoryStream(Encoding.ASCII.GetBytes("0")));
				content.Headers.ContentDisposition = CreateContentDispositionHeader(name: "fileOverwrite");
				form.Add(content);

				content = new StringContent(ebsFile.FileContent);
				content.Headers.ContentDisposition = CreateContentDispositionHeader(name: "txtFile", fileName: ebsFile.FileName);
				form.Add(content);

				// Any status that is not a success becomes an exception, which Print and Validate
				// catch and turn into false.
				using (var client = new System.Net.Http.HttpClient())
				{
					var response = await client.PostAsync(url, form);

					if (response == null) throw new Exception("Response is null");

					if (!response.IsSuccessStatusCode)
						throw new Exception($"Response not success. StatusCode: {response.StatusCode}. ReasonPhrase: {response.ReasonPhrase}.");
				}
			}
		}

		private ContentDispositionHeaderValue CreateContentDispositionHeader(string name) => new ContentDispositionHeaderValue("form-data")
		{
			Name = name
		};

		private ContentDispositionHeaderValue CreateContentDispositionHeader(string name, string fileName) => new ContentDispositionHeaderValue("form-data")
		{
			Name = name,
			FileName = fileName
		};

		/// <summary>
		/// Returns false instead of throwing on a DNS, connect or send error. While a socket
		/// exists, the finally block disconnects it and replaces it with a new unconnected socket.
		/// </summary>
		private async Task<bool> RestartPrint(string host)
		{
			try
			{
				IPAddress[] IPs = null;

				try
				{
					// ConnectToHost uses only the first resolved address.
					IPs = Dns.GetHostAddresses(host);

				}
				catch (Exception ex)
				{
					Logger.Error("EBSHandler.RestarPrint", "Error configuring socket. Exception: " + ex.Message);
					throw;
				}

				await ConnectToHost(host: host, port: _socketPort, IPs: IPs, socket: _socket);
				await SendMessage(socket: _socket, messageBytes: Encoding.UTF8.GetBytes(MESSAGE_TO_STOP_AND_PRINT));

				return true;
			}
			catch (Exception)
			{
				return false;
			}
			finally
			{
				if (_socket != null)
				{
					await DisconnectToHost(_socket);
					// .NET connects a disconnected socket no more (Mono reopened it): the next call gets a fresh one.
					_socket.Dispose();
					_socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
				}
			}
		}

		private Task ConnectToHost(string host, int port, IPAddress[] IPs, Socket socket)
		{
			return Task.Run(() =>
			{
				try
				{
					lock (syncLock)
					{
						Logger.Debug("EBSHandler.ConnectToHost", "Establishing Connection to: " + host);

						// Connects only if the socket is not already connected. An empty DNS
						// result makes IPs[0] throw, and that error is logged and rethrown like a
						// failed connect.
						if (!socket.Connected)
						{
							socket.Connect(IPs[0], port);
						}
					}
				}
				catch (Exception ex)
				{
					Logger.Error("EBSHandler.ConnectToHost", "Error connecting to host. Exception: " + ex.Message);
					throw;
				}
			});
		}

		private Task SendMessage(Socket socket, byte[] messageBytes)
		{
			return Task.Run(() =>
			{
				try
				{
					Logger.Debug("EBSHandler.SendMessage", "Sending message...");
					socket.Send(messageBytes);
					Logger.Debug("EBSHandler.SendMessage", "Message sent.");
				}
				catch (Exception ex)
				{
					Logger.Error("EBSHandler.SendMessage", "Error sending message. Exception: " + ex.Message);
					throw;
				}
			});
		}

		private static Task DisconnectToHost(Socket socket)
		{
			return Task.Run(() =>
			{
				try
				{
					lock (syncLock)
					{
						if (socket.Connected)
						{
							// Errors here are logged and swallowed so that RestartPrint's cleanup
							// can go on to dispose the socket.
							socket.Disconnect(true);
						}
					}
				}
				catch (Exception ex)
				{
					Logger.Error("EBSHandler.DisconnectToHost", "Error disconnecting. Exception: " + ex.Message);
				}
			});
		}

		/// <summary>
		/// Shared by the singleton getter and by the connect and disconnect tasks.
		/// </summary>
		private static readonly object syncLock = new object();
	}
}
