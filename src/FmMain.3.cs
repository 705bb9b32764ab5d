/*
 * Recolors forms and their controls from the getColor palette, lets the borderless main form be
 * dragged and resized through three edge panels, and writes comments and status lines into the
 * main view. cngFmColor walks a form's direct child controls and chooses palette slots by exact
 * control type and, for some types, by control name, with one scheme for the browser form and
 * another for all other forms. A mouse-down handler stores the press point in mousePoint, and the
 * matching mouse-move handler measures each later pointer position against it, saves the new size
 * to settings and calls formAdjustView to lay out the children again. outputMainView receives
 * display data, switches to the UI thread, takes lockMVWrite and sends comment modes 100/200 and
 * status modes 1100 to 4000 either to the grid writers or to the rich-text writers, depending on
 * setup_ckb_dgv_mode.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;

namespace NiCommentViewer
{
    public partial class FmMain : Form
    {
        #region SetColor

        /// <summary>
        /// Sets fm's background and then each control directly in fm.Controls from
        /// getColor(edit_mode, slot); controls nested inside panels are not visited. Matching
        /// compares the exact runtime type, so a derived control class is only recolored if it has
        /// its own branch, which is why NotSelectableButton and DoubleBufferedDataGridView are
        /// checked separately. The form whose type is named FmBrowser uses slot 0 as its base and
        /// slot 3 for inner panels. Every other form uses slot 1 as its base and slot 0 for inner
        /// panels.
        /// </summary>
        public void cngFmColor(System.Windows.Forms.Form fm, bool edit_mode)
        {
            // Holds the current control's name; the panel branches and, in the non-browser scheme,
            // the NotSelectableButton, RichTextBox and grid branches read it to pick colors by
            // name.
            string flName;

            // Type.Name carries no namespace, so the browser scheme is chosen for any form class
            // with this simple name.
            if (fm.GetType().Name == "FmBrowser")
            {
                // In the browser scheme the form and its edge panels share slot 0, so the edges
                // blend into the border.
                fm.BackColor = getColor(edit_mode, 0);

                foreach (Control fmControl in fm.Controls)
                {
                    if (fmControl.GetType() == typeof(System.Windows.Forms.Panel))
                    {
                        flName = (fmControl as Panel).Name;
                        // The three edge panels take the form's own background; every other panel
                        // gets slot 3 and so stands out from the border.
                        if (flName == "pnl_bottom" ||
                            flName == "pnl_right" ||
                            flName == "pnl_corner")
                        {
                            fmControl.BackColor = getColor(edit_mode, 0);
                        }
                        else
                        {
                            fmControl.BackColor = getColor(edit_mode, 3);
                        }
                    }

                    // In this scheme buttons, text boxes, combo boxes, check boxes and radio
                    // buttons all use the same pair: slot 2 for text on slot 0.
                    if (fmControl.GetType() == typeof(System.Windows.Forms.Button))
                    {
                        flName = (fmControl as Button).Name;
                        fmControl.ForeColor = getColor(edit_mode, 2);
                        fmControl.BackColor = getColor(edit_mode, 0);
                    }

                    // Unlike the non-browser scheme, these buttons get no per-name colors here, so
                    // every one looks like a plain button.
                    if (fmControl.GetType() == typeof(NotSelectableButton))
                    {
                        flName = (fmControl as NotSelectableButton).Name;
                        fmControl.ForeColor = getColor(edit_mode, 2);
                        fmControl.BackColor = getColor(edit_mode, 0);
                    }

                    // Rich text boxes on the browser form keep whatever colors they already have;
                    // only the name is read.
                    if (fmControl.GetType() == typeof(System.Windows.Forms.RichTextBox))
                    {
                        flName = (fmControl as RichTextBox).Name;
                   }

                    if (fmControl.GetType() == typeof(System.Windows.Forms.TextBox))
                    {
                        flName = (fmControl as TextBox).Name;
                        fmControl.BackColor = getColor(edit_mode, 0);
                        fmControl.ForeColor = getColor(edit_mode, 2);
                    }


                    if (fmControl.GetType() == typeof(NotSelectableComboBox))
                    {
                        flName = (fmControl as NotSelectableComboBox).Name;
                        fmControl.BackColor = getColor(edit_mode, 0);
                        fmControl.ForeColor = getColor(edit_mode, 2);
                    }

                    // Labels here change only their background to slot 3; their text color is left
                    // as it was.
                    if (fmControl.GetType() == typeof(System.Windows.Forms.Label))
                    {
                        fmControl.BackColor = getColor(edit_mode, 3);
                    }


                    if (fmControl.GetType() == typeof(System.Windows.Forms.CheckBox))
                    {
                        flName = (fmControl as CheckBox).Name;
                        fmControl.ForeColor = getColor(edit_mode, 2);
                        fmControl.BackColor = getColor(edit_mode, 0);
                    }

                    if (fmControl.GetType() == typeof(System.Windows.Forms.RadioButton))
                    {
                        flName = (fmControl as RadioButton).Name;
                        fmControl.ForeColor = getColor(edit_mode, 2);
                        fmControl.BackColor = getColor(edit_mode, 0);
                    }
                }
            }
            else
            {
                // Every form other than the browser form takes slot 1 as its base color.
                fm.BackColor = getColor(edit_mode, 1);

                foreach (Control fmControl in fm.Controls)
                {
                    if (fmControl.GetType() == typeof(System.Windows.Forms.Panel))
                    {
                        flName = (fmControl as Panel).Name;
                        // Edge panels again match the form background, here slot 1, while the
                        // inner panels use slot 0.
                        if (flName == "pnl_bottom" ||
                            flName == "pnl_right" ||
                            flName == "pnl_corner")
                        {
                            fmControl.BackColor = getColor(edit_mode, 1);
                        }
                        else
                        {
                            fmControl.BackColor = getColor(edit_mode, 0);
                        }
                    }

                    if (fmControl.GetType() == typeof(System.Windows.Forms.Button))
                    {
                        flName = (fmControl as Button).Name;
                        fmControl.ForeColor = getColor(edit_mode, 2);
                        fmControl.BackColor = getColor(edit_mode, 0);
                    }

                    // Named buttons get slot 3 as background and their own foreground slot. The
                    // five message-box buttons map in order to slots 6 to 10, the same slot
                    // outputMainView_Comment uses for box N (6 + N - 1). For example, btn_msgbox03
                    // uses slot 8, so box 3's button and box 3's comments share one color.
                    if (fmControl.GetType() == typeof(NotSelectableButton))
                    {
                        flName = (fmControl as NotSelectableButton).Name;
                        switch (flName)
                        {
                            case "btn_logclear":
                            case "btn_mg":
                                fmControl.ForeColor = getColor(edit_mode, 5);
                                fmControl.BackColor = getColor(edit_mode, 3);
                                break;
                            case "btn_inf":
                                fmControl.ForeColor = getColor(edit_mode, 4);
                                fmControl.BackColor = getColor(edit_mode, 3);
                                break;
                            case "btn_msgbox01":
                                fmControl.ForeColor = getColor(edit_mode, 6);
                                fmControl.BackColor = getColor(edit_mode, 3);
                                break;
                            case "btn_msgbox02":
                                fmControl.ForeColor = getColor(edit_mode, 7);
                                fmControl.BackColor = getColor(edit_mode, 3);
                                break;
                            case "btn_msgbox03":
                                fmControl.ForeColor = getColor(edit_mode, 8);
                                fmControl.BackColor = getColor(edit_mode, 3);
                                break;
                            case "btn_msgbox04":
                                fmControl.ForeColor = getColor(edit_mode, 9);
                                fmControl.BackColor = getColor(edit_mode, 3);
                                break;
                            case "btn_msgbox05":
                                fmControl.ForeColor = getColor(edit_mode, 10);
                                fmControl.BackColor = getColor(edit_mode, 3);
                                break;

                            // Any other NotSelectableButton falls back to the generic slot 2 on
                            // slot 0 pair.
                            default:
                                fmControl.ForeColor = getColor(edit_mode, 2);
                                fmControl.BackColor = getColor(edit_mode, 0);
                                break;
                        }
                    }

                    // Track bars use the generic control pair.
                    if (fmControl.GetType() == typeof(TrackBar))
                    {
                        flName = (fmControl as TrackBar).Name;
                        fmControl.ForeColor = getColor(edit_mode, 2);
                        fmControl.BackColor = getColor(edit_mode, 0);
                    }

                    if (fmControl.GetType() == typeof(System.Windows.Forms.RichTextBox))
                    {
                        flName = (fmControl as RichTextBox).Name;
                        // Only these three names are recolored; any other rich text box keeps its
                        // colors. The main view uses slot 3 as its background, the same background
                        // the grid cells use below.
                        switch (flName)
                        {
                            case "rtb_main_view":
                                fmControl.BackColor = getColor(edit_mode, 3);
                                fmControl.ForeColor = getColor(edit_mode, 2);
                                break;
                            case "rtb_si_title":
                            case "rtb_si_description":
                                fmControl.BackColor = getColor(edit_mode, 0);
                                fmControl.ForeColor = getColor(edit_mode, 2);
                                break;
                        }
                    }

                    // Text boxes in this scheme use slot 6 on slot 3, the same pair as the grid's
                    // cells and row headers.
                    if (fmControl.GetType() == typeof(TextBox))
                    {
                        flName = (fmControl as TextBox).Name;
                        fmControl.ForeColor = getColor(edit_mode, 6);
                        fmControl.BackColor = getColor(edit_mode, 3);
                    }


                    if (fmControl.GetType() == typeof(NotSelectableComboBox))
                    {
                        flName = (fmControl as NotSelectableComboBox).Name;
                        fmControl.BackColor = getColor(edit_mode, 0);
                        fmControl.ForeColor = getColor(edit_mode, 2);
                   }

                    if (fmControl.GetType() == typeof(CheckedListBox))
                    {
                        flName = (fmControl as CheckedListBox).Name;
                        fmControl.BackColor = getColor(edit_mode, 0);
                        fmControl.ForeColor = getColor(edit_mode, 2);
                    }

                    // Unlike the browser scheme, labels here get both foreground and background.
                    if (fmControl.GetType() == typeof(System.Windows.Forms.Label))
                    {
                        flName = (fmControl as Label).Name;
                        fmControl.ForeColor = getColor(edit_mode, 2);
                        fmControl.BackColor = getColor(edit_mode, 0);
                    }



                    if (fmControl.GetType() == typeof(System.Windows.Forms.CheckBox))
                    {
                        flName = (fmControl as CheckBox).Name;
                        fmControl.ForeColor = getColor(edit_mode, 2);
                        fmControl.BackColor = getColor(edit_mode, 0);
                    }

                    if (fmControl.GetType() == typeof(System.Windows.Forms.RadioButton))
                    {
                        flName = (fmControl as RadioButton).Name;
                        fmControl.ForeColor = getColor(edit_mode, 2);
                        fmControl.BackColor = getColor(edit_mode, 0);
                    }

                    // The grid styling keeps the selection colors fixed (Snow on SeaGreen)
                    // whatever edit_mode is. Column headers use slot 2 on slot 0, and row headers
                    // and cells use slot 6 on slot 3.
                    if (fmControl.GetType() == typeof(DataGridView))
                    {
                        DataGridView dgvBuf = new DataGridView();

                        // dgvBuf now refers to the control itself, so the style changes below act
                        // on the live grid.
                        dgvBuf = (DataGridView)fmControl;

                        flName = (fmControl as DataGridView).Name;
                        // Only dgv_main_view follows mv_mode_border. With the setting off, grid
                        // lines take slot 3, the same color as the cell background, so the lines
                        // disappear. With it on, they take colType_FONT_BORDER. Any other grid
                        // always shows border-colored lines.
                        if (flName == "dgv_main_view")
                        {
                            dgvBuf.DefaultCellStyle.SelectionForeColor = Color.Snow;
                            dgvBuf.DefaultCellStyle.SelectionBackColor = Color.SeaGreen;
                            dgvBuf.RowHeadersDefaultCellStyle.SelectionForeColor = Color.Snow;
                            dgvBuf.RowHeadersDefaultCellStyle.SelectionBackColor = Color.SeaGreen;

                            dgvBuf.ColumnHeadersDefaultCellStyle.ForeColor = getColor(edit_mode, 2);
                            dgvBuf.ColumnHeadersDefaultCellStyle.BackColor = getColor(edit_mode, 0);
                            dgvBuf.RowHeadersDefaultCellStyle.ForeColor = getColor(edit_mode, 6);
                            dgvBuf.RowHeadersDefaultCellStyle.BackColor = getColor(edit_mode, 3);
                            dgvBuf.DefaultCellStyle.ForeColor = getColor(edit_mode, 6);
                            dgvBuf.DefaultCellStyle.BackColor = getColor(edit_mode, 3);
                            if (!Properties.Settings.Default.mv_mode_border)
                            {
                                dgvBuf.GridColor = getColor(edit_mode, 3);
                            }
                            else
                            {
                                dgvBuf.GridColor = getColor(edit_mode, colType_FONT_BORDER);
                            }

                            dgvBuf.BackgroundColor = getColor(edit_mode, 3);
                        }
                        else
                        {

                            dgvBuf.DefaultCellStyle.SelectionForeColor = Color.Snow;
                            dgvBuf.DefaultCellStyle.SelectionBackColor = Color.SeaGreen;
                            dgvBuf.RowHeadersDefaultCellStyle.SelectionForeColor = Color.Snow;
                            dgvBuf.RowHeadersDefaultCellStyle.SelectionBackColor = Color.SeaGreen;
                            dgvBuf.ColumnHeadersDefaultCellStyle.ForeColor = getColor(edit_mode, 2);
                            dgvBuf.ColumnHeadersDefaultCellStyle.BackColor = getColor(edit_mode, 0);
                            dgvBuf.RowHeadersDefaultCellStyle.ForeColor = getColor(edit_mode, 6);
                            dgvBuf.RowHeadersDefaultCellStyle.BackColor = getColor(edit_mode, 3);
                            dgvBuf.DefaultCellStyle.ForeColor = getColor(edit_mode, 6);
                            dgvBuf.DefaultCellStyle.BackColor = getColor(edit_mode, 3);
                            dgvBuf.GridColor = getColor(edit_mode, colType_FONT_BORDER);
                            dgvBuf.BackgroundColor = getColor(edit_mode, 3);
                        }

                    }

                    // Because matching is by exact type, this type needs its own branch. It
                    // applies the same scheme as the DataGridView branch above, so a change to one
                    // branch should be made to both.
                    if (fmControl.GetType() == typeof(DoubleBufferedDataGridView))
                    {
                        DoubleBufferedDataGridView dbDgvBuf = new DoubleBufferedDataGridView();

                        dbDgvBuf = (DoubleBufferedDataGridView)fmControl;

                        flName = (fmControl as DoubleBufferedDataGridView).Name;
                        if (flName == "dgv_main_view")
                        {
                            dbDgvBuf.DefaultCellStyle.SelectionForeColor = Color.Snow;
                            dbDgvBuf.DefaultCellStyle.SelectionBackColor = Color.SeaGreen;
                            dbDgvBuf.RowHeadersDefaultCellStyle.SelectionForeColor = Color.Snow;
                            dbDgvBuf.RowHeadersDefaultCellStyle.SelectionBackColor = Color.SeaGreen;

                            dbDgvBuf.ColumnHeadersDefaultCellStyle.ForeColor = getColor(edit_mode, 2);
                            dbDgvBuf.ColumnHeadersDefaultCellStyle.BackColor = getColor(edit_mode, 0);
                            dbDgvBuf.RowHeadersDefaultCellStyle.ForeColor = getColor(edit_mode, 6);
                            dbDgvBuf.RowHeadersDefaultCellStyle.BackColor = getColor(edit_mode, 3);
                            dbDgvBuf.DefaultCellStyle.ForeColor = getColor(edit_mode, 6);
                            dbDgvBuf.DefaultCellStyle.BackColor = getColor(edit_mode, 3);
                            // The same rule as the plain grid: grid lines match the cell
                            // background unless mv_mode_border is set.
                            if (!Properties.Settings.Default.mv_mode_border)
                            {
                                dbDgvBuf.GridColor = getColor(edit_mode, 3);
                            }
                            else
                            {
                                dbDgvBuf.GridColor = getColor(edit_mode, colType_FONT_BORDER);
                            }

                            dbDgvBuf.BackgroundColor = getColor(edit_mode, 3);
                        }
                        else
                        {
                            dbDgvBuf.DefaultCellStyle.SelectionForeColor = Color.Snow;
                            dbDgvBuf.DefaultCellStyle.SelectionBackColor = Color.SeaGreen;
                            dbDgvBuf.RowHeadersDefaultCellStyle.SelectionForeColor = Color.Snow;
                            dbDgvBuf.RowHeadersDefaultCellStyle.SelectionBackColor = Color.SeaGreen;
                            dbDgvBuf.ColumnHeadersDefaultCellStyle.ForeColor = getColor(edit_mode, 2);
                            dbDgvBuf.ColumnHeadersDefaultCellStyle.BackColor = getColor(edit_mode, 0);
                            dbDgvBuf.RowHeadersDefaultCellStyle.ForeColor = getColor(edit_mode, 6);
                            dbDgvBuf.RowHeadersDefaultCellStyle.BackColor = getColor(edit_mode, 3);
                            dbDgvBuf.DefaultCellStyle.ForeColor = getColor(edit_mode, 6);
                            dbDgvBuf.DefaultCellStyle.BackColor = getColor(edit_mode, 3);
                            dbDgvBuf.GridColor = getColor(edit_mode, colType_FONT_BORDER);
                            dbDgvBuf.BackgroundColor = getColor(edit_mode, 3);
                        }
                    }

                    if (fmControl.GetType() == typeof(DataGridViewComboBoxColumn))
                    {
                        flName = fmControl.Name;
                        fmControl.ForeColor = getColor(edit_mode, 2);
                        fmControl.BackColor = getColor(edit_mode, 0);
                    }
                }
            }
            // Refresh repaints the form and its children at once, so the new colors show without
            // waiting for the next paint.
            fm.Refresh();

        }

        /// <summary>
        /// ŔĐÂŤ”˝żÍŹđ›YžÆ
        /// </summary>
        /// <param name="fm">ŔĐÂŤ»ČxLA</param>
        /// <param name="edit_mode">Tě[hÛtM</param>
        /// <remarks>tě[hÌÝŔEBhE</remarks>
        public void cngFmOpacity(System.Windows.Forms.Form fm, bool edit_mode)
        {
            // getOpacity is scaled by 0.01 into the 0 to 1 range of Form.Opacity, so a value of 80
            // gives 0.8. When the setting is off the form is fully opaque.
            if (Properties.Settings.Default.setup_ckb_cv_opacity)
            {
                //ŽŔ„člđŔĐÂŤx”ÉZbg
                fm.Opacity = 0.01 * getOpacity(edit_mode);
            }
            else
            {
                //ŽŔ„ľ‚Č˘Ě‚Ĺ100“Řu
                fm.Opacity = 1;
            }
        }

        /// <summary>
        /// Same as cngFmOpacity, but switched by setup_ckb_bw_opacity instead of the viewer
        /// setting.
        /// </summary>
        public void cngOpacityBrowser(System.Windows.Forms.Form fm, bool edit_mode)
        {
            if (Properties.Settings.Default.setup_ckb_bw_opacity)
            {
                //ŽŔ„člđŔĐÂŤx”ÉZbg
                fm.Opacity = 0.01 * getOpacity(edit_mode);
            }
            else
            {
                //ŽŔ„ľ‚Č˘Ě‚Ĺ100“Řu
                fm.Opacity = 1;
            }
        }

        /// <summary>
        /// Stores the press position in the sender control's own coordinates, and only for the left
        /// button. The move and resize handlers measure against this point and never update it.
        /// </summary>
        private void evtMD_FormMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                this.mousePoint = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// Moves the form by the distance the pointer has moved from the press point. The control
        /// moves with the form, so after each step the pointer returns to the same relative spot
        /// and the stored point stays valid. For example, a press at (10,5) followed by a move to
        /// (15,5) shifts Left by 5.
        /// </summary>
        private void evtMM_FormMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                this.Left = this.Left + (e.X - this.mousePoint.X);
                this.Top = this.Top + (e.Y - this.mousePoint.Y);
            }
        }

        /// <summary>
        /// Grows or shrinks the height by the pointer's vertical distance from the press point on
        /// pnl_bottom. formAdjustView then puts the panel back at the new bottom edge, which makes
        /// the next offset relative again. For example, a press at Y=0 followed by a move to Y=6
        /// adds 6 pixels.
        /// </summary>
        private void evtMM_FormSizeBottom(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // A drag that would make the form shorter than FORM_SIZE_MIN_Y sets the height to
                // exactly that minimum instead.
                if (this.Height + (e.Y - this.mousePoint.Y) >= FORM_SIZE_MIN_Y)
                {
                    this.Height = this.Height + (e.Y - this.mousePoint.Y);
                }
                else
                {
                    this.Height = FORM_SIZE_MIN_Y;
                }

                // The height is written to settings and saved on every move event while the button
                // is held.
                Properties.Settings.Default.fm_Height = this.Height;
                Properties.Settings.Default.Save();

                //î ŹđžX”Őö
                formAdjustView();
            }
        }

        /// <summary>
        /// Right-edge counterpart of evtMM_FormSizeBottom, working on the width.
        /// </summary>
        private void evtMM_FormSizeRight(object sender, MouseEventArgs e)
        {
            int fmWdthMin = FORM_SIZE_MIN_X;
            // With setup_ckb_vlc on, the minimum width becomes FORM_SIZE_MIN_X minus 44, so a
            // narrower drag stops at that smaller value.
            if (Properties.Settings.Default.setup_ckb_vlc) fmWdthMin = fmWdthMin - 44;

            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                if (this.Width + (e.X - this.mousePoint.X) >= fmWdthMin)
                {
                    this.Width = this.Width + (e.X - this.mousePoint.X);
                }
                else
                {
                    this.Width = fmWdthMin;
                }

                Properties.Settings.Default.fm_Width = this.Width;
                Properties.Settings.Default.Save();

                //î ŹđžX”Őö
                formAdjustView();
            }
        }

        /// <summary>
        /// tH[TCYž
        /// ŁžéełK˘ßí^ŚŮX”Őö
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void evtMM_FormSizeCorner(object sender, MouseEventArgs e)
        {
            // Combines the bottom and right resize rules: each axis is clamped on its own, with
            // the same reduced minimum width when setup_ckb_vlc is on, and both sizes are saved
            // together.
            int fmWdthMin = FORM_SIZE_MIN_X;
            if (Properties.Settings.Default.setup_ckb_vlc) fmWdthMin = fmWdthMin - 44;

            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                if (this.Height + (e.Y - this.mousePoint.Y) >= FORM_SIZE_MIN_Y)
                {
                    this.Height = this.Height + (e.Y - this.mousePoint.Y);
                }
                else
                {
                    this.Height = FORM_SIZE_MIN_Y;
                }

                if (this.Width + (e.X - this.mousePoint.X) >= fmWdthMin)
                {
                    this.Width = this.Width + (e.X - this.mousePoint.X);
                }
                else
                {
                    this.Width = fmWdthMin;
                }

                Properties.Settings.Default.fm_Height = this.Height;
                Properties.Settings.Default.fm_Width = this.Width;
                Properties.Settings.Default.Save();

                //î ŹđžX”Őö
                formAdjustView();
            }
        }

        /// <summary>
        /// Lays out the children from the current Width and Height. panel1 and the views are inset
        /// by 1 pixel on each side, and the rich text view leaves a 39-pixel band at the top. The
        /// edge panels sit on the last pixel row and column, and the title buttons are placed right
        /// to left starting from btn_cancel.
        /// </summary>
        private void formAdjustView()
        {
            //řÎĐÊŹÍłKŔ
            this.panel1.Height = (this.Height - 2);
            this.panel1.Width = (this.Width - 2);

            //îŹđ˙ÜÉRg[łą¨««
            this.rtb_main_view.Height = (this.Height - 40);
            this.rtb_main_view.Width = (this.Width - 2);

            this.dgv_main_view.Width = (this.Width - 2);
            // With mv_mode_control on, the grid leaves the same top band as the rich text view
            // (Top 39, Height - 40). Otherwise it fills the whole inset area from Top 1.
            if (Properties.Settings.Default.mv_mode_control)
            {
                this.dgv_main_view.Top = 39;
                this.dgv_main_view.Height = (this.Height - 40);
            }
            else
            {
                this.dgv_main_view.Top = 1;
                this.dgv_main_view.Height = (this.Height - 2);
            }

            this.panel1.Height = (this.Height - 2);

            // pnl_bottom and pnl_right sit on the form's last pixel row and column, so they are
            // the grips that the mouse handlers below use for resizing.
            this.pnl_bottom.Width = (this.Width);
            this.pnl_bottom.Top = (this.Height - 1);

            this.pnl_right.Height = (this.Height);
            this.pnl_right.Left = (this.Width - 1);

            // pnl_corner is anchored so its bottom-right corner meets the form's bottom-right
            // corner, whatever its own size is.
            this.pnl_corner.Top = (this.Height - this.pnl_corner.Height);
            this.pnl_corner.Left = (this.Width - this.pnl_corner.Width);

            //îŹđÜÉŔuł±»
            this.btn_logclear.Left = this.Width - this.btn_logclear.Width - 24;
            // Keeps the log-clear button 24 pixels from the right edge and 28 pixels above the
            // bottom.
            this.btn_logclear.Top = this.Height - 28;

            //xŕ[hÉŔĐŘč¨»g
            this.btn_cancel.Left = (this.Width - this.btn_cancel.Width) - 3;

            //EBhEđěz
            this.btn_color.Left = btn_minimum.Left = (this.btn_cancel.Left - this.btn_minimum.Width) - 3;
            this.btn_setup.Left = (this.btn_minimum.Left - this.btn_setup.Width) - 4;
            this.btn_cmtwin.Left = (this.btn_setup.Left - this.btn_cmtwin.Width) - 3;
        }

        /// <summary>
        /// Ą•`î ÍÓ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnl_bottom_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A press on the bottom grip stores the start point that pnl_bottom_MouseMove measures
            // against.
            evtMD_FormMove(sender, e);
        }

        /// <summary>
        /// á´îÍÓ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnl_bottom_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Dragging the bottom grip changes only the height.
            evtMM_FormSizeBottom(sender, e);
        }

        /// <summary>
        /// Ą•`îmÍÓ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnl_right_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A press on the right grip stores the start point for width resizing.
            evtMD_FormMove(sender, e);
        }

        /// <summary>
        /// ániî ÍÓ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnl_right_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Dragging the right grip changes only the width.
            evtMM_FormSizeRight(sender, e);
        }

        /// <summary>
        /// Ą•`Ä
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnl_corner_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A press on the corner grip stores the start point for resizing both sides.
            evtMD_FormMove(sender, e);
        }

        /// <summary>
        /// Dragging the corner grip changes width and height together through evtMM_FormSizeCorner.
        /// </summary>
        private void pnl_corner_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            evtMM_FormSizeCorner(sender, e);
        }

        #endregion SetColor

        #region outputMainView


        /// <summary>
        /// bZ[WÌGĚžŹđŔĐÂŤ
        /// </summary>
        /// <param name="mb_no">bZ[W{bNXÔĆ</param>
        /// <returns>bZ[WGĚžŹ</returns>
        public System.Drawing.Color getMsgBoxColor(int mb_no)
        {
            // A number outside 1 to 5 returns Black, because no setting is read for it.
            System.Drawing.Color colBuf = System.Drawing.Color.Black;
            switch (mb_no)
            {
                case 1:
                    colBuf = NiCommentViewer.Properties.Settings.Default.col_MsgBox01;
                    break;
                case 2:
                    colBuf = NiCommentViewer.Properties.Settings.Default.col_MsgBox02;
                    break;
                case 3:
                    colBuf = NiCommentViewer.Properties.Settings.Default.col_MsgBox03;
                    break;
                case 4:
                    colBuf = NiCommentViewer.Properties.Settings.Default.col_MsgBox04;
                    break;
                case 5:
                    colBuf = NiCommentViewer.Properties.Settings.Default.col_MsgBox05;
                    break;
                default:
                    break;
            }

            return colBuf;
        }

        /// <summary>
        /// żo”{bNXÉÚ®
        /// </summary>
        /// <param name="comment">Rg</param>
        /// <param name="s_184">ž‡namečiš</param>
        /// <param name="s_no">Binary32bit</param>
        public void sendCommentProc(string comment, bool s_184, int s_no, bool management)
        {
            // s_no is a bit mask in which bit i selects message box i; the loop starts at 1, so
            // bit 0 is not read, and it stops before maxMsgBox. For example, s_no = 6 (binary 110)
            // sends the comment through boxes 1 and 2. Math.Pow(2, i) cast to int equals 1 << i
            // for these small values.
            for (int i = 1; i < maxMsgBox; i++)
            {
                if ((s_no & (int)System.Math.Pow(2.0, i)) != 0)
                {
                    clsMsgBox_Pack[i].sendComment(comment, s_184, management);
                }
            }
        }

        /// <summary>
        /// {^É ÚňîđÝč
        /// </summary>
        /// <param name="mb_no">XV·éóQbZ[W{bNXÔĆ</param>
        /// <param name="name">XVqbZ[WIÏæ¤ÉŁµśÎ“Ňž</param>
        /// <param name="title">XVqbZ[WIÏæ¤ČbZ[WIp¤Ĺ</param>
        /// <param name="wt_cnt">XVqbZ[W®è§üÂÜ</param>
        /// <param name="cm_cnt">XVqbZ[W®ČR^[Ě</param>
        public void outputToolTip_Infomation(int mb_no, string name, string title, string wt_cnt, string cm_cnt)
        {
            try
            {
                // btn_msgbox01 is used to detect disposal; if it is disposed, the call returns
                // without changing anything.
                if (btn_msgbox01.IsDisposed)
                {
                    return;
                }

                // Calls from other threads re-enter this method on the UI thread through a
                // synchronous Invoke and then return, so the code below always runs on the UI
                // thread.
                if (this.btn_msgbox01.InvokeRequired)
                {
                    outputToolTip_InfomationCallback callback = new outputToolTip_InfomationCallback(outputToolTip_Infomation);
                    this.Invoke(callback, new object[] { mb_no, name, title, wt_cnt, cm_cnt });
                    return;
                }

                // The tooltip shows the name on the first line and the title on the second. Unless
                // setup_ckb_mode_view is on, a third line adds the viewer and comment counts
                // exactly as the caller formatted them.
                string outputData = name + "\n" + title;

                if (!Properties.Settings.Default.setup_ckb_mode_view)
                {
                    outputData = outputData + "\n視聴者数：" + wt_cnt + "\u3000コメント数：" + cm_cnt;
                }


                // A number outside 1 to 5 keeps this default, so the text goes onto box 1's
                // button.
                Button btn = btn_msgbox01;

                switch (mb_no)
                {
                    case 1:
                        btn = btn_msgbox01;
                        break;
                    case 2:
                        btn = btn_msgbox02;
                        break;
                    case 3:
                        btn = btn_msgbox03;
                        break;
                    case 4:
                        btn = btn_msgbox04;
                        break;
                    case 5:
                        btn = btn_msgbox05;
                        break;
                    default:
                        break;
                }
                this.toolTip.SetToolTip(btn, outputData);
            }
            catch (Exception ex)
            {
                // Exceptions are written to the console and swallowed, so the caller cannot tell
                // whether the tooltip was set.
                System.Console.WriteLine("Message	:n" + ex.Message);
                System.Console.WriteLine("Type	   :n" + ex.GetType().FullName);
                System.Console.WriteLine("StackTrace :n" + ex.StackTrace.ToString());
            }
        }

        /// <summary>
        /// Companion of outputToolTip_Infomation that blanks the selected button's tooltip, with
        /// the same disposal check, thread switch and fallback to box 1.
        /// </summary>
        public void outputToolTip_InfomationClear(int mb_no)
        {
            try
            {

                if (btn_msgbox01.IsDisposed)
                {
                    return;
                }


                if (this.btn_msgbox01.InvokeRequired)
                {
                    outputToolTip_InfomationClearCallback callback = new outputToolTip_InfomationClearCallback(outputToolTip_InfomationClear);
                    this.Invoke(callback, new object[] { mb_no });
                    return;
                }

                string outputData = "";

                Button btn = btn_msgbox01;

                switch (mb_no)
                {
                    case 1:
                        btn = btn_msgbox01;
                        break;
                    case 2:
                        btn = btn_msgbox02;
                        break;
                    case 3:
                        btn = btn_msgbox03;
                        break;
                    case 4:
                        btn = btn_msgbox04;
                        break;
                    case 5:
                        btn = btn_msgbox05;
                        break;
                    default:
                        break;
                }
                this.toolTip.SetToolTip(btn, outputData);

            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Message	:n" + ex.Message);
                System.Console.WriteLine("Type	   :n" + ex.GetType().FullName);
                System.Console.WriteLine("StackTrace :n" + ex.StackTrace.ToString());
            }
        }

        /// <summary>
        /// řÎĘÉo”
        /// </summary>
        /// <remarks>
        /// http://msdn.microsoft.com/ja-jp/library/ms171728.aspx
        /// </remarks>
        /// <param name="col">FĚŘč</param>
        /// <param name="fs">±˛Ěƒ^Cv</param>
        /// <param name="str">o”Ď</param>
        /// <param name="new_line">sűçęĚŘč</param>
        public void outputMainView_bak(Color col, System.Drawing.FontStyle fs, string str, bool new_line)
        {
            // Writes one piece of text through outputMainViewProc, switching to the UI thread when
            // needed.
            if (rtb_main_view.IsDisposed)
            {
                return;
            }


            if (this.rtb_main_view.InvokeRequired)
            {
                /* CŮĚŐÉŔs¤R[obNđÝčˇé */
                outputMainView_bak_Callback fn = new outputMainView_bak_Callback(outputMainView_bak);
                this.Invoke(fn, new object[] { col, fs, str, new_line });
            }
            else
            {
                outputMainViewProc(col, fs, str, new_line);
            }


        }

        /// <summary>
        /// Writes into rtb_main_view in one of two orders. With setup_ckb_desc on, the newest entry
        /// goes on top. A new_line piece gets a trailing newline and is inserted at position 0. A
        /// continuation piece is inserted at the first newline, so it joins the end of the top
        /// line. For example, "[01-0001] A : " with new_line followed by "hi" without gives the top
        /// line "[01-0001] A : hi". Afterwards the caret is put back at 0 so the view stays at the
        /// top.
        /// </summary>
        private void outputMainViewProc(Color col, System.Drawing.FontStyle fs, string str, bool new_line)
        {
            if (Properties.Settings.Default.setup_ckb_desc)
            {
                if (new_line)
                {
                    str = str + "\n";
                    this.rtb_main_view.SelectionStart = 0;
                }
                else
                {
                    this.rtb_main_view.SelectionStart = this.rtb_main_view.Text.IndexOf("\n");
                }
                this.rtb_main_view.SelectionColor = col;
                // Builds a font from the current selection font with style fs, so the family and
                // size stay as they are and only the style changes.
                this.rtb_main_view.SelectionFont = new System.Drawing.Font(this.rtb_main_view.SelectionFont, fs);
                this.rtb_main_view.SelectedText = str;
                this.rtb_main_view.SelectionStart = 0;

            }
            else
            {
                // In oldest-first order text is appended at the end. A separating newline is only
                // added when the box already has text, so the first entry has no blank line above
                // it. The view then scrolls to the caret so the latest text is visible.
                this.rtb_main_view.SelectionStart = this.rtb_main_view.TextLength;
                if (this.rtb_main_view.TextLength != 0 & new_line) this.rtb_main_view.SelectedText = "\n";
                //żo”
                this.rtb_main_view.SelectionColor = col;
                this.rtb_main_view.SelectionFont = new System.Drawing.Font(this.rtb_main_view.SelectionFont, fs);
                this.rtb_main_view.SelectedText = str;
                this.rtb_main_view.SelectionStart = this.rtb_main_view.TextLength;
                this.rtb_main_view.ScrollToCaret();
            }
        }

        /// <summary>
        /// Turns a status code into a bold line in palette slot 4 (the non-edit palette), prefixed
        /// with the box number as two digits, so box 3 gives "[03] ". Codes 1100 to 1500 are
        /// skipped while the box's flgStopToStart flag is set; codes 2000 to 4000 are always shown.
        /// Code 3500 ignores str, code 4000 uses a fixed label in place of the box number, and
        /// unknown codes print nothing.
        /// </summary>
        public void outputMainView_Infomation(int mode, int mb_no, string str)
        {
            if (rtb_main_view.IsDisposed)
            {
                return;
            }


            if (this.rtb_main_view.InvokeRequired)
            {
                /* CŮĚŐÉŔs¤R[obNđÝčˇé */
                outputMainView_InfomationCallback fn = new outputMainView_InfomationCallback(outputMainView_Infomation);
                this.Invoke(fn, new object[] { mode, mb_no, str });
            }
            else
            {
                string work = "";
                switch (mode)
                {
                    case 1100:
                        // clsMsgBox_Pack is indexed directly by the box number, so mb_no must be a
                        // valid index into it.
                        if (!clsMsgBox_Pack[mb_no].flgStopToStart)
                        {
                            work = "[" + mb_no.ToString("D2") + "] " +
                                            str +
                                            " さんのコメントを取得します";
                            outputMainViewProc(getColor(false, 4), System.Drawing.FontStyle.Bold, work, true);
                        }
                        break;
                    case 1150:
                        if (!clsMsgBox_Pack[mb_no].flgStopToStart)
                        {
                            work = "[" + mb_no.ToString("D2") + "] " +
                                            str +
                                            " さんのコメントを再取得します";
                            outputMainViewProc(getColor(false, 4), System.Drawing.FontStyle.Bold, work, true);
                        }
                        break;
                    case 1400:
                        if (!clsMsgBox_Pack[mb_no].flgStopToStart)
                        {
                            work = "[" + mb_no.ToString("D2") + "] " +
                                            str +
                                            " さんのコメントを取得します（タイムシフト）";
                            outputMainViewProc(getColor(false, 4), System.Drawing.FontStyle.Bold, work, true);
                        }
                        break;
                    case 1200:
                        if (!clsMsgBox_Pack[mb_no].flgStopToStart)
                        {
                            work = "[" + mb_no.ToString("D2") + "] " +
                                            str +
                                            " さんのコメント取得を停止しました";
                            outputMainViewProc(getColor(false, 4), System.Drawing.FontStyle.Bold, work, true);
                        }
                        break;
                    case 1250:
                        if (!clsMsgBox_Pack[mb_no].flgStopToStart)
                        {
                            work = "[" + mb_no.ToString("D2") + "] " +
                                            str +
                                            " さんのコメント取得を一時停止しました";
                            outputMainViewProc(getColor(false, 4), System.Drawing.FontStyle.Bold, work, true);
                        }
                        break;
                    case 1500:
                        if (!clsMsgBox_Pack[mb_no].flgStopToStart)
                        {
                            work = "[" + mb_no.ToString("D2") + "] " +
                                            str +
                                            " さんの配信が終了しました";
                            outputMainViewProc(getColor(false, 4), System.Drawing.FontStyle.Bold, work, true);
                        }
                        break;

                    case 2000:
                        work = "[" + mb_no.ToString("D2") + "] " +
                                        str +
                                        " の配信が見つかりませんでした";
                        outputMainViewProc(getColor(false, 4), System.Drawing.FontStyle.Bold, work, true);
                        break;
                    case 2100:
                        work = "[" + mb_no.ToString("D2") + "] " +
                                        str +
                                        " はコミュニティ限定配信です";
                        outputMainViewProc(getColor(false, 4), System.Drawing.FontStyle.Bold, work, true);
                        break;
                    case 2500:
                        work = "[" + mb_no.ToString("D2") + "] " +
                                        str +
                                        " はタイムシフト動画です";
                        outputMainViewProc(getColor(false, 4), System.Drawing.FontStyle.Bold, work, true);
                        break;

                    case 3000:
                        work = "[" + mb_no.ToString("D2") + "] " +
                                        str +
                                        " さんへのコメント投稿に失敗しました";
                        outputMainViewProc(getColor(false, 4), System.Drawing.FontStyle.Bold, work, true);
                        break;

                    case 3500:
                        work = "[" + mb_no.ToString("D2") + "]" +
                                        " 取得したメッセージデータが正しくありません。本メッセージボックスのコメントに抜けが発生している可能性があります";
                        outputMainViewProc(getColor(false, 4), System.Drawing.FontStyle.Bold, work, true);
                        break;

                    case 4000:
                        work = "[ニコニコアラート] " +
                                        str;
                        outputMainViewProc(getColor(false, 4), System.Drawing.FontStyle.Bold, work, true);
                        break;
                }


            }
        }

        /// <summary>
        /// Writes one comment in its box's color, slot 6 + (mb_no - 1): box 1 uses 6 and box 5 uses
        /// 10, matching the button colors set in cngFmColor. Mode 100 is a new comment and mode 200
        /// appends a "+" marker. no must parse as an int; otherwise int.Parse throws, and
        /// outputMainView's catch logs the error.
        /// </summary>
        public void outputMainView_Comment(int mode, int mb_no, string no, string nn, string cmt, string premium)
        {
            if (rtb_main_view.IsDisposed)
            {
                return;
            }


            if (this.rtb_main_view.InvokeRequired)
            {
                /* CŮĚŐÉŔs¤R[obNđÝčˇé */
                outputMainView_CommentCallback fn = new outputMainView_CommentCallback(outputMainView_Comment);
                this.Invoke(fn, new object[] { mode, mb_no, no, nn, cmt, premium });
            }
            else
            {
                string dispData = "";

                Color colBuf = getColor(false, 6 + (mb_no - 1));
                System.Drawing.FontStyle fontBuf = System.Drawing.FontStyle.Regular;
                switch (mode)
                {
                    // premium "2" switches to palette slot 5, replaces the name with a fixed label
                    // and bolds the comment text. premium "3" only bolds the text.
                    case 100:
                        switch (premium)
                        {
                            case "2":
                                colBuf = getColor(false, 5);
                                nn = "運営";
                                fontBuf = System.Drawing.FontStyle.Bold;
                                break;
                            case "3":
                                fontBuf = System.Drawing.FontStyle.Bold;
                                break;
                        }

                        // A comment with the same name and text as the previous one adds "+" to
                        // the previous line instead of starting a new line, so repeats show up as
                        // a run of pluses. The stored pair is shared by all boxes, so matching
                        // comments from different boxes in a row also merge.
                        if (viewKeepNN == nn && viewKeepCMT == cmt)
                        {
                            outputMainViewProc(colBuf, System.Drawing.FontStyle.Bold, "+", false);
                        }
                        else
                        {
                            // Header format is "[box-number] name : " with the number padded to
                            // four digits; for example, box 2 and comment "37" give "[02-0037] ".
                            // The comment text then follows on the same line in fontBuf.
                            dispData = "[" + mb_no.ToString("D2") + "-" + int.Parse(no).ToString("D4") + "] ";
                            dispData = dispData +   nn +
                                                    " : ";
                            outputMainViewProc(colBuf, System.Drawing.FontStyle.Bold, dispData, true);
                            outputMainViewProc(colBuf, fontBuf, cmt, false);
                        }
                        //OńÓžânnđÝèi+Śظø·éÂĚślqłąVKŘĚufŐđ»¸çăj
                        viewKeepNN = nn;
                        viewKeepCMT = cmt;
                        break;

                    // Mode 200 always appends "+" to the current line and leaves the stored name
                    // and comment unchanged.
                    case 200:
                        outputMainViewProc(colBuf, System.Drawing.FontStyle.Bold, "+", false);
                        break;

                }

            }
        }

        /// <summary>
        /// î 
        /// </summary>
        public void outputMainView(ST_CommentDispData st_cdd)
        {
            // Entry point for all main-view output. It returns quietly once the form is disposed,
            // runs on the UI thread through a synchronous Invoke, and holds lockMVWrite while
            // writing so other code taking the same lock cannot interleave with the update.
            try
            {
                if (this.IsDisposed)
                {
                    return;
                }

                if (this.InvokeRequired)
                {
                    /* CŮĚŐÉŔs¤R[obNđÝčˇé */
                    outputMainView_Callback fn = new outputMainView_Callback(outputMainView);
                    this.Invoke(fn, new object[] { st_cdd });
                }
                else
                {

                    //Ăőđô©·˝ßÉlbNđ|¯éB
                    lock (lockMVWrite)
                    {

                        // Modes 100 and 200 are comments and the listed four-digit codes are
                        // status messages; any other mode is dropped. A new status code must be
                        // added both here and in outputMainView_Infomation's switch, or it is
                        // ignored in one of the two paths.
                        switch (st_cdd.mode)
                        {
                            case 100:
                            case 200:
                                if (Properties.Settings.Default.setup_ckb_dgv_mode)
                                {
                                    outputMainView_Comment_DGV(st_cdd);
                                }
                                else
                                {
                                    // The rich-text path gets the comment number and premium value
                                    // as strings, which outputMainView_Comment parses and compares
                                    // again.
                                    outputMainView_Comment(st_cdd.mode, st_cdd.mb_no, st_cdd.cmt_no.ToString(), st_cdd.disp_name, st_cdd.comment, st_cdd.premium.ToString());
                                }
                                break;
                            case 1100:
                            case 1150:
                            case 1200:
                            case 1250:
                            case 1400:
                            case 1500:
                            case 2000:
                            case 2100:
                            case 2500:
                            case 3000:
                            case 3500:
                            case 4000:
                                if (Properties.Settings.Default.setup_ckb_dgv_mode)
                                {
                                    outputMainView_Information_DGV(st_cdd);
                                }
                                else
                                {
                                    outputMainView_Infomation(st_cdd.mode, st_cdd.mb_no, st_cdd.disp_name);
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors from either output path are written to the console and swallowed, so a
                // failed write does not reach the caller.
                System.Console.WriteLine("Message	:n" + e.Message);
                System.Console.WriteLine("Type	   :n" + e.GetType().FullName);
                System.Console.WriteLine("StackTrace :n" + e.StackTrace.ToString());
            }
        }

        #endregion outputMainView
    }
}
