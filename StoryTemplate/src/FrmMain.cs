/*
 * Edits story-outline templates stored as XML files under a "template" folder next to the
 * assembly, with one subfolder per category. At load, InitTemplate lists each category's files
 * under the matching node of templateView. Selecting an entry in that list rebuilds treeView from
 * the file through LoadStoryFile and RecursiveShowToTreeNode, with a CStoryBoard in each node's
 * Tag. The edit actions change that tree and clear isSave. When the user switches templates or
 * saves, TemplateSaveAction writes the tree back through SaveStoryFile and RecursiveShowToXml.
 * treeView.Tag links the edited tree to its templateView entry, and TemplateSaveAction needs it to
 * find the target file path.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System;
using System.Drawing;
using System.IO;
using System.Xml;

using StoryEditorCore;
using CorePack;

namespace StoryTemplate
{
    public partial class FrmMain : Form
    {
        #region private XML document
        /// <summary>
        /// Replaced with a new document on every LoadStoryFile call and used only while that call
        /// builds the tree.
        /// </summary>
        private XmlDocument importXmlDocument = null;       // XML 一時保存用の私的バッファ
        /// <summary>
        /// Created by SaveStoryFile, which must run first because RecursiveShowToXml creates its
        /// elements from this document.
        /// </summary>
        private XmlDocument exportXmlDocument = null;       // XML 一時保存用の私的バッファ
        #endregion

        /// <summary>
        /// Cleared by every edit action and set again only when a template file is loaded;
        /// TemplateView_AfterSelect offers to save while it is false.
        /// </summary>
        bool isSave = true;
        /// <summary>
        /// One-shot flag that makes the next TemplateView_AfterSelect return at once, so
        /// reselecting the previous entry after a cancelled switch does not prompt or reload.
        /// </summary>
        private bool bEvent = false;

        public FrmMain()
        {
            InitializeComponent();
            isSave = true;
            bEvent = false;
        }
        /// <summary>
        /// Turns the iconNo attribute text into an image index. "13" gives 13. An empty, null or
        /// unparsable value such as "abc" falls back to CCoreCode.GetStoryImageIndex for the
        /// board's StoryType, so StoryType must be set before this is called.
        /// </summary>
        private int GetNodeIconNo(CStoryBoard mBoard, string strIconNo)
        {
            int iIconNo;

            if (strIconNo == "" || strIconNo == null)
            {
                iIconNo = CCoreCode.GetStoryImageIndex(null, mBoard.StoryType);
            }
            else
            {
                try
                {
                    iIconNo = int.Parse(strIconNo);
                }
                catch
                {
                    iIconNo = CCoreCode.GetStoryImageIndex(null, mBoard.StoryType);
                }
            }

            return iIconNo;
        }
        /// <summary>
        /// Restores window position, size and splitter distance from the user settings saved by
        /// FinishEx.
        /// </summary>
        private void FrmInit()
        {
            // isUpgrade makes Settings.Upgrade run only once per settings store. A failed upgrade
            // is ignored, and the flag is still set and saved so it is not retried.
            if (Properties.Settings.Default.isUpgrade == false)
            {
                try
                {
                    Properties.Settings.Default.Upgrade();
                }
                catch
                {
                }
                Properties.Settings.Default.isUpgrade = true;
                Properties.Settings.Default.Save();
            }

            //起動時の位置とサイズを設定
            Location = Properties.Settings.Default.frmMainPoint;
            Size = Properties.Settings.Default.frmMainSize;
            splitContainer.SplitterDistance = Properties.Settings.Default.SplitterDistance;

            // Replaces the designer's string "0" with a boxed int, because Timer_Tick unboxes Tag
            // with (int) and would throw on a string.
            timer.Tag = 0;
        }
        /// <summary>
        /// Counterpart of FrmInit, called from FormClosing; it stores the current layout so the
        /// next start restores it.
        /// </summary>
        private void FinishEx()
        {
            Properties.Settings.Default.SplitterDistance = splitContainer.SplitterDistance;
            Properties.Settings.Default.frmMainSize = Size;
            Properties.Settings.Default.frmMainPoint = Location;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Returns the top-level templateView node whose Name equals strName, or null when none
        /// matches; it does not search child levels.
        /// </summary>
        TreeNode BaseTemplate(string strName)
        {
            TreeNode baseNode = null;
            foreach (TreeNode node in templateView.Nodes)
            {
                if (node.Name == strName)
                {
                    baseNode = node;
                    break;
                }
            }
            return baseNode;
        }
        /// <summary>
        /// Adds one templateView child per file in template\&lt;strName&gt;\, with the file's name
        /// without extension as Text and its full path as Tag. A missing folder, or a category with
        /// no node, throws inside the try, and the category is left with no entries.
        /// </summary>
        private void AddTemplate(string strName)
        {
            try
            {
                // テンプレート
                string[] filePaths = Directory.GetFiles(CCorePack.GetAssemblyPath() + "\\template\\" + strName + "\\");
                TreeNode findNode = BaseTemplate(strName);
                foreach (string filePath in filePaths)
                {
                    TreeNode node = new TreeNode
                    {
                        Text = System.IO.Path.GetFileNameWithoutExtension(filePath),
                        Tag = filePath
                    };
                    findNode.Nodes.Add(node);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Each string must equal the Name of a top-level templateView node set in the designer, so
        /// BaseTemplate can find where to attach that folder's files.
        /// </summary>
        private void InitTemplate()
        {
            string[] types = { "new",
                               "animal",
                               "building",
                               "character",
                               "event",
                               "food",
                               "item",
                               "place",
                               "skill",
                               "story"
                             };
            foreach (string strType in types)
            {
                AddTemplate(strType);
            }
        }
        /// <summary>
        /// Tag of a template entry is its file path. Nothing changes when that file no longer
        /// exists.
        /// </summary>
        void TemplateSelect(TreeNode node)
        {
            string strFilePath = (string)node.Tag;

            if (File.Exists(strFilePath))
            {
                treeView.Nodes.Clear();
                LoadStoryFile(strFilePath, null);
            }
        }
        /// <summary>
        /// With a null baseNode the tree is cleared and the file's root becomes the only top-level
        /// node; otherwise the root is appended under baseNode. Any failure, such as a missing file
        /// or malformed XML, is swallowed, and the nodes added before it stay in the tree.
        /// </summary>
        private void LoadStoryFile(string dwFileName, TreeNode baseNode)
        {
            if (baseNode == null)
            {
                treeView.Nodes.Clear();
            }
            importXmlDocument = new XmlDocument();
            // A null resolver keeps Load from fetching external DTDs or entities referenced by the
            // file.
            importXmlDocument.XmlResolver = null;
            try
            {
                importXmlDocument.Load(dwFileName);
                XmlNode Parentnode = importXmlDocument.DocumentElement;

                CStoryBoard storyBoard = new CStoryBoard
                {
                    StoryType = ((XmlElement)Parentnode).GetAttribute("type"),
                    Title = ((XmlElement)Parentnode).GetAttribute("title")
                };
                string strBody = ((XmlElement)Parentnode).GetAttribute("body");
                // A node without a body gets a generated one built from the first letter of its
                // type, two random characters and "_". An empty type attribute makes Substring
                // throw, which ends the whole load in the outer catch.
                if (strBody == "")
                {
                    storyBoard.Body = CCorePack.GetSecretFileName(storyBoard.StoryType.Substring(0, 1) + CCorePack.GetRandomString(2) + "_");
                }
                else
                {
                    storyBoard.Body = strBody;
                }

                // Only the exact text "true" expands the node; any other value, including "True",
                // is treated as collapsed.
                if (((XmlElement)Parentnode).GetAttribute("isExpand") == "true")
                {
                    storyBoard.IsExpand = true;
                }
                else
                {
                    storyBoard.IsExpand = false;
                }
                string strIconNo = ((XmlElement)Parentnode).GetAttribute("iconNo");
                storyBoard.IconNo = GetNodeIconNo(storyBoard, strIconNo);

                string strLine = ((XmlElement)Parentnode).GetAttribute("Line");
                // Line and Column default to 0 when the attribute is absent or is not an integer,
                // so a value such as "12a" loads as 0.
                if (strLine == "")
                {
                    storyBoard.LastLine = 0;
                }
                else
                {
                    try
                    {
                        storyBoard.LastLine = int.Parse(strLine);
                    }
                    catch
                    {
                        storyBoard.LastLine = 0;
                    }
                }
                string strColumn = ((XmlElement)Parentnode).GetAttribute("Column");
                if (strColumn == "")
                {
                    storyBoard.LastColumn = 0;
                }
                else
                {
                    try
                    {
                        storyBoard.LastColumn = int.Parse(strColumn);
                    }
                    catch
                    {
                        storyBoard.LastColumn = 0;
                    }
                }
                // The root board is flagged IsRoot and not deleted, and it has no pending body
                // text; its tooltip explains that the root's text becomes the template's file
                // name.
                storyBoard.IsRoot = true;
                storyBoard.TmpBody = "";
                storyBoard.IsDelete = false;
                TreeNode treeNode = new TreeNode(storyBoard.Title)
                {
                    ImageIndex = storyBoard.IconNo,
                    SelectedImageIndex = storyBoard.IconNo,
                    ToolTipText = "ルートのテキストが、ファイル名/メニュー名になります",
                    Tag = storyBoard
                };
                if (baseNode == null)
                {
                    treeView.Nodes.Add(treeNode);
                }
                else
                {
                    baseNode.Nodes.Add(treeNode);
                }
                // The children are built before expanding, so Expand and then UpdateExpand find
                // every node in place. UpdateExpand covers only the descendants, which is why the
                // root is expanded here separately.
                RecursiveShowToTreeNode(Parentnode, treeNode, dwFileName);
                if (storyBoard.IsExpand)
                {
                    treeNode.Expand();
                }
                UpdateExpand(treeNode);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Depth-first walk that mirrors the XML element tree into TreeNodes in document order,
        /// parsing each element's attributes the same way as the root.
        /// </summary>
        private void RecursiveShowToTreeNode(XmlNode Parentnode, TreeNode ParenttreeNode, string dwFileName)
        {
            foreach (XmlNode xmlNode in Parentnode.ChildNodes)
            {
                // Only elements become nodes; text and comments between them are skipped.
                if (xmlNode.NodeType == XmlNodeType.Element)
                {
                    CStoryBoard storyBoard = new CStoryBoard
                    {
                        StoryType = ((XmlElement)xmlNode).GetAttribute("type"),
                        Title = ((XmlElement)xmlNode).GetAttribute("title")
                    };
                    string strBody = ((XmlElement)xmlNode).GetAttribute("body");
                    if (strBody == "")
                    {
                        storyBoard.Body = CCorePack.GetSecretFileName(storyBoard.StoryType.Substring(0, 1) + CCorePack.GetRandomString(2) + "_");
                    }
                    else
                    {
                        storyBoard.Body = strBody;
                    }

                    if (((XmlElement)xmlNode).GetAttribute("isExpand") == "true")
                    {
                        storyBoard.IsExpand = true;
                    }
                    else
                    {
                        storyBoard.IsExpand = false;
                    }
                    string strIconNo = ((XmlElement)xmlNode).GetAttribute("iconNo");
                    storyBoard.IconNo = GetNodeIconNo(storyBoard, strIconNo);
                    string strLine = ((XmlElement)xmlNode).GetAttribute("Line");
                    if (strLine == "")
                    {
                        storyBoard.LastLine = 0;
                    }
                    else
                    {
                        try
                        {
                            storyBoard.LastLine = int.Parse(strLine);
                        }
                        catch
                        {
                            storyBoard.LastLine = 0;
                        }
                    }
                    string strColumn = ((XmlElement)xmlNode).GetAttribute("Column");
                    if (strColumn == "")
                    {
                        storyBoard.LastColumn = 0;
                    }
                    else
                    {
                        try
                        {
                            storyBoard.LastColumn = int.Parse(strColumn);
                        }
                        catch
                        {
                            storyBoard.LastColumn = 0;
                        }
                    }
                    storyBoard.IsRoot = false;                          // 子供確定
                    storyBoard.TmpBody = "";
                    TreeNode treeNode = new TreeNode(storyBoard.Title)
                    {
                        ImageIndex = storyBoard.IconNo,
                        SelectedImageIndex = storyBoard.IconNo,
                        Tag = storyBoard
                    };
                    ParenttreeNode.Nodes.Add(treeNode);
                    // The recursion continues into this element, so a node's children are attached
                    // before its next sibling is read.
                    RecursiveShowToTreeNode(xmlNode, treeNode, dwFileName);
                }
            }
        }
        /// <summary>
        /// Expands every descendant whose board has IsExpand set. It never collapses a node, so
        /// nodes already open stay open.
        /// </summary>
        private void UpdateExpand(TreeNode RootTreeNode)
        {
            foreach (TreeNode treeNode in RootTreeNode.Nodes)
            {
                if (((CStoryBoard)treeNode.Tag).IsExpand)
                {
                    treeNode.Expand();
                }
                UpdateExpand(treeNode);
            }
        }
        /// <summary>
        /// Moves the selected node one place up among its siblings. The root, and any node that is
        /// already first, are left unchanged.
        /// </summary>
        private void UpNodeMenuAction()
        {
            TreeNode targetTreeNode = treeView.SelectedNode;
            if (targetTreeNode != null &&
                targetTreeNode.Parent != null &&
                targetTreeNode.PrevNode != null)
            {
                // 移動先と、場所
                TreeNode parentNode = targetTreeNode.Parent;
                // Example: with siblings A(0), B(1), C(2), moving C reads B's index as 1, and
                // inserting the clone at 1 after removing C gives A, C, B. Cloning brings the
                // node's children along to the new position.
                TreeNode prevNode = targetTreeNode.PrevNode;
                // 移動先の参照を保持しておく。
                TreeNode cloneNode = (TreeNode)targetTreeNode.Clone();
                // 移動方五のツリーから削除する。
                targetTreeNode.Remove();
                // 移動先ノードの新しい兄弟ノードとして、追加する。
                parentNode.Nodes.Insert(prevNode.Index, cloneNode);
                treeView.SelectedNode = cloneNode;
                isSave = false;
            }
        }
        private void DownNodeAction()
        {
            TreeNode targetTreeNode = treeView.SelectedNode;
            if (targetTreeNode != null &&
                targetTreeNode.Parent != null &&
                targetTreeNode.NextNode != null)
            {
                // 移動先と、場所
                TreeNode parentNode = targetTreeNode.Parent;
                // nextNode.Index is read after the Remove, so it has already dropped by one. With
                // A(0), B(1), C(2), moving A finds B at 0, inserts at 1 and gives B, A, C.
                TreeNode nextNode = targetTreeNode.NextNode;
                // 移動先の参照を保持しておく。
                TreeNode cloneNode = (TreeNode)targetTreeNode.Clone();
                // 移動方五のツリーから削除する。
                targetTreeNode.Remove();
                // 移動先ノードの新しい弟ノードとして、追加する。
                parentNode.Nodes.Insert(nextNode.Index + 1, cloneNode);
                treeView.SelectedNode = cloneNode;
                isSave = false;
            }
        }
        /// <summary>
        /// Only a non-root node with no children can be removed. Deleting a subtree means removing
        /// its leaves first, one by one.
        /// </summary>
        private void DeleteAction()
        {
            if (treeView.SelectedNode != null)
            {
                TreeNode selectNode = treeView.SelectedNode;
                if (selectNode.Parent != null && selectNode.Nodes.Count == 0)
                {
                    selectNode.Remove();
                    isSave = false;
                }
                else
                {
                    MessageBox.Show("ルートや、子供がいる場合は削除できません");
                }
            }
        }
        /// <summary>
        /// Creates a board whose title equals its type, with a generated body, expanded state and a
        /// type-based icon. It becomes the top-level node when the tree is empty, and otherwise a
        /// child of the selected node. With nodes present but none selected, nothing is added and
        /// isSave is unchanged.
        /// </summary>
        private void AddNodeAction(string strType)
        {
            TreeNode treeNode = new TreeNode();
            CStoryBoard storyBoard = new CStoryBoard
            {
                StoryType = strType,
                Title = strType
            };
            string hiddenString = CCorePack.GetSecretFileName(storyBoard.StoryType.Substring(0, 1) + CCorePack.GetRandomString(2) + "_");
            storyBoard.Body = hiddenString;
            storyBoard.IsExpand = true;
            storyBoard.IconNo = CCoreCode.GetStoryImageIndex(storyBoard, strType);
            storyBoard.IsRoot = false;
            storyBoard.TmpBody = "";
            treeNode.ImageIndex = storyBoard.IconNo;
            treeNode.SelectedImageIndex = storyBoard.IconNo;
            treeNode.Text = storyBoard.Title;
            if (storyBoard.IsExpand)
            {
                treeNode.Expand();
            }
            treeNode.Tag = storyBoard;

            TreeNode selectNode = treeView.SelectedNode;
            if (treeView.Nodes.Count == 0)
            {
                treeView.Nodes.Add(treeNode);
                isSave = false;
            }
            else
            {
                if (selectNode != null)
                {
                    selectNode.Nodes.Add(treeNode);
                    isSave = false;
                }
            }
        }
        /// <summary>
        /// Keeps the board's IconNo and the node's two image indices in step, so RecursiveShowToXml
        /// writes the icon that is displayed.
        /// </summary>
        private void ChangeNodeIcon(int iIcon)
        {
            TreeNode selectNode = treeView.SelectedNode;
            if (selectNode != null)
            {
                ((CStoryBoard)selectNode.Tag).IconNo = iIcon;

                selectNode.ImageIndex = iIcon;
                selectNode.SelectedImageIndex = iIcon;
            }
        }
        /// <summary>
        /// Passes the help page address to CCorePack.Shell.
        /// </summary>
        private void HelpAction()
        {
            CCorePack.Shell(@"https://software.example/soft/help/StoryEditor/");
        }
        /// <summary>
        /// Returns false only when bRun is false. When bRun is true it launches
        /// StoryEditorUpdate.exe next to the assembly with strParam, if that file exists.
        /// </summary>
        private bool SplashAction(bool bRun, string strParam)
        {
            bool bNew = true;
            if (bRun)
            {
                string filePath = CCorePack.GetAssemblyPath() + @"\StoryEditorUpdate.exe";
                if (File.Exists(filePath))
                {
                    CCorePack.Shell(bRun, filePath, strParam);
                }
            }
            else
            {
                bNew = false;
            }
            return bNew;
        }
        /// <summary>
        /// Falls back to opening the download page only when SplashAction reports false.
        /// </summary>
        private void AppNewAction()
        {
            bool newIsExist = SplashAction(true, "/1");
            if (!newIsExist)
            {
                CCorePack.Shell(@"https://software.example/soft/StoryEditor/index.php");
            }
        }
        private void DevelopAction()
        {
            CCorePack.Shell(@"https://software.example/blog/");
        }
        private void AboutAction()
        {
            using (AboutDialog frmAbout = new AboutDialog())
            {
                frmAbout.ShowDialog();
            }
        }
        /// <summary>
        /// Adds an empty template entry under the selected category. Nothing happens when no
        /// templateView node is selected.
        /// </summary>
        private void AddTemplateNodeAction()
        {
            if (templateView.SelectedNode != null)
            {
                TreeNode selectNode = templateView.SelectedNode;
                // A selected template file is replaced by its category, so the new entry always
                // lands one level below a top-level node.
                if (selectNode.Parent != null)
                {
                    selectNode = selectNode.Parent;
                }
                string strType = (string)selectNode.Tag;
                // The empty Tag marks an unsaved template. TemplateView_AfterSelect then starts a
                // fresh tree for it, and TemplateSaveAction builds a new file path from the root's
                // text.
                TreeNode node = new TreeNode
                {
                    Text = strType,
                    Tag = ""
                };
                selectNode.Nodes.Add(node);
            }
        }
        /// <summary>
        /// Writes each child TreeNode as a "Board" element under ParentXmlNode and recurses, so
        /// sibling order and nesting match the tree.
        /// </summary>
        private void RecursiveShowToXml(TreeNode Parentnode, XmlNode ParentXmlNode)
        {
            foreach (TreeNode treeNode in Parentnode.Nodes)
            {
                CStoryBoard storyBoard = treeNode.Tag as CStoryBoard;
                XmlElement Childnode = exportXmlDocument.CreateElement("Board");
                Childnode.SetAttribute("type", storyBoard.StoryType);
                Childnode.SetAttribute("title", storyBoard.Title);
                Childnode.SetAttribute("body", storyBoard.Body);
                // isExpand is taken from the node's current expanded state in the view, not from
                // the board's IsExpand loaded from the file.
                if (treeNode.IsExpanded)
                {
                    Childnode.SetAttribute("isExpand", "true");
                }
                else
                {
                    Childnode.SetAttribute("isExpand", "false");
                }
                Childnode.SetAttribute("iconNo", storyBoard.IconNo.ToString());
                ParentXmlNode.AppendChild(Childnode);
                RecursiveShowToXml(treeNode, Childnode);
            }
        }
        /// <summary>
        /// Writes only treeView.Nodes[0] and its subtree as the "root" element, after an XML
        /// declaration and a newline. An empty tree makes Nodes[0] throw.
        /// </summary>
        private void SaveStoryFile(string strFileName)
        {
            // A new document each time, so no elements from an earlier save remain.
            exportXmlDocument = new XmlDocument();

            XmlDeclaration xmldecl;
            xmldecl = exportXmlDocument.CreateXmlDeclaration("1.0", "UTF-8", null);
            exportXmlDocument.AppendChild(xmldecl);

            XmlWhitespace crlf;
            crlf = exportXmlDocument.CreateWhitespace(Environment.NewLine);
            exportXmlDocument.AppendChild(crlf);

            CStoryBoard storyBoard = treeView.Nodes[0].Tag as CStoryBoard;
            XmlElement xmlRootElement = exportXmlDocument.CreateElement("root");
            xmlRootElement.SetAttribute("type", storyBoard.StoryType);
            xmlRootElement.SetAttribute("title", storyBoard.Title);
            xmlRootElement.SetAttribute("body", storyBoard.Body);
            if (treeView.Nodes[0].IsExpanded)
            {
                xmlRootElement.SetAttribute("isExpand", "true");
            }
            else
            {
                xmlRootElement.SetAttribute("isExpand", "false");
            }
            xmlRootElement.SetAttribute("iconNo", storyBoard.IconNo.ToString());
            exportXmlDocument.AppendChild(xmlRootElement);
            RecursiveShowToXml(treeView.Nodes[0], xmlRootElement);
            exportXmlDocument.Save(strFileName);
        }
        /// <summary>
        /// Asks whether to save and returns the user's answer, or the answer to the overwrite
        /// prompt, so callers can stop on Cancel. On No nothing is written.
        /// </summary>
        private DialogResult TemplateSaveAction()
        {
            DialogResult dr = System.Windows.Forms.MessageBox.Show(
                                "編集中のテンプレートを保存しますか？",
                                "Story Editor テンプレート編集",
                                System.Windows.Forms.MessageBoxButtons.YesNoCancel,
                                System.Windows.Forms.MessageBoxIcon.Exclamation,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1);

            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                // Action
                TreeNode node = treeView.Nodes[0];
                // The root's text becomes the file name, so it must be one; on Cancel the tree
                // stays as it is and the old file is kept.
                if (node.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    MessageBox.Show("ルートのテキストに、ファイル名に使えない文字があります。", "Story Editor テンプレート編集");
                    return DialogResult.Cancel;
                }
                // The templateView entry recorded by TemplateView_AfterSelect; its Tag is the
                // current file path, or "" for a template never saved.
                TreeNode selectNode = (TreeNode)treeView.Tag;
                // A tree started on a category node, or before any entry was chosen, gets a new
                // entry of its own in that category (or in 新規作成), as AddTemplateNodeAction adds one.
                if (selectNode == null || selectNode.Parent == null)
                {
                    TreeNode category = selectNode ?? BaseTemplate("new");
                    selectNode = new TreeNode { Text = (string)category.Tag, Tag = "" };
                    category.Nodes.Add(selectNode);
                }
                string strFilePath = (string)selectNode.Tag;
                string strFileName = System.IO.Path.GetFileNameWithoutExtension(strFilePath);
                // The target folder is named after the entry's category node, for example
                // template\character\.
                string strFolder = CCorePack.GetAssemblyPath() + @"\template\" + selectNode.Parent.Name + @"\";
                string strOldPath = strFilePath;
                bool bSame = false;

                // A new template is named after the root node's text, and there is no old file to
                // remove.
                if (strFilePath == "")
                {
                    // new file
                    strFileName = node.Text;
                    strFilePath = strFolder + strFileName + ".xml";
                    strOldPath = "";
                    bSame = false;
                }
                else if (node.Text != strFileName)
                {
                    // Renaming the root renames the file: a template Hero.xml whose root now reads
                    // Villain is saved as Villain.xml in the same folder.
                    strFileName = node.Text;
                    strFilePath = strFolder + strFileName + ".xml";
                }
                else
                {
                    // The root text still matches the file name, so the existing file is replaced
                    // in place.
                    bSame = true;
                }

                if (!bSame)
                {
                    // When the new name is free, the old file is deleted before the save, which
                    // turns the rename into a move.
                    if (!File.Exists(strFilePath))
                    {
                        // Delete OldFile
                        if (strOldPath != "")
                        {
                            File.Delete(strOldPath);
                        }
                    }
                    else
                    {
                        // ファイルがある場合
                        dr = System.Windows.Forms.MessageBox.Show(
                            "同名のテンプレートが存在します。" + Environment.NewLine + "上書きしてよろしいですか？",
                            "Story Editor テンプレート編集",
                            System.Windows.Forms.MessageBoxButtons.YesNoCancel,
                            System.Windows.Forms.MessageBoxIcon.Exclamation,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        // Yes deletes the other template with that name so it can be replaced. The
                        // old file under the previous name is kept.
                        if (dr == System.Windows.Forms.DialogResult.Yes)
                        {
                            File.Delete(strFilePath);
                        }
                        else
                        {
                            // On No or Cancel here nothing is written, and the caller sees that
                            // answer instead of the first Yes.
                            return dr;
                        }
                    }
                }
                else
                {
                    // Deleting first means the Save that follows creates the file fresh.
                    File.Delete(strFilePath);
                }
                // The list entry takes the new name and path, so later saves of this tree compare
                // against them.
                selectNode.Text = strFileName;
                selectNode.Tag = strFilePath;

                SaveStoryFile(strFilePath);
            }

            return dr;
        }
        /*==================================== Events ====================================*/
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Settings and layout are restored before the template list is filled.
            FrmInit();
            InitTemplate();
        }
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Layout is saved on every close without asking about unsaved edits.
            FinishEx();
        }
        /// <summary>
        /// Loads the selected template into treeView, after first offering to save unsaved edits to
        /// the previous one.
        /// </summary>
        private void TemplateView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            // Consumes the flag set below, so the programmatic reselection of the previous entry
            // does nothing else.
            if (bEvent)
            {
                bEvent = false;
                return;
            }
            if (!isSave)
            {
                // On Cancel, selection returns to the entry whose tree is still shown, and the
                // tree is left as it was.
                if (DialogResult.Cancel == TemplateSaveAction())
                {
                    bEvent = true;
                    TreeNode lastNode = (TreeNode)treeView.Tag;
                    templateView.SelectedNode = lastNode;
                    return;
                }

            }
            // An existing file is loaded and counts as saved. A No answer above discards the
            // earlier edits here.
            if (File.Exists((string)node.Tag))
            {
                TemplateSelect(node);
                isSave = true;
            }
            else
            {
                // For an entry with no file, such as one added by AddTemplateNodeAction, a single
                // node of the category's type starts the tree and the tree counts as unsaved. A
                // category node, which has no parent, just leaves the tree empty, with nothing
                // to save.
                treeView.Nodes.Clear();
                isSave = true;
                TreeNode parentNode = node.Parent;
                if (parentNode != null)
                {
                    AddNodeAction((string)parentNode.Tag);
                    isSave = false;
                }
            }
            // Recorded last, so a cancelled switch keeps pointing at the template actually on
            // screen.
            treeView.Tag = node;
        }
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            TreeNode selectNode = treeView.SelectedNode;
            if (selectNode != null)
            {
                // Starts in-place editing of the label; TreeView_AfterLabelEdit copies the result
                // into the board. The tree counts as unsaved even if the edit is then cancelled.
                selectNode.BeginEdit();
                isSave = false;
            }
        }
        /*==================================== Menu Action ====================================*/
        private void UpNodeTool_Click(object sender, EventArgs e)
        {
            // The toolbar, menu and context-menu handlers below each forward to one shared action,
            // so a change to an action affects all three entry points.
            UpNodeMenuAction();
        }
        private void UpNodeMenu_Click(object sender, EventArgs e)
        {
            UpNodeMenuAction();
        }
        private void UpNodeSubMenu_Click(object sender, EventArgs e)
        {
            UpNodeMenuAction();
        }
        private void DownNodeMenu_Click(object sender, EventArgs e)
        {
            DownNodeAction();
        }
        private void DownNodeTool_Click(object sender, EventArgs e)
        {
            DownNodeAction();
        }
        private void DownNodeSubMenu_Click(object sender, EventArgs e)
        {
            DownNodeAction();
        }
        private void Timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the label is updated and restarted afterwards, so each
            // hint stays up for a full interval.
            timer.Enabled = false;
            string strMess;
            int iMode = (int)timer.Tag;
            switch (iMode)
            {
                case 0:
                    strMess = "ノードをダブルクリックで色が変わる";
                    break;
                case 1:
                    strMess = "テンプレート内容(挿入される内容)";
                    break;
                default:
                    strMess = "ルートがファイル名/メニュー名";
                    break;
            }
            // The mode wraps at 2, so the hints alternate between cases 0 and 1: a Tag of 0 shows
            // the double-click hint and stores 1, and the next tick shows the content hint and
            // stores 0.
            iMode++;
            if (iMode >= 2)
            {
                iMode = 0;
            }
            timer.Tag = iMode;
            lblMes.Text = strMess;
            timer.Enabled = true;
        }
        private void DeleteMenu_Click(object sender, EventArgs e)
        {
            DeleteAction();
        }
        private void DeleteSubMenu_Click(object sender, EventArgs e)
        {
            DeleteAction();
        }
        private void RootAddTool_Click(object sender, EventArgs e)
        {
            // Adds a Story-type node through AddNodeAction, as a child of the selected node or as
            // the first node when the tree is empty.
            AddNodeAction(CStoryType.Story);
        }
        private void RootAddMenu_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Story);
        }
        private void RootAddSubMenu_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Story);
        }
        private void SettingAddMenu_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Setting);
        }
        private void SettingAddTool_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Setting);
        }
        private void SettingAddSubMenu_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Setting);
        }
        private void CharacterAddMenu_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Character);
        }
        private void CharacterAddTool_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Character);
        }
        private void CharacterAddSubMenu_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Character);
        }
        private void SkillAddMenu_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Skill);
        }
        private void SkillAddTool_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Skill);
        }
        private void SkillSubMenu_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Skill);
        }
        private void ItemAddMenu_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Item);
        }
        private void ItemAddTool_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Item);
        }
        private void ItemSubMenu_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Item);
        }
        private void EventAddMenu_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Event);
        }
        private void EventAddTool_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Event);
        }
        private void EventSubMenu_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Event);
        }
        private void PlaceAddMenu_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Place);
        }
        private void PlaceTool_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Place);
        }
        private void PlaceSubMenu_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Place);
        }
        private void BuildingAddMenu_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Building);
        }
        private void BuildingTool_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Building);
        }
        private void BuildingSubMenu_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Building);
        }
        private void AnimalAddMenu_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Animal);
        }
        private void AnimalTool_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Animal);
        }
        private void AnimalSubMenu_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Animal);
        }
        private void FoodAddMenu_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Food);
        }
        private void FoodTool_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Food);
        }
        private void FoodSubMenu_Click(object sender, EventArgs e)
        {
            AddNodeAction(CStoryType.Food);
        }
        private void TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode selectNode = treeView.SelectedNode;
            if (selectNode != null)
            {
                CStoryBoard storyBoard = (CStoryBoard)selectNode.Tag;
                // Setting and Config nodes keep their fixed icon; the other types cycle through
                // colour variants.
                if (storyBoard.StoryType != CStoryType.Setting &&
                    storyBoard.StoryType != CStoryType.Config1 &&
                    storyBoard.StoryType != CStoryType.Config2 &&
                    storyBoard.StoryType != CStoryType.Config3 &&
                    storyBoard.StoryType != CStoryType.Config4 &&
                    storyBoard.StoryType != CStoryType.Config5)
                {
                    int iIcon = storyBoard.IconNo;

                    // The image list holds five sets of ten icons at 1–50, so adding 10 selects
                    // the next variant of the same type, and anything above 50 wraps around: 3 →
                    // 13 → 23 → 33 → 43 → 53 − 50 = 3.
                    iIcon = iIcon + 10;
                    if (iIcon > 50)
                    {
                        iIcon -= 50;
                    }
                    ChangeNodeIcon(iIcon);
                }
            }
        }
        private void HelpMenu_Click(object sender, EventArgs e)
        {
            HelpAction();
        }
        private void HelpTool_Click(object sender, EventArgs e)
        {
            HelpAction();
        }
        private void AppNewMenu_Click(object sender, EventArgs e)
        {
            AppNewAction();
        }
        private void AppNewTool_Click(object sender, EventArgs e)
        {
            AppNewAction();
        }
        private void DevelopMenu_Click(object sender, EventArgs e)
        {
            DevelopAction();
        }
        private void DevelopTool_Click(object sender, EventArgs e)
        {
            DevelopAction();
        }
        private void ContactMenu_Click(object sender, EventArgs e)
        {
            CCorePack.Shell(@"https://software.example/soft/help/StoryEditor/support/");
        }
        private void AboutMenu_Click(object sender, EventArgs e)
        {
            AboutAction();
        }
        private void AboutTool_Click(object sender, EventArgs e)
        {
            AboutAction();
        }
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            AddTemplateNodeAction();
        }
        private void NewMenu_Click(object sender, EventArgs e)
        {
            AddTemplateNodeAction();
        }
        private void SaveMenu_Click(object sender, EventArgs e)
        {
            // The answer is ignored here; a Cancel just leaves the tree unsaved.
            TemplateSaveAction();
        }

        private void SaveTool_Click(object sender, EventArgs e)
        {
            TemplateSaveAction();
        }
        private void TreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            TreeNode selectNode = e.Node;
            CStoryBoard storyBoard = (CStoryBoard)selectNode.Tag;

            // e.Label is null when editing was cancelled or the text was not changed, so the board
            // keeps its old title in that case.
            if (e.Label != null)
            {
                storyBoard.Title = e.Label;
            }
            selectNode.Tag = storyBoard;
        }
        private void ExitMenu_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which saves the layout through FinishEx.
            Close();
        }
    }
}
