/*
 * Places a text box over one cell of a list view row to edit its text in place. Enter or losing
 * focus commits the typed text, and Escape commits the value the cell had when editing began.
 * Either way the box hides and raises FinishInput once with the row and the new text, and the
 * subscriber writes the text back.
 */
using System.Windows.Forms;
using System;
using System.Drawing;
using TextBox = System.Windows.Forms.TextBox;

namespace CStatus
{
	/// <summary>
	/// リストビューの入力
	/// </summary>
	public class ListViewInputBox : TextBox
	{
		public delegate void InputEventHandler(object sender, InputEventArgs e);

		public event InputEventHandler FinishInput;

		public class InputEventArgs : EventArgs
		{
			public ListViewItem item;
			public string Path = "";
			public string NewName = "";
		}

		/// <summary>
		/// Each box has its own argument object, with the row, field name and original value it
		/// edits.
		/// </summary>
		private readonly InputEventArgs args = new InputEventArgs();
		private bool finished;
		
		public ListViewInputBox(ListView parent, ListViewItem item, int subitem_index)
		{
			args.Path = item.SubItems[0].Text;
			args.NewName = item.SubItems[1].Text;
			args.item = item;
			
			int x = 0;
			//X座標取得
			for (int i = 0; i < subitem_index; ++i)
			{
				// The left edge is the sum of the widths of the columns before the edited one; for
				// index 1 with a first column 123 wide, x is 123.
				x += parent.Columns[i].Width;
			}
			//サイズ取得
			int w = item.SubItems[subitem_index].Bounds.Width;
			int h = item.SubItems[subitem_index].Bounds.Height - 4;
			//設定していく
			this.Parent = parent;
			this.Size = new Size(w, h);
			this.Left = x;
			this.Top = item.Position.Y - 1;
			this.Text = item.SubItems[subitem_index].Text;
			this.LostFocus += Textbox_LostFocus;
			this.ImeMode = ImeMode.NoControl;
			this.Multiline = false;
			//Enterキー押下時の処理
			this.KeyDown += Textbox_KeyDown;
			//編集開始
			this.Focus();
		}

		/// <summary>
		/// 入力を確定してFinishInput呼出
		/// </summary>
		private void Finish(string new_name)
		{
			// The flag lets Finish run once, because Hide can move focus away and raise LostFocus,
			// which calls Finish again.
			if (!this.finished)
			{
				this.finished = true;
				// TextBox消す
				Hide();
				// 引数の変更
				args.NewName = new_name;
				FinishInput(this, args);
			}
		}
		

		private void Textbox_KeyDown(Object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				//Enterキー押下時
				this.Finish(this.Text);
			}
			else if (e.KeyCode == Keys.Escape)
			{
				//Escキー押下時
				this.Finish(args.NewName);
			}
		}

		//フォーカス消失時の処理
		private void Textbox_LostFocus(Object sender, EventArgs e)
		{
			this.Finish(this.Text);
		}
	}
}
