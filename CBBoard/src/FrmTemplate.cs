/*
 * Lets the user list, create, edit and delete post templates stored as JSON ".tmp" files in two
 * places: a shared folder under local application data, and a "template" folder beside the novel
 * file. On Load the settings INI is opened, the saved window position is applied and both lists
 * are filled, with each item's file path kept in its Tag. The button and double-click handlers set
 * _bMode and _strFileName. SaveTemplate and DeleteTemplate then read them to pick the folder, the
 * prompt text and the file to overwrite. Every save or delete reloads both lists, and closing
 * writes the position back.
 */
using CBBoard.Properties;
using CorePack;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CBBoard
{
	public partial class FrmTemplate : Form
	{
		/// <summary>
		/// Empty when no novel is open; LoadTemplate then disables the per-novel group.
		/// </summary>
		private readonly string strNovelFileName;
		/// <summary>
		/// Created in FrmTemplate_Load, so FrmInit and FrmFinishEx work only after Load has run.
		/// </summary>
		private IniFile? ini;

		// 0:Global 1:Local
		private int _bMode = 0;

		// ファイル名
		private string _strFileName = "";

		public FrmTemplate(string objNovelFileName)
		{
			InitializeComponent();
            strNovelFileName = objNovelFileName;
		}

		private void FrmInit()
		{
			// 位置の読み込み
			string strLocation = ini["frmTemplate", "Location"];
			// Stored as "x,y". For "120,80" the form goes to (120,80). For "120" x becomes 120,
			// the missing second part throws into the empty catch, and y stays 0.
			int x = 0, y = 0;
			if (strLocation != "")
			{
				string[] strPos = strLocation.Split(',');
				try
				{
					x = int.Parse(strPos[0]);
					y = int.Parse(strPos[1]);
				}
				catch
				{
				}
			}
            // フォームの位置の設定
            Location = new Point(x, y);
		}

		private void FrmTemplate_Load(object? sender, EventArgs e)
		{
			// 設定ファイルの読み込み
			string settingFile = CCorePack.LocalApplicationDataPath + @"\nfox.biz\StoryEditor\plugin\CBulletinBoard.ini";
            // The folder must exist before the INI is opened so that the position can be written
            // back later.
            Directory.CreateDirectory(Path.GetDirectoryName(settingFile));
            ini = new IniFile(settingFile);
			FrmInit();
			LoadTemplate();
			// The editor stays disabled until a template is opened or New is clicked.
			gbTemplate.Enabled = false;
		}

		/// <summary>
		/// Returns null for a missing file and for any read or deserialize failure, so callers can
		/// skip unusable files.
		/// </summary>
		private CBoardeTemplate? LoadJson(string strFileName)
		{
			CBoardeTemplate? objResult;
			string strJson;
			if (File.Exists(strFileName))
			{
				try
				{
					StreamReader sr = new StreamReader(strFileName, Encoding.UTF8);
					strJson = sr.ReadToEnd();
					sr.Close();
					objResult = JsonConvert.DeserializeObject<CBoardeTemplate>(strJson);
				}
				catch
				{
					objResult = null;
				}
			}
			else
			{
				objResult = null;
			}
			return objResult;
		}

		private void LoadTemplate(ListView list, string strFolder)
		{

			// Subfolders are searched too. Only files that deserialize to a non-null object are
			// listed, showing their Name and keeping the full path in Tag for view and delete.
			var fileList = Directory.EnumerateFiles(strFolder, "*.tmp", SearchOption.AllDirectories);
			foreach (var file in fileList)
			{
				try
				{
					var objT = LoadJson(file);
					if (objT != null)
					{
						var oi = new ListViewItem();
						oi.Text = objT.Name;
						oi.Tag = file;
						list.Items.Add(oi);
					}
				}
				catch
				{
				}
			}
		}
		private void LoadTemplate()
		{
			listGlobal.Items.Clear();
			listLocal.Items.Clear();

			// SaveTemplate builds the same path for mode 0, so the two strings must stay the same.
			string strGlobalFolder = CCorePack.LocalApplicationDataPath + @"\vendor.example\StoryEditor\plugin\template\" ;
			Directory.CreateDirectory(strGlobalFolder);
			LoadTemplate(listGlobal, strGlobalFolder);

			if (strNovelFileName != "")
			{
				try
				{
					string? strNovelFolder = Path.GetDirectoryName(strNovelFileName);
					// A novel at C:\novels\story.txt gives C:\novels\template\, which SaveTemplate
					// also uses for mode 1.
					string strTemplateFolder = strNovelFolder + "\\template\\";
                    Directory.CreateDirectory(strTemplateFolder);
					LoadTemplate(listLocal, strTemplateFolder);
					gbLocal.Enabled = true;
				}
				catch
				{
					gbLocal.Enabled = false;
				}

			}
			else
			{
				gbLocal.Enabled = false;
			}
			gbTemplate.Enabled = false;
		}

		private void ViewTemplate(ListView list)
		{
			if (list.SelectedItems.Count > 0)
			{
				ListViewItem oItem = list.SelectedItems[0];
				// Kept so that the update button overwrites this same file.
				this._strFileName = (oItem.Tag as string)!;
				var oTemplate = LoadJson(_strFileName);
				// A file gone or spoilt since the lists were filled: they are filled again.
				if (oTemplate == null)
				{
					LoadTemplate();
					return;
				}
				gbTemplate.Enabled = true;

				this.txtHeader.Text = oTemplate.Header;
				this.txtBody.Text = oTemplate.Body;
				this.txtFooter.Text = oTemplate.Footer;
				this.txtName.Text = oTemplate.Name;
			}
			else
			{
				gbTemplate.Enabled = false;
			}
		}

		private void NewTemplate()
		{
			gbTemplate.Enabled = true;
			this.txtHeader.Text = "";
			this.txtBody.Text = "";
			this.txtFooter.Text = "";
			this.txtName.Text = "";
		}

		private void DeleteTemplate(ListView list)
		{
			this.gbTemplate.Enabled = false;
			if (list.SelectedItems.Count > 0)
			{
				var item = list.SelectedItems[0];
				var fileName = (item.Tag as string)!;
				var template = LoadJson(fileName);

                // The prompt names the template and adds a global or per-novel prefix from _bMode,
                // which the delete handlers set just before this call.
                // A file gone or spoilt since the lists were filled is named by its file name.
                string strMes = "『" + (template?.Name ?? Path.GetFileNameWithoutExtension(fileName)) + "』を削除しますか？";
                if (_bMode == 0)
				{
					strMes = "全体設定の" + Environment.NewLine + strMes;
				}
				else
				{
					strMes = "個別(小説別)設定の" + Environment.NewLine + strMes;
				}

				// 削除処理
				if (MessageBox.Show(strMes, "テンプレート管理", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
				{
					// The lists are reloaded below whether or not the user confirms.
					var oFInfo = new FileInfo(fileName);
					oFInfo.Delete();
				}
				// リロード
				LoadTemplate();
			}

		}
	
		// テンプレートの保存
		private void SaveTemplate(string strFileName)
		{
			// An empty name stops the save before any file is written.
			if (txtName.Text=="")
			{
				MessageBox.Show("テンプレート名を入力してください。", "テンプレート管理");
				txtName.Focus();
				return;
			}
			var template = new CBoardeTemplate();
			template.Mode = _bMode;
			template.Name = txtName.Text;
			template.Header = txtHeader.Text;
			template.Body = txtBody.Text;
			template.Footer = txtFooter.Text;
			string strJson = JsonConvert.SerializeObject(template);
			// An empty path means a new template: its base name comes from GetRandomFileName plus
			// ".tmp", in the folder chosen by _bMode.
			if (strFileName == "")
			{
				string strFolder;
                if (_bMode == 0)
				{
					strFolder = CCorePack.LocalApplicationDataPath + @"\vendor.example\StoryEditor\plugin\template\" ;
				}
				else
				{
					strFolder = Path.GetDirectoryName(strNovelFileName) + "\\template\\";
				}
                Directory.CreateDirectory(strFolder);
				strFileName = strFolder + CCorePack.GetFileNameWithoutExtension(Path.GetRandomFileName()) + ".tmp";
			}

            // false overwrites an existing file; UTF-8 matches what LoadJson reads.
            StreamWriter sw = new StreamWriter(strFileName, false, Encoding.UTF8);
			sw.WriteLine(strJson);
			sw.Close();

			// リロード
			LoadTemplate();
		}
		#region イベント


		private void FrmTemplate_FormClosed(object? sender, FormClosedEventArgs e)
		{
			FrmFinishEx();
		}

		// グローバルボタン
		private void BtnGlobalAdd_Click(object? sender, EventArgs e)
		{
			// Mode 0 and a blank file name make the next save create a new file in the shared
			// folder.
			this._bMode = 0;
			this._strFileName = "";
			NewTemplate();
			this.lblIndex.Text = "";
			this.btnUpdate.Enabled = false;
			this.btnSave.Enabled = true;
		}
		private void BtnGlobalView_Click(object? sender, EventArgs e)
		{
			this._bMode = 0;
			ViewTemplate(this.listGlobal);
			// lblIndex is hidden and only mirrors the opened file path.
			this.lblIndex.Text = _strFileName;
			this.btnSave.Enabled = true;
			this.btnUpdate.Enabled = true;
		}
		private void BtnGlobalDelete_Click(object? sender, EventArgs e)
		{
			this._bMode = 0;
			DeleteTemplate(this.listGlobal);
		}

		// ローカルボタン
		private void BtnLocalAdd_Click(object? sender, EventArgs e)
		{
			this._bMode = 1;
			this._strFileName = "";
			NewTemplate();
			this.lblIndex.Text = "";
			this.btnUpdate.Enabled = false;
			this.btnSave.Enabled = true;
		}

		private void BtnLocalView_Click(object? sender, EventArgs e)
		{
			this._bMode = 1;
			ViewTemplate(this.listLocal);
			this.lblIndex.Text = _strFileName;
			this.btnSave.Enabled = true;
			this.btnUpdate.Enabled = true;
		}

		/// <summary>
		/// A double-click opens the template but leaves the button states and lblIndex as they
		/// were.
		/// </summary>
		private void ListGlobal_DoubleClick(object? sender, EventArgs e)
		{
			this._bMode = 0;
			ViewTemplate(this.listGlobal);
		}

		private void ListLocal_DoubleClick(object? sender, EventArgs e)
		{
			this._bMode = 1;
			ViewTemplate(this.listLocal);
		}

		private void BtnLocalDelete_Click(object? sender, EventArgs e)
		{
			this._bMode = 1;
			DeleteTemplate(this.listLocal);
		}

		/// <summary>
		/// Saved in the "x,y" form that FrmInit parses.
		/// </summary>
		private void FrmFinishEx()
		{
			// 位置の保存
			ini["frmTemplate", "Location"] = this.Location.X.ToString() + "," + this.Location.Y.ToString();
		}

		private void BtnAbout_Click(object? sender, EventArgs e)
		{
			var frmAbout = new FrmAbout();
			frmAbout.ShowDialog();
		}

		private void BtnClose_Click(object? sender, EventArgs e)
		{
			this.Close();
		}

		private void BtnSave_Click(object? sender, EventArgs e)
		{
			// An empty path always writes a new file. Disabling Save afterwards keeps a second
			// click from adding a duplicate.
			SaveTemplate("");
			this.btnSave.Enabled = false;
			this.btnUpdate.Enabled = true;
		}

		private void BtnReplace_Click(object? sender, EventArgs e)
		{
			var frm = new FrmReplace();
			// Shown modeless, so it can stay open while the template is being edited.
			frm.Show();
		}

		private void BtnUpdate_Click(object? sender, EventArgs e)
		{
			// Writes to the file remembered when the template was opened; an empty value makes
			// SaveTemplate create a new file instead.
			SaveTemplate(this._strFileName);
			this.btnSave.Enabled = false;
			this.btnUpdate.Enabled = true;
		}
		#endregion
	}
}
