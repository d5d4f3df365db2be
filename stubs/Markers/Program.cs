// Stand-in for the two inkjet markers and the label printer the app drives (devices that can't be had here), on 127.0.0.1:
// - REA-JET: a TCP telegram port (default 2000, --reajet-port N); each telegram received is printed and
//   answered with the 9-byte acknowledge whose 8th byte is 'O', as REAJetHandler reads it.
// - EBS: the HTTP file upload `/include/install_txtFile.php` (port 80, --ebs-http-port N) keeps each txtFile,
//   and the TCP command port 3121 prints the kept files when the print command arrives.
// - Zebra label printer: a TCP port (default 9100, --zebra-port N) that prints the ZPL it receives.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace Markers
{
	public static class Program
	{
		static readonly ConcurrentDictionary<string, string> EbsFiles = new ConcurrentDictionary<string, string>();

		public static async Task Main(string[] args)
		{
			int reaJetPort = 2000, ebsHttpPort = 80, zebraPort = 9100;
			for (int i = 0; i + 1 < args.Length; i++)
			{
				if (args[i] == "--reajet-port") reaJetPort = int.Parse(args[i + 1]);
				if (args[i] == "--ebs-http-port") ebsHttpPort = int.Parse(args[i + 1]);
				if (args[i] == "--zebra-port") zebraPort = int.Parse(args[i + 1]);
			}
			await Task.WhenAll(ServeReaJet(reaJetPort), ServeEbsCommands(3121), ServeEbsUpload(ebsHttpPort), ServeZebra(zebraPort));
		}

		public static async Task ServeZebra(int port)
		{
			var listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine($"Zebra label printer on 127.0.0.1:{port}");
			while (true)
			{
				var client = await listener.AcceptTcpClientAsync();
				_ = Task.Run(async () =>
				{
					using (client)
					{
						var buffer = new byte[8192];
						int read;
						while ((read = await client.GetStream().ReadAsync(buffer, 0, buffer.Length)) > 0)
							Console.WriteLine("Zebra prints: " + Encoding.UTF8.GetString(buffer, 0, read));
					}
				});
			}
		}

		public static async Task ServeReaJet(int port)
		{
			var listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine($"REA-JET marker on 127.0.0.1:{port}");
			while (true)
			{
				var client = await listener.AcceptTcpClientAsync();
				_ = Task.Run(async () =>
				{
					using (client)
					{
						var stream = client.GetStream();
						var buffer = new byte[4096];
						int read;
						while ((read = await stream.ReadAsync(buffer, 0, buffer.Length)) > 0)
						{
							Console.WriteLine("REA-JET prints: " + Encoding.UTF8.GetString(buffer, 0, read));
							var ack = Encoding.ASCII.GetBytes("\u0002ACK000O\u0003");
							await stream.WriteAsync(ack, 0, ack.Length);
						}
					}
				});
			}
		}

		public static async Task ServeEbsCommands(int port)
		{
			var listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine($"EBS marker commands on 127.0.0.1:{port}");
			while (true)
			{
				using (var client = await listener.AcceptTcpClientAsync())
				{
					var buffer = new byte[1024];
					int read = await client.GetStream().ReadAsync(buffer, 0, buffer.Length);
					Console.WriteLine("EBS command: " + Encoding.UTF8.GetString(buffer, 0, read));
					foreach (var file in EbsFiles)
						Console.WriteLine($"EBS prints {file.Key}: {file.Value}");
				}
			}
		}

		public static Task ServeEbsUpload(int port)
		{
			var builder = WebApplication.CreateBuilder();
			builder.Logging.ClearProviders();
			var app = builder.Build();
			app.Urls.Add($"http://127.0.0.1:{port}");
			app.MapPost("/include/install_txtFile.php", async (HttpRequest request) =>
			{
				var form = await request.ReadFormAsync();
				foreach (var file in form.Files)
					using (var reader = new StreamReader(file.OpenReadStream()))
						EbsFiles[file.FileName] = await reader.ReadToEndAsync();
				return Results.Ok();
			});
			Console.WriteLine($"EBS marker file upload on http://127.0.0.1:{port}/include/install_txtFile.php");
			return app.RunAsync();
		}
	}
}
