/*
 * Main window logic that builds a table of disc-path-to-replacement-file mappings held in the
 * static Data class and writes it out as XML. Two trees are filled by FileSystem.Load: the All
 * Files tree, keyed by Data.fullPathFix of each node, where folder keys get a trailing backslash;
 * and the Simple tree, keyed by each leaf's ToolTipText. Browse buttons set and activate a
 * mapping, check boxes toggle activation, and Remove clears it. checkNodes and checkSimpleNodes
 * then redraw the check marks from Data after bulk changes such as opening an XML file or
 * switching tabs. A Custom XML tab keeps Data.rawCustomXML in sync with a syntax-coloured rich
 * text box, and the GCT controls store a code file path and an enable flag.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BrawlLib.SSBB.ResourceNodes;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Re-entrancy guard for richTextBox1_TextChanged. Recolouring replaces the box's Rtf,
        /// which raises TextChanged again.
        /// </summary>
        private bool textColoring = false;
        /// <summary>
        /// Path of the XML file last opened or saved. Save reuses it, and while it is empty Save
        /// falls back to Save As.
        /// </summary>
        private string lastRiivolutionPath = "";
        private string lastFilePath = "";
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the selected node's key and its current replacement. A node with children is
        /// treated as a folder, so the lookup key gets a trailing backslash.
        /// </summary>
        private void treeViewFiles_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode selected = this.treeViewFiles.SelectedNode;

            if (selected.GetNodeCount(false) > 0)
            {
                //is a folder
                this.textBoxFilePath.Text = Data.fullPathFix(selected);
                this.textBoxReplaceFile.Text = Data.getMapping(textBoxFilePath.Text + "\\");
            }
            else
            {
                //is a file
                this.textBoxFilePath.Text = Data.fullPathFix(selected);
                this.textBoxReplaceFile.Text = Data.getMapping(textBoxFilePath.Text);
            }
        }

        /// <summary>
        /// Data.Init runs before FileSystem.Load so the mapping store exists before either tree is
        /// filled.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            Data.Init();
            FileSystem.Load(this.treeViewFiles.Nodes, this.treeViewSimple.Nodes);
        }

        /// <summary>
        /// Lets the user pick a replacement for the selected All Files node. Folders get a folder
        /// picker and files get a file picker.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.treeViewFiles.SelectedNode != null)
            {
                if (this.treeViewFiles.SelectedNode.GetNodeCount(false) > 0)
                {
                    //is a folder
                    FolderBrowserDialog browser = new FolderBrowserDialog();
                    // The dialog result is not checked; an empty SelectedPath is what marks a
                    // cancel.
                    browser.ShowDialog();
                    if (browser.SelectedPath.Length > 0)
                    {
                        // Substring(2) drops the drive prefix, so "E:\mods\fighter" is stored as
                        // "\mods\fighter". Folder keys end in a backslash to keep them apart from
                        // file keys.
                        Data.setMapping(Data.fullPathFix(this.treeViewFiles.SelectedNode) + "\\", browser.SelectedPath.Substring(2));
                        this.textBoxReplaceFile.Text = Data.getMapping(Data.fullPathFix(this.treeViewFiles.SelectedNode) + "\\");
                        // Activation is set here explicitly: the Checked assignment below is
                        // programmatic, so its AfterCheck arrives with TreeViewAction.Unknown and
                        // is ignored.
                        Data.activateMapping(Data.fullPathFix(this.treeViewFiles.SelectedNode) + "\\", true);
                        this.treeViewFiles.SelectedNode.Checked = true;
                    }
                    browser.Dispose();
                }
                else
                {
                    //is a file
                    string extension = this.treeViewFiles.SelectedNode.Text.Substring(this.treeViewFiles.SelectedNode.Text.IndexOf('.'));
                    // The filter is built from everything after the first '.' in the node text, so
                    // "a.pac" gives ".pac|*.pac".
                    OpenFileDialog file = new OpenFileDialog();
                    file.Filter = extension + "|*" + extension;
                    file.ShowDialog();
                    // FileName stays empty when the dialog is cancelled, so nothing is mapped
                    // then.
                    if (file.FileName.Length > 0)
                    {
                        Data.setMapping(Data.fullPathFix(this.treeViewFiles.SelectedNode), file.FileName.Substring(2));
                        this.textBoxReplaceFile.Text = Data.getMapping(Data.fullPathFix(this.treeViewFiles.SelectedNode));
                        Data.activateMapping(Data.fullPathFix(this.treeViewFiles.SelectedNode), true);
                        this.treeViewFiles.SelectedNode.Checked = true;
                    }
                    file.Dispose();
                }
            }
        }

        /// <summary>
        /// Refuses a user check on a node that has no replacement yet. The Unknown action from
        /// code-driven changes skips the test so that checkNodes can set any state.
        /// </summary>
        private void treeViewFiles_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Action == TreeViewAction.Unknown) return;
            TreeNode selected = e.Node;
            if (selected.GetNodeCount(false) > 0)
            {
                //is folder
                if (Data.getMapping(Data.fullPathFix(selected) + "\\").Length == 0) e.Cancel = true;
            }
            else
            {
                //is a file
                if (Data.getMapping(Data.fullPathFix(selected)).Length == 0) e.Cancel = true;
            }
              
        }

        /// <summary>
        /// Turns a user's check or uncheck into mapping activation. Code-driven check changes are
        /// skipped so that redrawing from Data never writes back into Data.
        /// </summary>
        private void treeViewFiles_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Action == TreeViewAction.Unknown) return;
            TreeNode selected = e.Node;
            if (selected.GetNodeCount(false) > 0)
            {
                //is folder
                Data.activateMapping(Data.fullPathFix(selected) + "\\", selected.Checked);
            }
            else
            {
                //is a file
                Data.activateMapping(Data.fullPathFix(selected), selected.Checked);
            }
        }

        /// <summary>
        /// Writes the mappings to a chosen file and remembers the path for later plain Save.
        /// </summary>
        private void saveRiivolutionXMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog savePath = new SaveFileDialog();
            savePath.Filter = "Riivolution XML(*.xml)|*.xml";
            savePath.ShowDialog();
            if(savePath.FileName.Length > 0)
            {
                Data.SaveXml(savePath.FileName);
                this.lastRiivolutionPath = savePath.FileName;
            }
            savePath.Dispose();
        }

        /// <summary>
        /// Clears the selected All Files mapping, with folder keys taking the trailing backslash,
        /// and then redraws the whole tree's check marks from Data.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (this.treeViewFiles.SelectedNode != null)
            {
                if (this.treeViewFiles.SelectedNode.GetNodeCount(false) > 0)
                {
                    //is a folder
                    Data.setMapping(Data.fullPathFix(this.treeViewFiles.SelectedNode) + "\\", null);
                }
                else
                {
                    //is a file
                    Data.setMapping(Data.fullPathFix(this.treeViewFiles.SelectedNode), null);
                }
                Data.activateMapping(Data.fullPathFix(this.treeViewFiles.SelectedNode), false);
                this.textBoxReplaceFile.Text = "";

                this.checkNodes(this.treeViewFiles.Nodes[0]);
            }
        }

        /// <summary>
        /// Loads mappings from an XML file, then refreshes every view from Data: both trees, the
        /// replacement box, the Custom XML text and the GCT controls.
        /// </summary>
        private void openRiivolutionXMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openPath = new OpenFileDialog();
            openPath.Filter = "Riivolution XML(*.xml)|*.xml";
            openPath.ShowDialog();
            if (openPath.FileName.Length > 0)
            {
                Data.LoadXml(openPath.FileName);
                this.checkNodes(this.treeViewFiles.Nodes[0]);
                this.checkSimpleNodes(this.treeViewSimple.Nodes[0]);
                this.textBoxReplaceFile.Text = Data.getMapping(Data.fullPathFix(this.treeViewFiles.SelectedNode));
                updateCustomXMLDisplay();
                textBoxGCTFile.Text = Data.gctPath;
                // This assignment raises CheckedChanged, which writes the same value back to
                // Data.ocarinaEnabled.
                checkBoxOcarina.Checked = Data.ocarinaEnabled;
                this.lastRiivolutionPath = openPath.FileName;
            }
            openPath.Dispose();
            // The warning is updated even when the dialog was cancelled, because opening a file
            // can change whether the needed archive is present.
            if (FileSystem.Common5Loaded())
            {
                this.Common5Warning.Hide();
            }
            else
            {
                this.Common5Warning.Show();
            }
        }

        private void uncheckNodes(TreeNode node)
        {
            if (node.GetNodeCount(false) > 0)
            {
                node.Checked = false;
                this.checkNodes(node.Nodes[0]);
            }
            else
            {
                node.Checked = false;
            }
            if (node.NextNode != null)
            {
                this.checkNodes(node.NextNode);
            }
        }
        /// <summary>
        /// Redraws check marks for a node, all its descendants and its later siblings from
        /// Data.isActive. Each node is first cleared, so a key that is no longer active loses its
        /// mark. It recurses into Nodes[0] for children and into NextNode for siblings, so the
        /// recursion depth grows with the length of each sibling run. These are programmatic
        /// changes, which the check handlers ignore.
        /// </summary>
        private void checkNodes(TreeNode node)
        {
            node.Checked = false;
            if (node.GetNodeCount(false) > 0)
            {
                if (Data.isActive(Data.fullPathFix(node) + "\\")) node.Checked = true;
                this.checkNodes(node.Nodes[0]);
            }
            else
            {
                if (Data.isActive(Data.fullPathFix(node))) node.Checked = true;
            }
            if (node.NextNode != null)
            {
                this.checkNodes(node.NextNode);
            }
        }

        /// <summary>
        /// Redraws Simple tree check marks: a leaf is checked when its ToolTipText key is active,
        /// and a folder is checked when any leaf below it is. The folder is cleared before its
        /// children are visited, so a child can mark it again. Example: folder F with leaves x
        /// (inactive) and y (active) leaves x unchecked and sets y and F; back in F, F is checked,
        /// so F's parent is checked too.
        /// </summary>
        private void checkSimpleNodes(TreeNode node)
        {
            node.Checked = false;
            if (node.GetNodeCount(false) > 0)
            {
                this.checkSimpleNodes(node.Nodes[0]);
                if (node.Checked)
                {
                    if (node.Parent != null) node.Parent.Checked = true;
                }
            }
            else
            {
                if (Data.isActive(node.ToolTipText))
                {
                    node.Checked = true;
                    if(node.Parent!=null) node.Parent.Checked = true;
                }
            }
            if (node.NextNode != null)
            {
                this.checkSimpleNodes(node.NextNode);
            }
        }
        /// <summary>
        /// Shows a fixed usage text in a message box.
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Use this program to build a Riivolution XML for mapping files from the brawl disc, to replacement files on your SD card or USB drive.\nFirst you want to put your custom content onto your external device, organized however you like.\nThen find the files you want to replace in the file tree. Once you click on one, you can hit browse and choose your custom file to replace it with when running Riivolution! \nYou will need to click in the checkmark box for the replacement to be active. Once you have it setup the way you want, choose save Riivolution XML, and save the file on your external device under the Riivolution folder.\n\nTo replace Character Select Portraits(CSPs), you'll need to add the COMMON5.pac file(Under thee All Files tab/System), then the portraits and stage icons will show up correctly. Click on the box to change to your own file. All changes are saved into your COMMON5.pac immediately, independently of your saving the XML file.\nMade by Lorralio\nwww.lorralio.example");
        }
        /// <summary>
        /// Rebuilds the rich text box as RTF with XML-style colouring. The plain text is first
        /// round-tripped through the box to get a correctly escaped RTF string, and then colour
        /// codes are spliced into that string.
        /// </summary>
        private void AddColouredText(string strTextToAdd)
        {
            if (strTextToAdd != null && strTextToAdd.Length > 0)
            {
                //Clear the rich text box
                this.richTextBox1.Clear();

                //Add just the text without the rtf tags so it can be parsed for tags/attributes
                this.richTextBox1.AppendText(strTextToAdd);

                //rtfText is the string you use in the saving process. This string contains the tags including the color tags
                string rtfText = this.richTextBox1.Rtf;

                //Clear the rich text box
                this.richTextBox1.Clear();

                // Colour entries 1 to 3 must exist for the \cfN codes below, so an existing table
                // is replaced or a new one is inserted.
                int colorTableIndex = rtfText.IndexOf("colortbl;");
                int rtfIndex = 0;

                //Now, check if the rtf code (string) contains colortbl.
                //If yes, then remove it and all the colors in the string
                if (colorTableIndex != -1)
                {
                    // The old table runs from "colortbl;" up to the first '}' after it, and that
                    // whole span is removed.
                    int indexOfBracket = rtfText.IndexOf('}', colorTableIndex);

                    rtfText = rtfText.Remove(colorTableIndex, indexOfBracket - colorTableIndex + 1);

                    //Now add your own colortbl after the colortbl; in the string
                    rtfText = rtfText.Insert(colorTableIndex, "colortbl ;\\red255\\green0\\blue0;\\red0\\green128\\blue0;\\red0\\green0\\blue255;}");
                }
                else //if no....
                {
                    //Get the rtf header
                    rtfIndex = rtfText.IndexOf("\\rtf");

                    // With no table present, the new group is inserted before the first '{' after
                    // the \rtf header, which keeps it inside the header. If there is no '{', it
                    // goes just before the character that precedes the next '}'.
                    int indexOfBracket = rtfText.IndexOf('{', rtfIndex);
                    if (indexOfBracket == -1) indexOfBracket = rtfText.IndexOf('}', rtfIndex) - 1;

                    //Add the color table
                    rtfText = rtfText.Insert(indexOfBracket, "{\\colortbl ;\\red128\\green0\\blue0;\\red0\\green128\\blue0;\\red0\\green0\\blue255;}");
                }

                //We now have our own colortbl
                //Now we add the colors
                //Parse each char in the actual text and locate the < and >
                //The rtf color code should be added before and after

                //Loop through the string
                for (int i = 0; i < rtfText.Length; i++)
                {
                    //Found <
                    if (rtfText[i] == '<')
                    {
                        //If a comment <!-- found, color it green, else just color it red
                        if (rtfText[i + 1] == '!')
                        {
                            // For "<!" the green code goes after the '!', so a comment's opening
                            // "<!" stays in the bracket colour.
                            rtfText = rtfText.Insert(i + 2, "\\cf2 ");
                        }
                        else
                        {
                            // Tag contents after '<' use entry 1. The code is inserted before the
                            // \cf3 below so that the index i still points at '<'.
                            rtfText = rtfText.Insert(i + 1, "\\cf1 ");
                        }

                        //Set the current color - since no other text is colored currently, we can do this.
                        rtfText = rtfText.Insert(i, "\\cf3 ");

                        // Example: "<a" becomes "\cf3 <\cf1 a". Adding 6 steps past the
                        // five-character "\cf3 " and the '<', so the same bracket is not found
                        // again.
                        i += 6; //Skip this now
                    }
                    else if (rtfText[i] == '>') //Found >, insert the color before
                    {
                        //Insert the black color after the > sign
                        rtfText = rtfText.Insert(i + 1, "\\cf0 ");

                        //If this closes a comment (-->), color it before the dashes
                        if (rtfText[i - 1] == '-')
                        {
                            //Add the color code depending on the content - for now i add it like this
                            rtfText = rtfText.Insert(i - 2, "\\cf3 ");

                            // For "-->", "\cf3 " goes before the dashes, and the jump of 8 plus
                            // the loop's own increment carries i past the '>'. Any position it
                            // lands on inside the inserted "\cf0 " holds no '<' or '>'.
                            i += 8;
                            continue;
                        }

                        //Set the current color - since no other text is colored currently, we can do this.
                        rtfText = rtfText.Insert(i, "\\cf3 ");

                        // Example: "a>" becomes "a\cf3 >\cf0 ", and adding 6 moves past "\cf3 >".
                        i += 6; //Skip this now
                    }
                }

                //Add coloured text to richtext box
                this.richTextBox1.Rtf = rtfText;
            }
        }

        /// <summary>
        /// Recolours on each edit and copies the plain text into Data.rawCustomXML. The flag stops
        /// the Rtf assignment inside AddColouredText from starting another pass.
        /// </summary>
        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
            if(!this.textColoring)
            {
                this.textColoring = true;
                // The caret position is saved because replacing the box contents resets it, and it
                // is put back after recolouring.
                int cursorLocation = richTextBox1.SelectionStart;
                AddColouredText(richTextBox1.Text);
                this.richTextBox1.SelectionStart = cursorLocation;
                Data.rawCustomXML = richTextBox1.Text;
                this.textColoring = false;
            }
        }

        /// <summary>
        /// Setting Text raises TextChanged, which recolours the display and writes the same text
        /// back to Data.rawCustomXML.
        /// </summary>
        private void updateCustomXMLDisplay()
        {
            this.richTextBox1.Text = Data.rawCustomXML;
        }

        /// <summary>
        /// Any tab click redraws both trees' check marks from Data, so changes made in one tree
        /// show up in the other. The custom text is reloaded only when the selected tab's caption
        /// is "Custom XML".
        /// </summary>
        private void tabControl1_Click(object sender, EventArgs e)
        {
            checkNodes(this.treeViewFiles.Nodes[0]);
            checkSimpleNodes(this.treeViewSimple.Nodes[0]);
            if (tabControl1.SelectedTab.Text.CompareTo("Custom XML") == 0)
            {
                updateCustomXMLDisplay();
            }
        }

        /// <summary>
        /// Stores the chosen GCT path with its drive removed and forward slashes, so
        /// "E:\codes\game.gct" becomes "/codes/game.gct". Picking a file also ticks the enable box.
        /// </summary>
        private void buttongctBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            file.Filter = "*.gct|*.gct";
            file.ShowDialog();
            if (file.FileName.Length > 0)
            {
                Data.gctPath = file.FileName;
                Data.gctPath = Data.gctPath.Substring(Data.gctPath.IndexOf(':') + 1);
                Data.gctPath = Data.gctPath.Replace('\\', '/');
                textBoxGCTFile.Text = Data.gctPath;
                checkBoxOcarina.Checked = true;
            }
            file.Dispose();
        }

        /// <summary>
        /// Mirrors the checkbox straight into Data, whether it was changed by the user or by code.
        /// </summary>
        private void checkBoxOcarina_CheckedChanged(object sender, EventArgs e)
        {
            Data.ocarinaEnabled = checkBoxOcarina.Checked;
        }

        private void treeViewFiles_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Simple tree folders are marked by the ToolTipText "simpleFolder" and can never be
        /// selected. A user's click or key press expands the folder instead.
        /// </summary>
        private void treeViewSimple_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if(e.Node.ToolTipText.CompareTo("simpleFolder")==0)
            {
                //This is to make it not select folders in simple view
                e.Cancel = true;
                if(e.Action!=TreeViewAction.Unknown)
                {
                    //Instead we expand folders
                    e.Node.Expand();
                    //Move to the first node in this expanded folder if using arrow keys
                    if(e.Action == TreeViewAction.ByKeyboard)
                    {
                        // With the arrow keys, the selection moves to the folder's first child so
                        // keyboard navigation keeps going.
                        this.treeViewSimple.SelectedNode = e.Node.Nodes[0];
                    }
                }
            }
        }

        /// <summary>
        /// Blocks user checks on folders, and on leaves whose key has no mapping. Code-driven
        /// changes from checkSimpleNodes pass both tests.
        /// </summary>
        private void treeViewSimple_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if(e.Action!=TreeViewAction.Unknown && e.Node.ToolTipText.CompareTo("simpleFolder")==0)
            {
                //It's a folder
                e.Cancel = true;
            }
            if (e.Action != TreeViewAction.Unknown && Data.getMapping(e.Node.ToolTipText).Length == 0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shows the leaf's key in the shared file-path box and its mapping in the Simple box, and
        /// loads the three preview images for that node from FileSystem.
        /// </summary>
        private void treeViewSimple_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode selected = e.Node;
            this.textBoxFilePath.Text = e.Node.ToolTipText;
            this.textBoxSimpleExternal.Text = Data.getMapping(this.textBoxFilePath.Text);
            this.pictureBox_Portrait.Image = FileSystem.GetPortrait(selected);
            this.pictureBox_Icon.Image = FileSystem.GetIcon(selected);
            this.pictureBox_Title.Image = FileSystem.GetTitle(selected);
            if (FileSystem.Common5Loaded())
            {
                this.Common5Warning.Hide();
            }
            else
            {
                this.Common5Warning.Show();
            }
        }

        /// <summary>
        /// Same flow as the All Files file browse, but the key and the filter extension come from
        /// the leaf's ToolTipText. The whole tree is then redrawn so parent folders pick up the
        /// check.
        /// </summary>
        private void buttonSimpleBrowse_Click(object sender, EventArgs e)
        {
            if (this.treeViewSimple.SelectedNode == null) return;
            string extension = this.treeViewSimple.SelectedNode.ToolTipText.Substring(this.treeViewSimple.SelectedNode.ToolTipText.IndexOf('.'));
            OpenFileDialog file = new OpenFileDialog();
            file.Filter = extension + "|*" + extension;
            file.ShowDialog();
            if (file.FileName.Length > 0)
            {
                Data.setMapping(this.treeViewSimple.SelectedNode.ToolTipText, file.FileName.Substring(2));
                this.textBoxSimpleExternal.Text = Data.getMapping(this.treeViewSimple.SelectedNode.ToolTipText);
                Data.activateMapping(this.treeViewSimple.SelectedNode.ToolTipText, true);
                this.checkSimpleNodes(this.treeViewSimple.Nodes[0]);
            }
            file.Dispose();
        }

        /// <summary>
        /// Code-driven check changes are ignored so that redrawing from Data does not write back
        /// into it.
        /// </summary>
        private void treeViewSimple_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if(e.Action==TreeViewAction.Unknown)
            {
                return;
            }
            Data.activateMapping(e.Node.ToolTipText,e.Node.Checked);
        }

        /// <summary>
        /// Deactivates and clears the selected leaf's mapping, then redraws so a folder left with
        /// no active leaf loses its mark.
        /// </summary>
        private void buttonSimpleRemove_Click(object sender, EventArgs e)
        {
            if (this.treeViewSimple.SelectedNode == null) return;
            Data.activateMapping(this.treeViewSimple.SelectedNode.ToolTipText, false);
            Data.setMapping(this.treeViewSimple.SelectedNode.ToolTipText, null);
            this.treeViewSimple.SelectedNode.Checked = false;
            this.textBoxSimpleExternal.Text = "";

            this.checkSimpleNodes(this.treeViewSimple.Nodes[0]);
        }

        /// <summary>
        /// Does nothing while no portrait is shown. Otherwise FileSystem.SetPortrait acts on the
        /// selected node, and the image is reloaded so the box shows the result.
        /// </summary>
        private void pictureBox_Portrait_Click(object sender, EventArgs e)
        {
            if(this.pictureBox_Portrait.Image==null)
            { 
                return;
            }
            //Load the file
            FileSystem.SetPortrait(treeViewSimple.SelectedNode);
            this.pictureBox_Portrait.Image = FileSystem.GetPortrait(treeViewSimple.SelectedNode);
        }

        /// <summary>
        /// Same flow as the portrait box, for the title image.
        /// </summary>
        private void pictureBox_Title_Click(object sender, EventArgs e)
        {
            if (this.pictureBox_Title.Image == null)
            {
                return;
            }
            //Load the file
            FileSystem.SetTitle(treeViewSimple.SelectedNode);
            this.pictureBox_Title.Image = FileSystem.GetTitle(treeViewSimple.SelectedNode);
        }

        /// <summary>
        /// Same flow as the portrait box, for the icon image.
        /// </summary>
        private void pictureBox_Icon_Click(object sender, EventArgs e)
        {
            if (this.pictureBox_Icon.Image == null)
            {
                return;
            }
            FileSystem.SetIcon(treeViewSimple.SelectedNode);
            this.pictureBox_Icon.Image = FileSystem.GetIcon(treeViewSimple.SelectedNode);
        }

        /// <summary>
        /// Writes to the last opened or saved path without asking.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.lastRiivolutionPath.Length == 0)
            {
                //nothing opened or saved yet, so ask where to save
                this.saveRiivolutionXMLToolStripMenuItem_Click(sender, e);
                return;
            }
            Data.SaveXml(this.lastRiivolutionPath);
        }
    }
}
