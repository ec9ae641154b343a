// Stand-in for BrawlLib's TextureConverterDialog: instead of converting to Brawl's texture formats,
// it asks for an image file and puts it into the texture as a PNG.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using BrawlLib.SSBB.ResourceNodes;

namespace BrawlLib.SSBB
{
    public class TextureConverterDialog
    {
        // OK when the texture was replaced, Cancel when no file was chosen.
        public DialogResult ShowDialog(IWin32Window owner, TEX0Node texture)
        {
            using (OpenFileDialog file = new OpenFileDialog())
            {
                file.Filter = "Images|*.png;*.bmp;*.gif;*.jpg;*.jpeg";
                if (file.ShowDialog(owner) != DialogResult.OK)
                    return DialogResult.Cancel;
                using (Image image = Image.FromFile(file.FileName))
                using (MemoryStream png = new MemoryStream())
                {
                    image.Save(png, ImageFormat.Png);
                    texture.Png = png.ToArray();
                }
                return DialogResult.OK;
            }
        }
    }
}
