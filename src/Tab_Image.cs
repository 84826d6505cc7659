/*
 * Runs the image tab of the sprite tool: one sprite sheet shown on a Form_DirectX canvas, with
 * rectangular modules marked on it, each a row of MODULE_dataGridView1. Canvas mouse events all
 * pass through MODULE_MouseEvent. It turns the pointer into sheet pixels and, by the hit code
 * MODULE_SetCursor stores in s_mo_KeyRect, moves or resizes a rectangle, shifts its Cx/Cy mark, or
 * draws a new one, writing straight into grid cells; MODULE_Paint then redraws every row from
 * those cells, so the grid holds the module data between events. MODULE_ImgLoad checks that both
 * sides are powers of two, registers the sheet in the shared project's di_Bitmap and has
 * MODULE_MakeBuffer rebuild the working bitmap _imgbitmap, which the palette grid recolors and the
 * color picker and auto-fit read. SaveData and LoadData copy rows to and from the AzSprite entries
 * of the project's first sheet, turning Width and Heigth into right and bottom edges and back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SpriteTool;
using System.IO;


namespace SpriteTool
{
    public class Tab_Image : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Module grid. Handlers address its cells by column number: 0 Index, 1 Id, 2 X, 3 Y, 4
        /// Width, 5 Heigth, 6 Cx, 7 Cy, 8 Blend, 9 Bnum, 10 Desc, so moving a column in the
        /// designer breaks them. Cells hold ints when code writes them and text after the user
        /// edits, which is why readers go through int.Parse(Value.ToString()).
        /// </summary>
        public DataGridView MODULE_dataGridView1;
        public ColorTable s_ColorTable;
        //--------------------
        private KeyRect s_mo_KeyRect;
        private KeyRect s_fr_KeyRect;
        /// <summary>
        /// Last pointer point in sheet pixels plus its button, rewritten by every canvas mouse
        /// event and read again by the double-click auto-fit.
        /// </summary>
        private MouseKEY MouseKey;
        private Save s_Save;
        //--------------------
        private System.Drawing.Bitmap mo_Buffer, fr_Buffer, an_Buffer, fm_Buffer, af_Buffer;
        private System.Drawing.Graphics mo_gB, mo_g, fr_gB, fr_g, an_gB, an_g, fm_gB, fm_g, af_gB, af_g;
        //--------------------
        private System.Drawing.Bitmap _imgbitmap, _imgPointer;
        /// <summary>
        /// Built once in the constructor from s_ColorTable.
        /// </summary>
        private System.Drawing.Brush BGbrush, Linebrush, MSGbrush, ERRbrush;
        private System.Drawing.Pen pen;
        //--------------------
        private SplitContainer splitContainer1;
        private GroupBox MODULE_groupBox2;
        private GroupBox MODULE_groupBox3;
        private GroupBox groupBox5;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private Panel panel14;
        private FlowLayoutPanel flowLayoutPanel2;
        private Button MODULE_B_Insert;
        private Button MODULE_B_Delete;
        private Button MODULE_B_Clone;
        private Button MODULE_B_Up;
        private Button MODULE_B_Down;
        private Button MODULE_B_Top;
        private Button MODULE_B_Bottom;
        private TextBox MODULE_textBox1;
        private Button MODULE_button8;
        private DataGridViewTextBoxColumn M_Image_Width;
        private DataGridViewTextBoxColumn M_Image_Height;
        private DataGridViewTextBoxColumn M_Image_Transp;
        private DataGridViewTextBoxColumn M_Image_Filepath;
        private DataGridViewTextBoxColumn M_Image_Desc;
        private Button MODULE_button9;
        /// <summary>
        /// Palette grid: column 0 is a read-only label, row 0 holds the source colors and each
        /// later row a replacement set, as hex text. MultiSelect is off, so SelectedCells[0] is the
        /// one selected cell.
        /// </summary>
        private DataGridView MODULE_dataGridView3;
        private DataGridViewTextBoxColumn Index;
        private Button Spoid;
        private FlowLayoutPanel flowLayoutPanel3;
        private Button button7;
        private Button button8;
        private Button button10;
        private Button button5;
        private Button button2;
        private Button button11;
        private Button button4;
        private Button button3;
        private Button button6;
        /// <summary>
        /// Image grid with a single row made in the constructor: 0 Width, 1 Height, 2 Transp (hex),
        /// 3 Filepath (file name only), 4 Desc. The code reads and writes row 0 only.
        /// </summary>
        public DataGridView MODULE_dataGridView2;
        private GroupBox MODULE_groupBox1;
        /// <summary>
        /// Renderer canvas; its Zoom, ViewCenterX, ViewCenterY and Height are what
        /// MODULE_MouseEvent uses to turn pointer positions into sheet pixels.
        /// </summary>
        public Form_DirectX OpenGl_Img;
        private Panel panel13;
        /// <summary>
        /// Zoom slider, 1 to 100; its value times 10 is the zoom percent written to
        /// MODULE_label_Zoom, e.g. 25 gives 250%.
        /// </summary>
        public TrackBar MODULE_trackBar1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button button_Reset;
        private Label MODULE_label_Zoom;
        private CheckBox MODULE_checkBox_DescOn;
        private CheckBox MODULE_checkBox_GridOn;
        private CheckBox MODULE_checkBox_AutoFit;
        private CheckBox MODULE_checkBox_AutoCenter;
        public Button button1;
        private DataGridViewTextBoxColumn M_Module_Index;
        private DataGridViewTextBoxColumn M_Module_Id;
        private DataGridViewTextBoxColumn M_Module_X;
        private DataGridViewTextBoxColumn M_Module_Y;
        private DataGridViewTextBoxColumn M_Module_Width;
        private DataGridViewTextBoxColumn M_Module_Heigth;
        private DataGridViewTextBoxColumn Cx;
        private DataGridViewTextBoxColumn Cy;
        private DataGridViewTextBoxColumn M_Module_Blend;
        private DataGridViewTextBoxColumn M_Module_Bnum;
        private DataGridViewTextBoxColumn M_Module_Desc;
        private CheckBox MODULE_checkBox_CenterMarkOn;
        private Label label_Backcolor;
        //------------------------------
        private bool b_CellNudged = false;
        private int NudgedCellX = 0;
        private int NudgedCellY = 0;
        private int FMODULES_panel_MouseDown_NUM = 0;
        private int AFRAMES_panel_MouseDown_NUM = 0;

        private string str_SpritePath = "";
        //--------------------
        public Tab_Image()
        {
            // The brushes and pen below copy these colors, so the table is filled first; MSGbrush
            // and ERRbrush reuse FONT and LINE at alpha 150.
            s_ColorTable.BACK = Color.Gray;
            s_ColorTable.LINE = Color.FromArgb(255, 0, 0);
            s_ColorTable.FONT = Color.FromArgb(200, 200, 255);

            BGbrush = new SolidBrush(s_ColorTable.BACK);
            Linebrush = new SolidBrush(s_ColorTable.LINE);
            MSGbrush = new SolidBrush(Color.FromArgb(150, s_ColorTable.FONT));
            ERRbrush = new SolidBrush(Color.FromArgb(150, s_ColorTable.LINE));
            pen = new Pen(s_ColorTable.LINE, 1.0f);
            pen.DashStyle = DashStyle.Dot;

            // Every control is null until this runs, so the grid and buffer calls follow it.
            InitializeComponent();

            // The image grid gets its single row, with Transp defaulting to hex FF00FF.
            MODULE_dataGridView2.Rows.Add();
            MODULE_dataGridView2[2, 0].Value = "FF00FF";
            // The Filepath cell has no value yet, so this call ends in its catch and builds no
            // buffers; a later image load builds them.
            MODULE_MakeBuffer(null, null);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows the text, followed by a line break, in a message box under the given title.
        /// </summary>
        public void MakePopup(string _s_Title, string _s_Text)
        {
            StringBuilder s_Text = new StringBuilder();
            s_Text.AppendFormat("{0}{1}{2}", "", _s_Text, "");
            s_Text.AppendLine();
            MessageBox.Show(s_Text.ToString(), _s_Title);
        }

        /// <summary>
        /// Public entry so an outer tab control can hand key presses to the module editor.
        /// </summary>
        public void tabControl1_KeyDown(object sender, KeyEventArgs e)
        {
            MODULE_KeyDown(sender, e);
        }

        #region 도우래그
        /// <summary>
        /// Accepts only file drops; any other drag is refused.
        /// </summary>
        private void DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;
        }
        private void DragDrop(object sender, DragEventArgs e)
        {
            // Only the first of several dropped files is used.
            string FormFilepath = ((string[])e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();

            if (null != FormFilepath.Substring(FormFilepath.Length - 3).ToLower())
            {
                // The last three characters, lower-cased, pick the case: "sheet.PNG" gives "png"
                // and loads, while "tex" and anything unlisted return, so "a.jpeg" ("peg") is
                // ignored.
                switch (FormFilepath.Substring(FormFilepath.Length - 3).ToLower())
                {
                    case "tex":
                        return;
                    case "bmp":
                        break;
                    case "png":
                        break;
                    case "jpg":
                        break;
                    case "gif":
                        break;
                    default:
                        return;
                }

                MODULE_ImgLoad(FormFilepath);
            }
        }
        #endregion
        //--------------------

        private void RowChange(DataGridView DGV, int LineA, int LineB)
        {
            // Swaps two rows' values from column 1 on; column 0 stays, so each row keeps its own
            // label.
            object temp;
            for (int i = 1; i < DGV.ColumnCount; i++)
            {
                temp = DGV[i, LineA].Value;
                DGV[i, LineA].Value = DGV[i, LineB].Value;
                DGV[i, LineB].Value = temp;
            }
        }
        /// <summary>
        /// Swaps the values of two columns in every row; the column objects and headers stay where
        /// they are.
        /// </summary>
        private void ColumnChange(DataGridView DGV, int LineA, int LineB)
        {
            object temp;
            for (int i = 0; i < DGV.RowCount; i++)
            {
                temp = DGV[LineA,i].Value;
                DGV[LineA,i].Value = DGV[LineB, i].Value;
                DGV[LineB, i].Value = temp;
            }
        }
        /// <summary>
        /// Paints a column-0 cell whose text is "new" white on red; other cells keep their style.
        /// </summary>
        private void CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (e.Value != null)
                {
                    string s = e.Value.ToString();
                    if (s.Equals("new"))
                    {
                        e.CellStyle.ForeColor = System.Drawing.Color.White;
                        e.CellStyle.BackColor = System.Drawing.Color.Red;
                    }
                }
            }
        }
        #region 모듈 : 이벤트 - 영역, 마우스, 캔버스
        /// <summary>
        /// Column and row of the first selected cell, or -1 when nothing is selected and the
        /// indexer throws.
        /// </summary>
        private int MODULE_Get_X()
        {
            try { return MODULE_dataGridView1.SelectedCells[0].ColumnIndex; }
            catch (Exception) { return -1; }
        }
        private int MODULE_Get_Y()
        {
            try { return MODULE_dataGridView1.SelectedCells[0].RowIndex; }
            catch (Exception) { return -1; }
        }
        /// <summary>
        /// Hit-tests a sheet point against the selected row's rectangle, sets the canvas cursor,
        /// and returns the code MODULE_MouseEvent dispatches on: 50 on the Cx/Cy mark, 0 inside,
        /// and 1 top, 2 bottom, 4 left, 8 right edge bands added together for corners, -1 outside.
        /// An empty grid gives 0.
        /// </summary>
        private int MODULE_SetCursor(MouseKEY e)
        {
            if (0 == MODULE_dataGridView1.RowCount) return 0;
            int xx = int.Parse(MODULE_dataGridView1[2, MODULE_Get_Y()].Value.ToString());
            int yy = int.Parse(MODULE_dataGridView1[3, MODULE_Get_Y()].Value.ToString());
            int width = int.Parse(MODULE_dataGridView1[4, MODULE_Get_Y()].Value.ToString());
            int height = int.Parse(MODULE_dataGridView1[5, MODULE_Get_Y()].Value.ToString());
            int xCenter = int.Parse(MODULE_dataGridView1[6, MODULE_Get_Y()].Value.ToString());
            int yCenter = int.Parse(MODULE_dataGridView1[7, MODULE_Get_Y()].Value.ToString());

            int ret = -1;
            // Hit tolerance in sheet pixels shrinks as the slider zooms in: values 1–24 give 5,
            // 25–49 give 4, 50–74 give 3, 75–99 give 2, 100 gives 1.
            int Mark = 5 - MODULE_trackBar1.Value / 25;

            // The mark test comes first and wins over edges. With X 10, Y 20, Cx 15, Cy 20 and
            // Mark 5, any point from (20,35) to (30,45) returns 50. A zero width or height skips
            // it.
            if (width != 0 && height != 0 && xx + xCenter - Mark <= e.X && xx + xCenter + Mark >= e.X && yy + yCenter - Mark <= e.Y && yy + yCenter + Mark >= e.Y)
            {
                ret = 50;
            }
            else if (xx - Mark <= e.X && xx + width + Mark >= e.X && yy - Mark <= e.Y && yy + height + Mark >= e.Y)
            {
                // Starts at 0 (move) and adds each band the point falls in. With X 10, Y 20, Width
                // 30, Heigth 40, Mark 5: (8,18) lies in the top band 15–20 and the left band 5–10,
                // giving 1+4=5; (35,30) is in no band and stays 0.
                ret = 0;
                if (xx - Mark <= e.X && xx + width + Mark >= e.X && yy - Mark <= e.Y && yy >= e.Y) ret++;
                if (xx - Mark <= e.X && xx + width + Mark >= e.X && yy + height <= e.Y && yy + height + Mark >= e.Y) ret += 2;
                if (xx - Mark <= e.X && xx >= e.X && yy - Mark <= e.Y && yy + height + Mark >= e.Y) ret += 4;
                if (xx + width <= e.X && xx + width + Mark >= e.X && yy - Mark <= e.Y && yy + height + Mark >= e.Y) ret += 8;
            }
            // Corner sums pick the diagonal cursors: 5 top-left and 10 bottom-right, 9 top-right
            // and 6 bottom-left. Other sums, such as 3 when a zero height puts a point in both top
            // and bottom bands, get the default cursor and are still returned.
            switch (ret)
            {
                case 0: OpenGl_Img.Cursor = Cursors.SizeAll; break;
                case 1: OpenGl_Img.Cursor = Cursors.SizeNS; break;
                case 2: OpenGl_Img.Cursor = Cursors.SizeNS; break;
                case 4: OpenGl_Img.Cursor = Cursors.SizeWE; break;
                case 8: OpenGl_Img.Cursor = Cursors.SizeWE; break;
                case 5: OpenGl_Img.Cursor = Cursors.SizeNWSE; break;
                case 9: OpenGl_Img.Cursor = Cursors.SizeNESW; break;
                case 6: OpenGl_Img.Cursor = Cursors.SizeNESW; break;
                case 10: OpenGl_Img.Cursor = Cursors.SizeNWSE; break;
                case 50: OpenGl_Img.Cursor = Cursors.NoMove2D; break;
                default: OpenGl_Img.Cursor = Cursors.Default; break;
            }
            return ret;
        }
        //----------------------------------------------------------------------------    
        private void MODULE_MakeBuffer(object sender, EventArgs e)
        {
            // Reloads the working sheet from FILEPATH's folder plus the Filepath cell and rebuilds
            // the canvas-sized mo_ buffer. The old _imgbitmap is disposed only after the new one
            // loads, so a failed load returns with the previous image and buffers intact. Pal
            // calls this first, so each recolor starts from the file on disk.
            Bitmap oldBitmap = _imgbitmap;
            try { _imgbitmap = new Bitmap(SingleValue.GetInstance().FILEPATH.Substring(0, SingleValue.GetInstance().FILEPATH.LastIndexOf("\\") + 1) + MODULE_dataGridView2[3, 0].Value.ToString()); }
            catch (Exception) { return; }
            if (oldBitmap != null) oldBitmap.Dispose();
            // The image row shows the sheet's real size in pixels, whatever was typed there
            // before.
            MODULE_dataGridView2[0, 0].Value = _imgbitmap.Size.Width;
            MODULE_dataGridView2[1, 0].Value = _imgbitmap.Size.Height;

            // The buffer's Graphics objects are disposed with it, then remade against the current
            // canvas size.
            if (mo_Buffer != null) { mo_Buffer.Dispose(); mo_gB.Dispose(); mo_g.Dispose(); }
            mo_Buffer = null;
            mo_Buffer = new Bitmap(OpenGl_Img.Width, OpenGl_Img.Height);
            mo_gB = Graphics.FromImage(mo_Buffer);
            mo_g = OpenGl_Img.CreateGraphics();
            mo_g.InterpolationMode = InterpolationMode.NearestNeighbor;
            try
            {
                // Transp is read as hex: "FF00FF" gives 16711935. Bad hex lands in the catch and
                // shows a popup; the buffers are already rebuilt by then.
                int s_Color = Convert.ToInt32(MODULE_dataGridView2[2, 0].Value.ToString(), 16);
                if (s_Color != 0) //0이면 not transp
                    _imgbitmap.MakeTransparent(Color.FromArgb(s_Color)); //컬러값을 이렇게 바로 넣으면 a값이없어서 file_Load.GetBitmap().GetPixel(x, y)에서 a가 없는 값이 나와서 처리함.
            }
            catch (Exception ex)
            {
                MakePopup("개발자의 Help~♡", ex.Message);
            }
        }

        private void MODULE_MouseDown(object sender, MouseEventArgs e)
        {
            // Press is set before the event so later moves report state 3 (drag) rather than 4
            // (hover).
            s_mo_KeyRect.Press = true;
            MODULE_MouseEvent(1, e);
            MODULE_Paint(null, null);
        }
        private void MODULE_MouseUp(object sender, MouseEventArgs e)
        {
            s_mo_KeyRect.Press = false;
            // Release is state 2; handlers use it to apply the last delta and clear the anchor.
            MODULE_MouseEvent(2, e);

            int y = MODULE_Get_Y();
            if (y >= 0)
            {
                int xx = int.Parse(MODULE_dataGridView1[2, MODULE_Get_Y()].Value.ToString());
                int yy = int.Parse(MODULE_dataGridView1[3, MODULE_Get_Y()].Value.ToString());
                int width = int.Parse(MODULE_dataGridView1[4, MODULE_Get_Y()].Value.ToString());
                int height = int.Parse(MODULE_dataGridView1[5, MODULE_Get_Y()].Value.ToString());

                // A drag past the opposite edge leaves negative sizes, and they are turned
                // positive here: X 50 with Width -10 becomes X 40 with Width 10.
                if (width < 0)
                {
                    MODULE_dataGridView1[2, MODULE_Get_Y()].Value = xx + width;
                    MODULE_dataGridView1[4, MODULE_Get_Y()].Value = -width;
                }
                if (height < 0)
                {
                    MODULE_dataGridView1[3, MODULE_Get_Y()].Value = yy + height;
                    MODULE_dataGridView1[5, MODULE_Get_Y()].Value = -height;
                }

                // Clears the drag anchor so the next press starts fresh; this also ends a resize,
                // which does not clear it itself.
                s_mo_KeyRect.Left_Top_X = s_mo_KeyRect.Left_Top_Y = s_mo_KeyRect.Right_Down_X = s_mo_KeyRect.Right_Down_Y = 0;
            }
            MODULE_Paint(null, null);
        }
        private void MODULE_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves while pressed are drags (3); moves without a press are hovers (4), the only
            // state that recomputes the hit code.
            MODULE_MouseEvent((s_mo_KeyRect.Press) ? 3 : 4, e);
            MODULE_Paint(null, null);
        }
        //---------------------
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // The canvas applies the wheel zoom and the slider follows at Zoom*10, e.g. 2.5 gives
            // 25, which through ValueChanged updates the label and repaints. Below 0.1 the product
            // is 0 and the slider is left alone; MODULE_Paint re-reads zoom from the label, so the
            // next paint resets Zoom to the label's value.
            OpenGl_Img.OnMouseWheel(e);
            if ((int)(OpenGl_Img.Zoom * 10) > 0)
                MODULE_trackBar1.Value = (int)(OpenGl_Img.Zoom * 10);

        }
        //---------------------
        private void MODULE_MouseEvent(int state, MouseEventArgs e)
        {
            // States: 1 press, 2 release, 3 drag, 4 hover. The point goes to sheet pixels by
            // offsetting and dividing by Zoom, e.g. e.X 300, ViewCenterX() 100, Zoom 2 gives X
            // 100. Y is divided by -Zoom, so it carries the opposite sign of sheet rows until the
            // flip below.
            MouseKey.X = (int)((e.X - OpenGl_Img.ViewCenterX()) / OpenGl_Img.Zoom);
            MouseKey.Y = (int)((e.Y - (OpenGl_Img.Height - OpenGl_Img.ViewCenterY())) / -OpenGl_Img.Zoom);
            MouseKey.MB = e.Button;

            // On an empty grid a left press first runs the "New" button action so there is a row
            // to edit; other buttons do nothing.
            if (0 == MODULE_dataGridView1.RowCount)
            {
                if (MouseKey.MB == MouseButtons.Left)
                {
                    SingleValue.GetInstance().DGV_BUTTON(MODULE_dataGridView1, "New");
                    s_mo_KeyRect.Cuser = MODULE_SetCursor(MouseKey);
                }
                else return;
            }
            //---------------------
            if (MouseKey.MB == MouseButtons.Right)
            {
                // The right button pans in any mode and returns before the picker or rectangle
                // editing, with Y still unflipped.
                OpenGl_Img.Cursor = Cursors.Hand;
                MODULE_Event_MoveCanvas(state, MouseKey);
                return;
            }
            if (s_mo_KeyRect.Spoid)
            {
                // Picker mode takes every non-right event; Y is still negated here, which is why
                // MODULE_Event_Spoid reads -MouseKey.Y.
                OpenGl_Img.Cursor = SingleValue.GetInstance().spoidCursor;
                MODULE_Event_Spoid(state, MouseKey);
                return;
            }

            // From here Y grows downward like sheet rows and grid Y values.
            MouseKey.Y = -MouseKey.Y;

            // The hit code is refreshed only on hover, so a press and drag keep the mode chosen
            // just before the press.
            if (state == 4) s_mo_KeyRect.Cuser = MODULE_SetCursor(MouseKey);
            switch (s_mo_KeyRect.Cuser)
            {
                // 100 is set when a press selected another existing rectangle; the rest of that
                // drag changes nothing.
                case 100:
                    break;
                case 0:
                    MODULE_Event_MoveRect(state, MouseKey);
                    break;
                case 1:
                case 2:
                case 4:
                case 5:
                case 6:
                case 8:
                case 9:
                case 10:
                    MODULE_Event_SizeRect(state, MouseKey);
                    break;
                case 50:
                    MODULE_Event_MoveCenter(state, MouseKey);
                    break;
                default:
                    // Codes with no case, -1 outside the rectangle or sums like 3, start a new
                    // rectangle.
                    MODULE_Event_NewRect(state, MouseKey);
                    break;
            }

        }
        private void MODULE_Event_Spoid(int state, MouseKEY e)
        {
            if (state == 4) 
            {

            }
            // Picks only on release, into the selected palette cell.
            if (state == 2)
            {
                int nx, ny;
                try
                {
                    nx = MODULE_dataGridView3.SelectedCells[0].ColumnIndex;
                    ny = MODULE_dataGridView3.SelectedCells[0].RowIndex;
                }
                catch (Exception)
                {
                    return;
                }

                // Column 0 holds row labels, not colors.
                if (nx == 0) return;
                // A release off the sheet has no pixel to pick.
                if (_imgbitmap == null || MouseKey.X < 0 || -MouseKey.Y < 0 || MouseKey.X >= _imgbitmap.Width || -MouseKey.Y >= _imgbitmap.Height) return;
                int color = _imgbitmap.GetPixel(MouseKey.X, -MouseKey.Y).ToArgb();
                // Only a pixel whose ARGB is exactly 0 gets the marker text; a pixel with alpha 0
                // but nonzero color bits still yields its hex.
                if ( color == 0) MODULE_dataGridView3[nx, ny].Value = "투명값";
                else
                {
                    // Alpha is masked off and the rest written as hex, then padded by the end-edit
                    // handler: opaque blue 0xFF0000FF gives "ff", stored as "0000FF".
                    MODULE_dataGridView3[nx, ny].Value = Convert.ToString(color & 0xffffff, 16);
                    MODULE_dataGridView3_CellEndEdit(null, null);
                }
            }
        }
        private void MODULE_Event_MoveCanvas(int state, MouseKEY e)
        {
            // Each step adds only the change since the last event and re-anchors at the new point,
            // so a drag from 10 to 14 to 15 adds 4 to Camera_X, then 1.
            if (state == 1)
            {
                s_mo_KeyRect.Left_Top_X = e.X;
                s_mo_KeyRect.Left_Top_Y = e.Y;
            }
            if (state == 3 || state == 2)
            {
                s_mo_KeyRect.Right_Down_X = e.X;
                s_mo_KeyRect.Right_Down_Y = e.Y;

                s_mo_KeyRect.Camera_X += (s_mo_KeyRect.Right_Down_X - s_mo_KeyRect.Left_Top_X);
                s_mo_KeyRect.Camera_Y += (s_mo_KeyRect.Right_Down_Y - s_mo_KeyRect.Left_Top_Y);

                s_mo_KeyRect.Left_Top_X = e.X;
                s_mo_KeyRect.Left_Top_Y = e.Y;

                MODULE_Paint(null, null);

                if (state == 2) s_mo_KeyRect.Left_Top_X = s_mo_KeyRect.Left_Top_Y = s_mo_KeyRect.Right_Down_X = s_mo_KeyRect.Right_Down_Y = 0;
            }
        }
        private void MODULE_Event_MoveCenter(int state, MouseKEY e)
        {
            if (state == 1)
            {
                s_mo_KeyRect.Left_Top_X = e.X;
                s_mo_KeyRect.Left_Top_Y = e.Y;
            }
            if (state == 3 || state == 2)
            {
                s_mo_KeyRect.Right_Down_X = e.X;
                s_mo_KeyRect.Right_Down_Y = e.Y;

                // Shifts the selected row's Cx/Cy by the drag delta; X and Y are untouched, so
                // only the mark moves.
                MODULE_dataGridView1[6, MODULE_Get_Y()].Value = int.Parse(MODULE_dataGridView1[6, MODULE_Get_Y()].Value.ToString()) + (s_mo_KeyRect.Right_Down_X - s_mo_KeyRect.Left_Top_X);
                MODULE_dataGridView1[7, MODULE_Get_Y()].Value = int.Parse(MODULE_dataGridView1[7, MODULE_Get_Y()].Value.ToString()) + (s_mo_KeyRect.Right_Down_Y - s_mo_KeyRect.Left_Top_Y);
                s_mo_KeyRect.Left_Top_X = e.X;
                s_mo_KeyRect.Left_Top_Y = e.Y;

                MODULE_Paint(null, null);

                if (state == 2) s_mo_KeyRect.Left_Top_X = s_mo_KeyRect.Left_Top_Y = s_mo_KeyRect.Right_Down_X = s_mo_KeyRect.Right_Down_Y = 0;
            }
        }
        private void MODULE_Event_MoveRect(int state, MouseKEY e)
        {
            if (state == 1)
            {
                s_mo_KeyRect.Left_Top_X = e.X;
                s_mo_KeyRect.Left_Top_Y = e.Y;
            }
            if (state == 3 || state == 2)
            {
                s_mo_KeyRect.Right_Down_X = e.X;
                s_mo_KeyRect.Right_Down_Y = e.Y;

                // Moves the selected rectangle by the drag delta; Width, Heigth, Cx and Cy are
                // untouched, so the mark travels with it.
                MODULE_dataGridView1[2, MODULE_Get_Y()].Value = int.Parse(MODULE_dataGridView1[2, MODULE_Get_Y()].Value.ToString()) + (s_mo_KeyRect.Right_Down_X - s_mo_KeyRect.Left_Top_X);
                MODULE_dataGridView1[3, MODULE_Get_Y()].Value = int.Parse(MODULE_dataGridView1[3, MODULE_Get_Y()].Value.ToString()) + (s_mo_KeyRect.Right_Down_Y - s_mo_KeyRect.Left_Top_Y);
                s_mo_KeyRect.Left_Top_X = e.X;
                s_mo_KeyRect.Left_Top_Y = e.Y;

                MODULE_Paint(null, null);

                if (state == 2) s_mo_KeyRect.Left_Top_X = s_mo_KeyRect.Left_Top_Y = s_mo_KeyRect.Right_Down_X = s_mo_KeyRect.Right_Down_Y = 0;
            }
        }
        private void MODULE_Event_SizeRect(int state, MouseKEY e)
        {
            if (state == 1)
            {
                s_mo_KeyRect.Left_Top_X = e.X;
                s_mo_KeyRect.Left_Top_Y = e.Y;
            }
            if (state == 3 || state == 2)
            {
                s_mo_KeyRect.Right_Down_X = e.X;
                s_mo_KeyRect.Right_Down_Y = e.Y;

                // Each edge bit of the hit code moves one edge. Dragging the top edge shifts Y and
                // takes the same amount off Heigth and Cy, so the bottom and the mark stay put: Y
                // 20, Heigth 40, Cy 20 dragged down 5 become 25, 35, 15.
                if ((s_mo_KeyRect.Cuser & 1) > 0)
                {
                    MODULE_dataGridView1[3, MODULE_Get_Y()].Value = int.Parse(MODULE_dataGridView1[3, MODULE_Get_Y()].Value.ToString()) + (s_mo_KeyRect.Right_Down_Y - s_mo_KeyRect.Left_Top_Y);
                    MODULE_dataGridView1[5, MODULE_Get_Y()].Value = int.Parse(MODULE_dataGridView1[5, MODULE_Get_Y()].Value.ToString()) - (s_mo_KeyRect.Right_Down_Y - s_mo_KeyRect.Left_Top_Y);
                    MODULE_dataGridView1[7, MODULE_Get_Y()].Value = int.Parse(MODULE_dataGridView1[7, MODULE_Get_Y()].Value.ToString()) - (s_mo_KeyRect.Right_Down_Y - s_mo_KeyRect.Left_Top_Y);
                }
                // The bottom and right edges change only the size; X, Y and the mark keep their
                // place.
                if ((s_mo_KeyRect.Cuser & 2) > 0)
                {
                    MODULE_dataGridView1[5, MODULE_Get_Y()].Value = int.Parse(MODULE_dataGridView1[5, MODULE_Get_Y()].Value.ToString()) + (s_mo_KeyRect.Right_Down_Y - s_mo_KeyRect.Left_Top_Y);
                }
                // The left edge mirrors the top: X moves, and Width and Cx shrink by the same
                // amount.
                if ((s_mo_KeyRect.Cuser & 4) > 0)
                {
                    MODULE_dataGridView1[2, MODULE_Get_Y()].Value = int.Parse(MODULE_dataGridView1[2, MODULE_Get_Y()].Value.ToString()) + (s_mo_KeyRect.Right_Down_X - s_mo_KeyRect.Left_Top_X);
                    MODULE_dataGridView1[4, MODULE_Get_Y()].Value = int.Parse(MODULE_dataGridView1[4, MODULE_Get_Y()].Value.ToString()) - (s_mo_KeyRect.Right_Down_X - s_mo_KeyRect.Left_Top_X);
                    MODULE_dataGridView1[6, MODULE_Get_Y()].Value = int.Parse(MODULE_dataGridView1[6, MODULE_Get_Y()].Value.ToString()) - (s_mo_KeyRect.Right_Down_X - s_mo_KeyRect.Left_Top_X);
                }
                if ((s_mo_KeyRect.Cuser & 8) > 0)
                {
                    MODULE_dataGridView1[4, MODULE_Get_Y()].Value = int.Parse(MODULE_dataGridView1[4, MODULE_Get_Y()].Value.ToString()) + (s_mo_KeyRect.Right_Down_X - s_mo_KeyRect.Left_Top_X);
                }
                // Auto CxCy overrides the edge math and puts the mark at half the size, rounded
                // down: Width 35 gives Cx 17.
                if (MODULE_checkBox_AutoCenter.Checked)
                {
                    MODULE_dataGridView1[6, MODULE_Get_Y()].Value = int.Parse(MODULE_dataGridView1[4, MODULE_Get_Y()].Value.ToString()) / 2;
                    MODULE_dataGridView1[7, MODULE_Get_Y()].Value = int.Parse(MODULE_dataGridView1[5, MODULE_Get_Y()].Value.ToString()) / 2;
                }


                // Re-anchors for the next delta; MODULE_MouseUp clears the anchor after release.
                s_mo_KeyRect.Left_Top_X = e.X;
                s_mo_KeyRect.Left_Top_Y = e.Y;

                MODULE_Paint(null, null);

            }
        }
        private void MODULE_Event_NewRect(int state, MouseKEY e)
        {
            int i, xx, yy, width, height;
            if (state == 1)
            {
                // A press strictly inside any existing rectangle only selects that row.
                for (i = 0; i < MODULE_dataGridView1.Rows.Count; i++)
                {
                    xx = int.Parse(MODULE_dataGridView1[2, i].Value.ToString());
                    yy = int.Parse(MODULE_dataGridView1[3, i].Value.ToString());
                    width = int.Parse(MODULE_dataGridView1[4, i].Value.ToString());
                    height = int.Parse(MODULE_dataGridView1[5, i].Value.ToString());
                    if (xx < e.X && xx + width > e.X && yy < e.Y && yy + height > e.Y)
                    {
                        MODULE_dataGridView1.Rows[MODULE_Get_Y()].Selected = false;
                        MODULE_dataGridView1.Rows[i].Selected = true;
                        // Parks the hit code at 100 so the drag that follows this press draws
                        // nothing.
                        s_mo_KeyRect.Cuser = 100;
                        return;
                    }
                }
                // The selected row is reused while its Width or Heigth is still 0, as a row fresh
                // from MODULE_Add holds int 0; otherwise the "New" button action runs first.
                // Equals(0) matches a boxed int, not the text "0".
                if (!MODULE_dataGridView1[4, MODULE_Get_Y()].Value.Equals(0) && !MODULE_dataGridView1[5, MODULE_Get_Y()].Value.Equals(0))
                {
                    SingleValue.GetInstance().DGV_BUTTON(MODULE_dataGridView1, "New");
                }

                // The press point becomes the rectangle's corner and the drag anchor.
                MODULE_dataGridView1[2, MODULE_Get_Y()].Value = s_mo_KeyRect.Left_Top_X = e.X;
                MODULE_dataGridView1[3, MODULE_Get_Y()].Value = s_mo_KeyRect.Left_Top_Y = e.Y;
            }
            if (state == 3 || state == 2)
            {
                s_mo_KeyRect.Right_Down_X = e.X;
                s_mo_KeyRect.Right_Down_Y = e.Y;

                // The anchor and current point are ordered on each axis, so dragging in any
                // direction gives a positive size: press (50,20) and release (30,60) give X 30,
                // Width 20, Y 20, Heigth 40, and with Auto CxCy Cx 10, Cy 20.
                if (s_mo_KeyRect.Left_Top_X < s_mo_KeyRect.Right_Down_X)
                {
                    MODULE_dataGridView1[2, MODULE_Get_Y()].Value = s_mo_KeyRect.Left_Top_X;
                    MODULE_dataGridView1[4, MODULE_Get_Y()].Value = s_mo_KeyRect.Right_Down_X - s_mo_KeyRect.Left_Top_X;
                }
                else
                {
                    MODULE_dataGridView1[2, MODULE_Get_Y()].Value = s_mo_KeyRect.Right_Down_X;
                    MODULE_dataGridView1[4, MODULE_Get_Y()].Value = s_mo_KeyRect.Left_Top_X - s_mo_KeyRect.Right_Down_X;
                }
                if (s_mo_KeyRect.Left_Top_Y < s_mo_KeyRect.Right_Down_Y)
                {
                    MODULE_dataGridView1[3, MODULE_Get_Y()].Value = s_mo_KeyRect.Left_Top_Y;
                    MODULE_dataGridView1[5, MODULE_Get_Y()].Value = s_mo_KeyRect.Right_Down_Y - s_mo_KeyRect.Left_Top_Y;
                }
                else
                {
                    MODULE_dataGridView1[3, MODULE_Get_Y()].Value = s_mo_KeyRect.Right_Down_Y;
                    MODULE_dataGridView1[5, MODULE_Get_Y()].Value = s_mo_KeyRect.Left_Top_Y - s_mo_KeyRect.Right_Down_Y;
                }
                if (MODULE_checkBox_AutoCenter.Checked)
                {
                    MODULE_dataGridView1[6, MODULE_Get_Y()].Value = int.Parse(MODULE_dataGridView1[4, MODULE_Get_Y()].Value.ToString()) / 2;
                    MODULE_dataGridView1[7, MODULE_Get_Y()].Value = int.Parse(MODULE_dataGridView1[5, MODULE_Get_Y()].Value.ToString()) / 2;
                }

                MODULE_Paint(null, null);

                if (state == 2)
                {
                    MODULE_dataGridView1.Focus();
                    s_mo_KeyRect.Left_Top_X = s_mo_KeyRect.Left_Top_Y = s_mo_KeyRect.Right_Down_X = s_mo_KeyRect.Right_Down_Y = 0;
                }
            }
        }
        #endregion
        //----------------------------------------------------------------------------모듈 : 이벤트 - 버튼
        private void MODULE_Add(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Runs for each Rows.Add on the module grid. It zeroes each cell of the first added
            // row, renumbers column 0 for all rows and gives the new row an Id one above the
            // largest, never below 10001: Ids 10001 and 10005 give 10006, and a first row gets
            // 10001.
            int addLine = e.RowIndex;
            int maxId = 10000;

            // Zeroing first keeps the new row's own Id out of the maximum and gives later
            // int.Parse calls a value to read.
            for (int i = 0; i < MODULE_dataGridView1.ColumnCount; i++)
            {
                MODULE_dataGridView1[i, addLine].Value = 0;
            }

            for (int i = 0; i < MODULE_dataGridView1.RowCount; i++)
            {
                MODULE_dataGridView1[0, i].Value = i;
                if (null != MODULE_dataGridView1[1, i].Value)
                {
                    if (maxId < int.Parse(MODULE_dataGridView1[1, i].Value.ToString()))
                        maxId = int.Parse(MODULE_dataGridView1[1, i].Value.ToString());
                }
            }
            maxId++;
            MODULE_dataGridView1[1, addLine].Value = maxId;
        }
        private void MODULE_dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Line_X_Num keeps the selected column for the nudge code.
            s_mo_KeyRect.Line_X_Num = MODULE_Get_X();
            MODULE_Paint(null, null);
            // A Ctrl+arrow nudge sets b_CellNudged. Here the nudged cell is put back as current and
            // scrolled into view.
            if (b_CellNudged)
            {
                b_CellNudged = false;
                MODULE_dataGridView1.FirstDisplayedCell = MODULE_dataGridView1.CurrentCell = MODULE_dataGridView1[NudgedCellX, NudgedCellY];
            }
            // Selecting the last row appends another and renumbers, so a spare row trails the
            // list.
            if (MODULE_dataGridView1.RowCount - 1 == MODULE_Get_Y())
            {
                MODULE_dataGridView1.Rows.Add();
                for (int y = 0; y < MODULE_dataGridView1.RowCount; y++) MODULE_dataGridView1[0, y].Value = y;
            }
        }
        /// <summary>
        /// Ctrl+arrow moves the selected rectangle one pixel; Up lowers Y because Y grows downward.
        /// The current cell is saved for the selection-changed handler, and the canvas repaints.
        /// </summary>
        private void MODULE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.ControlKey) return;
                if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                {
                    if (e.KeyCode == Keys.Left) MODULE_dataGridView1[2, MODULE_Get_Y()].Value = int.Parse(MODULE_dataGridView1[2, MODULE_Get_Y()].Value.ToString()) - 1;
                    if (e.KeyCode == Keys.Right) MODULE_dataGridView1[2, MODULE_Get_Y()].Value = int.Parse(MODULE_dataGridView1[2, MODULE_Get_Y()].Value.ToString()) + 1;
                    if (e.KeyCode == Keys.Up) MODULE_dataGridView1[3, MODULE_Get_Y()].Value = int.Parse(MODULE_dataGridView1[3, MODULE_Get_Y()].Value.ToString()) - 1;
                    if (e.KeyCode == Keys.Down) MODULE_dataGridView1[3, MODULE_Get_Y()].Value = int.Parse(MODULE_dataGridView1[3, MODULE_Get_Y()].Value.ToString()) + 1;
                    b_CellNudged = true;
                    NudgedCellX = s_mo_KeyRect.Line_X_Num;
                    NudgedCellY = MODULE_Get_Y();
                    MODULE_Paint(null, null);
                }
            }
        }
        /// <summary>
        /// Button handler: picks a file, then goes through the same checks as a drop.
        /// </summary>
        private void MODULE_ImgLoad(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "이미지파일|*.bmp;*.jpg;*.gif;*.png";

            if (DialogResult.OK == dlg.ShowDialog())
                MODULE_ImgLoad(dlg.FileName);
        }
        // A picked or dropped sheet becomes the project's only sheet. A refused image is turned
        // away before anything changes.
        private void MODULE_ImgLoad(string fileName)
        {
            // The file is opened only to read its size and is disposed before anything in the
            // project changes.
            using (Bitmap picked = new Bitmap(fileName))
                if (!CheckDirectX(picked.Width, picked.Height)) return;
            //---
            SingleValue.GetInstance().dataClass.azProject.di_Bitmap.Clear();
            //---
            SingleValue.GetInstance().FILEPATH = fileName.Substring(0, fileName.LastIndexOf('\\') + 1);

            // The folder, with its trailing backslash, goes to FILEPATH and only the file name
            // travels on: a\b\hero.png gives a\b\ and hero.png. MODULE_MakeBuffer later joins the
            // two again.
            MODULE_ImgLoad(fileName.Substring(fileName.LastIndexOf('\\') + 1), new AzBitmap());
        }
        private void MODULE_ImgLoad(string bmpPath, AzBitmap newBG)
        {
            // Shows the file name in the image row and names the sheet with it; the same name is
            // the sheet's key in di_Bitmap.
            MODULE_dataGridView2[3, 0].Value = newBG.s_Name = bmpPath;
            string filepath = SingleValue.GetInstance().FILEPATH + MODULE_dataGridView2[3, 0].Value.ToString();
            // A missing file shows a popup and changes nothing else; LoadData still fills the rows
            // after it.
            if (!File.Exists(filepath))
            {
                SingleValue.GetInstance().MakePopup("로드실패", filepath + " 파일을 찾을 수 없습니다");
            }
            else
            {
                newBG.SetBitmap(new System.Drawing.Bitmap(filepath));
                // A non-power-of-two sheet named by an opened project is not drawn. Its name stays
                // in the image row.
                if (!CheckDirectX(newBG.GetBitmap().Width, newBG.GetBitmap().Height))
                {
                    return;
                }

                string key = MODULE_dataGridView2[3, 0].Value.ToString();
                // The check is by object, so LoadData, which passes a sheet already in the
                // dictionary, does not add it twice.
                if (!SingleValue.GetInstance().dataClass.azProject.di_Bitmap.ContainsValue(newBG))
                {
                    SingleValue.GetInstance().dataClass.azProject.di_Bitmap.Add(key, newBG); 
                }

                SingleValue.GetInstance().dataClass.azProject.BMP_PATH = filepath;

                // The working bitmap and buffers are rebuilt before the view is reset, and only
                // then do this canvas and the animation tab's view repaint with the new sheet.
                MODULE_MakeBuffer(null, null);
                OpenGl_Img.PtScrollPos = new Point(-OpenGl_Img.Width / 2 + 20, OpenGl_Img.Height / 2 - 20);
                MODULE_Paint(null, null);
                SingleValue.GetInstance().tab_Animation.MODULE_VIEW_MakeBuffer(null, null);
                SingleValue.GetInstance().tab_Animation.MODULE_VIEW_Paint(null, null);            
            }
        }

        /// <summary>
        /// True when width and height are each 1 &lt;&lt; i for some i from 0 to 12, that is 1 to
        /// 4096: 256×512 passes, while 300×256 and 8192×8192 fail and show a popup.
        /// </summary>
        public bool CheckDirectX(int width, int height)
        {
            int num = 13;
            bool isTrue = true;
            for (int i = 0; i < num; i++)
            {
                if ((1 << i) == width) { break; }
                if(i == num - 1)  isTrue = false;
            }
            for (int i = 0; i < num; i++)
            {
                if ((1 << i) == height) { break; }
                if (i == num - 1) isTrue = false;
            }
            if(!isTrue)
            {
                SingleValue.GetInstance().MakePopup("텍스쳐이미지 로드 실패", "텍스쳐의 가로세로길이는 2의 승수여야 합니다");
            }
            return isTrue;
        }


        private void MODULE_trackBar1_Scroll(object sender, EventArgs e)
        {
            // The label is what MODULE_Paint reads zoom from: value 25 gives "250%", painted at
            // 2.5.
            MODULE_label_Zoom.Text = MODULE_trackBar1.Value * 10 + "%";
            MODULE_Paint(null, null);
        }
        private void MODULE_BUTTON(object sender, EventArgs e)
        {
            // Every module button, including the apply button, passes itself to DGV_BUTTON; the
            // canvas repaints after.
            SingleValue.GetInstance().DGV_BUTTON(MODULE_dataGridView1, sender);
            MODULE_Paint(null, null);
        }


        private unsafe void PALETTE_BUTTON(object sender, EventArgs e)
        {
            int nx, ny;
            try
            {
                // Dispatch is by button text: a Button's ToString is "System.Windows.Forms.Button,
                // Text: " plus its text, and the prefix is stripped, so renaming a button's Text
                // changes what it does.
                switch (sender.ToString().Replace("System.Windows.Forms.Button, Text: ", ""))
                {
                    case "Pal":
                        MODULE_dataGridView3.Focus();
                        // Recoloring needs at least one color column and a row besides the source
                        // row.
                        if (MODULE_dataGridView3.ColumnCount > 1 && MODULE_dataGridView3.RowCount > 1)
                        {
                            // Reloads the sheet from disk, so each run replaces the previous
                            // recolor instead of stacking on it.
                            MODULE_MakeBuffer(null, null);
                            if (_imgbitmap == null) return;
                            ny = MODULE_dataGridView3.SelectedCells[0].RowIndex;
                            // Selecting the source row just shows the reloaded original.
                            if (0 == ny) { MODULE_Paint(null, null); return; }
                            for (int x = 1; x < MODULE_dataGridView3.ColumnCount; x++)
                            {
                                // Each color column maps its row-0 color to the selected row's
                                // color, in column order, so a later column can recolor an earlier
                                // column's output: red to green, then green to blue, turns red
                                // pixels blue.
                                int colorOrigin = Convert.ToInt32((string)MODULE_dataGridView3[x, 0].Value, 16);
                                int colorDest = Convert.ToInt32((string)MODULE_dataGridView3[x, ny].Value, 16);
                                int width = _imgbitmap.Size.Width;
                                int height = _imgbitmap.Size.Height;
                                // The locked buffer is Format32bppArgb, laid out in memory as B,
                                // G, R, A per pixel; the index treats each row as width*4 bytes.
                                System.Drawing.Imaging.BitmapData scanData = _imgbitmap.LockBits(new Rectangle(0, 0, width, height), System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                                byte* pixelData = (byte*)scanData.Scan0.ToPointer();
                                for (int i = 0, j = 0, temp; i < height; i++)
                                {
                                    j = 0;
                                    for (; j < width; j++)
                                    {
                                        temp = (i * width + j) * 4;
                                        // Pixels with alpha 0 are skipped; matching compares only
                                        // R, G and B, and alpha is kept. Source "FF0000" is
                                        // 16711680 and matches a pixel with R 255, G 0, B 0.
                                        if (pixelData[temp + 3] > 0)
                                        {
                                            if (colorOrigin == (pixelData[temp + 2] << 16 | pixelData[temp + 1] << 8 | pixelData[temp]))
                                            {
                                                pixelData[temp] = (byte)(colorDest & 0xff);
                                                pixelData[temp + 1] = (byte)(colorDest >> 8 & 0xff);
                                                pixelData[temp + 2] = (byte)(colorDest >> 16 & 0xff);
                                            }
                                        }
                                    }
                                }
                                _imgbitmap.UnlockBits(scanData);
                            }
                        }
                        MODULE_Paint(null, null);
                        break;
                    // New columns are named by count: with only the Index column, ix is 0 and
                    // "Color0" becomes column 1.
                    case "Add Color": { int ix = MODULE_dataGridView3.ColumnCount - 1; MODULE_dataGridView3.Columns.Add("Color" + ix, "Color" + ix); MODULE_dataGridView3.Columns[ix + 1].Width = 55; MODULE_dataGridView3.Columns[ix + 1].SortMode = DataGridViewColumnSortMode.NotSortable; } break;
                    case "Add Line": MODULE_dataGridView3.Rows.Add(); break;
                    // Up and Down swap row values through RowChange and move the selection with
                    // them; the first and last rows don't move past the ends.
                    case "Up": if (MODULE_dataGridView3.ColumnCount > 1 && MODULE_dataGridView3.RowCount > 0) { nx = MODULE_dataGridView3.SelectedCells[0].ColumnIndex; ny = MODULE_dataGridView3.SelectedCells[0].RowIndex; if (ny > 0) { RowChange(MODULE_dataGridView3, ny, ny - 1); MODULE_dataGridView3[nx, ny - 1].Selected = true; MODULE_dataGridView3[nx, ny].Selected = false; } } break;
                    case "Down": if (MODULE_dataGridView3.ColumnCount > 1 && MODULE_dataGridView3.RowCount > 0) { nx = MODULE_dataGridView3.SelectedCells[0].ColumnIndex; ny = MODULE_dataGridView3.SelectedCells[0].RowIndex; if (ny + 1 < MODULE_dataGridView3.RowCount) { RowChange(MODULE_dataGridView3, ny, ny + 1); MODULE_dataGridView3[nx, ny + 1].Selected = true; MODULE_dataGridView3[nx, ny].Selected = false; } } break;
                    // Left and Right swap column values through ColumnChange; column 1 can't move
                    // into the label column.
                    case "Left": if (MODULE_dataGridView3.ColumnCount > 1 && MODULE_dataGridView3.RowCount > 0) { nx = MODULE_dataGridView3.SelectedCells[0].ColumnIndex; ny = MODULE_dataGridView3.SelectedCells[0].RowIndex; if (nx > 1) { ColumnChange(MODULE_dataGridView3, nx, nx - 1); MODULE_dataGridView3[nx - 1, ny].Selected = true; MODULE_dataGridView3[nx, ny].Selected = false; } } break;
                    case "Right": if (MODULE_dataGridView3.ColumnCount > 1 && MODULE_dataGridView3.RowCount > 0) { nx = MODULE_dataGridView3.SelectedCells[0].ColumnIndex; ny = MODULE_dataGridView3.SelectedCells[0].RowIndex; if (nx + 1 < MODULE_dataGridView3.ColumnCount) { ColumnChange(MODULE_dataGridView3, nx, nx + 1); MODULE_dataGridView3[nx + 1, ny].Selected = true; MODULE_dataGridView3[nx, ny].Selected = false; } } break;
                    // Del Color never removes the label column; Del Line removes any row, the
                    // source row included.
                    case "Del Color": if (MODULE_dataGridView3.ColumnCount > 1 && MODULE_dataGridView3.RowCount > 0) { nx = MODULE_dataGridView3.SelectedCells[0].ColumnIndex; ny = MODULE_dataGridView3.SelectedCells[0].RowIndex; if (nx > 0) MODULE_dataGridView3.Columns.RemoveAt(nx); } break;
                    case "Del Line": if (MODULE_dataGridView3.ColumnCount > 1 && MODULE_dataGridView3.RowCount > 0) { nx = MODULE_dataGridView3.SelectedCells[0].ColumnIndex; ny = MODULE_dataGridView3.SelectedCells[0].RowIndex; MODULE_dataGridView3.Rows.RemoveAt(ny); } break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MakePopup("개발자의 Help~♡", ex.Message);
            }

            // Runs even after an error: row 0 gets the source-row label and the other rows their
            // index, so whichever row is first serves as source.
            for (int i = 0; i < MODULE_dataGridView3.RowCount; i++)
            {
                if (i == 0) MODULE_dataGridView3[0, i].Value = "원본";
                else MODULE_dataGridView3[0, i].Value = i;
            }

        }
        private void Spoid_Click(object sender, EventArgs e)
        {
            // Toggles picker mode for MODULE_MouseEvent and flips the button's text and color to
            // match.
            s_mo_KeyRect.Spoid = !s_mo_KeyRect.Spoid;
            if (s_mo_KeyRect.Spoid) 
            {
                Spoid.Text = "추출해제";
                Spoid.ForeColor = Color.FromArgb(180, 0, 0);
            }
            else 
            {
                Spoid.Text = "색상추출";
                Spoid.ForeColor = Color.FromArgb(0, 0, 0);
            }
            // Focus returns to the palette so its selected cell is the target of the next pick.
            MODULE_dataGridView3.Focus();
        }
        private void MODULE_dataGridView3_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Normalizes the edited or freshly picked cell to upper-case hex, left-padded to six
            // digits: "ff" becomes "0000FF"; longer text is left as it is.
            int nx = MODULE_dataGridView3.SelectedCells[0].ColumnIndex;
            int ny = MODULE_dataGridView3.SelectedCells[0].RowIndex;
            if (MODULE_dataGridView3[nx, ny].Value == null) return;
            string bufstr = MODULE_dataGridView3[nx, ny].Value.ToString().ToUpper();
            for (int i = 0; i < 6; i++)
            {
                if (bufstr.Length < 6)
                {
                    bufstr = "0" + bufstr;
                }
            }
            MODULE_dataGridView3[nx, ny].Value = bufstr;
        }


        #region 위젯
        private void button_Reset_Click(object sender, EventArgs e)
        {
            // Setting the slider to 10 fires ValueChanged, so the label reads 100% and matches
            // Zoom 1.
            MODULE_trackBar1.Value = 10;
            OpenGl_Img.Zoom = 1.0f;
            OpenGl_Img.PtScrollPos = new Point(-OpenGl_Img.Width / 2 + 20, OpenGl_Img.Height / 2 - 20);
            MODULE_Paint(null, null);
        }
        #endregion
        //-----------------------------------------
        public void MODULE_Paint(object sender, PaintEventArgs e)
        {
            // Zoom comes from the label text minus its % sign, e.g. "250%" gives 2.5, so the label
            // and not the slider is what gets drawn.
            int nLISTCOUNT = MODULE_dataGridView1.SelectedCells.Count;
            string buf = MODULE_label_Zoom.Text.Substring(0, MODULE_label_Zoom.Text.Length - 1);
            OpenGl_Img.Zoom = int.Parse(buf) / 100.0f;

            // Drawing goes between DrawStart and DrawEnd. The try below covers only the rows, so a
            // cell that fails to parse stops the remaining rows, but DrawEnd still runs.
            OpenGl_Img.DrawStart();

            //버전에서는 한개의 비더만 사용하므로...(as3에서는 복수 비트맵도 가능)
            foreach (AzBitmap tileSheetNode in SingleValue.GetInstance().dataClass.azProject.di_Bitmap.Values) 
            {
                OpenGl_Img.DrawBG(tileSheetNode.GetBitmapPath());
                break;
            }

            if (MODULE_checkBox_GridOn.Checked)
            {
                OpenGl_Img.DrawGrid();
            }

            try
            {
                for (int y = 0; y < MODULE_dataGridView1.RowCount; y++)
                {
                    // Y is negated for the renderer and the bottom edge is Y minus Heigth: X 10, Y
                    // 20, Width 30, Heigth 40 draw from (10,-20) to (40,-60), with the mark at
                    // (X+Cx, -(Y+Cy)).
                    float xx = int.Parse(MODULE_dataGridView1[2, y].Value.ToString());
                    float yy = -int.Parse(MODULE_dataGridView1[3, y].Value.ToString());
                    float rr = xx + int.Parse(MODULE_dataGridView1[4, y].Value.ToString());
                    float bb = yy - int.Parse(MODULE_dataGridView1[5, y].Value.ToString());
                    float mx = xx + int.Parse(MODULE_dataGridView1[6, y].Value.ToString());
                    float my = yy - int.Parse(MODULE_dataGridView1[7, y].Value.ToString());
                    bool isSeletedLine = false;

                    // A row counts as selected when any of its cells is selected; selected rows
                    // draw cyan with a green mark, others red.
                    for (int s = 0; s < nLISTCOUNT; s++)
                    {
                        if (MODULE_dataGridView1.SelectedCells[s].RowIndex == y)
                        {
                            isSeletedLine = true;
                        }
                    }

                    OpenGl_Img.DrawRect(xx, yy, rr, bb, (isSeletedLine) ? 0x00FFFF : 0xFF0000);
                    if (MODULE_checkBox_CenterMarkOn.Checked)
                    {
                        // The mark is a cross of two zero-thickness rectangles, each 6 units long.
                        OpenGl_Img.DrawRect(mx - 3.0f, my, mx + 3.0f, my, (isSeletedLine) ? 0x00FF00 : 0xFF0000);
                        OpenGl_Img.DrawRect(mx, my - 3.0f, mx, my + 3.0f, (isSeletedLine) ? 0x00FF00 : 0xFF0000);
                    }
                    if (MODULE_checkBox_DescOn.Checked)
                    {
                        // Desc is drawn 11 pixels above the rectangle's top-left corner in screen
                        // space; a null or "0" Desc, which new rows hold from MODULE_Add, draws
                        // nothing.
                        if (MODULE_dataGridView1[10, y].Value != null && !MODULE_dataGridView1[10, y].Value.ToString().Equals("0"))
                        {
                            System.Drawing.PointF pointF = OpenGl_Img.Get3Dto2DPos((int)xx, (int)yy);
                            OpenGl_Img.DrawString(MODULE_dataGridView1[10, y].Value.ToString(), (int)pointF.X, (int)pointF.Y - 11, (isSeletedLine) ? Color.FromArgb(0, 255, 0) : Color.FromArgb(255, 0, 0));
                        }
                    }

                }
            }
            catch (Exception)
            {

            }

            OpenGl_Img.DrawEnd();
        }

        private void MODULE_dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Typed values show on the canvas as soon as an edit ends.
        /// </summary>
        private void MODULE_dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            MODULE_Paint(null, null);            
        }

        /// <summary>
        /// With Auto Fit on, a double-click shrinks every rectangle containing the last pointer
        /// point to its pixels with nonzero alpha.
        /// </summary>
        private void OpenGl_Img_DoubleClick(object sender, EventArgs e)
        {
            // MouseKey holds the last event's sheet point; its Y is row-oriented only if that
            // event got past the flip in MODULE_MouseEvent, which right-button and picker events
            // do not.
            int mouseX = MouseKey.X;
            int mouseY = MouseKey.Y;

            if (!MODULE_checkBox_AutoFit.Checked)
            {               
            }
            else
            {
                 int row_xx, row_yy, row_width, row_height;

                    for (int i = 0; i < MODULE_dataGridView1.RowCount; i++)
                    {
                        row_xx = int.Parse(MODULE_dataGridView1[2, i].Value.ToString());
                        row_yy = int.Parse(MODULE_dataGridView1[3, i].Value.ToString());
                        row_width = int.Parse(MODULE_dataGridView1[4, i].Value.ToString());
                        row_height = int.Parse(MODULE_dataGridView1[5, i].Value.ToString());
                        if (row_xx < mouseX && row_xx + row_width > mouseX && row_yy < mouseY && row_yy + row_height > mouseY)
                        {
                            // The rectangle is first clipped to the sheet so GetPixel stays in
                            // range.
                            if (row_xx < 0)
                            {
                                row_width += row_xx;
                                row_xx = 0;
                            }
                            if (row_yy < 0)
                            {
                                row_height += row_yy;
                                row_yy = 0;
                            }
                            if (row_xx + row_width > _imgbitmap.Width) row_width = _imgbitmap.Width - row_xx;
                            if (row_yy + row_height > _imgbitmap.Height) row_height = _imgbitmap.Height - row_yy;

                            // Edges are trimmed in the order top, bottom, left, right, each while
                            // its whole line has alpha 0: an 8×8 box at 0,0 with pixels only in
                            // columns 2–5 and rows 3–4 ends as X 2, Y 3, Width 4, Heigth 2.
                            while (row_height > 0)//상
                            {
                                bool trueFalse = false;
                                for (int x = 0; x < row_width; x++)
                                {
                                    int alp = _imgbitmap.GetPixel(row_xx + x, row_yy).A;
                                    if (alp != 0)
                                    {
                                        trueFalse = true;
                                    }
                                }
                                if (trueFalse)
                                {
                                    break;
                                }
                                row_yy++;
                                row_height--;
                            }
                            while (row_height > 0)//하
                            {
                                bool trueFalse = false;
                                for (int x = 0; x < row_width; x++)
                                {
                                    int alp = _imgbitmap.GetPixel(row_xx + x, row_yy + row_height - 1).A;
                                    if (alp != 0)
                                    {
                                        trueFalse = true;
                                    }
                                }
                                if (trueFalse)
                                {
                                    break;
                                }
                                row_height--;
                            }
                            while (row_height > 0)//좌
                            {
                                bool trueFalse = false;
                                for (int y = 0; y < row_height; y++)
                                {
                                    int alp = _imgbitmap.GetPixel(row_xx, row_yy + y).A;
                                    if (alp != 0)
                                    {
                                        trueFalse = true;
                                    }
                                }
                                if (trueFalse)
                                {
                                    break;
                                }
                                row_xx++;
                                row_width--;
                            }
                            while (row_height > 0)//우
                            {
                                bool trueFalse = false;
                                for (int y = 0; y < row_height; y++)
                                {
                                    int alp = _imgbitmap.GetPixel(row_xx + row_width - 1, row_yy + y).A;
                                    if (alp != 0)
                                    {
                                        trueFalse = true;
                                    }
                                }
                                if (trueFalse)
                                {
                                    break;
                                }
                                row_width--;
                            }
                            // Auto CxCy recenters the mark; otherwise Cx and Cy shift by how far
                            // the corner moved, which keeps the mark on the same sheet pixel: X 10
                            // to 14 with Cx 15 gives Cx 11, both marking 25.
                            if (MODULE_checkBox_AutoCenter.Checked)
                            {
                                MODULE_dataGridView1[6, i].Value = (row_width / 2);
                                MODULE_dataGridView1[7, i].Value = row_height / 2;
                            }
                            else
                            {
                                MODULE_dataGridView1[6, i].Value = (int.Parse(MODULE_dataGridView1[6, i].Value.ToString()) + int.Parse(MODULE_dataGridView1[2, i].Value.ToString()) - row_xx);
                                MODULE_dataGridView1[7, i].Value = (int.Parse(MODULE_dataGridView1[7, i].Value.ToString()) + int.Parse(MODULE_dataGridView1[3, i].Value.ToString()) - row_yy);
                            }
                            MODULE_dataGridView1[2, i].Value = row_xx;
                            MODULE_dataGridView1[3, i].Value = row_yy;
                            MODULE_dataGridView1[4, i].Value = row_width;
                            MODULE_dataGridView1[5, i].Value = row_height;
                        }
                    }
            }

        }

        public void SaveData()
        {
            // EndEdit commits any cell still being typed in, so its value is read below.
            MODULE_dataGridView1.EndEdit();
            MODULE_dataGridView2.EndEdit();
            MODULE_dataGridView3.EndEdit();
            //---
            foreach (AzBitmap tileSheetNode in SingleValue.GetInstance().dataClass.azProject.di_Bitmap.Values)
            {
                // Only the first sheet receives the modules, and its old list is replaced in full.
                tileSheetNode.di_Sprite.Clear();

                for (int y = 0, row = MODULE_dataGridView1.RowCount; y < row; y++)
                {
                    AzSprite sprite = new AzSprite();
                    DataGridView module = MODULE_dataGridView1;
                    // Id becomes the sprite name and its dictionary key; Width and Heigth are
                    // stored as right and bottom edges: X 10 with Width 30 gives m_nL 10 and m_nR
                    // 40.
                    sprite.s_Name = module[1, y].Value.ToString();
                    sprite.m_nL = int.Parse(module[2, y].Value.ToString());
                    sprite.m_nT = int.Parse(module[3, y].Value.ToString());
                    sprite.m_nR = int.Parse(module[4, y].Value.ToString()) + sprite.m_nL;
                    sprite.m_nB = int.Parse(module[5, y].Value.ToString()) + sprite.m_nT;
                    sprite.m_nCX = int.Parse(module[6, y].Value.ToString());
                    sprite.m_nCY = int.Parse(module[7, y].Value.ToString());
                    sprite.m_nBlend = module[8, y].Value.ToString();
                    sprite.m_nBnum = int.Parse(module[9, y].Value.ToString());
                    sprite.m_strDesc = module[10, y].Value.ToString();

                    tileSheetNode.di_Sprite.Add(sprite.s_Name, sprite);
                }
                break;//텍스쳐시트는 한개만
            }
        }

        public void LoadData()
        {
            // Rebuilds the module grid from the project's first sheet, reversing SaveData's edge
            // conversion.
            DataGridView module = MODULE_dataGridView1;
            module.Rows.Clear();

            foreach (AzBitmap tileSheetNode in SingleValue.GetInstance().dataClass.azProject.di_Bitmap.Values)
            {
                // Reloads and shows the sheet first; if the file is missing only a popup results,
                // and the rows are still filled.
                MODULE_ImgLoad(tileSheetNode.s_Name, tileSheetNode);                
                foreach (AzSprite sprite in tileSheetNode.di_Sprite.Values)
                {
                    // Rows.Add runs MODULE_Add, which fills zeros and a fresh Id; the sprite's
                    // values then overwrite them.
                    module.Rows.Add();
                    int y = module.Rows.Count - 1;
                    module[1, y].Value = sprite.s_Name;
                    module[2, y].Value = sprite.m_nL;
                    module[3, y].Value = sprite.m_nT;
                    module[4, y].Value = sprite.m_nR - sprite.m_nL;
                    module[5, y].Value = sprite.m_nB - sprite.m_nT;
                    module[6, y].Value = sprite.m_nCX;
                    module[7, y].Value = sprite.m_nCY;
                    module[8, y].Value = sprite.m_nBlend;
                    module[9, y].Value = sprite.m_nBnum;
                    module[10, y].Value = sprite.m_strDesc;
                }
                break;//텍스쳐시트는 한개만
            }

        }

        /// <summary>
        /// Repaints on module selection changes and on each display checkbox.
        /// </summary>
        private void MODULE_SelectChange(object sender, EventArgs e)
        {
            MODULE_Paint(null, null);
        }

        /// <summary>
        /// Stores the picked color in the project's m_BGcolor and shows it as the label's text
        /// color; a cancelled dialog changes nothing.
        /// </summary>
        private void label_Backcolor_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();
            if (DialogResult.OK == dlg.ShowDialog())
            {
                SingleValue.GetInstance().dataClass.azProject.m_BGcolor = dlg.Color;
                label_Backcolor.ForeColor = dlg.Color;
            }
            dlg = null;
        }

        public struct ColorTable
        {
            public Color BACK;//배경
            public Color LINE;//선
            public Color FONT;//폰트
        }
        /// <summary>
        /// Canvas mouse state. Press is true between press and release, and Spoid is picker mode.
        /// Cuser holds the hit code from MODULE_SetCursor, or 100 after a selecting press.
        /// Line_X_Num is the selected grid column, Left_Top the drag anchor, Right_Down the current
        /// point, and Camera the summed pan.
        /// </summary>
        public struct KeyRect
        {
            public bool Press;
            public bool Spoid;
            public int Cuser;
            public int Line_X_Num;
            public int Left_Top_X;
            public int Left_Top_Y;
            public int Right_Down_X;
            public int Right_Down_Y;
            public int Camera_X;
            public int Camera_Y;
            public int xCenter;
            public int yCenter;
        }
        public struct Save
        {
            public int ModuleMax;
            public int FrameMax;
        }
        /// <summary>
        /// Designer layout and wiring. User add and delete are off on the module grid, so its rows
        /// come only from code. Its RowsAdded goes to MODULE_Add, and its SelectionChanged and
        /// every checkbox go to MODULE_SelectChange. Canvas mouse and paint events go to the
        /// MODULE_ handlers, and the slider's Scroll and ValueChanged both go to
        /// MODULE_trackBar1_Scroll. Module buttons share MODULE_BUTTON and palette buttons share
        /// PALETTE_BUTTON, which tells them apart by Text; all three grids accept file drops.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tab_Image));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.MODULE_groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.MODULE_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.M_Module_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M_Module_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M_Module_X = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M_Module_Y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M_Module_Width = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M_Module_Heigth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M_Module_Blend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M_Module_Bnum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M_Module_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.MODULE_B_Insert = new System.Windows.Forms.Button();
            this.MODULE_B_Delete = new System.Windows.Forms.Button();
            this.MODULE_B_Clone = new System.Windows.Forms.Button();
            this.MODULE_B_Up = new System.Windows.Forms.Button();
            this.MODULE_B_Down = new System.Windows.Forms.Button();
            this.MODULE_B_Top = new System.Windows.Forms.Button();
            this.MODULE_B_Bottom = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.MODULE_textBox1 = new System.Windows.Forms.TextBox();
            this.MODULE_button8 = new System.Windows.Forms.Button();
            this.MODULE_groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.MODULE_dataGridView2 = new System.Windows.Forms.DataGridView();
            this.M_Image_Width = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M_Image_Height = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M_Image_Transp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M_Image_Filepath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M_Image_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MODULE_button9 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.MODULE_dataGridView3 = new System.Windows.Forms.DataGridView();
            this.Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spoid = new System.Windows.Forms.Button();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.MODULE_groupBox1 = new System.Windows.Forms.GroupBox();
            this.OpenGl_Img = new SpriteTool.Form_DirectX();
            this.panel13 = new System.Windows.Forms.Panel();
            this.MODULE_trackBar1 = new System.Windows.Forms.TrackBar();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.button_Reset = new System.Windows.Forms.Button();
            this.MODULE_label_Zoom = new System.Windows.Forms.Label();
            this.MODULE_checkBox_GridOn = new System.Windows.Forms.CheckBox();
            this.MODULE_checkBox_DescOn = new System.Windows.Forms.CheckBox();
            this.MODULE_checkBox_CenterMarkOn = new System.Windows.Forms.CheckBox();
            this.MODULE_checkBox_AutoCenter = new System.Windows.Forms.CheckBox();
            this.MODULE_checkBox_AutoFit = new System.Windows.Forms.CheckBox();
            this.label_Backcolor = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.MODULE_groupBox2.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MODULE_dataGridView1)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.MODULE_groupBox3.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MODULE_dataGridView2)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MODULE_dataGridView3)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            this.MODULE_groupBox1.SuspendLayout();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MODULE_trackBar1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.MODULE_groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.MODULE_groupBox3);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox5);
            this.splitContainer1.Panel1MinSize = 536;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.MODULE_groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(898, 535);
            this.splitContainer1.SplitterDistance = 536;
            this.splitContainer1.TabIndex = 2;
            // 
            // MODULE_groupBox2
            // 
            this.MODULE_groupBox2.Controls.Add(this.panel5);
            this.MODULE_groupBox2.Controls.Add(this.panel6);
            this.MODULE_groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MODULE_groupBox2.Location = new System.Drawing.Point(0, 0);
            this.MODULE_groupBox2.Name = "MODULE_groupBox2";
            this.MODULE_groupBox2.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.MODULE_groupBox2.Size = new System.Drawing.Size(536, 307);
            this.MODULE_groupBox2.TabIndex = 0;
            this.MODULE_groupBox2.TabStop = false;
            this.MODULE_groupBox2.Text = "Module";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.MODULE_dataGridView1);
            this.panel5.Controls.Add(this.flowLayoutPanel2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(10, 19);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(516, 255);
            this.panel5.TabIndex = 4;
            // 
            // MODULE_dataGridView1
            // 
            this.MODULE_dataGridView1.AllowDrop = true;
            this.MODULE_dataGridView1.AllowUserToAddRows = false;
            this.MODULE_dataGridView1.AllowUserToDeleteRows = false;
            this.MODULE_dataGridView1.AllowUserToResizeRows = false;
            this.MODULE_dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MODULE_dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MODULE_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MODULE_dataGridView1.ColumnHeadersHeight = 17;
            this.MODULE_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MODULE_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.M_Module_Index,
            this.M_Module_Id,
            this.M_Module_X,
            this.M_Module_Y,
            this.M_Module_Width,
            this.M_Module_Heigth,
            this.Cx,
            this.Cy,
            this.M_Module_Blend,
            this.M_Module_Bnum,
            this.M_Module_Desc});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MODULE_dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.MODULE_dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MODULE_dataGridView1.EnableHeadersVisualStyles = false;
            this.MODULE_dataGridView1.Location = new System.Drawing.Point(0, 22);
            this.MODULE_dataGridView1.Name = "MODULE_dataGridView1";
            this.MODULE_dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.MODULE_dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.MODULE_dataGridView1.RowHeadersVisible = false;
            this.MODULE_dataGridView1.RowHeadersWidth = 30;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MODULE_dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.MODULE_dataGridView1.RowTemplate.Height = 22;
            this.MODULE_dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MODULE_dataGridView1.Size = new System.Drawing.Size(516, 233);
            this.MODULE_dataGridView1.TabIndex = 1;
            this.MODULE_dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.MODULE_Add);
            this.MODULE_dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.MODULE_dataGridView1_CellEndEdit);
            this.MODULE_dataGridView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnter);
            this.MODULE_dataGridView1.SelectionChanged += new System.EventHandler(this.MODULE_SelectChange);
            this.MODULE_dataGridView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop);
            this.MODULE_dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MODULE_dataGridView1_CellContentClick);
            // 
            // M_Module_Index
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("궁서", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.M_Module_Index.DefaultCellStyle = dataGridViewCellStyle5;
            this.M_Module_Index.FillWeight = 40F;
            this.M_Module_Index.Frozen = true;
            this.M_Module_Index.HeaderText = "Index";
            this.M_Module_Index.Name = "M_Module_Index";
            this.M_Module_Index.ReadOnly = true;
            this.M_Module_Index.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.M_Module_Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.M_Module_Index.Width = 40;
            // 
            // M_Module_Id
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.M_Module_Id.DefaultCellStyle = dataGridViewCellStyle6;
            this.M_Module_Id.FillWeight = 50F;
            this.M_Module_Id.Frozen = true;
            this.M_Module_Id.HeaderText = "Id";
            this.M_Module_Id.Name = "M_Module_Id";
            this.M_Module_Id.ReadOnly = true;
            this.M_Module_Id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.M_Module_Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.M_Module_Id.Width = 50;
            // 
            // M_Module_X
            // 
            this.M_Module_X.FillWeight = 35F;
            this.M_Module_X.Frozen = true;
            this.M_Module_X.HeaderText = "X";
            this.M_Module_X.Name = "M_Module_X";
            this.M_Module_X.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.M_Module_X.Width = 35;
            // 
            // M_Module_Y
            // 
            this.M_Module_Y.FillWeight = 35F;
            this.M_Module_Y.Frozen = true;
            this.M_Module_Y.HeaderText = "Y";
            this.M_Module_Y.Name = "M_Module_Y";
            this.M_Module_Y.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.M_Module_Y.Width = 35;
            // 
            // M_Module_Width
            // 
            this.M_Module_Width.FillWeight = 45F;
            this.M_Module_Width.Frozen = true;
            this.M_Module_Width.HeaderText = "Width";
            this.M_Module_Width.Name = "M_Module_Width";
            this.M_Module_Width.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.M_Module_Width.Width = 45;
            // 
            // M_Module_Heigth
            // 
            this.M_Module_Heigth.FillWeight = 45F;
            this.M_Module_Heigth.Frozen = true;
            this.M_Module_Heigth.HeaderText = "Heigth";
            this.M_Module_Heigth.Name = "M_Module_Heigth";
            this.M_Module_Heigth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.M_Module_Heigth.Width = 45;
            // 
            // Cx
            // 
            this.Cx.FillWeight = 30F;
            this.Cx.Frozen = true;
            this.Cx.HeaderText = "Cx";
            this.Cx.Name = "Cx";
            this.Cx.Width = 30;
            // 
            // Cy
            // 
            this.Cy.FillWeight = 30F;
            this.Cy.Frozen = true;
            this.Cy.HeaderText = "Cy";
            this.Cy.Name = "Cy";
            this.Cy.Width = 30;
            // 
            // M_Module_Blend
            // 
            this.M_Module_Blend.FillWeight = 40F;
            this.M_Module_Blend.HeaderText = "Blend";
            this.M_Module_Blend.Name = "M_Module_Blend";
            this.M_Module_Blend.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.M_Module_Blend.Width = 40;
            // 
            // M_Module_Bnum
            // 
            this.M_Module_Bnum.FillWeight = 40F;
            this.M_Module_Bnum.HeaderText = "Bnum";
            this.M_Module_Bnum.Name = "M_Module_Bnum";
            this.M_Module_Bnum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.M_Module_Bnum.Width = 40;
            // 
            // M_Module_Desc
            // 
            this.M_Module_Desc.FillWeight = 105F;
            this.M_Module_Desc.HeaderText = "Desc";
            this.M_Module_Desc.Name = "M_Module_Desc";
            this.M_Module_Desc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.M_Module_Desc.Width = 105;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.button1);
            this.flowLayoutPanel2.Controls.Add(this.MODULE_B_Insert);
            this.flowLayoutPanel2.Controls.Add(this.MODULE_B_Delete);
            this.flowLayoutPanel2.Controls.Add(this.MODULE_B_Clone);
            this.flowLayoutPanel2.Controls.Add(this.MODULE_B_Up);
            this.flowLayoutPanel2.Controls.Add(this.MODULE_B_Down);
            this.flowLayoutPanel2.Controls.Add(this.MODULE_B_Top);
            this.flowLayoutPanel2.Controls.Add(this.MODULE_B_Bottom);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(516, 22);
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(60, 20);
            this.button1.TabIndex = 3;
            this.button1.Text = "New";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.MODULE_BUTTON);
            // 
            // MODULE_B_Insert
            // 
            this.MODULE_B_Insert.BackColor = System.Drawing.SystemColors.Control;
            this.MODULE_B_Insert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MODULE_B_Insert.Location = new System.Drawing.Point(60, 0);
            this.MODULE_B_Insert.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.MODULE_B_Insert.Name = "MODULE_B_Insert";
            this.MODULE_B_Insert.Size = new System.Drawing.Size(60, 20);
            this.MODULE_B_Insert.TabIndex = 0;
            this.MODULE_B_Insert.Text = "Insert";
            this.MODULE_B_Insert.UseVisualStyleBackColor = true;
            this.MODULE_B_Insert.Click += new System.EventHandler(this.MODULE_BUTTON);
            // 
            // MODULE_B_Delete
            // 
            this.MODULE_B_Delete.BackColor = System.Drawing.SystemColors.Control;
            this.MODULE_B_Delete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MODULE_B_Delete.Location = new System.Drawing.Point(120, 0);
            this.MODULE_B_Delete.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.MODULE_B_Delete.Name = "MODULE_B_Delete";
            this.MODULE_B_Delete.Size = new System.Drawing.Size(60, 20);
            this.MODULE_B_Delete.TabIndex = 1;
            this.MODULE_B_Delete.Text = "Delete";
            this.MODULE_B_Delete.UseVisualStyleBackColor = true;
            this.MODULE_B_Delete.Click += new System.EventHandler(this.MODULE_BUTTON);
            // 
            // MODULE_B_Clone
            // 
            this.MODULE_B_Clone.BackColor = System.Drawing.SystemColors.Control;
            this.MODULE_B_Clone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MODULE_B_Clone.Location = new System.Drawing.Point(180, 0);
            this.MODULE_B_Clone.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.MODULE_B_Clone.Name = "MODULE_B_Clone";
            this.MODULE_B_Clone.Size = new System.Drawing.Size(60, 20);
            this.MODULE_B_Clone.TabIndex = 2;
            this.MODULE_B_Clone.Text = "Clone";
            this.MODULE_B_Clone.UseVisualStyleBackColor = true;
            this.MODULE_B_Clone.Click += new System.EventHandler(this.MODULE_BUTTON);
            // 
            // MODULE_B_Up
            // 
            this.MODULE_B_Up.BackColor = System.Drawing.SystemColors.Control;
            this.MODULE_B_Up.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MODULE_B_Up.Location = new System.Drawing.Point(255, 0);
            this.MODULE_B_Up.Margin = new System.Windows.Forms.Padding(15, 0, 0, 2);
            this.MODULE_B_Up.Name = "MODULE_B_Up";
            this.MODULE_B_Up.Size = new System.Drawing.Size(60, 20);
            this.MODULE_B_Up.TabIndex = 0;
            this.MODULE_B_Up.Text = "Up";
            this.MODULE_B_Up.UseVisualStyleBackColor = true;
            this.MODULE_B_Up.Click += new System.EventHandler(this.MODULE_BUTTON);
            // 
            // MODULE_B_Down
            // 
            this.MODULE_B_Down.BackColor = System.Drawing.SystemColors.Control;
            this.MODULE_B_Down.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MODULE_B_Down.Location = new System.Drawing.Point(315, 0);
            this.MODULE_B_Down.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.MODULE_B_Down.Name = "MODULE_B_Down";
            this.MODULE_B_Down.Size = new System.Drawing.Size(60, 20);
            this.MODULE_B_Down.TabIndex = 1;
            this.MODULE_B_Down.Text = "Down";
            this.MODULE_B_Down.UseVisualStyleBackColor = true;
            this.MODULE_B_Down.Click += new System.EventHandler(this.MODULE_BUTTON);
            // 
            // MODULE_B_Top
            // 
            this.MODULE_B_Top.BackColor = System.Drawing.SystemColors.Control;
            this.MODULE_B_Top.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MODULE_B_Top.Location = new System.Drawing.Point(390, 0);
            this.MODULE_B_Top.Margin = new System.Windows.Forms.Padding(15, 0, 0, 2);
            this.MODULE_B_Top.Name = "MODULE_B_Top";
            this.MODULE_B_Top.Size = new System.Drawing.Size(60, 20);
            this.MODULE_B_Top.TabIndex = 0;
            this.MODULE_B_Top.Text = "Top";
            this.MODULE_B_Top.UseVisualStyleBackColor = true;
            this.MODULE_B_Top.Click += new System.EventHandler(this.MODULE_BUTTON);
            // 
            // MODULE_B_Bottom
            // 
            this.MODULE_B_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this.MODULE_B_Bottom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MODULE_B_Bottom.Location = new System.Drawing.Point(450, 0);
            this.MODULE_B_Bottom.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.MODULE_B_Bottom.Name = "MODULE_B_Bottom";
            this.MODULE_B_Bottom.Size = new System.Drawing.Size(60, 20);
            this.MODULE_B_Bottom.TabIndex = 1;
            this.MODULE_B_Bottom.Text = "Bottom";
            this.MODULE_B_Bottom.UseVisualStyleBackColor = true;
            this.MODULE_B_Bottom.Click += new System.EventHandler(this.MODULE_BUTTON);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.MODULE_textBox1);
            this.panel6.Controls.Add(this.MODULE_button8);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(10, 274);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(516, 23);
            this.panel6.TabIndex = 3;
            // 
            // MODULE_textBox1
            // 
            this.MODULE_textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MODULE_textBox1.Location = new System.Drawing.Point(0, 0);
            this.MODULE_textBox1.Name = "MODULE_textBox1";
            this.MODULE_textBox1.Size = new System.Drawing.Size(426, 21);
            this.MODULE_textBox1.TabIndex = 0;
            // 
            // MODULE_button8
            // 
            this.MODULE_button8.Dock = System.Windows.Forms.DockStyle.Right;
            this.MODULE_button8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MODULE_button8.Location = new System.Drawing.Point(426, 0);
            this.MODULE_button8.Name = "MODULE_button8";
            this.MODULE_button8.Size = new System.Drawing.Size(90, 23);
            this.MODULE_button8.TabIndex = 1;
            this.MODULE_button8.Text = "적용";
            this.MODULE_button8.UseVisualStyleBackColor = true;
            this.MODULE_button8.Click += new System.EventHandler(this.MODULE_BUTTON);
            // 
            // MODULE_groupBox3
            // 
            this.MODULE_groupBox3.Controls.Add(this.panel7);
            this.MODULE_groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MODULE_groupBox3.Location = new System.Drawing.Point(0, 307);
            this.MODULE_groupBox3.Name = "MODULE_groupBox3";
            this.MODULE_groupBox3.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.MODULE_groupBox3.Size = new System.Drawing.Size(536, 79);
            this.MODULE_groupBox3.TabIndex = 1;
            this.MODULE_groupBox3.TabStop = false;
            this.MODULE_groupBox3.Text = "image";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.MODULE_dataGridView2);
            this.panel7.Controls.Add(this.MODULE_button9);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(10, 19);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(516, 50);
            this.panel7.TabIndex = 7;
            // 
            // MODULE_dataGridView2
            // 
            this.MODULE_dataGridView2.AllowDrop = true;
            this.MODULE_dataGridView2.AllowUserToAddRows = false;
            this.MODULE_dataGridView2.AllowUserToDeleteRows = false;
            this.MODULE_dataGridView2.AllowUserToResizeColumns = false;
            this.MODULE_dataGridView2.AllowUserToResizeRows = false;
            this.MODULE_dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MODULE_dataGridView2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MODULE_dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.MODULE_dataGridView2.ColumnHeadersHeight = 17;
            this.MODULE_dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MODULE_dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.M_Image_Width,
            this.M_Image_Height,
            this.M_Image_Transp,
            this.M_Image_Filepath,
            this.M_Image_Desc});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MODULE_dataGridView2.DefaultCellStyle = dataGridViewCellStyle8;
            this.MODULE_dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MODULE_dataGridView2.EnableHeadersVisualStyles = false;
            this.MODULE_dataGridView2.Location = new System.Drawing.Point(0, 0);
            this.MODULE_dataGridView2.Name = "MODULE_dataGridView2";
            this.MODULE_dataGridView2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.MODULE_dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.MODULE_dataGridView2.RowHeadersVisible = false;
            this.MODULE_dataGridView2.RowHeadersWidth = 30;
            this.MODULE_dataGridView2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MODULE_dataGridView2.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.MODULE_dataGridView2.RowTemplate.Height = 22;
            this.MODULE_dataGridView2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.MODULE_dataGridView2.Size = new System.Drawing.Size(468, 50);
            this.MODULE_dataGridView2.TabIndex = 1;
            this.MODULE_dataGridView2.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnter);
            this.MODULE_dataGridView2.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop);
            // 
            // M_Image_Width
            // 
            this.M_Image_Width.FillWeight = 50F;
            this.M_Image_Width.HeaderText = "Width";
            this.M_Image_Width.Name = "M_Image_Width";
            this.M_Image_Width.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.M_Image_Width.Width = 52;
            // 
            // M_Image_Height
            // 
            this.M_Image_Height.FillWeight = 50F;
            this.M_Image_Height.HeaderText = "Height";
            this.M_Image_Height.Name = "M_Image_Height";
            this.M_Image_Height.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.M_Image_Height.Width = 53;
            // 
            // M_Image_Transp
            // 
            this.M_Image_Transp.FillWeight = 55F;
            this.M_Image_Transp.HeaderText = "Transp";
            this.M_Image_Transp.Name = "M_Image_Transp";
            this.M_Image_Transp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.M_Image_Transp.Width = 55;
            // 
            // M_Image_Filepath
            // 
            this.M_Image_Filepath.FillWeight = 165F;
            this.M_Image_Filepath.HeaderText = "Filepath";
            this.M_Image_Filepath.Name = "M_Image_Filepath";
            this.M_Image_Filepath.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.M_Image_Filepath.Width = 173;
            // 
            // M_Image_Desc
            // 
            this.M_Image_Desc.FillWeight = 132F;
            this.M_Image_Desc.HeaderText = "Desc";
            this.M_Image_Desc.Name = "M_Image_Desc";
            this.M_Image_Desc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.M_Image_Desc.Width = 132;
            // 
            // MODULE_button9
            // 
            this.MODULE_button9.Dock = System.Windows.Forms.DockStyle.Right;
            this.MODULE_button9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MODULE_button9.Location = new System.Drawing.Point(468, 0);
            this.MODULE_button9.Name = "MODULE_button9";
            this.MODULE_button9.Size = new System.Drawing.Size(48, 50);
            this.MODULE_button9.TabIndex = 2;
            this.MODULE_button9.Text = "IMG LOAD";
            this.MODULE_button9.UseVisualStyleBackColor = true;
            this.MODULE_button9.Click += new System.EventHandler(this.MODULE_ImgLoad);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.panel14);
            this.groupBox5.Controls.Add(this.flowLayoutPanel3);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox5.Location = new System.Drawing.Point(0, 386);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupBox5.Size = new System.Drawing.Size(536, 149);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Palette(16진수 : 000000 ~ FFFFFF)";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.MODULE_dataGridView3);
            this.panel14.Controls.Add(this.Spoid);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(10, 41);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(516, 98);
            this.panel14.TabIndex = 7;
            // 
            // MODULE_dataGridView3
            // 
            this.MODULE_dataGridView3.AllowDrop = true;
            this.MODULE_dataGridView3.AllowUserToAddRows = false;
            this.MODULE_dataGridView3.AllowUserToDeleteRows = false;
            this.MODULE_dataGridView3.AllowUserToOrderColumns = true;
            this.MODULE_dataGridView3.AllowUserToResizeRows = false;
            this.MODULE_dataGridView3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MODULE_dataGridView3.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MODULE_dataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.MODULE_dataGridView3.ColumnHeadersHeight = 17;
            this.MODULE_dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MODULE_dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Index});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MODULE_dataGridView3.DefaultCellStyle = dataGridViewCellStyle12;
            this.MODULE_dataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MODULE_dataGridView3.EnableHeadersVisualStyles = false;
            this.MODULE_dataGridView3.Location = new System.Drawing.Point(0, 0);
            this.MODULE_dataGridView3.MultiSelect = false;
            this.MODULE_dataGridView3.Name = "MODULE_dataGridView3";
            this.MODULE_dataGridView3.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.MODULE_dataGridView3.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.MODULE_dataGridView3.RowHeadersVisible = false;
            this.MODULE_dataGridView3.RowHeadersWidth = 30;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MODULE_dataGridView3.RowsDefaultCellStyle = dataGridViewCellStyle14;
            this.MODULE_dataGridView3.RowTemplate.Height = 22;
            this.MODULE_dataGridView3.Size = new System.Drawing.Size(489, 98);
            this.MODULE_dataGridView3.TabIndex = 1;
            this.MODULE_dataGridView3.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.MODULE_dataGridView3_CellEndEdit);
            this.MODULE_dataGridView3.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnter);
            this.MODULE_dataGridView3.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop);
            // 
            // Index
            // 
            dataGridViewCellStyle15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Index.DefaultCellStyle = dataGridViewCellStyle15;
            this.Index.FillWeight = 40F;
            this.Index.HeaderText = "Index";
            this.Index.Name = "Index";
            this.Index.ReadOnly = true;
            this.Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Index.Width = 40;
            // 
            // Spoid
            // 
            this.Spoid.BackColor = System.Drawing.Color.LightGray;
            this.Spoid.Dock = System.Windows.Forms.DockStyle.Right;
            this.Spoid.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Spoid.ForeColor = System.Drawing.Color.Black;
            this.Spoid.Image = ((System.Drawing.Image)(resources.GetObject("Spoid.Image")));
            this.Spoid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Spoid.Location = new System.Drawing.Point(489, 0);
            this.Spoid.Margin = new System.Windows.Forms.Padding(0);
            this.Spoid.Name = "Spoid";
            this.Spoid.Size = new System.Drawing.Size(27, 98);
            this.Spoid.TabIndex = 7;
            this.Spoid.Text = "색상추출";
            this.Spoid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Spoid.UseVisualStyleBackColor = false;
            this.Spoid.Click += new System.EventHandler(this.Spoid_Click);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.button7);
            this.flowLayoutPanel3.Controls.Add(this.button8);
            this.flowLayoutPanel3.Controls.Add(this.button10);
            this.flowLayoutPanel3.Controls.Add(this.button5);
            this.flowLayoutPanel3.Controls.Add(this.button2);
            this.flowLayoutPanel3.Controls.Add(this.button11);
            this.flowLayoutPanel3.Controls.Add(this.button4);
            this.flowLayoutPanel3.Controls.Add(this.button3);
            this.flowLayoutPanel3.Controls.Add(this.button6);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(10, 19);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(516, 22);
            this.flowLayoutPanel3.TabIndex = 4;
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.SystemColors.Control;
            this.button7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.button7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button7.Location = new System.Drawing.Point(0, 0);
            this.button7.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(40, 20);
            this.button7.TabIndex = 7;
            this.button7.Text = "Pal";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.PALETTE_BUTTON);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.SystemColors.Control;
            this.button8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button8.Location = new System.Drawing.Point(55, 0);
            this.button8.Margin = new System.Windows.Forms.Padding(15, 0, 0, 2);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(70, 20);
            this.button8.TabIndex = 4;
            this.button8.Text = "Add Color";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.PALETTE_BUTTON);
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.SystemColors.Control;
            this.button10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button10.Location = new System.Drawing.Point(125, 0);
            this.button10.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(65, 20);
            this.button10.TabIndex = 5;
            this.button10.Text = "Add Line";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.PALETTE_BUTTON);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.SystemColors.Control;
            this.button5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button5.Location = new System.Drawing.Point(205, 0);
            this.button5.Margin = new System.Windows.Forms.Padding(15, 0, 0, 2);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(40, 20);
            this.button5.TabIndex = 0;
            this.button5.Text = "Up";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.PALETTE_BUTTON);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.SystemColors.Control;
            this.button2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button2.Location = new System.Drawing.Point(245, 0);
            this.button2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(40, 20);
            this.button2.TabIndex = 1;
            this.button2.Text = "Down";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.PALETTE_BUTTON);
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.SystemColors.Control;
            this.button11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button11.Location = new System.Drawing.Point(285, 0);
            this.button11.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(40, 20);
            this.button11.TabIndex = 6;
            this.button11.Text = "Left";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.PALETTE_BUTTON);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.SystemColors.Control;
            this.button4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button4.Location = new System.Drawing.Point(325, 0);
            this.button4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(40, 20);
            this.button4.TabIndex = 1;
            this.button4.Text = "Right";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.PALETTE_BUTTON);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.SystemColors.Control;
            this.button3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button3.Location = new System.Drawing.Point(380, 0);
            this.button3.Margin = new System.Windows.Forms.Padding(15, 0, 0, 2);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(65, 20);
            this.button3.TabIndex = 0;
            this.button3.Text = "Del Color";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.PALETTE_BUTTON);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.SystemColors.Control;
            this.button6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button6.Location = new System.Drawing.Point(445, 0);
            this.button6.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(65, 20);
            this.button6.TabIndex = 1;
            this.button6.Text = "Del Line";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.PALETTE_BUTTON);
            // 
            // MODULE_groupBox1
            // 
            this.MODULE_groupBox1.Controls.Add(this.OpenGl_Img);
            this.MODULE_groupBox1.Controls.Add(this.panel13);
            this.MODULE_groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MODULE_groupBox1.Location = new System.Drawing.Point(0, 0);
            this.MODULE_groupBox1.Name = "MODULE_groupBox1";
            this.MODULE_groupBox1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.MODULE_groupBox1.Size = new System.Drawing.Size(358, 535);
            this.MODULE_groupBox1.TabIndex = 0;
            this.MODULE_groupBox1.TabStop = false;
            this.MODULE_groupBox1.Text = "Module";
            // 
            // OpenGl_Img
            // 
            this.OpenGl_Img.BackColor = System.Drawing.Color.Black;
            this.OpenGl_Img.CanvasWH = new System.Drawing.Size(0, 0);
            this.OpenGl_Img.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OpenGl_Img.Location = new System.Drawing.Point(10, 69);
            this.OpenGl_Img.Name = "OpenGl_Img";
            this.OpenGl_Img.PtScrollPos = new System.Drawing.Point(0, 0);
            this.OpenGl_Img.Size = new System.Drawing.Size(338, 456);
            this.OpenGl_Img.TabIndex = 1;
            this.OpenGl_Img.Zoom = 0F;
            this.OpenGl_Img.DoubleClick += new System.EventHandler(this.OpenGl_Img_DoubleClick);
            this.OpenGl_Img.Paint += new System.Windows.Forms.PaintEventHandler(this.MODULE_Paint);
            this.OpenGl_Img.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MODULE_MouseMove);
            this.OpenGl_Img.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MODULE_MouseDown);
            this.OpenGl_Img.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MODULE_MouseUp);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.MODULE_trackBar1);
            this.panel13.Controls.Add(this.flowLayoutPanel1);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(10, 19);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(338, 60);
            this.panel13.TabIndex = 0;
            // 
            // MODULE_trackBar1
            // 
            this.MODULE_trackBar1.BackColor = System.Drawing.SystemColors.Control;
            this.MODULE_trackBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MODULE_trackBar1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MODULE_trackBar1.LargeChange = 10;
            this.MODULE_trackBar1.Location = new System.Drawing.Point(0, 0);
            this.MODULE_trackBar1.Maximum = 100;
            this.MODULE_trackBar1.Minimum = 1;
            this.MODULE_trackBar1.Name = "MODULE_trackBar1";
            this.MODULE_trackBar1.Size = new System.Drawing.Size(97, 50);
            this.MODULE_trackBar1.TabIndex = 0;
            this.MODULE_trackBar1.TickFrequency = 10;
            this.MODULE_trackBar1.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.MODULE_trackBar1.Value = 10;
            this.MODULE_trackBar1.ValueChanged += new System.EventHandler(this.MODULE_trackBar1_Scroll);
            this.MODULE_trackBar1.Scroll += new System.EventHandler(this.MODULE_trackBar1_Scroll);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.button_Reset);
            this.flowLayoutPanel1.Controls.Add(this.MODULE_label_Zoom);
            this.flowLayoutPanel1.Controls.Add(this.MODULE_checkBox_GridOn);
            this.flowLayoutPanel1.Controls.Add(this.MODULE_checkBox_DescOn);
            this.flowLayoutPanel1.Controls.Add(this.MODULE_checkBox_CenterMarkOn);
            this.flowLayoutPanel1.Controls.Add(this.MODULE_checkBox_AutoCenter);
            this.flowLayoutPanel1.Controls.Add(this.MODULE_checkBox_AutoFit);
            this.flowLayoutPanel1.Controls.Add(this.label_Backcolor);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(97, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(241, 50);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // button_Reset
            // 
            this.button_Reset.Location = new System.Drawing.Point(2, 2);
            this.button_Reset.Margin = new System.Windows.Forms.Padding(0);
            this.button_Reset.Name = "button_Reset";
            this.button_Reset.Size = new System.Drawing.Size(61, 23);
            this.button_Reset.TabIndex = 2;
            this.button_Reset.Text = "Reset";
            this.button_Reset.UseVisualStyleBackColor = true;
            this.button_Reset.Click += new System.EventHandler(this.button_Reset_Click);
            // 
            // MODULE_label_Zoom
            // 
            this.MODULE_label_Zoom.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MODULE_label_Zoom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MODULE_label_Zoom.Location = new System.Drawing.Point(5, 25);
            this.MODULE_label_Zoom.Name = "MODULE_label_Zoom";
            this.MODULE_label_Zoom.Size = new System.Drawing.Size(61, 22);
            this.MODULE_label_Zoom.TabIndex = 9;
            this.MODULE_label_Zoom.Text = "100%";
            this.MODULE_label_Zoom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MODULE_checkBox_GridOn
            // 
            this.MODULE_checkBox_GridOn.Checked = true;
            this.MODULE_checkBox_GridOn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MODULE_checkBox_GridOn.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MODULE_checkBox_GridOn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MODULE_checkBox_GridOn.Location = new System.Drawing.Point(69, 2);
            this.MODULE_checkBox_GridOn.Margin = new System.Windows.Forms.Padding(0);
            this.MODULE_checkBox_GridOn.MinimumSize = new System.Drawing.Size(80, 15);
            this.MODULE_checkBox_GridOn.Name = "MODULE_checkBox_GridOn";
            this.MODULE_checkBox_GridOn.Size = new System.Drawing.Size(80, 15);
            this.MODULE_checkBox_GridOn.TabIndex = 2;
            this.MODULE_checkBox_GridOn.Text = "기준선on";
            this.MODULE_checkBox_GridOn.UseVisualStyleBackColor = true;
            this.MODULE_checkBox_GridOn.CheckedChanged += new System.EventHandler(this.MODULE_SelectChange);
            // 
            // MODULE_checkBox_DescOn
            // 
            this.MODULE_checkBox_DescOn.Checked = true;
            this.MODULE_checkBox_DescOn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MODULE_checkBox_DescOn.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MODULE_checkBox_DescOn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MODULE_checkBox_DescOn.Location = new System.Drawing.Point(69, 17);
            this.MODULE_checkBox_DescOn.Margin = new System.Windows.Forms.Padding(0);
            this.MODULE_checkBox_DescOn.MinimumSize = new System.Drawing.Size(80, 15);
            this.MODULE_checkBox_DescOn.Name = "MODULE_checkBox_DescOn";
            this.MODULE_checkBox_DescOn.Size = new System.Drawing.Size(80, 15);
            this.MODULE_checkBox_DescOn.TabIndex = 1;
            this.MODULE_checkBox_DescOn.Text = "정보on";
            this.MODULE_checkBox_DescOn.UseVisualStyleBackColor = true;
            this.MODULE_checkBox_DescOn.CheckedChanged += new System.EventHandler(this.MODULE_SelectChange);
            // 
            // MODULE_checkBox_CenterMarkOn
            // 
            this.MODULE_checkBox_CenterMarkOn.Checked = true;
            this.MODULE_checkBox_CenterMarkOn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MODULE_checkBox_CenterMarkOn.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MODULE_checkBox_CenterMarkOn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MODULE_checkBox_CenterMarkOn.Location = new System.Drawing.Point(69, 32);
            this.MODULE_checkBox_CenterMarkOn.Margin = new System.Windows.Forms.Padding(0);
            this.MODULE_checkBox_CenterMarkOn.MinimumSize = new System.Drawing.Size(80, 15);
            this.MODULE_checkBox_CenterMarkOn.Name = "MODULE_checkBox_CenterMarkOn";
            this.MODULE_checkBox_CenterMarkOn.Size = new System.Drawing.Size(80, 15);
            this.MODULE_checkBox_CenterMarkOn.TabIndex = 10;
            this.MODULE_checkBox_CenterMarkOn.Text = "원점on";
            this.MODULE_checkBox_CenterMarkOn.UseVisualStyleBackColor = true;
            this.MODULE_checkBox_CenterMarkOn.CheckedChanged += new System.EventHandler(this.MODULE_SelectChange);
            // 
            // MODULE_checkBox_AutoCenter
            // 
            this.MODULE_checkBox_AutoCenter.Checked = true;
            this.MODULE_checkBox_AutoCenter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MODULE_checkBox_AutoCenter.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MODULE_checkBox_AutoCenter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MODULE_checkBox_AutoCenter.Location = new System.Drawing.Point(149, 2);
            this.MODULE_checkBox_AutoCenter.Margin = new System.Windows.Forms.Padding(0);
            this.MODULE_checkBox_AutoCenter.MinimumSize = new System.Drawing.Size(80, 15);
            this.MODULE_checkBox_AutoCenter.Name = "MODULE_checkBox_AutoCenter";
            this.MODULE_checkBox_AutoCenter.Size = new System.Drawing.Size(80, 15);
            this.MODULE_checkBox_AutoCenter.TabIndex = 3;
            this.MODULE_checkBox_AutoCenter.Text = "오토CxCy";
            this.MODULE_checkBox_AutoCenter.UseVisualStyleBackColor = true;
            this.MODULE_checkBox_AutoCenter.CheckedChanged += new System.EventHandler(this.MODULE_SelectChange);
            // 
            // MODULE_checkBox_AutoFit
            // 
            this.MODULE_checkBox_AutoFit.Checked = true;
            this.MODULE_checkBox_AutoFit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MODULE_checkBox_AutoFit.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MODULE_checkBox_AutoFit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MODULE_checkBox_AutoFit.Location = new System.Drawing.Point(149, 17);
            this.MODULE_checkBox_AutoFit.Margin = new System.Windows.Forms.Padding(0);
            this.MODULE_checkBox_AutoFit.MinimumSize = new System.Drawing.Size(80, 15);
            this.MODULE_checkBox_AutoFit.Name = "MODULE_checkBox_AutoFit";
            this.MODULE_checkBox_AutoFit.Size = new System.Drawing.Size(80, 15);
            this.MODULE_checkBox_AutoFit.TabIndex = 4;
            this.MODULE_checkBox_AutoFit.Text = "오토Fit";
            this.MODULE_checkBox_AutoFit.UseVisualStyleBackColor = true;
            this.MODULE_checkBox_AutoFit.CheckedChanged += new System.EventHandler(this.MODULE_SelectChange);
            // 
            // label_Backcolor
            // 
            this.label_Backcolor.AutoSize = true;
            this.label_Backcolor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_Backcolor.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_Backcolor.Location = new System.Drawing.Point(152, 32);
            this.label_Backcolor.MinimumSize = new System.Drawing.Size(0, 18);
            this.label_Backcolor.Name = "label_Backcolor";
            this.label_Backcolor.Size = new System.Drawing.Size(74, 14);
            this.label_Backcolor.TabIndex = 11;
            this.label_Backcolor.Text = "BackColor";
            this.label_Backcolor.Click += new System.EventHandler(this.label_Backcolor_Click);
            // 
            // Tab_Image
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "Tab_Image";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(904, 541);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.MODULE_groupBox2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MODULE_dataGridView1)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.MODULE_groupBox3.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MODULE_dataGridView2)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MODULE_dataGridView3)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.MODULE_groupBox1.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MODULE_trackBar1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
