/*
 * The window Run opens: it lists the lines of the chosen node (and its children) and sends them
 * one by one to StoryVideo over its IPC object, with the options FrmConfig keeps in cvideo.ini.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Windows.Forms;
using CorePack;
using CPlugIn2;
using StoryEditorCore;
using StoryVideoObject;

namespace CVideo
{
    /// <summary>
    /// The list is filled once, in the constructor, from the plug-in's tree node. lstLine and
    /// btnSend are public readonly fields that the constructor wires to Send and SendAll.
    /// </summary>
    public class FrmMain : Form
    {
        private readonly CStoryEditorPlugin2 pData;
        private readonly IniFile ini;
        /// <summary>
        /// Static, so every FrmMain in the process shares one client channel; Send creates and
        /// registers it on first use only.
        /// </summary>
        private static IpcClientChannel clientChannel;
        public readonly ListBox lstLine = new ListBox { Dock = DockStyle.Fill };
        private readonly Button btnSend = new Button { Text = "全件送信", Dock = DockStyle.Bottom };

        public FrmMain(CStoryEditorPlugin2 pluginData)
        {
            pData = pluginData;
            // The options file is under the user's local application data; its folder is created
            // before IniFile opens it, so a first run has a place to write.
            string pPath = CCorePack.LocalApplicationDataPath + @"\vendor.example\StoryEditor\plugin\cvideo.ini";
            Directory.CreateDirectory(Path.GetDirectoryName(pPath));
            ini = new IniFile(pPath);
            Text = "StoryVideo連携 - " + pData.StrNodeTitle;
            Width = 600;
            Height = 400;
            Controls.Add(lstLine);
            Controls.Add(btnSend);
            btnSend.Click += (s, e) => MessageBox.Show(SendAll(), Text);
            // Only the selected line is sent, and whatever Send returns is shown.
            lstLine.DoubleClick += (s, e) => { if (lstLine.SelectedItem != null) MessageBox.Show(Send(lstLine.SelectedItem.ToString()), Text); };
            // Loaded once; later edits to the node are not picked up while the window is open.
            LoadLines(pData.TreeNode);
        }

        /// <summary>ノードとその子の本文を行に分けて一覧へ</summary>
        private void LoadLines(TreeNode node)
        {
            // A null node or one whose Tag is not a CStoryBoard is skipped with its whole subtree,
            // because the recursion into children sits inside this branch.
            if (node?.Tag is CStoryBoard board)
            {
                if (ini["config", "SendTitle"] == "1")
                {
                    lstLine.Items.Add(board.Title);
                }
                // Body is relative to the story XML's folder; an empty Body would combine to the
                // folder itself, which the check below rules out.
                string bodyFile = Path.Combine(Path.GetDirectoryName(pData.StrXmlFileName), board.Body);
                if (board.Body != "" && File.Exists(bodyFile))
                {
                    string firstChar = ini["FirstChar", "FirstChar"];
                    // An empty FirstChar setting falls back to the three opening brackets in this
                    // literal.
                    if (firstChar == "") firstChar = "「【『";
                    foreach (string line in File.ReadAllLines(bodyFile, System.Text.Encoding.GetEncoding("shift_jis")))
                    {
                        string text = ini["config", "Space"] == "1" ? line.TrimStart(' ', '　', '\t') : line;
                        if (text == "" && ini["config", "NullLine"] != "1") continue;
                        // With FirstChar set to 1, only lines whose first character is in the list
                        // pass: "「はい」" is kept, narration is dropped. Empty lines skip this test
                        // and depend only on NullLine.
                        if (text != "" && ini["config", "FirstChar"] == "1" && firstChar.IndexOf(text[0]) < 0) continue;
                        lstLine.Items.Add(text);
                    }
                }
                foreach (TreeNode child in node.Nodes)
                {
                    LoadLines(child);
                }
            }
        }

        /// <summary>一覧をすべて送信</summary>
        public string SendAll()
        {
            foreach (object item in lstLine.Items)
            {
                // Empty lines already in the list are sent only when SendNullLine is 1.
                if (item.ToString() == "" && ini["config", "SendNullLine"] != "1") continue;
                string result = Send(item.ToString());
                // The first failure stops the loop, and its message is returned; lines after it
                // are not sent.
                if (result != "") return result;
            }
            return "送信しました。";
        }

        /// <summary>1行を StoryVideo へ送る（起動していなければ設定の exe を起動）</summary>
        public string Send(string line)
        {
            if (clientChannel == null)
            {
                clientChannel = new IpcClientChannel(new System.Collections.Hashtable { ["name"] = CStoryVideoObject.ServerName + ".client" }, null);
                ChannelServices.RegisterChannel(clientChannel, false);
            }
            // GetObject only builds a proxy, without contacting the server; the connection is made
            // on the first call, so a missing server shows up inside the try.
            var remote = (CStoryVideoObject)Activator.GetObject(typeof(CStoryVideoObject), CStoryVideoObject.IPCAddress);
            try
            {
                remote.DataTrance(0, "", line);
                // ErrCode 0 is success and comes back as an empty string; any other code returns
                // the server's Result text.
                return remote.ErrCode == 0 ? "" : remote.Result;
            }
            catch (Exception ex)
            {
                // On any exception the configured exe is started if it exists, but the line is not
                // resent, so the user has to send again.
                string exe = ini["config", "StoryVideoExe"];
                if (exe != "" && File.Exists(exe))
                {
                    Process.Start(exe);
                    return "StoryVideoを起動しました。もう一度送信してください。";
                }
                return ex.Message;
            }
        }
    }
}
