/*
 * A modal dialog that edits a master file of field names as plain text, one name per line. The
 * file is loaded into the text box when the form loads. Save overwrites the file with the box's
 * full contents, then sets DialogResult to OK, which closes the dialog; Close leaves the file as
 * it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.ComponentModel;

namespace CStatus
{
	/// <summary>
	/// フォーム・オプション
	/// </summary>
	public class FrmOption : Form
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.TextBox txtBody;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Path of the master file, read on load and overwritten on save.
		/// </summary>
		public string strMasterFile;
		private IContainer components;

		// ============================================================================
		// コンストラクタ//

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FrmOption(string objFileName, string strTitle)
		{
			InitializeComponent();

			strMasterFile = objFileName;	// ファイル名
			lblTitle.Text = strTitle;
		}

		/// <summary>
		/// ファイル保存
		/// </summary>
		private void SaveFile(string saveFileName, string dataStr)
		{
			// Overwrites the file in Shift_JIS, the same encoding that LoadFile and the main
			// form's reader use.
			var sw = new StreamWriter(saveFileName, false, Encoding.GetEncoding("shift_jis"));
			sw.Write(dataStr);
			sw.Flush();
			sw.Close();
			sw.Dispose();
		}

		/// <summary>
		/// 保存処理
		/// </summary>
		private void SaveAction()
		{
			// The text is saved as typed; blank lines stay in the file and are skipped when the
			// main form builds rows from it.
			string dataStr = txtBody.Text;
			SaveFile(strMasterFile, dataStr);
		}

		/// <summary>
		/// ファイルの読込
		/// </summary>
		private string LoadFile(string loadFileName)
		{
			string strData;
			// A missing file shows an empty box, and the first save creates it.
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
		/// フォーム初期化
		/// </summary>
		private void FrmInit()
		{
			// 項目リスト初期化
			string dataStr = LoadFile(strMasterFile);

			txtBody.Text = dataStr;
		}

		// ============================================================================
		// イベント処理//

		/// <summary>
		/// ロード
		/// </summary>
		private void FrmOption_Load(object sender, EventArgs e)
		{
			FrmInit();	// 初期化実行
		}

		/// <summary>
		/// クローズ
		/// </summary>
		private void BtnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// 設定
		/// </summary>
		private void BtnSave_Click(object sender, EventArgs e)
		{
			// 保存
			SaveAction();

			// Setting DialogResult on a form shown with ShowDialog closes it, so no separate Close
			// call is needed here.
			DialogResult = DialogResult.OK;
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

		private void InitializeComponent()
		{
			lblTitle = new Label();
			txtBody = new TextBox();
			btnCancel = new Button();
			btnSave = new Button();
			label1 = new Label();
			label2 = new Label();
			SuspendLayout();
			// 
			// lblTitle
			// 
			lblTitle.AutoSize = true;
			lblTitle.Location = new Point(9, 14);
			lblTitle.Name = "lblTitle";
			lblTitle.Size = new Size(46, 16);
			lblTitle.TabIndex = 0;
			lblTitle.Text = "label1";
			// 
			// txtBody
			// 
			txtBody.Location = new Point(12, 33);
			txtBody.Multiline = true;
			txtBody.Name = "txtBody";
			txtBody.Size = new Size(280, 359);
			txtBody.TabIndex = 1;
			// 
			// btnCancel
			// 
			btnCancel.Location = new Point(12, 404);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(75, 31);
			btnCancel.TabIndex = 2;
			btnCancel.Text = "閉じる";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += BtnCancel_Click;
			// 
			// btnSave
			// 
			btnSave.Location = new Point(217, 404);
			btnSave.Name = "btnSave";
			btnSave.Size = new Size(75, 31);
			btnSave.TabIndex = 3;
			btnSave.Text = "保存";
			btnSave.UseVisualStyleBackColor = true;
			btnSave.Click += BtnSave_Click;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new Point(94, 399);
			label1.Name = "label1";
			label1.Size = new Size(99, 16);
			label1.TabIndex = 4;
			label1.Text = "項目は改行で";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new Point(94, 419);
			label2.Name = "label2";
			label2.Size = new Size(119, 16);
			label2.TabIndex = 5;
			label2.Text = "区切ってください。";
			// 
			// FrmOption
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(304, 441);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(btnSave);
			Controls.Add(btnCancel);
			Controls.Add(txtBody);
			Controls.Add(lblTitle);
			Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Margin = new Padding(4, 4, 4, 4);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmOption";
			ShowIcon = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "項目設定";
			Load += FrmOption_Load;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
