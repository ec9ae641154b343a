/*
 * Builds two WinForms tree views from brawlFileSystem.xml and serves textures for their file
 * nodes. Load walks the XML once, nesting Folder elements into the full tree and tagging each File
 * node inside a folder with portrait, icon and title texture paths. A File with a simple attribute
 * is also copied into a second tree under the slash-separated folders that attribute names. The
 * Get methods resolve /system/common5_en.pac through Data, load it into the shared archive only
 * when the resolved path changes, and pull a texture by its stored path. The Set methods edit that
 * texture and write the archive back to the path the last Get call loaded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;

using System.Media;

using BrawlLib.SSBB;
using BrawlLib.SSBB.ResourceNodes;


namespace WindowsFormsApplication1
{
    class FileSystem
    {
        /// <summary>
        /// Single archive shared by every Get and Set call; its contents are replaced in place when
        /// the mapped path changes.
        /// </summary>
        static ARCNode comFile = new ARCNode();
        /// <summary>
        /// Full path last read into comFile; each Get call compares against it to skip reloading,
        /// and the Set methods use it as the export target.
        /// </summary>
        private static string lastLoadedComPath = null;
        /// <summary>
        /// Root of the simple tree, stored by Load before any AddSimple call walks it.
        /// </summary>
        private static TreeNodeCollection simpleRoot;


        /// <summary>
        /// Kept in each file node's Tag; an absent XML attribute becomes an empty string, which the
        /// Get methods treat as no texture.
        /// </summary>
        private struct NodeInfo
        {
            public string portraitPath;
            public string iconPath;
            public string titlePath;
        }

        public static void Load(TreeNodeCollection nodes, TreeNodeCollection simpleNodes)
        {
            simpleRoot = simpleNodes;
            XmlReader reader = XmlReader.Create("brawlFileSystem.xml");
            reader.Read();
            TreeNode node = null;
            while (reader.Read())
            {
                reader.MoveToElement();
                if (reader.Name.CompareTo("Folder") == 0)
                {
                    // A Folder node without attributes, such as its end tag, steps back up to the
                    // parent; a Folder with attributes opens a new level.
                    if (reader.AttributeCount == 0)
                        node = node.Parent;
                    else
                    {
                        TreeNode newNode = new TreeNode(reader.GetAttribute("Name"));
                        if (node != null)
                            node.Nodes.Add(newNode);
                        else
                            nodes.Add(newNode);
                        node = newNode;
                    }
                }
                if (reader.Name.CompareTo("File") == 0)
                {
                    // Files outside any folder get a bare node with no NodeInfo tag and no simple
                    // entry.
                    if (node == null)
                        nodes.Add(reader.GetAttribute("Name"));
                    else
                    {
                        TreeNode newNode = node.Nodes.Add(reader.GetAttribute("Name"));
                        NodeInfo tag = new NodeInfo();
                        tag.portraitPath = "";
                        if (reader.GetAttribute("portrait") != null)
                        tag.portraitPath =  reader.GetAttribute("portrait");
                        tag.iconPath = "";
                        if (reader.GetAttribute("icon") != null)
                        tag.iconPath = reader.GetAttribute("icon");
                        tag.titlePath = "";
                        if (reader.GetAttribute("title") != null)
                        tag.titlePath = reader.GetAttribute("title");
                        newNode.Tag = tag;
                        if (reader.GetAttribute("simple") != null)
                        {
                            // FullPath is joined with the tree's backslash separator, which
                            // AddSimple turns into a slash path.
                            AddSimple(reader.GetAttribute("simple"),newNode.FullPath,newNode);
                        }

                    }
                }
            }
            reader.Close();
        }

        /// <summary>
        /// Walks simpleRoot one segment at a time, creating missing folders, then adds a leaf named
        /// after the last segment of fullPath that copies the real node's texture paths. Example:
        /// path "Fighters/Mario" and full path Characters\Mario\Costume gives Fighters &gt; Mario
        /// &gt; Costume with tooltip /Characters/Mario/Costume.
        /// </summary>
        static private void AddSimple(string path, string fullPath, TreeNode realNode)
        {
            string[] folders = path.Split('/');
            fullPath = '/' + fullPath.Replace('\\','/');
            var name = fullPath.Substring(fullPath.LastIndexOf('/') + 1); 
            var nodes = simpleRoot;
            // The loop runs one step past the last folder; that extra step adds the file leaf and
            // returns.
            for(int i=0; i <= folders.Length; i++)
            {
                if (i == folders.Length) {
                    var fileNode = new TreeNode(name);
                    fileNode.ToolTipText = fullPath;
                    NodeInfo tag = new NodeInfo();
                    NodeInfo realTag = (NodeInfo)realNode.Tag;
                    tag.portraitPath = realTag.portraitPath;
                    tag.iconPath = realTag.iconPath;
                    tag.titlePath = realTag.titlePath;
                    fileNode.Tag = tag;
                    nodes.Add(fileNode);
                    return;
                }
                // Lookup by key matches the Name set below, so an existing folder is reused rather
                // than duplicated.
                if (nodes[folders[i]] == null) 
                {
                    nodes.Add(folders[i]).Name = folders[i];
                    // This tooltip marks a simple-tree folder; file leaves carry their slash path
                    // instead.
                    nodes[nodes.Count - 1].ToolTipText = "simpleFolder";
                }
                nodes = nodes[folders[i]].Nodes;
            }
        }

        static public bool Common5Loaded()
        {
            // The archive counts as available when Data maps its game path to a non-empty string.
            var filePath = Data.getMapping("/system/common5_en.pac");
            if (filePath.Length > 0)
                return true;
            return false;
        }

        static public Image GetPortrait(TreeNode node)
        {
            var texturePath = ((NodeInfo)node.Tag).portraitPath;
            if (texturePath != null && texturePath.Length > 0)
            {
                var filePath = Data.getMapping("/system/common5_en.pac");
                if (filePath.Length > 0)
                {
                    // The mapped path is prefixed with Data.activeDirectory to form the path that
                    // is loaded and compared below.
                    filePath = Data.activeDirectory + filePath;
                    // Only a changed path reloads the archive, so repeated lookups against the
                    // same file reuse the parsed tree.
                    if (lastLoadedComPath != filePath)
                    {
                        lastLoadedComPath = filePath;
                        comFile.Replace(filePath);
                    }
                    // FindChild searches the archive by the stored texture path; any exception
                    // raised while reading the image is swallowed and null is returned.
                    var tex = (TEX0Node)comFile.FindChild(texturePath, true);
                    Image img = null;
                    try
                    {
                        img = tex.GetImage(0);
                    }
                    catch (Exception) { }
                    return img;
                }
            }

            return null;
        }

        static public Image GetIcon(TreeNode node)
        {
            var texturePath = ((NodeInfo)node.Tag).iconPath;
            if (texturePath != null && texturePath.Length > 0)
            {
                var filePath = Data.getMapping("/system/common5_en.pac");
                if (filePath.Length > 0)
                {
                    filePath = Data.activeDirectory + filePath;
                    if (lastLoadedComPath != filePath)
                    {
                        lastLoadedComPath = filePath;
                        comFile.Replace(filePath);
                    }
                    // Same loading as GetPortrait, but exceptions from GetImage reach the caller.
                    var tex = (TEX0Node)comFile.FindChild(texturePath, true);
                    Image img = tex.GetImage(0);
                    return img;

                }
            }

            return null;
        }

        static public Image GetTitle(TreeNode node)
        {
            var texturePath = ((NodeInfo)node.Tag).titlePath;
            if (texturePath != null && texturePath.Length > 0)
            {
                var filePath = Data.getMapping("/system/common5_en.pac");
                if (filePath.Length > 0)
                {
                    filePath = Data.activeDirectory + filePath;
                    if (lastLoadedComPath != filePath)
                    {
                        lastLoadedComPath = filePath;
                        comFile.Replace(filePath);
                    }
                    // Exceptions from GetImage reach the caller here as well.
                    var tex = (TEX0Node)comFile.FindChild(texturePath, true);
                    Image img = tex.GetImage(0);
                    return img;

                }
            }

            return null;
        }

        static public void SetPortrait(TreeNode node)
        {
            var dialog = new TextureConverterDialog();
            var tex = (TEX0Node)comFile.FindChild(((NodeInfo)node.Tag).portraitPath, true);
            // Only an OK result saves, and it exports the whole archive over the file last loaded
            // by a Get call.
            if (dialog.ShowDialog(null, tex) == DialogResult.OK)
            {
                comFile.Export(lastLoadedComPath);
            }
        }

        static public void SetIcon(TreeNode node)
        {
            var dialog = new TextureConverterDialog();
            // Looks up the icon texture in the archive already loaded, then saves the archive only
            // on OK.
            var tex = (TEX0Node)comFile.FindChild(((NodeInfo)node.Tag).iconPath, true);
            if (dialog.ShowDialog(null, tex) == DialogResult.OK)
            {
                comFile.Export(lastLoadedComPath);
            }
        }

        static public void SetTitle(TreeNode node)
        {
            var dialog = new TextureConverterDialog();
            // Looks up the title texture in the archive already loaded, then saves the archive
            // only on OK.
            var tex = (TEX0Node)comFile.FindChild(((NodeInfo)node.Tag).titlePath, true);
            if (dialog.ShowDialog(null, tex) == DialogResult.OK)
            {
                comFile.Export(lastLoadedComPath);
            }
        }

    }


}
