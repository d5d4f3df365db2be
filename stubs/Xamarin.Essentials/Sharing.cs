// Stand-in for Xamarin.Essentials' hand-overs to other apps (Launcher, Email, Share): there are no other apps
// here, so each request is written to the console with what it carries.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public class FeatureNotSupportedException : NotSupportedException
    {
        public FeatureNotSupportedException(string message) : base(message)
        {
        }
    }

    public class ReadOnlyFile
    {
        public ReadOnlyFile(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }
    }

    public class OpenFileRequest
    {
        public ReadOnlyFile File { get; set; }
    }

    public static class Launcher
    {
        public static Task OpenAsync(string uri)
        {
            Console.WriteLine($"[launcher] open {uri}");
            return Task.CompletedTask;
        }

        public static Task OpenAsync(OpenFileRequest request)
        {
            Console.WriteLine($"[launcher] open file {request?.File?.FullPath}");
            return Task.CompletedTask;
        }
    }

    public class EmailAttachment
    {
        public EmailAttachment(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }
    }

    public class EmailMessage
    {
        public string Subject { get; set; }
        public string Body { get; set; }
        public List<string> To { get; set; } = new List<string>();
        public List<EmailAttachment> Attachments { get; set; } = new List<EmailAttachment>();
    }

    public static class Email
    {
        public static Task ComposeAsync(EmailMessage message)
        {
            // A null message throws NullReferenceException here, where Xamarin.Essentials opens an
            // empty composer.
            Console.WriteLine($"[email] to: {string.Join(", ", message.To ?? new List<string>())}");
            Console.WriteLine($"[email] subject: {message.Subject}");
            if (!string.IsNullOrEmpty(message.Body))
                Console.WriteLine($"[email] body: {message.Body}");
            foreach (var attachment in message.Attachments ?? Enumerable.Empty<EmailAttachment>())
                Console.WriteLine($"[email] attachment: {attachment.FullPath}");
            return Task.CompletedTask;
        }
    }

    public class ShareFile
    {
        public ShareFile(string fullPath, string contentType)
        {
            FullPath = fullPath;
            ContentType = contentType;
        }

        public string FullPath { get; }
        public string ContentType { get; }
    }

    public class ShareFileRequest
    {
        public string Title { get; set; }
        public ShareFile File { get; set; }
    }

    public static class Share
    {
        public static Task RequestAsync(ShareFileRequest request)
        {
            Console.WriteLine($"[share] {request.Title}: {request.File?.FullPath}");
            return Task.CompletedTask;
        }
    }
}
