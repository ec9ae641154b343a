/*
 * Drives Form1 in-process through its controls, which are found by their designer names. Each test
 * shows a fresh form and checks the file trees, picture boxes, custom XML box and Save menu
 * against the static Data and FileSystem state. Node walks a tree by '/'-separated node texts and
 * asserts that each level exists. AddPng writes blank PNGs of chosen sizes into a zip, so an
 * image's size shows which texture reached which picture box.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace BrawlFileReplacement.Tests
{
    public class FormTests
    {
        // Shows Form1 as the program starts it, from the folder that holds brawlFileSystem.xml.
        private static Form1 Show()
        {
            // This is set before the constructor runs so that relative paths the form opens
            // resolve against the build output folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        private static T Get<T>(Form1 form, string name) where T : Control
        {
            // Find with true also searches nested containers. Taking [0] throws when no control
            // has that name, which fails the test.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static TreeNode Node(TreeView tree, string path)
        {
            TreeNodeCollection nodes = tree.Nodes;
            TreeNode node = null;
            // For example, "Characters/Mario/FitMario00.pac" matches top-level Characters, then
            // Mario below it, then the file. If siblings share a text, the last one wins.
            foreach (string name in path.Split('/'))
            {
                // Reset at each level so that a missing name trips the assertion instead of
                // leaving the parent node in place.
                node = null;
                foreach (TreeNode child in nodes)
                    if (child.Text == name) node = child;
                Assert.NotNull(node);
                nodes = node.Nodes;
            }
            return node;
        }

        [Fact]
        public void StartFillsBothTrees()
        {
            using (Form1 form = Show())
            {
                Node(Get<TreeView>(form, "treeViewFiles"), "system/common5_en.pac");
                TreeView simple = Get<TreeView>(form, "treeViewSimple");
                Node(simple, "Stages/Battlefield/STGBATTLEFIELD.PAC");
                // In the simple tree, the tooltip holds the real disc path behind the friendly
                // names.
                Assert.Equal("/fighter/mario/FitMario00.pac", Node(simple, "Characters/Mario/FitMario00.pac").ToolTipText);
            }
        }

        [Fact]
        public void CustomXmlTextIsKept()
        {
            using (Form1 form = Show())
            {
                // Setting Text is expected to reach Data.rawCustomXML through the form's change
                // handling.
                Get<RichTextBox>(form, "richTextBox1").Text = "<savegame external=\"/save\" />";
                // Mono's RichTextBox ends the text that it reads back from RTF with a newline.
                Assert.Equal("<savegame external=\"/save\" />", Data.rawCustomXML.TrimEnd('\n'));
            }
        }

        [Fact]
        public void SelectingACharacterShowsItsImagesFromCommon5()
        {
            string archive = Path.GetTempFileName();
            using (ZipArchive zip = new ZipArchive(File.Create(archive), ZipArchiveMode.Create))
            {
                // The entry names and one-PNG-per-entry layout match what ARCNode.Replace reads.
                // The sizes differ, so 8x10 can only be the portrait, 4x4 the icon and 12x3 the
                // title.
                AddPng(zip, "sc_selcharacter_en/MenSelchrFaceB.010", 8, 10);
                AddPng(zip, "sc_selcharacter_en/MenSelchrCrsl.010", 4, 4);
                AddPng(zip, "sc_selcharacter_en/MenSelchrChrNm.010", 12, 3);
            }
            using (Form1 form = Show())
            {
                Data.setMapping("/system/common5_en.pac", archive);
                TreeView simple = Get<TreeView>(form, "treeViewSimple");
                // Setting SelectedNode in code raises selection as a click would, and the form
                // loads the images from the mapped common5 file.
                simple.SelectedNode = Node(simple, "Characters/Mario/FitMario00.pac");
                Assert.Equal(new Size(8, 10), Get<PictureBox>(form, "pictureBox_Portrait").Image.Size);
                Assert.Equal(new Size(4, 4), Get<PictureBox>(form, "pictureBox_Icon").Image.Size);
                Assert.Equal(new Size(12, 3), Get<PictureBox>(form, "pictureBox_Title").Image.Size);
                Assert.False(Get<Label>(form, "Common5Warning").Visible);
            }
            File.Delete(archive);
        }

        [Fact]
        public void AfterOpeningAnXmlWithoutCommon5NoImagesShow()
        {
            string xml = Path.GetTempFileName();
            // The XML maps only Mario and gives no entry for common5_en.pac. After loading,
            // Common5Loaded is false and the form shows the warning instead of images.
            File.WriteAllText(xml, "<wiidisc><BrawlFileReplacementData><file disc=\"/fighter/mario/FitMario00.pac\" external=\"/mods/mario.pac\" /></BrawlFileReplacementData></wiidisc>");
            using (Form1 form = Show())
            {
                Data.LoadXml(xml);
                Assert.False(FileSystem.Common5Loaded());
                TreeView simple = Get<TreeView>(form, "treeViewSimple");
                simple.SelectedNode = Node(simple, "Characters/Mario/FitMario00.pac");
                Assert.Null(Get<PictureBox>(form, "pictureBox_Portrait").Image);
                Assert.Null(Get<PictureBox>(form, "pictureBox_Icon").Image);
                Assert.True(Get<Label>(form, "Common5Warning").Visible);
            }
            File.Delete(xml);
        }

        [Fact]
        public void SaveBeforeAnyPathAsksWhereToSave()
        {
            // The GUID name points at a file that does not exist yet, so it exists afterwards only
            // if Save wrote it.
            string xml = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            using (Form1 form = Show())
            using (Timer answer = new Timer())
            {
                Data.setMapping("/fighter/mario/FitMario00.pac", "/mods/mario.pac");
                // Types the path into the save dialog that Save opens, and confirms it.
                answer.Tick += delegate
                {
                    answer.Stop();
                    // The save dialog is taken to be the most recently opened form.
                    Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
                    // The file name box is picked as the first empty ComboBox.
                    dialog.Controls.OfType<ComboBox>().First(box => box.Text.Length == 0).Text = xml;
                    dialog.Controls.OfType<Button>().First(button => button.Text == "Save").PerformClick();
                };
                // The timer starts before the click. The menu click does not return while the
                // modal dialog is open, so Tick runs inside the dialog's message loop.
                answer.Start();
                ((ToolStripMenuItem)Get<MenuStrip>(form, "menuStrip1").Items["fileToolStripMenuItem"]).DropDownItems["saveToolStripMenuItem"].PerformClick();
                Assert.Contains("external=\"/mods/mario.pac\"", File.ReadAllText(xml));
            }
            File.Delete(xml);
        }

        private static void AddPng(ZipArchive zip, string name, int width, int height)
        {
            // Only the size of the new bitmap matters; its pixels stay blank.
            using (Bitmap image = new Bitmap(width, height))
            using (Stream stream = zip.CreateEntry(name).Open())
            {
                image.Save(stream, ImageFormat.Png);
            }
        }
    }
}
