/*
 * A borderless dialog for editing two community ID rows, each a text box paired with a checkbox,
 * filled from application settings when it is built. Typing in a box ticks its checkbox when the
 * text is non-empty and clears it when empty, and a checkbox cannot stay ticked on an empty box.
 * With no title bar, a left-drag on the form, panel or labels moves the window. Nothing here saves
 * the values; SET and × only set DialogResult to OK or Cancel, and the rows are public fields for
 * the caller to read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NiCommentViewer
{
	public partial class FmCommuSet : Form
	{
		FmMain fmMain;
		private Point mousePoint;
		/// <summary>
		/// True only while the constructor loads saved values, so the TextChanged handlers leave
		/// the saved checkbox states alone, e.g. saved text "abc" with its box unticked stays
		/// unticked.
		/// </summary>
		private bool flgInit;

		public FmCommuSet(FmMain fm)
		{
			flgInit = true;

			InitializeComponent();

			fmMain = fm;
			TopMost = Properties.Settings.Default.setup_ckb_front;
			fmMain.cngFmColor(this, false);
			fmMain.cngFmOpacity(this, false);

			// Checkboxes are set before the text, and flgInit is still true, so assigning the text
			// does not re-tick them.
			ckb_co01.Checked = Properties.Settings.Default.com_ckb_comid01;
			ckb_co02.Checked = Properties.Settings.Default.com_ckb_comid02;
			txb_co01.Text = Properties.Settings.Default.com_comid01;
			txb_co02.Text = Properties.Settings.Default.com_comid02;

			flgInit = false;
		}

		/// <summary>
		/// フォーム移動 MouseDownアクション
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void evtMD_FormMove(object sender, MouseEventArgs e)
		{
			//左クリック
			if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
			{
				//位置を記録しておく
				this.mousePoint = new Point(e.X, e.Y);
			}
		}

		/// <summary>
		/// フォーム移動 MouseMoveアクション
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void evtMM_FormMove(object sender, MouseEventArgs e)
		{
			//左ボタンで移動中
			if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
			{
				//マウスが動いた距離を計算し、フォームを移動させる
				this.Left += e.X - this.mousePoint.X;
				// e.X and e.Y are relative to the control being dragged, so the form moves by how
				// far the cursor strayed from the press point: a press at (10,5) and a move to
				// (14,8) shift it by (4,3).
				this.Top += e.Y - this.mousePoint.Y;
			}
		}

		private void FmCommuSet_MouseDown(object sender, MouseEventArgs e)
		{ evtMD_FormMove(sender, e); }

		private void FmCommuSet_MouseMove(object sender, MouseEventArgs e)
		{ evtMM_FormMove(sender, e); }

		/// <summary>
		/// CLEARボタン クリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_clear_Click(object sender, EventArgs e)
		{
			// Emptying the text also fires TextChanged, which unticks the boxes anyway.
			ckb_co01.Checked = false;
			ckb_co02.Checked = false;
			txb_co01.Text = "";
			txb_co02.Text = "";
		}

		/// <summary>
		/// COM入力テキスト
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txb_co01_TextChanged(object sender, EventArgs e)
		{
			if (!flgInit)
			{
				if (txb_co01.Text == "")
				{
					ckb_co01.Checked = false;
				}
				else
				{
					ckb_co01.Checked = true;
				}
			}
		}

		private void txb_co02_TextChanged(object sender, EventArgs e)
		{
			if (!flgInit)
			{
				if (txb_co02.Text == "")
				{
					ckb_co02.Checked = false;
				}
				else
				{
					ckb_co02.Checked = true;
				}
			}
		}

		/// <summary>
		/// ckb_コミュ01 クリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ckb_co01_Click(object sender, EventArgs e)
		{
			// A CheckBox toggles Checked before raising Click, so this reverts a tick on an empty
			// row.
			if (txb_co01.Text == "")
			{
				ckb_co01.Checked = false;
			}
		}

		/// <summary>
		/// ckb_コミュ02 クリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ckb_co02_Click(object sender, EventArgs e)
		{
			if (txb_co02.Text == "")
			{
				ckb_co02.Checked = false;
			}
		}


		/// <summary>
		/// The panel and labels cover most of the form, so they forward to the same drag handlers.
		/// </summary>
		private void panel1_MouseDown(object sender, MouseEventArgs e) { evtMD_FormMove(sender, e); }

		private void panel1_MouseMove(object sender, MouseEventArgs e) { evtMM_FormMove(sender, e); }

		private void label3_MouseDown(object sender, MouseEventArgs e) { evtMD_FormMove(sender, e); }

		private void label3_MouseMove(object sender, MouseEventArgs e) { evtMM_FormMove(sender, e); }

		private void label1_MouseDown(object sender, MouseEventArgs e) { evtMD_FormMove(sender, e); }

		private void label1_MouseMove(object sender, MouseEventArgs e) { evtMM_FormMove(sender, e); }

		private void label2_MouseDown(object sender, MouseEventArgs e) { evtMD_FormMove(sender, e); }

		private void label2_MouseMove(object sender, MouseEventArgs e) { evtMM_FormMove(sender, e); }

	}
}
