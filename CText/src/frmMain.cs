/*
 * Exports one node of the story tree as text, or as HTML when the conversion options are on, to a
 * Shift_JIS file, to the clipboard, or to both, and keeps every setting in an ini file. The
 * constructor opens the ini file, Load restores the window position and the controls from it, and
 * FormClosing writes them back; btnRun_Click also saves them before exporting. The export
 * concatenates txtHeader, then the text of saveNodeData for the selected node, then txtFooter.
 * saveNodeData and saveNodeCollection walk the tree depth first and hand each included node to
 * getStoryData, which builds the title and body block and indents it with setTabData.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using StoryEditorCore;
using CPlugIn2;
using CorePack;
using PluginLibrary;

namespace CText
{
	public partial class frmMain:Form
	{
		#region ■ Data定義

		/// <summary>
		/// Host data passed to the constructor; its TreeNode is the node that gets exported, its
		/// StrXmlFileName folder holds the body files, and StrNodeTitle and StrDllFileName feed the
		/// save dialog and the About box.
		/// </summary>
		private CStoryEditorPlugin2 pData;
		/// <summary>
		/// Settings store; every key lives in section "frmMain", and check boxes are kept as "1" or
		/// "0".
		/// </summary>
		private IniFile ini;


		#endregion

		#region ■ frmInit

		/// <summary>
		/// Restores the window position from the "X,Y" text that frmMain_FormClosing writes.
		/// </summary>
		private void frmInit()
		{
			//ファイルの読み込み
			string sP = ini["frmMain","Location"];
			int iX = 0;
			int iY = 0;

			if(sP != "")
			{
				// A value without a comma, such as "100", parses iX as 100, then sA[1] throws, the
				// catch swallows it, and the window opens at (100,0).
				string[] sA = sP.Split(new char[]{','});
				try
				{
					iX = int.Parse(sA[0]);
					iY = int.Parse(sA[1]);
				}
				catch
				{

				}
			}
			this.Location = new Point(iX,iY);
		}

		/// <summary>
		/// Fills the controls from the ini values written by saveData, so the keys here and there
		/// must stay identical.
		/// </summary>
		private void loadData()
		{
			string iFullNode = ini["frmMain","iniFullNode"];
			string iNodeStory = ini["frmMain","iniNodeStory"];

			string iHeader = ini["frmMain","iniHeader"];
			string iTitleHeader = ini["frmMain","iniTitleHeader"];
			string iBodyHeader = ini["frmMain","iniBodyHeader"];
			string iTitleTab = ini["frmMain","iniTitleTab"];
			string iBodyFooter = ini["frmMain","iniBodyFooter"];
			string iTitleFooter = ini["frmMain","iniTitleFooter"];
			string iFooter = ini["frmMain","iniFooter"];
			string iFileName = ini["frmMain","iniFileName"];

			string iAllP = ini["frmMain","initP"];
			string iBR = ini["frmMain","initBR"];
			string iRuby = ini["frmMain","initRuby"];
			string iClip = ini["frmMain","initClip"];
			string iFile = ini["frmMain","initFile"];
			string iMes = ini["frmMain","initMes"];
			string iReturn = ini["frmMain","initReturn"];
			string iTitle = ini["frmMain","initTitle"];
			string iClass = ini["frmMain","initClass"];

			// Only the exact value "0" clears a box; any other value checks it, and the same rule
			// holds for every box below.
			if(iFullNode == "0")
			{
				cbFullNode.Checked = false;
			}
			else
			{
				cbFullNode.Checked = true;
			}

			if(iNodeStory == "0")
			{
				cbNodeStory.Checked = false;
			}
			else
			{
				cbNodeStory.Checked = true;
			}

			if(iTitleTab == "0")
			{
				cbTitleTab.Checked = false;
			}
			else
			{
				cbTitleTab.Checked = true;
			}

			if(iAllP == "0")
			{
				cbAllP.Checked = false;
			}
			else
			{
				cbAllP.Checked = true;
			}
			if(iBR == "0")
			{
				cbBr.Checked = false;
			}
			else
			{
				cbBr.Checked = true;
			}
			if(iRuby == "0")
			{
				cbRuby.Checked = false;
			}
			else
			{
				cbRuby.Checked = true;
			}
			if(iClip == "0")
			{
				cbClipBoard.Checked = false;
			}
			else
			{
				cbClipBoard.Checked = true;
			}

			if(iFile == "0")
			{
				cbFile.Checked = false;
			}
			else
			{
				cbFile.Checked = true;
			}

			if(iMes == "0")
			{
				cbMes.Checked = false;
			}
			else
			{
				cbMes.Checked = true;
			}

			if(iTitle == "0")
			{
				cbTitle.Checked = false;
			}
			else
			{
				cbTitle.Checked = true;
			}

			if(iReturn == "0")
			{
				cbReturn.Checked = false;
			}
			else
			{
				cbReturn.Checked = true;
			}

			this.txtFileName.Text = iFileName;
			// saveData stores line breaks as "<br />", so this turns them back into line breaks; a
			// literal "<br />" typed into a header also returns as a line break after a save and
			// load.
			this.txtHeader.Text = iHeader.Replace("<br />",Environment.NewLine);
			this.txtTitleHeader.Text = iTitleHeader.Replace("<br />",Environment.NewLine);
			this.txtBodyHeader.Text = iBodyHeader.Replace("<br />",Environment.NewLine);
			this.txtBodyFooter.Text = iBodyFooter.Replace("<br />",Environment.NewLine);
			this.txtTitleFooter.Text = iTitleFooter.Replace("<br />",Environment.NewLine);
			this.txtFooter.Text = iFooter.Replace("<br />",Environment.NewLine);

			this.txtClass.Text = iClass;
		}

		
		/// <summary>
		/// Writes each control back to the ini key that loadData reads, check boxes as "1" or "0"
		/// and multi-line texts flattened to one line.
		/// </summary>
		private void saveData()
		{
			if(cbFullNode.Checked)
			{
				ini["frmMain","iniFullNode"] = "1";
			}
			else
			{
				ini["frmMain","iniFullNode"] = "0";
			}

			if(cbNodeStory.Checked)
			{
				ini["frmMain","iniNodeStory"] = "1";
			}
			else
			{
				ini["frmMain","iniNodeStory"] = "0";
			}
			ini["frmMain","iniHeader"] = txtHeader.Text.Replace(Environment.NewLine,"<br />");
			ini["frmMain","iniTitleHeader"] = txtTitleHeader.Text.Replace(Environment.NewLine,"<br />");
			ini["frmMain","iniBodyHeader"] = txtBodyHeader.Text.Replace(Environment.NewLine,"<br />");
			if(cbTitleTab.Checked)
			{
				ini["frmMain","iniTitleTab"] = "1";
			}
			else
			{
				ini["frmMain","iniTitleTab"] = "0";
			}
			ini["frmMain","iniBodyFooter"] = txtBodyFooter.Text.Replace(Environment.NewLine,"<br />");
			ini["frmMain","iniTitleFooter"] = txtTitleFooter.Text.Replace(Environment.NewLine,"<br />");
			ini["frmMain","iniFooter"] = txtFooter.Text.Replace(Environment.NewLine,"<br />");

			try
			{
				// Only the folder of the chosen file is stored (a folder is stored as it is), so on
				// the next run txtFileName holds a directory, which btnFileName_Click accepts. An
				// empty or invalid path makes GetDirectoryName throw, and the previously stored value is kept.
				string sFileName = Directory.Exists(this.txtFileName.Text) ? this.txtFileName.Text : Path.GetDirectoryName(this.txtFileName.Text);
				ini["frmMain","iniFileName"] = sFileName;
			}
			catch
			{
			}

			if(this.cbAllP.Checked)
			{
				ini["frmMain","initP"] = "1";
			}
			else
			{
				ini["frmMain","initP"] = "0";
			}

			if(this.cbBr.Checked)
			{
				ini["frmMain","initBR"] = "1";
			}
			else
			{
				ini["frmMain","initBR"] = "0";
			}


			if(this.cbRuby.Checked)
			{
				ini["frmMain","initRuby"] = "1";
			}
			else
			{
				ini["frmMain","initRuby"] = "0";
			}

			if(this.cbClipBoard.Checked)
			{
				ini["frmMain","initClip"] = "1";
			}
			else
			{
				ini["frmMain","initClip"] = "0";
			}

			if(this.cbFile.Checked)
			{
				ini["frmMain","initFile"] = "1";
			}
			else
			{
				ini["frmMain","initFile"] = "0";
			}

			if(this.cbMes.Checked)
			{
				ini["frmMain","initMes"] = "1";
			}
			else
			{
				ini["frmMain","initMes"] = "0";
			}

			if(this.cbTitle.Checked)
			{
				ini["frmMain","initTitle"] = "1";
			}
			else
			{
				ini["frmMain","initTitle"] = "0";
			}

			if(this.cbReturn.Checked)
			{
				ini["frmMain","initReturn"] = "1";
			}
			else
			{
				ini["frmMain","initReturn"] = "0";
			}

			ini["frmMain","initClass"] = this.txtClass.Text;
		}

		#endregion

		#region ■ getPluginData


		public CStoryEditorPlugin2 getPluginData()
		{
			return this.pData;
		}
		#endregion

		#region ■ 初期化

		/// <summary>
		/// The host object is cast directly, so anything other than a CStoryEditorPlugin2 throws
		/// here, after the controls have been built.
		/// </summary>
		public frmMain(object mStoryEditorPlugin2)
		{
			//
			// デザイナ サポートに必要なコードです。
			//
			InitializeComponent();
			this.pData = (CStoryEditorPlugin2)mStoryEditorPlugin2;

			string strIni = CCorePack.LocalApplicationDataPath + "\\vendor.example\\StoryEditor\\plugin\\CTextFile.ini";
			// The folder is created first so the ini file can be written inside it on the first
			// run.
			Directory.CreateDirectory( Path.GetDirectoryName( strIni ) );
			this.ini = new IniFile(strIni);

		}
		#endregion

		#region ■ クローズ処理

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region ■ イベント

		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// frmInit runs before loadData, so the position is set before the controls are filled.
			this.frmInit();
			this.loadData();
		}

		private void frmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Stored as "X,Y", the format that frmInit splits on the comma.
			ini["frmMain","Location"] = this.Location.X.ToString() + "," + this.Location.Y.ToString();

			this.saveData();
		}

		private void btnAbout_Click(object sender, System.EventArgs e)
		{
			new CPluginLibrary().ShowAbout(pData.StrDllFileName,"エクスポート-テキスト(HTML)形式","text.png");
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Cancel tells a caller that used ShowDialog that the form was closed without a
			// result.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnFileName_Click(object sender, System.EventArgs e)
		{
			var sDlgSave = new SaveFileDialog();

			// The default file name comes from the node title, for example "Chapter1" gives
			// "Chapter1.txt".
			sDlgSave.FileName = pData.StrNodeTitle+".txt";
			// The start folder is txtFileName itself when it is a folder (as saveData stores it),
			// or else the folder of the file named there; with an empty box it is the folder of
			// the story XML file.
			if(this.txtFileName.Text != "")
			{
				if(Directory.Exists(this.txtFileName.Text))
				{
					sDlgSave.InitialDirectory = this.txtFileName.Text;
				}
				else
				{
					sDlgSave.InitialDirectory = Path.GetDirectoryName(this.txtFileName.Text);
				}
			}
			else
			{
				sDlgSave.InitialDirectory = Path.GetDirectoryName(this.pData.StrXmlFileName);
			}
			sDlgSave.Filter = "TXTファイル(*.txt)|*.txt|HTMLファイル(*.html;*.htm)|*.html;*.htm|すべてのファイル(*.*)|*.*";
			sDlgSave.FilterIndex = 1;
			sDlgSave.Title = "保存先のファイルを選択してください";
			sDlgSave.RestoreDirectory = true;
			sDlgSave.OverwritePrompt = true;
			sDlgSave.CheckPathExists = true;

			if (sDlgSave.ShowDialog() == DialogResult.OK)
			{
				// The full path that is picked replaces the folder in txtFileName, and
				// btnRun_Click writes to that path.
				this.txtFileName.Text = sDlgSave.FileName;
			}
		}

		/// <summary>
		/// Runs the export in order: overwrite check, choice of destination, confirmation, saving
		/// of the settings, building of the text, and writing.
		/// </summary>
		private void btnRun_Click(object sender, System.EventArgs e)
		{
			string sFileName = this.txtFileName.Text;
			// The overwrite question is only asked when file output is on and the path names an
			// existing file; answering No, or closing the box, ends the export.
			if(this.cbFile.Checked && File.Exists(sFileName))
			{
				if(MessageBox.Show("ファイルが存在しています。" + Environment.NewLine + "上書きしてよろしいですか？"
					,"エクスポート"
					,MessageBoxButtons.YesNo
					,MessageBoxIcon.Warning
					,MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				{
					sFileName = "";
					return;
				}
			}

			CStoryBoard sSB = (CStoryBoard)this.pData.TreeNode.Tag;

			string sMes = "";
			if(this.cbFile.Checked)
			{
				sMes = "【" + sSB.Title + "】を、テキストファイルにエクスポートします。" + Environment.NewLine;
			}

			if(this.cbClipBoard.Checked)
			{
				sMes += "【" + sSB.Title + "】を、クリップボードにエクスポートします。" + Environment.NewLine;
			}
			else
			{
				// With neither destination chosen, the user can switch clipboard output on;
				// declining ends the export without writing anything.
				if(sMes == "")
				{
					if(MessageBox.Show("ファイルにもクリップボードにもエクスポートされません" + Environment.NewLine + "クリップボードにエクスポートしますか？"
						,"エクスポート"
						,MessageBoxButtons.YesNo
						,MessageBoxIcon.Warning
						,MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					{
						sMes = "【" + sSB.Title + "】を、クリップボードにエクスポートします。" + Environment.NewLine;
						this.cbClipBoard.Checked = true;
					}
					else
					{
						return;
					}

				}
			}
			if(this.cbFullNode.Checked)
			{
				sMes += "全てのノードが対象です。" + Environment.NewLine;
			}
			else
			{
				sMes += "選択されているノードだけが対象です。" + Environment.NewLine;
			}
			if(this.cbNodeStory.Checked)
			{
				sMes += "Story属性のノードが対象です。" + Environment.NewLine;
			}
			else
			{
				sMes += "全ての属性のノードが対象です。" + Environment.NewLine;

			}
			sMes += Environment.NewLine + "エクスポートを実行してよろしいですか？";

			bool sReturn = true;
			// With cbMes checked, the summary question is skipped and the export runs straight
			// away.
			if(!cbMes.Checked)
			{
				if(MessageBox.Show(sMes
					,"テキストエクスポート"
					,MessageBoxButtons.YesNo
					,MessageBoxIcon.Question
					,MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				{
					sReturn = true;
				}
				else
				{
					sReturn = false;
				}
			}
			if(sReturn)
			{
				try
				{
					this.saveData();
				}
				catch
				{
				}
				TreeNode sNode = this.pData.TreeNode;

				string sXmlFileName = pData.StrXmlFileName;
				string sBody = this.txtHeader.Text;
				// The header text is passed in and the text of each included node is appended to
				// it in tree order.
				sBody = this.saveNodeData(sNode,sXmlFileName,sBody);
				sBody += this.txtFooter.Text;

				try
				{
					if(this.cbFile.Checked)
					{
						// The second argument false makes the writer replace any existing file
						// instead of appending to it.
						var sw = new StreamWriter(sFileName, false, System.Text.Encoding.GetEncoding("shift_jis"));
						sw.Write(sBody);
						sw.Flush();
						sw.Close();
						sw.Dispose();
					}
					if(this.cbClipBoard.Checked)
					{
						Clipboard.SetText(sBody);
					}
					if(!cbMes.Checked)
					{
						MessageBox.Show("エクスポートが正常に終了しました。","エクスポート");
					}
				}
				catch
				{
					MessageBox.Show("エクスポートに失敗しました。","エクスポート");
				}
			}
		}





		
		#endregion

		/// <summary>
		/// Puts iCount tabs before every line; a zero count returns the text untouched.
		/// </summary>
		private string setTabData(string pBody,int iCount)
		{
			string sReturn;
			if(iCount == 0)
			{
				sReturn = pBody;
				return sReturn;
			}

			sReturn = "";
			string sTab = new string('\t', iCount);

			// Every piece gets a newline, so text that ends in a newline gains an extra tab-only
			// line: "A\r\nB\r\n" with 1 gives "\tA\r\n\tB\r\n\t\r\n".
			string[] sAry = pBody.Split(new string[]{Environment.NewLine},StringSplitOptions.None);
			foreach(string sBody in sAry)
			{
				sReturn += sTab + sBody + Environment.NewLine;
			}
			return sReturn;
		}

		/// <summary>
		/// Builds one node's block: title header, optional title, title footer, then the body
		/// framed by the body header and body footer.
		/// </summary>
		private string getStoryData(TreeNode pNode,string strXmlFileName)
		{
			CStoryBoard sSB = (CStoryBoard)pNode.Tag;
			string sReturn = "";
			string sNL = "";
			// cbReturn only controls the newline after the header, footer and title pieces; the
			// body always ends with a newline.
			if(this.cbReturn.Checked)
			{
				sNL = Environment.NewLine;
			}

			sReturn = this.txtTitleHeader.Text + sNL;
			if(this.cbTitle.Checked)
			{
				sReturn += sSB.Title + sNL;
			}
			sReturn += this.txtTitleFooter.Text + sNL;

			// The body is added only when the XML file and the body file next to it (named by
			// sSB.Body) both exist; otherwise the block contains only the title part.
			if(File.Exists(strXmlFileName))
			{
				string sBodyFileName = Path.GetDirectoryName(strXmlFileName) + "\\" + sSB.Body;
				if(File.Exists(sBodyFileName))
				{
					StreamReader sr = new StreamReader(sBodyFileName, System.Text.Encoding.GetEncoding("shift_jis"));
					string sBody = sr.ReadToEnd();
					sr.Close();
					if(this.cbBr.Checked)
					{
						sBody = sBody.Replace(Environment.NewLine,"<br />" + Environment.NewLine);
					}
					if(this.cbRuby.Checked)
					{
						// Each bar (half- or full-width), each 《 and each 》 is replaced wherever
						// it appears, so "|漢字《かんじ》" becomes "<ruby>漢字<rt>かんじ</rt></ruby>".
						sBody = sBody.Replace("|","<ruby>");
						sBody = sBody.Replace("｜","<ruby>");
						sBody = sBody.Replace("《","<rt>");
						sBody = sBody.Replace("》","</rt></ruby>");
					}
					sReturn += this.txtBodyHeader.Text + sNL;

					if(!this.cbAllP.Checked)
					{
						sReturn +=  sBody + Environment.NewLine;
					}
					else
					{
						// An empty class box gives a plain "<p>"; "main" gives "<p
						// class=\"main\">".
						string sClass = this.txtClass.Text;
						if(sClass != "")
						{
							sClass = " class=\"" + sClass + "\"";
						}
						sReturn +=  "<p" + sClass + ">" + Environment.NewLine + sBody + "</p>" + Environment.NewLine;
					}
					sReturn += this.txtBodyFooter.Text + sNL;
				}
			}

			if(this.cbTitleTab.Checked)
			{
                // Indentation depth is the node's tree depth, so a root node gets no tabs and a
                // grandchild of a root gets two tabs on each line.
                sReturn = this.setTabData(sReturn, pNode.Level);
			}
			return sReturn;
		}

		/// <summary>
		/// Appends the node's block when its type is "Story" or "StoryOpen", or for any type when
		/// cbNodeStory is unchecked; the descendants are added only when cbFullNode is checked.
		/// </summary>
		private string saveNodeData(TreeNode pNode,string strXmlFileName,string pBody)
		{
			string sBody = pBody;
			CStoryBoard sSB = (CStoryBoard)pNode.Tag;
			if(sSB.StoryType == "Story" || sSB.StoryType == "StoryOpen")
			{
				sBody += this.getStoryData(pNode,strXmlFileName);
			}
			else
			{
				if(!this.cbNodeStory.Checked)
				{
					sBody += this.getStoryData(pNode,strXmlFileName);
				}
			}

			if(this.cbFullNode.Checked)
			{
				TreeNodeCollection sCol = pNode.Nodes;
				if(sCol != null)
				{
                    sBody = this.saveNodeCollection(sCol, sBody, strXmlFileName);
				}
			}
			return sBody;


		}

		/// <summary>
		/// Visits each child, then that child's whole subtree, before the next child; the same type
		/// filter as in saveNodeData applies, and the recursion goes all the way down.
		/// </summary>
		private string saveNodeCollection(TreeNodeCollection pCollection,string pBody,string strXmlFileName)
		{
			string sBody = pBody;
			foreach(TreeNode sChildNode in pCollection)
			{
				CStoryBoard sSB = (CStoryBoard)sChildNode.Tag;
				if(sSB.StoryType == "Story" || sSB.StoryType == "StoryOpen")
				{
                    sBody += this.getStoryData(sChildNode, strXmlFileName);
				}
				else
				{
					if(!this.cbNodeStory.Checked)
					{
                        sBody += this.getStoryData(sChildNode, strXmlFileName);
					}
				}

				TreeNodeCollection sCol = sChildNode.Nodes;
				if(sCol != null)
				{
                    sBody = this.saveNodeCollection(sCol, sBody, strXmlFileName);
				}
			}
			return sBody;
		}

		/// <summary>
		/// This handler runs only when the state changes, so if loadData leaves cbFile unchecked,
		/// the file controls keep the enabled state set in the designer.
		/// </summary>
		private void cbFile_CheckStateChanged(object sender, System.EventArgs e)
		{
			if(!cbFile.Checked)
			{
				txtFileName.Enabled = false;
				btnFileName.Enabled = false;
			}
			else
			{
				txtFileName.Enabled = true;
				btnFileName.Enabled = true;
			}
		}

	}
}
