// Stand-in for the C3Tools Xbox 360 package (STFS/CON) library. The real package's block and
// hash-table layout and its console signing are not rebuilt. A package here is the four ASCII
// bytes "CON ", then for each file a 32-bit little-endian name length, the ASCII name, a 32-bit
// little-endian data length and the data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace C3Tools.x360
{
    public class STFSPackage
    {
        readonly string path;
        readonly List<FileEntry> files = new List<FileEntry>();

        public bool ParseSuccess { get; private set; }

        public STFSPackage(string path)
        {
            this.path = path;
            try
            {
                using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
                {
                    if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "CON ")
                        return;
                    while (reader.BaseStream.Position < reader.BaseStream.Length)
                    {
                        string name = Encoding.ASCII.GetString(reader.ReadBytes(reader.ReadInt32()));
                        int length = reader.ReadInt32();
                        byte[] data = reader.ReadBytes(length);
                        if (data.Length != length)
                            return;
                        files.Add(new FileEntry(this, name, data));
                    }
                }
                ParseSuccess = true;
            }
            catch (Exception ex) when (ex is IOException || ex is ArgumentException)
            {
            }
        }

        public FileEntry GetFile(string name)
        {
            return ParseSuccess ? files.Find(f => f.Name == name) : null;
        }

        /// <summary>The package is read whole when opened, so no file handle stays open.</summary>
        public void CloseIO()
        {
        }

        public void FlushPackage(RSAParams key)
        {
            throw new NotSupportedException("The package stand-in cannot sign packages.");
        }

        public void UpdateHeader(RSAParams key)
        {
            throw new NotSupportedException("The package stand-in cannot sign packages.");
        }

        internal void Write()
        {
            using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write(Encoding.ASCII.GetBytes("CON "));
                foreach (FileEntry file in files)
                {
                    writer.Write(file.Name.Length);
                    writer.Write(Encoding.ASCII.GetBytes(file.Name));
                    writer.Write(file.Data.Length);
                    writer.Write(file.Data);
                }
            }
        }
    }

    public class FileEntry
    {
        readonly STFSPackage package;

        public string Name { get; }
        internal byte[] Data { get; private set; }

        internal FileEntry(STFSPackage package, string name, byte[] data)
        {
            this.package = package;
            Name = name;
            Data = data;
        }

        public bool ExtractToFile(string path)
        {
            File.WriteAllBytes(path, Data);
            return true;
        }

        /// <summary>Replaces this file's data with the given file's bytes and rewrites the package.</summary>
        public bool Inject(string path)
        {
            Data = File.ReadAllBytes(path);
            package.Write();
            return true;
        }
    }

    /// <summary>
    /// Reads the keyvault file; a missing file throws. The stand-in cannot sign, so the keys are
    /// never valid.
    /// </summary>
    public class RSAParams
    {
        public bool Valid { get { return false; } }

        public RSAParams(string keyVaultPath)
        {
            File.ReadAllBytes(keyVaultPath);
        }
    }
}
