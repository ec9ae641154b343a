// Stand-in for BrawlLib's ARCNode and TEX0Node: Brawl's ARC, BRRES and TEX0 formats are not rebuilt.
// An archive here is a zip holding one PNG per texture, each entry named by the texture's path.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;

namespace BrawlLib.SSBB.ResourceNodes
{
    public class ARCNode
    {
        private readonly Dictionary<string, TEX0Node> textures = new Dictionary<string, TEX0Node>();

        // Loads the archive file.
        public void Replace(string path)
        {
            this.textures.Clear();
            using (ZipArchive zip = new ZipArchive(File.OpenRead(path)))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    using (Stream stream = entry.Open())
                    {
                        MemoryStream png = new MemoryStream();
                        stream.CopyTo(png);
                        this.textures[entry.FullName] = new TEX0Node { Png = png.ToArray() };
                    }
                }
            }
        }

        // The texture under that path, or null when there is none.
        public TEX0Node FindChild(string path, bool searchChildren)
        {
            TEX0Node texture;
            return this.textures.TryGetValue(path, out texture) ? texture : null;
        }

        // Writes every texture, replaced ones included, back to the archive file.
        public void Export(string path)
        {
            using (ZipArchive zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
            {
                foreach (KeyValuePair<string, TEX0Node> texture in this.textures)
                {
                    using (Stream stream = zip.CreateEntry(texture.Key).Open())
                    {
                        stream.Write(texture.Value.Png, 0, texture.Value.Png.Length);
                    }
                }
            }
        }
    }

    public class TEX0Node
    {
        internal byte[] Png;

        public Image GetImage(int mipLevel)
        {
            using (MemoryStream stream = new MemoryStream(this.Png))
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }
    }
}
