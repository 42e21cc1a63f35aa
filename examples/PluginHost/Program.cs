/*
 * Example host: does the story editor's part for one plug-in. Usage: PluginHost.exe plugin.dll story.xml
 * It shows the story tree, puts the plug-in's Menu and ConfigMenu in its menu, and on a click calls
 * Run for the selected node (or Config). A DLL with no plug-in class (CStatus) gets its FrmMain
 * opened with the same data, as the editor does.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using StoryEditorCore;

namespace PluginHost
{
    /// <summary>
    /// Expects the plug-in DLL in args[0] and the story XML in args[1] and makes both absolute;
    /// with fewer than two arguments it throws before any window opens.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new HostForm(Path.GetFullPath(args[0]), Path.GetFullPath(args[1])));
        }
    }

    /// <summary>
    /// Builds the tree from the XML, loads the DLL, picks its first plug-in type and wires that
    /// plug-in's menu items to calls made with data from the selected node.
    /// </summary>
    public class HostForm : Form
    {
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private readonly MenuStrip menu = new MenuStrip();
        /// <summary>
        /// Both are full paths and are passed to the plug-in in every Init, Menu, Config and Fill
        /// call.
        /// </summary>
        private readonly string dll, xml;

        public HostForm(string dllFile, string xmlFile)
        {
            dll = dllFile;
            xml = xmlFile;
            Text = "PluginHost - " + Path.GetFileName(dll);
            Controls.Add(tree);
            // The menu is added after the tree, so it is docked first and the filled tree takes
            // the space below it.
            Controls.Add(menu);
            var doc = new XmlDocument();
            doc.Load(xml);
            tree.Nodes.Add(ToNode(doc.DocumentElement));
            tree.ExpandAll();
            // Selecting the root up front gives Fill a node to read even before the user picks
            // one.
            tree.SelectedNode = tree.Nodes[0];
            var plugins = new ToolStripMenuItem("プラグイン");
            menu.Items.Add(plugins);
            Assembly asm = Assembly.LoadFrom(dll);
            // The first type assignable to either interface is taken; a class that implements both
            // is handled as IStoryEditorPlugin2 by the check below.
            Type type = asm.GetTypes().FirstOrDefault(t => typeof(CPlugIn2.IStoryEditorPlugin2).IsAssignableFrom(t) || typeof(CPlugIn.IStoryEditorPlugin).IsAssignableFrom(t));
            if (type == null)
            {
                // A DLL with no plug-in class must hold a type named FrmMain (First throws
                // otherwise) whose constructor takes the filled CStoryEditorPlugin; each click
                // opens a new non-modal instance.
                Type form = asm.GetTypes().First(t => t.Name == "FrmMain");
                plugins.DropDownItems.Add(Path.GetFileNameWithoutExtension(dll), null, (s, e) => ((Form)Activator.CreateInstance(form, Fill(new CPlugIn.CStoryEditorPlugin()))).Show());
            }
            else if (Activator.CreateInstance(type) is CPlugIn2.IStoryEditorPlugin2 p2)
            {
                p2.Init(dll);
                // Fill runs when the item is clicked, so Run sees the selection at that moment;
                // the node itself also goes in TreeNode.
                Add(plugins, p2.Menu(dll), () => p2.Run(Fill(new CPlugIn2.CStoryEditorPlugin2 { TreeNode = tree.SelectedNode })));
                if (p2.IsConfig) Add(plugins, p2.ConfigMenu(dll), () => p2.Config(dll), "設定: ");
            }
            else
            {
                var p1 = (CPlugIn.IStoryEditorPlugin)Activator.CreateInstance(type);
                p1.Init(dll);
                Add(plugins, p1.Menu(dll), () => p1.Run(Fill(new CPlugIn.CStoryEditorPlugin())));
                if (p1.IsConfig) Add(plugins, p1.ConfigMenu(dll), () => p1.Config(dll), "設定: ");
            }
        }

        /// <summary>
        /// Prepends the prefix to the plug-in's own item text, so a config item reads "設定: " plus
        /// its text, and a click runs the given action.
        /// </summary>
        private static void Add(ToolStripMenuItem parent, ToolStripMenuItem item, Action run, string prefix = "")
        {
            item.Text = prefix + item.Text;
            item.Click += (s, e) => run();
            parent.DropDownItems.Add(item);
        }

        /// <summary>
        /// Because dynamic is used, the same code sets the like-named properties on both plug-in
        /// data classes; a property missing from either class throws only at run time.
        /// </summary>
        private T Fill<T>(T data) where T : class
        {
            var board = (CStoryBoard)tree.SelectedNode.Tag;
            dynamic d = data;
            d.IsMenu = true;
            d.StrDllFileName = dll;
            d.StrXmlFileName = xml;
            d.StrNodeTypeName = board.StoryType;
            d.StrNodeTypeNumber = CCoreCode.GetStoryImageIndex(null, board.StoryType);
            d.StrNodeTitle = board.Title;
            d.StrNodeFileName = board.Body;
            // Lists only the .txt files directly in the XML's folder, not those in subfolders.
            d.AllFileList = Directory.GetFiles(Path.GetDirectoryName(xml), "*.txt");
            return data;
        }

        /// <summary>
        /// Recursive: each element becomes a node tagged with a CStoryBoard read from its type,
        /// title and body attributes, where a missing attribute gives an empty string; element
        /// names are ignored and text and comment nodes are skipped.
        /// </summary>
        private static TreeNode ToNode(XmlElement e)
        {
            var board = new CStoryBoard { StoryType = e.GetAttribute("type"), Title = e.GetAttribute("title"), Body = e.GetAttribute("body") };
            var node = new TreeNode(board.Title) { Tag = board };
            foreach (XmlElement child in e.ChildNodes.OfType<XmlElement>())
            {
                node.Nodes.Add(ToNode(child));
            }
            return node;
        }
    }
}
