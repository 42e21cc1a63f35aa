/*
 * Exports the selected outline node's text to an A4 PDF through this settings dialog. On load the
 * saved window position and settings are read from an ini file into the controls, and they are
 * written back on close and just before each export. An export reads the control values at that
 * moment. GetNodeData, GetStoryData and GetNodeCollection walk the tree into one string, GetPage
 * wraps it into rows and groups the rows into pages, and MkPdf draws each page's rows onto its own
 * PDF page. The controls are the only state these steps share, so changing a control's meaning
 * affects loading, saving and output together.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using StoryEditorCore;
using CorePack;
using CPlugIn2;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf; 
using System.ComponentModel;
using PdfSharp.Fonts;

namespace CPdf
{
	public partial class FrmMain : Form
	{
		/// <summary>
		/// Host object passed to the constructor. Its TreeNode is the export root and every node's
		/// Tag is cast to CStoryBoard. StrXmlFileName's folder is where body files are looked up.
		/// </summary>
		private readonly CStoryEditorPlugin2 pData;
		/// <summary>
		/// Settings store created in the constructor. Every key used here lives in the "frmMain"
		/// section.
		/// </summary>
		private readonly IniFile ini;
		private IContainer components;
		private CheckBox cbNodeStory;
		private CheckBox cbFullNode;
		private Button btnRun;
		private Button btnAbout;
		private Button btnClose;
		private Button btnFileName;
		private TextBox txtFileName;
		private Label label7;
		private GroupBox groupBox1;
		private GroupBox groupBox3;
		private LinkLabel linkGenShinGoshic;
		private GroupBox groupBox2;
		private NumericUpDown numPageRow;
		private NumericUpDown numPageCol;
		private Label label2;
		private Label label1;
		private CheckBox cbNodePage;
		private CheckBox cbEnter;
		private ComboBox cbFontType;
		private Label label3;
		private NumericUpDown numFontSize;
		private Label label4;
		private TextBox txtKinsoku;
		private Label label9;
		private CheckBox cbKinsoku;
		private GroupBox groupBox4;
		private Label label8;
		private NumericUpDown numY;
		private Label label6;
		private NumericUpDown numX;
		private Label label5;

		/// <summary>
		/// Restores the position saved as "X,Y" by FrmMain_FormClosing. An empty or unparseable
		/// entry leaves the failing coordinate at 0. For example, "120,80" gives (120,80) and
		/// "120,x" gives (120,0).
		/// </summary>
		private void FrmInit()
		{
			string strValue = ini["frmMain", "Location"];
			int iX = 0;
			int iY = 0;
			if (strValue != "")
			{
				string[] strAry = strValue.Split(',');
				try
				{
					iX = int.Parse(strAry[0]);
					iY = int.Parse(strAry[1]);
				}
				catch
				{
				}
			}
			this.Location = new System.Drawing.Point(iX, iY);
		}

		/// <summary>
		/// A checkbox is cleared only when its stored value is exactly "0", so on first run, when
		/// every value is empty, all five boxes start checked. Numeric entries fall back to
		/// defaults: 25 characters, 30 rows, 25 for both offsets, weight index 2 and size 20.
		/// </summary>
		private void LoadData()
		{
			string strIniFullNode = ini["frmMain", "iniFullNode"];
			string strIniNodeStory = ini["frmMain", "iniNodeStory"];
			string strIniEnter = ini["frmMain", "iniEnter"];
			string strIniNodePage = ini["frmMain", "iniNodePage"];
			string strIniPageCol = ini["frmMain", "iniPageCol"];
			string strIniPageRow = ini["frmMain", "iniPageRow"];
			string strIniOffsetX = ini["frmMain", "iniOffsetX"];
			string strIniOffsetY = ini["frmMain", "iniOffsetY"];
			string strIniKinsoku = ini["frmMain", "iniKinsoku"];
			string strIniKinsokuString = ini["frmMain", "iniKinsokuString"];
			string strIniFontType = ini["frmMain", "iniFontType"];
			string strIniFontSize = ini["frmMain", "iniFontSize"];
			string strIniFileName = ini["frmMain", "iniFileName"];
			if (strIniFullNode == "0")
			{
				this.cbFullNode.Checked = false;
			}
			else
			{
				this.cbFullNode.Checked = true;
			}
			if (strIniNodeStory == "0")
			{
				this.cbNodeStory.Checked = false;
			}
			else
			{
				this.cbNodeStory.Checked = true;
			}
			if (strIniKinsoku == "0")
			{
				this.cbKinsoku.Checked = false;
			}
			else
			{
				this.cbKinsoku.Checked = true;
			}
			if (strIniEnter == "0")
			{
				this.cbEnter.Checked = false;
			}
			else
			{
				this.cbEnter.Checked = true;
			}
			if (strIniNodePage == "0")
			{
				this.cbNodePage.Checked = false;
			}
			else
			{
				this.cbNodePage.Checked = true;
			}
			// Falls to the default when the entry is empty. A value that does not parse, or that
			// lies outside the control's Minimum/Maximum, makes the parse or the setter throw and
			// lands on the same default.
			if (strIniPageCol == "")
			{
				this.numPageCol.Value = 25m;
			}
			else
			{
				try
				{
					this.numPageCol.Value = int.Parse(strIniPageCol);
				}
				catch
				{
					this.numPageCol.Value = 25m;
				}
			}
			if (strIniPageRow == "")
			{
				this.numPageRow.Value = 30m;
			}
			else
			{
				try
				{
					this.numPageRow.Value = int.Parse(strIniPageRow);
				}
				catch
				{
					this.numPageRow.Value = 30m;
				}
			}
			if (strIniOffsetX == "")
			{
				this.numX.Value = 25m;
			}
			else
			{
				try
				{
					this.numX.Value = int.Parse(strIniOffsetX);
				}
				catch
				{
					this.numX.Value = 25m;
				}
			}
			if (strIniOffsetY == "")
			{
				this.numY.Value = 25m;
			}
			else
			{
				try
				{
					this.numY.Value = int.Parse(strIniOffsetY);
				}
				catch
				{
					this.numY.Value = 25m;
				}
			}
			if (strIniFontType == "")
			{
				this.cbFontType.SelectedIndex = 2;
			}
			else
			{
				try
				{
					this.cbFontType.SelectedIndex = int.Parse(strIniFontType);
				}
				catch
				{
					this.cbFontType.SelectedIndex = 2;
				}
			}
			if (strIniFontSize == "")
			{
				this.numFontSize.Value = 20m;
			}
			else
			{
				try
				{
					this.numFontSize.Value = int.Parse(strIniFontSize);
				}
				catch
				{
					this.numFontSize.Value = 20m;
				}
			}
			this.txtKinsoku.Text = strIniKinsokuString;
			this.txtFileName.Text = strIniFileName;
		}

		/// <summary>
		/// Flags are written as "1"/"0", which is the form LoadData tests for. Numbers come from
		/// whole-valued decimals, so they parse back with int.Parse.
		/// </summary>
		private void SaveData()
		{
			if (this.cbFullNode.Checked)
			{
				ini["frmMain", "iniFullNode"] = "1";
			}
			else
			{
				ini["frmMain", "iniFullNode"] = "0";
			}
			if (this.cbNodeStory.Checked)
			{
				ini["frmMain", "iniNodeStory"] = "1";
			}
			else
			{
				ini["frmMain", "iniNodeStory"] = "0";
			}
			if (this.cbEnter.Checked)
			{
				ini["frmMain", "iniEnter"] = "1";
			}
			else
			{
				ini["frmMain", "iniEnter"] = "0";
			}
			if (this.cbNodePage.Checked)
			{
				ini["frmMain", "iniNodePage"] = "1";
			}
			else
			{
				ini["frmMain", "iniNodePage"] = "0";
			}
			if (this.cbKinsoku.Checked)
			{
				ini["frmMain", "iniKinsoku"] = "1";
			}
			else
			{
				ini["frmMain", "iniKinsoku"] = "0";
			}
			ini["frmMain", "iniPageCol"] = this.numPageCol.Value.ToString();
			ini["frmMain", "iniPageRow"] = this.numPageRow.Value.ToString();
			ini["frmMain", "iniFontType"] = this.cbFontType.SelectedIndex.ToString();
			ini["frmMain", "iniFontSize"] = this.numFontSize.Value.ToString();
			ini["frmMain", "iniOffsetX"] = this.numX.Value.ToString();
			ini["frmMain", "iniOffsetY"] = this.numY.Value.ToString();
			ini["frmMain", "iniKinsokuString"] = this.txtKinsoku.Text;
			// Only the folder is kept, with a trailing backslash: a path such as C:\out\a.pdf is
			// stored as C:\out\. Next session the text box therefore holds a folder, which
			// BtnFileName_Click recognises through Directory.Exists. With no file name yet there
			// is no folder to keep.
			if (this.txtFileName.Text != "")
			{
				ini["frmMain", "iniFileName"] = Path.GetDirectoryName(this.txtFileName.Text) + "\\";
			}
		}

		public CStoryEditorPlugin2 GetPluginData()
		{
			return this.pData;
		}

		/// <summary>
		/// InitializeComponent must run first because LoadData and the handlers use the controls it
		/// creates. The ini folder is created before IniFile is built on a file inside it.
		/// </summary>
		public FrmMain(object mStoryEditorPlugin2)
		{
			this.InitializeComponent();
			this.pData = (CStoryEditorPlugin2)mStoryEditorPlugin2;
			string strIniPath = CCorePack.LocalApplicationDataPath + "\\velroro.biz\\StoryEditor\\plugin\\CPdf.ini";
			System.IO.Directory.CreateDirectory(Path.GetDirectoryName(strIniPath));
			this.ini = new IniFile(strIniPath);
		}

		/// <summary>
		/// FrmInit and LoadData both run before the form is shown. LoadData then replaces the index
		/// 2 set here with the saved weight.
		/// </summary>
		private void FrmMain_Load(object sender, EventArgs e)
		{
			this.cbFontType.SelectedIndex = 2;
			this.FrmInit();
			this.LoadData();
		}

		private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Written as "X,Y", the format FrmInit splits on the comma.
			this.ini["frmMain", "Location"] = this.Location.X.ToString() + "," + this.Location.Y.ToString();
			this.SaveData();
		}

		private void LinkGenShinGoshic_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			CCorePack.Shell("http://jikasei.me/font/genshin/");
		}

		private void BtnAbout_Click(object sender, EventArgs e)
		{
			new PluginLibrary.CPluginLibrary().ShowAbout(this.pData.StrDllFileName, "エクスポート-PDF形式", "pdf.png");
		}

		private void BtnClose_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Suggests the node title plus ".pdf" as the file name. The starting folder is the text
		/// box itself when it names a folder, otherwise its parent folder, or the project XML
		/// file's folder when the box is empty.
		/// </summary>
		private void BtnFileName_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.FileName = this.pData.StrNodeTitle + ".pdf";
			if (this.txtFileName.Text != "")
			{
				if (Directory.Exists(this.txtFileName.Text))
				{
					saveFileDialog.InitialDirectory = this.txtFileName.Text;
				}
				else
				{
					saveFileDialog.InitialDirectory = Path.GetDirectoryName(this.txtFileName.Text);
				}
			}
			else
			{
				saveFileDialog.InitialDirectory = Path.GetDirectoryName(this.pData.StrXmlFileName);
			}
			saveFileDialog.Filter = "PDFファイル(*.pdf)|*.pdf|すべてのファイル(*.*)|*.*";
			saveFileDialog.FilterIndex = 1;
			saveFileDialog.Title = "保存先のファイルを選択してください";
			saveFileDialog.RestoreDirectory = true;
			saveFileDialog.OverwritePrompt = true;
			saveFileDialog.CheckPathExists = true;
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				this.txtFileName.Text = saveFileDialog.FileName;
			}
		}

		private void BtnRun_Click(object sender, EventArgs e)
		{
			// The overwrite question defaults to No, and anything other than Yes stops the export.
			if (File.Exists(this.txtFileName.Text))
			{
				if (MessageBox.Show("ファイルが存在しています。" + Environment.NewLine + "上書きしてよろしいですか？", "PDFエクスポート", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				{
					return;
				}
			}
			// The confirmation text reflects the full-node and story-only checkboxes as they are
			// right now.
			CStoryBoard cStoryBoard = (CStoryBoard)this.pData.TreeNode.Tag;
			string text = "【" + cStoryBoard.Title + "】を、PDFファイルにエクスポートします。" + Environment.NewLine;
			if (this.cbFullNode.Checked)
			{
				text = text + "全てのノードが対象です。" + Environment.NewLine;
			}
			else
			{
				text = text + "選択されているノードだけが対象です。" + Environment.NewLine;
			}
			if (this.cbNodeStory.Checked)
			{
				text = text + "Story属性のノードが対象です。" + Environment.NewLine;
			}
			else
			{
				text = text + "全ての属性のノードが対象です。" + Environment.NewLine;
			}
			text = text + Environment.NewLine + "エクスポートを実行してよろしいですか？";
			if (MessageBox.Show(text, "PDFエクスポート", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				// Settings are saved before the export, so a failed export still keeps them.
				this.SaveData();
				TreeNode treeNode = this.pData.TreeNode;
				string strXmlFileName = this.pData.StrXmlFileName;
				string nodeData = this.GetNodeData(treeNode, strXmlFileName);
				try
				{
					// A false return from MkPdf and an exception thrown inside it both show the
					// same failure message.
					if (this.MkPdf(nodeData))
					{
						MessageBox.Show("エクスポートが正常に終了しました。", "エクスポート");
					}
					else
					{
						MessageBox.Show("エクスポートが失敗しました。", "エクスポート");
					}
				}
				catch
				{
					MessageBox.Show("エクスポートが失敗しました。", "エクスポート");
				}
			}
		}

		/// <summary>
		/// Cuts one line into chunks of iCount characters and returns an empty array for empty
		/// input. With simple line-breaking on and a non-empty character list, the character just
		/// after each cut is checked. If it is in the list, it is moved onto the current chunk, so
		/// a chunk can hold iCount+1 characters. Example: iCount 3, "abc。de" with "。" listed gives
		/// "abc。" and "de".
		/// </summary>
		private string[] GetSubStringAtCount(string strBody, int iCount)
		{
			string[] aryResult = new string[0];
			string strRest = strBody;
			int iIndex = 0;
			while (true)
			{
				if (strRest == "")
				{
					break;
				}
				string strChunk;
				if (iCount >= strRest.Length)
				{
					strChunk = strRest;
					strRest = "";
				}
				else
				{
					int iCut = iCount;
					strChunk = strRest.Substring(0, iCut);
					if (this.cbKinsoku.Checked && this.txtKinsoku.Text != "")
					{
						string strNext = strRest.Substring(iCut, 1);
						if (this.txtKinsoku.Text.IndexOf(strNext) != -1)
						{
							strChunk += strNext;
							iCut++;
						}
					}
					strRest = strRest.Substring(iCut, strRest.Length - iCut);
				}
				Array.Resize<string>(ref aryResult, iIndex + 1);
				aryResult[iIndex] = strChunk;
				iIndex++;
			}
			return aryResult;
		}

		/// <summary>
		/// Makes two passes. The first splits the text on newlines, keeps each empty line as one
		/// empty row, and wraps the other lines to numPageCol characters. The second gathers rows
		/// into page strings, each row followed by a newline. A page is closed when the counter
		/// iRow reaches numPageRow or when a "#NEWPAGE#" row appears.
		/// </summary>
		private string[] GetPage(string strBody)
		{
			string[] aryLines = strBody.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
			string[] aryRows = new string[0];
			string[] aryPages = new string[0];
			int iPageCol = (int)this.numPageCol.Value;
			int iPageRow = (int)this.numPageRow.Value;
			int iRowCount = 0;
			foreach (string strLine in aryLines)
			{
				if (strLine == "")
				{
					Array.Resize<string>(ref aryRows, iRowCount + 1);
					aryRows[iRowCount] = strLine;
					iRowCount++;
				}
				else
				{
					// The nine-character "#NEWPAGE#" marker always survives wrapping whole,
					// because numPageCol's minimum is 10.
					string[] aryChunks = this.GetSubStringAtCount(strLine, iPageCol);
					for (int j = 0; j < aryChunks.Length; j++)
					{
						string strChunk = aryChunks[j];
						Array.Resize<string>(ref aryRows, iRowCount + 1);
						aryRows[iRowCount] = strChunk;
						iRowCount++;
					}
				}
			}
			bool bFirst = true;
			int iPageCount = 0;
			int iRow = 1;
			string strPage = "";
			foreach (string strRow in aryRows)
			{
				if (strRow == "#NEWPAGE#")
				{
					// A marker seen before any row or page has been collected starts no page, so a
					// leading marker does not create an empty first page.
					if (iPageCount == 0 && bFirst)
					{
						iRow = 0;
					}
					else
					{
						Array.Resize<string>(ref aryPages, iPageCount + 1);
						aryPages[iPageCount] = strPage;
						iPageCount++;
						iRow = 0;
						strPage = "";
						bFirst = false;
					}
				}
				else
				{
					strPage = strPage + strRow + Environment.NewLine;
					if (iRow >= iPageRow)
					{
						Array.Resize<string>(ref aryPages, iPageCount + 1);
						aryPages[iPageCount] = strPage;
						iPageCount++;
						iRow = 0;
						strPage = "";
					}
					bFirst = false;
				}
				iRow++;
			}
			// Rows left over after the last full page form the final page.
			if (strPage != "")
			{
				Array.Resize<string>(ref aryPages, iPageCount + 1);
				aryPages[iPageCount] = strPage;
			}
			return aryPages;
		}

		/// <summary>
		/// Maps the weight combo index 0–3 to a font face name. Any other index keeps the normal
		/// weight.
		/// </summary>
		private bool MkPdf(string strBody)
		{
			bool result;
			string fontName = "gen shin gothic#normal";
			switch (this.cbFontType.SelectedIndex)
			{
			case 0:
				fontName = "gen shin gothic#extralight";
				break;
			case 1:
				fontName = "gen shin gothic#normal";
				break;
			case 2:
				fontName = "gen shin gothic#medium";
				break;
			case 3:
				fontName = "gen shin gothic#heavy";
				break;
			}
			int iFontSize = (int)this.numFontSize.Value;
			string strFileName = this.txtFileName.Text;
			string[] aryPages = this.GetPage(strBody);
			int iPageRow = (int)this.numPageRow.Value;
			int iOffsetX = (int)this.numX.Value;
			int iOffsetY = (int)this.numY.Value;
			try
			{
				// Any exception from installing the font resolver is ignored and the export goes
				// on.
				GlobalFontSettings.FontResolver = new JapaneseFontResolver();
			}
			catch
			{
			}
			try
			{
				XFont xfont = new XFont(fontName, iFontSize, XFontStyle.Regular);
				PdfDocument pdfDocument = new PdfDocument();
				pdfDocument.Info.Title = "norvitor＠StroryEditor";
				for (int i = 0; i < aryPages.Length; i++)
				{
					string strPage = aryPages[i];
					PdfPage pdfPage = pdfDocument.AddPage();
					pdfPage.Size = PageSize.A4;
					pdfPage.Orientation = PageOrientation.Portrait;
					XGraphics xgraphics = XGraphics.FromPdfPage(pdfPage);
					// Each row ends with a newline, so the last element of this split is empty.
					string[] aryRows = strPage.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
					// Row height is the page height minus the top offset twice, divided by the row
					// count with integer division. Example: 842 high, offset 25 and 30 rows give
					// (842−50)/30 = 26.
					int iRowHeight = (int)(pdfPage.Height - iOffsetY * 2.0) / iPageRow;
					int iRow = 0;
					for (int j = 0; j < aryRows.Length; j++)
					{
						string strRow = aryRows[j];
						// Row j is drawn at top offset plus j×row height and starts at the X
						// offset. It is vertically centred in its row, and the font size is
						// independent of the row height.
						XRect layoutRectangle = new XRect(iOffsetX, iRow * iRowHeight + iOffsetY, pdfPage.Width, iRowHeight);
						xgraphics.DrawString(strRow, xfont, XBrushes.Black, layoutRectangle, XStringFormats.CenterLeft);
						iRow++;
					}
				}
				// Any exception while building or saving the document makes the method return
				// false.
				pdfDocument.Save(strFileName);
				result = true;
			}
			catch
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Produces one node's block: an optional page marker, the title, an optional blank line,
		/// then the body file and an optional blank line. The body file is named by Body relative
		/// to the project XML's folder and read as Shift_JIS. It is added only when both the XML
		/// file and the body file exist.
		/// </summary>
		private string GetStoryData(TreeNode pNode, string strXmlFileName)
		{
			CStoryBoard cStoryBoard = (CStoryBoard)pNode.Tag;
			string text = "";
			if (this.cbNodePage.Checked)
			{
				text = text + "#NEWPAGE#" + Environment.NewLine;
			}
			text = text + cStoryBoard.Title + Environment.NewLine;
			if (this.cbEnter.Checked)
			{
				text += Environment.NewLine;
			}
			if (File.Exists(strXmlFileName))
			{
				string path = Path.GetDirectoryName(strXmlFileName) + "\\" + cStoryBoard.Body;
				if (File.Exists(path))
				{
					StreamReader streamReader = new StreamReader(path, Encoding.GetEncoding("shift_jis"));
					string str = streamReader.ReadToEnd();
					streamReader.Close();
					text = text + str + Environment.NewLine;
					if (this.cbEnter.Checked)
					{
						text += Environment.NewLine;
					}
				}
			}
			return text;
		}

		private string GetNodeData(TreeNode pNode, string strXmlFileName)
		{
			CStoryBoard cStoryBoard = (CStoryBoard)pNode.Tag;
			string text = "";
			// A node of type "Story" or "StoryOpen" is always included. Any other type is included
			// only when the story-only box is unchecked.
			if (cStoryBoard.StoryType == "Story" || cStoryBoard.StoryType == "StoryOpen")
			{
				text = this.GetStoryData(pNode, strXmlFileName);
			}
			else if (!this.cbNodeStory.Checked)
			{
				text = this.GetStoryData(pNode, strXmlFileName);
			}
			// Descendants are added only when the full-node box is checked.
			if (this.cbFullNode.Checked)
			{
				TreeNodeCollection nodes = pNode.Nodes;
				if (nodes != null)
				{
					text = this.GetNodeCollection(nodes, text, strXmlFileName);
				}
			}
			return text;
		}

		/// <summary>
		/// Appends the blocks depth-first, each node before its children, and applies the same type
		/// filter at every level. A node that the filter skips still has its children visited.
		/// </summary>
		private string GetNodeCollection(TreeNodeCollection pCollection, string pBody, string strXmlFileName)
		{
			string text = pBody;
			foreach (TreeNode treeNode in pCollection)
			{
				CStoryBoard cStoryBoard = (CStoryBoard)treeNode.Tag;
				if (cStoryBoard.StoryType == "Story" || cStoryBoard.StoryType == "StoryOpen")
				{
					text += this.GetStoryData(treeNode, strXmlFileName);
				}
				else if (!this.cbNodeStory.Checked)
				{
					text += this.GetStoryData(treeNode, strXmlFileName);
				}
				TreeNodeCollection nodes = treeNode.Nodes;
				if (nodes != null)
				{
					text = this.GetNodeCollection(nodes, text, strXmlFileName);
				}
			}
			return text;
		}

		/// <summary>
		/// Disposes the designer's component container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
