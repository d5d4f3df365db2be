/*
 * Shrinks a photo for sending: the longest side is brought down to MaxSide pixels (a smaller photo keeps its
 * size) and the result is returned as a JPEG stream.
 */
using System;
using System.IO;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats.Jpeg;
using SixLabors.ImageSharp.Processing;

namespace PipeTracer.Droid.Utils
{
    public static class BitmapUtils
    {
        private const int MaxSide = 1024;
        private const int JpegQuality = 80;

        public static Stream GetResizedImage(string fullPath)
        {
            using (var image = Image.Load(fullPath))
            {
                int longest = Math.Max(image.Width, image.Height);
                if (longest > MaxSide)
                {
                    double scale = (double)MaxSide / longest;
                    image.Mutate(x => x.Resize((int)Math.Round(image.Width * scale), (int)Math.Round(image.Height * scale)));
                }

                var stream = new MemoryStream();
                image.Save(stream, new JpegEncoder { Quality = JpegQuality });
                stream.Position = 0;
                return stream;
            }
        }
    }
}
