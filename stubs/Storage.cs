// Stand-in for XNA's Microsoft.Xna.Framework.Storage, which MonoGame does not serve.
// The storage device is a folder of this machine (the user's local application data);
// each container is a real directory inside it.
using System;
using System.IO;

namespace Microsoft.Xna.Framework.Storage
{
    public class StorageDevice
    {
        string folder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "StorageDevice");

        public bool IsConnected { get { return true; } }

        public StorageContainer OpenContainer(string titleName)
        {
            return new StorageContainer(System.IO.Path.Combine(folder, titleName));
        }
    }

    public class StorageContainer : IDisposable
    {
        public string Path;

        public StorageContainer(string path)
        {
            Path = path;
            Directory.CreateDirectory(path);
        }

        public static string TitleLocation { get { return AppContext.BaseDirectory; } }

        public void Dispose()
        {
        }
    }
}
