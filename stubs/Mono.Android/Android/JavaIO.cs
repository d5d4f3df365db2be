// Stand-in for the members of java.io.File and FileOutputStream that the head calls, beyond what the runtime
// layer gives: plain files of this machine.
using System.IO;

namespace Java.IO
{
    public partial class File
    {
        public File(File parent, string child) : this(System.IO.Path.Combine(parent.AbsolutePath, child))
        {
        }

        public virtual bool Mkdirs()
        {
            // Unlike java.io.File.mkdirs, which returns false, a plain file already at this path
            // makes CreateDirectory throw here.
            if (path == null || Directory.Exists(path))
                return false;
            Directory.CreateDirectory(path);
            return true;
        }

        public virtual bool Delete()
        {
            if (System.IO.File.Exists(path))
                System.IO.File.Delete(path);
            else if (Directory.Exists(path) && Directory.GetFileSystemEntries(path).Length == 0)
                Directory.Delete(path);
            else
                return false;
            return true;
        }
    }

    public partial class FileOutputStream : OutputStream
    {
        private readonly FileStream _stream;

        public FileOutputStream(File file)
        {
            _stream = new FileStream(file.AbsolutePath, FileMode.Create, FileAccess.Write);
        }

        public override void Write(int oneByte) => _stream.WriteByte((byte)oneByte);

        public override void Write(byte[] buffer, int offset, int count) => _stream.Write(buffer, offset, count);

        public override void Flush() => _stream.Flush();

        public override void Close() => _stream.Dispose();
    }
}
