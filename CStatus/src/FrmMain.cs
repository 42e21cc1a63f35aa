/*
 * Lets the user keep several named attribute sheets for one story node: the left list holds sheet
 * titles, and the right list holds the field rows of the selected sheet. Field names come from a
 * master file shared by every node with the same type name in the story. Each sheet's values come
 * from its own file, whose path is kept in the list item's Tag. Selecting a sheet first saves the
 * one being left, then rebuilds the rows from the master file and fills them from the sheet's
 * file. Saving writes the current sheet's rows and rewrites the whole list file, and closing the
 * form also records window geometry in an INI file.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using CPlugIn;
using CorePack;
using System.Text;
using System.Drawing;
using System.ComponentModel;

namespace CStatus
{
	/// <summary>
	/// フォーム・メイン
	/// </summary>
	public class FrmMain : Form
	{
		// コントロールの宣言
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button btnDel;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.ListView listView;
		private System.Windows.Forms.ColumnHeader columnHeader;
		private System.Windows.Forms.ListView statusView;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Button btnConfig;
		private System.Windows.Forms.TextBox txtTitle;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ColumnHeader colTitle;
		private System.Windows.Forms.ColumnHeader colBody;
		private System.Windows.Forms.Button btnCopy;
		/// <summary>
		/// Holds the window position, size, splitter distance and copy separator, in a file named
		/// after the story file.
		/// </summary>
		private readonly IniFile ini;					// 設定保存子

		/// <summary>
		/// Lines of title,file-path, one per sheet; named after the node file, so each node has its
		/// own sheet list.
		/// </summary>
		private readonly string listFile;				// リストファイル
		/// <summary>
		/// Base name for sheet data files; each sheet adds a dot and a random suffix to it.
		/// </summary>
		private readonly string statusFile;				// データファイル
		/// <summary>
		/// One field name per line; named after the story file and the node type name, so nodes of
		/// the same type share it.
		/// </summary>
		private readonly string statusMasterFile;		// 項目ファイル

		private readonly CStoryEditorPlugin se = new CStoryEditorPlugin();
		private System.ComponentModel.IContainer components;

		// ランダム文字列
		private static readonly string randomChars = "0123456789abcdefghijklmnopqrstuvwxyz";
		
		// ============================================================================
		// コンストラクタ//

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="objData">Cストーリーエディタプラグインの参照</param>
		public FrmMain(CStoryEditorPlugin objData)
		{
			InitializeComponent();

			this.se = objData;
			this.Text = se.StrNodeTitle;	// フォームテキスト初期化
			// ファイル名設定
			string fileName = Path.GetDirectoryName(se.StrXmlFileName) + @"\" +
				Path.GetFileNameWithoutExtension(se.StrXmlFileName) + @".StatusSheet.ini";
			// With a story at C:\s\Story.xml, node file Node.xml and type name Chara, the files
			// are C:\s\Story.StatusSheet.ini, C:\s\Story.StatusSheet.Chara,
			// C:\s\Node.StatusSheet.list and C:\s\Node.StatusSheet; all sit in the story file's
			// directory.
			this.ini = new IniFile(fileName);

			statusMasterFile = Path.GetDirectoryName(se.StrXmlFileName) + @"\" +
				Path.GetFileNameWithoutExtension(se.StrXmlFileName) + @".StatusSheet." + se.StrNodeTypeName;
			listFile = Path.GetDirectoryName(se.StrXmlFileName) + @"\" +
				Path.GetFileNameWithoutExtension(se.StrNodeFileName) + @".StatusSheet.list";
			statusFile = Path.GetDirectoryName(se.StrXmlFileName) + @"\" +
				Path.GetFileNameWithoutExtension(se.StrNodeFileName) + @".StatusSheet";
		}

		/// <summary>
		/// ランダム文字列を生成
		/// </summary>
		/// <param name="iLen">文字列長</param>
		private string GetRandomString(int iLen)
		{
			// Draws each character from the 36 lowercase letters and digits; a length of 3 gives
			// 36^3 = 46,656 possible suffixes.
			var result = new StringBuilder(iLen);
			var random = new Random();
			for (int i = 0; i < iLen; ++i)
			{
				var charAt = random.Next(randomChars.Length);
				var c = randomChars[charAt];
				result.Append(c);
			}
			return result.ToString();
		}


		/// <summary>
		/// ファイルの読込
		/// </summary>
		private string LoadFile(string loadFileName)
		{
			string strData;

			// A missing file yields an empty string, which callers split into a single empty line
			// and skip, so a new sheet or node starts empty.
			if (File.Exists(loadFileName))
			{
				var sr = new StreamReader(loadFileName, Encoding.GetEncoding("shift_jis"));
				strData = sr.ReadToEnd();
				sr.Close();
			}
			else
			{
				strData = "";
			}
			return strData;
		}

		/// <summary>
		/// リストの初期化
		/// </summary>
		private void InitList()
		{
			listView.Items.Clear();

			// Splits on CR LF, the line break SaveList and SaveBody write; the
			// empty piece after the last line is skipped below.
			string[] strItem = LoadFile(listFile).Split(new string[] { "\r\n" }, StringSplitOptions.None);
			foreach (var item in strItem)
			{
				if (item != "")
				{
					// The file name follows the last comma, so a title may hold commas.
					int iComma = item.LastIndexOf(',');

					var newItem = new ListViewItem
					{
						Text = item.Substring(0, iComma),		// タイトル
						Tag = item.Substring(iComma + 1),		// ファイル名
					};
					listView.Items.Add(newItem);
				}
			}
		}

		/// <summary>
		/// ステータス・リストの初期化
		/// </summary>
		private void InitStatus()
		{
			// ファイルからリスト初期化
			statusView.Items.Clear();

			// Builds one row per non-empty master line with an empty value, and LoadStatus treats
			// that empty value as the mark of a row still to fill.
			string[] strItem = LoadFile(statusMasterFile).Split(new string[] { "\r\n" }, StringSplitOptions.None);
			foreach (var title in strItem)
			{
				if (title != "")
				{
					var newItem = new ListViewItem
					{
						Text = title,	// 項目名
						Tag = title		// データ
					};
					newItem.SubItems.Add("");	//項目値
					statusView.Items.Add(newItem);
				}
			}
		}

		/// <summary>
		/// フォーム初期化
		/// </summary>
		private void FrmInit()
		{
			string location = ini["frmMain", "Location"];
			string size = ini["frmMain", "Size"];
			string split = ini["frmMain", "Sprit"];

			// A stored location such as 100,200 gives (100, 200); if only the second number fails
			// to parse, X keeps its parsed value and Y stays 0.
			int posX = 0, posY = 0;
			if (location != "")
			{
				string[] pos = location.Split(',');
				try
				{
					posX = int.Parse(pos[0]);
					posY = int.Parse(pos[1]);
				}
				catch (Exception)
				{
				}
			}

			this.Location = new Point(posX, posY);

			// Falls back to 640 by 480 when no size is stored or it can't be parsed.
			int width = 640, height = 480;
			if (size != "")
			{
				string[] wh = size.Split(',');
				try
				{
					width = int.Parse(wh[0]);
					height = int.Parse(wh[1]);
				}
				catch (Exception)
				{
				}
			}

			this.Size = new Size(width, height);

			// An empty or invalid value makes int.Parse throw and leaves 128, and a stored 50 is
			// raised to 128, so the restored splitter sits at 128 or more.
			int splitPos = 128;
			try
			{
				splitPos = int.Parse(split);
				if (splitPos < 128)
				{
					splitPos = 128;
				}
			}
			catch (Exception)
			{
			}
			this.splitContainer.SplitterDistance = splitPos;
		}
		
		// ============================================================================
		// イベント処理 //

		/// <summary>
		/// ロード
		/// </summary>
		private void FrmMain_Load(object sender, EventArgs e)
		{
			// Geometry is restored before the sheet list loads, and the columns are sized last,
			// after the form size is set.
			FrmInit();	// 初期化実行
			InitList();

			ResizeX();
		}

		/// <summary>
		/// リサイズ
		/// </summary>
		private void ResizeX()
		{
			columnHeader.Width = listView.Width;
			// The field column takes a quarter of the row view and the value column takes the
			// rest; at width 492 that is 123 and 369.
			colTitle.Width = statusView.Width/4;
			colBody.Width = statusView.Width-colTitle.Width;
		}

		/// <summary>
		/// リサイズ
		/// </summary>
		private void FrmMain_Resize(object sender, EventArgs e)
		{
			ResizeX();
		}

		/// <summary>
		/// パネル分割幅変更
		/// </summary>
		private void SplitContainer_SplitterMoving(object sender, SplitterCancelEventArgs e)
		{
			ResizeX();
		}
		
		/// <summary>
		/// クローズ
		/// </summary>
		private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// 保存
			SaveAction();

			// 位置・サイズ・スプリットの記録 (a minimized window keeps the last ones)
			if (WindowState != FormWindowState.Minimized)
			{
				ini["frmMain", "Location"] = Location.X + "," + Location.Y;
				ini["frmMain", "Size"] = this.Size.Width + "," + this.Size.Height;
			}
			ini["frmMain", "Sprit"] = this.splitContainer.SplitterDistance.ToString();
		}
		
		/// <summary>
		/// クローズ
		/// </summary>
		private void BtnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// シート追加
		/// </summary>
		private void BtnAdd_Click(object sender, EventArgs e)
		{
			// リストに項目追加
			string fName = statusFile + "." + GetRandomString(3);
			var newItem = new ListViewItem
			{
				Text = "New Sheet",	// ステータスファイルのタイトル
				Tag = fName			// ステータスファイル名
			};
			// Adding and then selecting the item raises SelectedIndexChanged, which saves the
			// sheet being left and opens this one with empty values.
			listView.Items.Add(newItem);	// リストビューに追加

			// 追加項目を選択
			newItem.Selected = true;
		}

		/// <summary>
		/// ステータスのロード
		/// </summary>
		private void LoadStatus(string loadFileName)
		{
			string[] strItem = LoadFile(loadFileName).Split(new string[] { "\r\n" }, StringSplitOptions.None);
			foreach (var item in strItem)
			{
				if (item != "")
				{
					// The limit of 2 keeps commas inside a value: HP,10,20 gives field HP and
					// value 10,20.
					var col = item.Split(new char[] { ',' }, 2);

					// リストから項目を取得
					foreach (ListViewItem i in this.statusView.Items)
					{
						// Fills the first still-empty row with this name, so duplicate field names
						// in the master file take the saved values in order; saved fields absent
						// from the master file are dropped.
						if ((i.Text == col[0]) && (i.SubItems[1].Text == ""))
						{
							i.SubItems[1].Text = col[1];
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// リスト変更
		/// </summary>
		private void ListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			// 保存
			if (((string)txtTitle.Tag) != "")
			{
				// Saves the sheet being left while the title box still holds its title and file;
				// when the old item is deselected, the else branch sets Tag to an empty string, so
				// the following select pass skips saving.
				SaveAction();
			}

			// 項目選択
			if (this.listView.SelectedItems.Count > 0)
			{
				// 選択リストを変数に代入する
				ListViewItem item = this.listView.SelectedItems[0];

				if (item != null)
				{
					// タグに格納されている情報(ステータスファイル名)を取得
					string statusFileName = (string)item.Tag;

					// Rows are rebuilt from the master file before LoadStatus runs, because it
					// only fills rows that exist and are empty.
					btnCopy.Enabled = true;
					btnDel.Enabled = true;
					statusView.Enabled = true;
					txtTitle.Enabled = true;
					txtTitle.Text = item.Text;		// シートタイトル
					txtTitle.Tag = statusFileName;	// シートデータファイル

					// ステータス・リストの初期化
					InitStatus();

					// ファイルからリスト初期化
					LoadStatus(statusFileName);
				}
			}
			else
			{
				// With nothing selected, the sheet controls are disabled and Tag becomes an empty
				// string, which marks that there is no sheet to save.
				btnCopy.Enabled = false;
				btnDel.Enabled = false;
				statusView.Enabled = false;
				txtTitle.Enabled = false;
				txtTitle.Text = "";
				txtTitle.Tag = "";
				statusView.Items.Clear();
			}
		}

		/// <summary>
		/// マウスダブルクリック入力
		/// </summary>
		private void StatusView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			//どこをクリックしたか調べる
			var info = this.statusView.HitTest(e.X, e.Y);
			// Any hit on a row opens the editor on the value column (index 1), whichever column
			// was clicked.
			if ((info.SubItem != null)
				&& (e.Button == MouseButtons.Left))
			{
				// 編集開始
				var input = new ListViewInputBox(this.statusView, info.Item, 1);
				input.FinishInput += Input_FinishInput;
				input.Show();
			}
		}

		/// <summary>
		/// 変更完了
		/// </summary>
		private void Input_FinishInput(Object sender, ListViewInputBox.InputEventArgs e)
		{
			// Only updates the row; the value reaches disk at the next save.
			e.item.SubItems[1].Text = e.NewName;		// 情報
		}

		/// <summary>
		/// シートタイトルの検索
		/// </summary>
		/// <param name="statusFileName">ステータス・ファイル名</param>
		/// <returns>リストのアイテム</returns>
		private ListViewItem SearchTitle(string statusFileName)
		{
			// Matches by the file path in Tag rather than by title, since titles can repeat;
			// returns null when no item carries that path.
			ListViewItem item = null;
			foreach (ListViewItem i in this.listView.Items)
			{
				if (statusFileName == (string)i.Tag)
				{
					item = i;
					break;
				}
			}
			return item;
		}
		
		/// <summary>
		/// ファイル保存
		/// </summary>
		private void SaveFile(string saveFileName, string dataStr)
		{
			// Overwrites the whole file in Shift_JIS, the encoding LoadFile reads.
			var sw = new StreamWriter(saveFileName, false, Encoding.GetEncoding("shift_jis"));
			sw.Write(dataStr);
			sw.Flush();
			sw.Close();
			sw.Dispose();
		}

		/// <summary>
		/// ステータスファイルの保存
		/// </summary>
		private void SaveBody(string saveFileName)
		{
			string dataStr = "";
			foreach (ListViewItem i in this.statusView.Items)
			{
				// Writes name,value for each row in master-file order, the format LoadStatus reads
				// back.
				string strItem = i.SubItems[0].Text + "," + i.SubItems[1].Text;
				dataStr = dataStr + strItem + "\r\n";
			}
			
			SaveFile(saveFileName, dataStr);
		}

		/// <summary>
		/// リストの保存
		/// </summary>
		private void SaveList()
		{
			string dataStr = "";
			foreach (ListViewItem i in this.listView.Items)
			{
				string strTitle = i.Text;
				string strFile = (string)i.Tag;
				// One title,file-path line per sheet in list order, as InitList reads it.
				string strItem = strTitle + "," + strFile;
				dataStr = dataStr + strItem + "\r\n";
			}

			SaveFile(listFile, dataStr);
		}
		
		/// <summary>
		/// 保存処理
		/// </summary>
		private void SaveAction()
		{
			// 一覧の編集
			string itemTitle = txtTitle.Text;
			string itemFile = (string)this.txtTitle.Tag;
			// When the path in the title box's Tag matches no list item, such as with no sheet
			// open, the title and rows are not saved, but the list file is still rewritten.
			ListViewItem item = SearchTitle(itemFile);
			if (item != null)
			{
				item.Text = itemTitle;
				SaveBody(itemFile);	// ボディの保存
			}
			SaveList();		// 項目リストの保存
		}

		/// <summary>
		/// 保存ボタン
		/// </summary>
		private void BtnSave_Click(object sender, EventArgs e)
		{
			SaveAction();
		}

		/// <summary>
		/// 項目削除
		/// </summary>
		private void BtnDel_Click(object sender, EventArgs e)
		{
			// Only the list entry is removed; the list file reflects it at the next save, such as
			// on close.
			if (this.listView.SelectedItems.Count > 0)
			{
				// ファイル削除<定型フォーマットUIなのでやらない

				// リスト削除
				this.listView.SelectedItems[0]?.Remove();
			}
		}

		/// <summary>
		/// 設定ボタン
		/// </summary>
		private void BtnConfig_Click(object sender, EventArgs e)
		{
			string dType = "";

			// Node type numbers 1 through 8 each pick a label, and any other number leaves the
			// heading as just the suffix.
			switch (se.StrNodeTypeNumber)
			{
				case 1:
					dType = "キャラクター";
					break;
				case 2:
					dType = "能力";
					break;
				case 3:
					dType = "アイテム";
					break;
				case 4:
					dType = "イベント";
					break;
				case 5:
					dType = "場所";
					break;
				case 6:
					dType = "建物";
					break;
				case 7:
					dType = "動物";
					break;
				case 8:
					dType = "食物";
					break;
			}
			dType += " シート項目";

			var option = new FrmOption(statusMasterFile, dType);
			// The dialog edits the master file directly and the open sheet's rows are not rebuilt,
			// so changed fields appear the next time a sheet is selected.
			option.ShowDialog();
		}

		/// <summary>
		/// シートコピー
		/// </summary>
		private void BtnCopy_Click(object sender, EventArgs e)
		{
			// The separator comes from the word key of the StatsSheet section and defaults to a
			// full-width colon; a sheet titled Hero with row HP and value 10 copies Hero, then
			// HP：10, each followed by a line break.
			string word = ini.GetValue("StatsSheet", "word", "：");
			string itemStr = this.txtTitle.Text + Environment.NewLine;
			foreach (ListViewItem i in this.statusView.Items)
			{
				string item = i.SubItems[0].Text + word + i.SubItems[1].Text + Environment.NewLine;
				itemStr = itemStr + item;
			}
			Clipboard.SetText(itemStr);
		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires every event handler; the copy and delete buttons, the row
		/// view and the title box start disabled until a sheet is selected.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMain));
			panel1 = new Panel();
			btnCopy = new Button();
			btnDel = new Button();
			btnAdd = new Button();
			panel2 = new Panel();
			btnClose = new Button();
			splitContainer = new SplitContainer();
			listView = new ListView();
			columnHeader = new ColumnHeader();
			statusView = new ListView();
			colTitle = new ColumnHeader();
			colBody = new ColumnHeader();
			panel5 = new Panel();
			txtTitle = new TextBox();
			label1 = new Label();
			panel6 = new Panel();
			btnConfig = new Button();
			panel1.SuspendLayout();
			panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(splitContainer)).BeginInit();
			splitContainer.Panel1.SuspendLayout();
			splitContainer.Panel2.SuspendLayout();
			splitContainer.SuspendLayout();
			panel5.SuspendLayout();
			panel6.SuspendLayout();
			SuspendLayout();
			// 
			// panel1
			// 
			panel1.Controls.Add(btnCopy);
			panel1.Controls.Add(btnDel);
			panel1.Controls.Add(btnAdd);
			panel1.Controls.Add(panel2);
			panel1.Dock = DockStyle.Bottom;
			panel1.Location = new Point(0, 404);
			panel1.Name = "panel1";
			panel1.Size = new Size(624, 37);
			panel1.TabIndex = 0;
			// 
			// btnCopy
			// 
			btnCopy.Enabled = false;
			btnCopy.Location = new Point(191, 2);
			btnCopy.Name = "btnCopy";
			btnCopy.Size = new Size(90, 32);
			btnCopy.TabIndex = 6;
			btnCopy.Text = "シートコピー";
			btnCopy.UseVisualStyleBackColor = true;
			btnCopy.Click += BtnCopy_Click;
			// 
			// btnDel
			// 
			btnDel.Enabled = false;
			btnDel.Location = new Point(95, 2);
			btnDel.Name = "btnDel";
			btnDel.Size = new Size(90, 32);
			btnDel.TabIndex = 5;
			btnDel.Text = "シート削除";
			btnDel.UseVisualStyleBackColor = true;
			btnDel.Click += BtnDel_Click;
			// 
			// btnAdd
			// 
			btnAdd.Location = new Point(0, 2);
			btnAdd.Name = "btnAdd";
			btnAdd.Size = new Size(89, 32);
			btnAdd.TabIndex = 4;
			btnAdd.Text = "新規シート";
			btnAdd.UseVisualStyleBackColor = true;
			btnAdd.Click += BtnAdd_Click;
			// 
			// panel2
			// 
			panel2.Controls.Add(btnClose);
			panel2.Dock = DockStyle.Right;
			panel2.Location = new Point(543, 0);
			panel2.Name = "panel2";
			panel2.Size = new Size(81, 37);
			panel2.TabIndex = 3;
			// 
			// btnClose
			// 
			btnClose.DialogResult = DialogResult.Cancel;
			btnClose.Location = new Point(3, 2);
			btnClose.Name = "btnClose";
			btnClose.Size = new Size(75, 32);
			btnClose.TabIndex = 2;
			btnClose.Text = "閉じる";
			btnClose.UseVisualStyleBackColor = true;
			btnClose.Click += BtnClose_Click;
			// 
			// splitContainer
			// 
			splitContainer.Dock = DockStyle.Fill;
			splitContainer.Location = new Point(0, 0);
			splitContainer.Name = "splitContainer";
			// 
			// splitContainer.Panel1
			// 
			splitContainer.Panel1.Controls.Add(listView);
			// 
			// splitContainer.Panel2
			// 
			splitContainer.Panel2.Controls.Add(statusView);
			splitContainer.Panel2.Controls.Add(panel5);
			splitContainer.Size = new Size(624, 404);
			splitContainer.SplitterDistance = 128;
			splitContainer.TabIndex = 1;
			splitContainer.SplitterMoving += SplitContainer_SplitterMoving;
			// 
			// listView
			// 
			listView.Columns.AddRange(new ColumnHeader[] { columnHeader });
			listView.Dock = DockStyle.Fill;
			listView.FullRowSelect = true;
			listView.GridLines = true;
			listView.HideSelection = false;
			listView.Location = new Point(0, 0);
			listView.MultiSelect = false;
			listView.Name = "listView";
			listView.Size = new Size(128, 404);
			listView.TabIndex = 0;
			listView.UseCompatibleStateImageBehavior = false;
			listView.View = View.Details;
			listView.SelectedIndexChanged += ListView_SelectedIndexChanged;
			// 
			// columnHeader
			// 
			columnHeader.Text = "シートタイトル";
			columnHeader.Width = 104;
			// 
			// statusView
			// 
			statusView.Columns.AddRange(new ColumnHeader[] { colTitle, colBody });
			statusView.Dock = DockStyle.Fill;
			statusView.Enabled = false;
			statusView.FullRowSelect = true;
			statusView.GridLines = true;
			statusView.Location = new Point(0, 37);
			statusView.MultiSelect = false;
			statusView.Name = "statusView";
			statusView.Size = new Size(492, 367);
			statusView.TabIndex = 3;
			statusView.UseCompatibleStateImageBehavior = false;
			statusView.View = View.Details;
			statusView.MouseDoubleClick += StatusView_MouseDoubleClick;
			// 
			// colTitle
			// 
			colTitle.Text = "項目";
			// 
			// colBody
			// 
			colBody.Text = "内容";
			// 
			// panel5
			// 
			panel5.Controls.Add(txtTitle);
			panel5.Controls.Add(label1);
			panel5.Controls.Add(panel6);
			panel5.Dock = DockStyle.Top;
			panel5.Location = new Point(0, 0);
			panel5.Name = "panel5";
			panel5.Size = new Size(492, 37);
			panel5.TabIndex = 2;
			// 
			// txtTitle
			// 
			txtTitle.Enabled = false;
			txtTitle.Location = new Point(72, 7);
			txtTitle.Name = "txtTitle";
			txtTitle.Size = new Size(333, 23);
			txtTitle.TabIndex = 5;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new Point(3, 10);
			label1.Name = "label1";
			label1.Size = new Size(63, 16);
			label1.TabIndex = 4;
			label1.Text = "タイトル：";
			// 
			// panel6
			// 
			panel6.Controls.Add(btnConfig);
			panel6.Dock = DockStyle.Right;
			panel6.Location = new Point(411, 0);
			panel6.Name = "panel6";
			panel6.Size = new Size(81, 37);
			panel6.TabIndex = 3;
			// 
			// btnConfig
			// 
			btnConfig.Location = new Point(3, 2);
			btnConfig.Name = "btnConfig";
			btnConfig.Size = new Size(75, 32);
			btnConfig.TabIndex = 5;
			btnConfig.Text = "設定";
			btnConfig.UseVisualStyleBackColor = true;
			btnConfig.Click += BtnConfig_Click;
			// 
			// FrmMain
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(624, 441);
			Controls.Add(splitContainer);
			Controls.Add(panel1);
			Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			Icon = ((Icon)(resources.GetObject("$this.Icon")));
			Margin = new Padding(4);
			MaximizeBox = false;
			Name = "frmMain";
			Text = "frmMain";
			FormClosing += FrmMain_FormClosing;
			Load += FrmMain_Load;
			Resize += FrmMain_Resize;
			panel1.ResumeLayout(false);
			panel2.ResumeLayout(false);
			splitContainer.Panel1.ResumeLayout(false);
			splitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(splitContainer)).EndInit();
			splitContainer.ResumeLayout(false);
			panel5.ResumeLayout(false);
			panel5.PerformLayout();
			panel6.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
