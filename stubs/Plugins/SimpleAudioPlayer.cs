// Stand-in for Plugin.SimpleAudioPlayer: a player with no speaker; it takes in the sound and writes to the
// console that it plays it.
using System;
using System.IO;

namespace Plugin.SimpleAudioPlayer
{
    public interface ISimpleAudioPlayer : IDisposable
    {
        event EventHandler PlaybackEnded;
        bool Load(Stream audioStream);
        void Play();
    }

    public static class CrossSimpleAudioPlayer
    {
        public static ISimpleAudioPlayer CreateSimpleAudioPlayer() => new SimpleAudioPlayerImplementation();
    }

    internal class SimpleAudioPlayerImplementation : ISimpleAudioPlayer
    {
        byte[] sound;

        public event EventHandler PlaybackEnded;

        public bool Load(Stream audioStream)
        {
            sound = null;
            if (audioStream == null)
                return false;
            using (var copy = new MemoryStream())
            {
                audioStream.CopyTo(copy);
                sound = copy.ToArray();
            }
            return true;
        }

        /// <summary>
        /// Nothing is heard: PlaybackEnded fires at once inside Play, loaded or not, where the
        /// plugin raises it only when playback ends.
        /// </summary>
        public void Play()
        {
            if (sound != null)
                Console.WriteLine($"[audio] play ({sound.Length} bytes)");
            PlaybackEnded?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            sound = null;
        }
    }
}
