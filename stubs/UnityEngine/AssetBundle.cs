// Stand-in for the engine's AssetBundle and TextAsset (not the real engine): a bundle file here is a
// zip of the bundle's assets, each entry an asset path; LoadAsset gives the entry's text.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        private Dictionary<string, byte[]> assets = new Dictionary<string, byte[]>();

        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path)) return null;
            var bundle = new AssetBundle();
            bundle.name = Path.GetFileName(path);
            using (ZipArchive zip = ZipFile.OpenRead(path))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    if (entry.FullName.EndsWith("/")) continue;
                    using (var stream = entry.Open())
                    using (var ms = new MemoryStream())
                    {
                        stream.CopyTo(ms);
                        bundle.assets[entry.FullName.ToLowerInvariant()] = ms.ToArray();
                    }
                }
            }
            return bundle;
        }

        public string[] GetAllAssetNames()
        {
            return new List<string>(assets.Keys).ToArray();
        }

        public Object LoadAsset(string name)
        {
            byte[] bytes;
            if (!assets.TryGetValue(name.ToLowerInvariant(), out bytes)) return null;
            // Every asset comes back as a TextAsset holding the entry's UTF-8 text, while Unity
            // returns each asset as its own type.
            var asset = new TextAsset(Encoding.UTF8.GetString(bytes));
            asset.name = Path.GetFileNameWithoutExtension(name);
            return asset;
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            assets.Clear();
        }
    }

    public class TextAsset : Object
    {
        public TextAsset(string text)
        {
            this.text = text;
        }

        public string text { get; private set; }

        public override string ToString()
        {
            return text;
        }
    }
}
