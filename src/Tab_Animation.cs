/*
 * Runs the animation tab of the sprite tool as a WinForms UserControl. A grid lists the animations
 * kept in the shared project dictionary, and choosing a row binds that AzAnimation to an
 * X_GridView, which draws both the timeline panel and the canvas. Mouse events on the canvas edit
 * the picked tick according to the active tool, and the tick editor panel shows that tick's fields
 * and writes them back. Keyboard shortcuts act only when the canvas or the timeline was the last
 * control clicked. SaveData and LoadData copy values between the grid and the dictionary, and ids
 * are the dictionary keys.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Text;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Security.Permissions;


namespace SpriteTool
{
    public partial class Tab_Animation : UserControl
    {

        /// <summary>
        /// Shared state for the canvas tools. MouseDown and MouseUp set Press, buttonGL_EditMode
        /// sets Cuser, and the drag handlers keep the last mouse position in Left_Top_X/Y.
        /// </summary>
        KeyRect s_ani_KeyRect;
        /// <summary>
        /// Canvas edit tools, chosen by buttonGL_1 to buttonGL_4, F1 to F4 or the canvas context
        /// menu.
        /// </summary>
        public enum EDIT
        {
            SELECT,
            MOVE,
            SCALE,
            ROTATE,
        };
        /// <summary>
        /// Mouse and tool state for the canvas. Left_Top_X/Y hold the previous pointer position so
        /// each drag step applies only the movement since the last event.
        /// </summary>
        public struct KeyRect
        {
            public bool Press;
            public bool SelectGridview;
            public bool SelectOpenGL;
            public Point posGridview;
            public Point posOpenGL;
            public EDIT Cuser;
            public int Line_X_Num;
            public int Left_Top_X;
            public int Left_Top_Y;
            public int Right_Down_X;
            public int Right_Down_Y;
            public int Camera_X;
            public int Camera_Y;
            public int xCenter;
            public int yCenter;
        };
        private DataClass dataClass = new DataClass(); 

        /// <summary>
        /// Kept true while Tick_Edit_open or Tick_Edit_update fills the editor controls. Setting
        /// Text or Checked raises the change events, and without this flag Tick_Edit_change would
        /// parse half-filled boxes back into the tick.
        /// </summary>
        bool tickEdit_Lock = false;
        /// <summary>
        /// Kept true during LoadData so ANIMATION_Add does not give rows added from the dictionary
        /// new ids and new dictionary entries.
        /// </summary>
        bool m_loading = false;

        /// <summary>
        /// Registers this control and its X_GridView in the SingleValue singleton so other tabs can
        /// reach them. It passes the timer interval to the grid view and paints once.
        /// </summary>
        public Tab_Animation()
        {
            InitializeComponent();
            SingleValue.GetInstance().tab_Animation = this;
            // X_GridView draws into both the timeline panel and the canvas, so both must exist,
            // which InitializeComponent above ensures.
            x_GridView = new X_GridView(panel_TimeLine, OpenGl_Ani);
            SingleValue.GetInstance().x_GridView = x_GridView;
            x_GridView.MakeBuffer();
            x_GridView.i_FPS_timer_Interval = FPS_timer.Interval;
            LCDsize_Changed(null, null);
            this.Size = new Size(1024, 600);
        }
        /// <summary>
        /// Restores the view. Setting the trackbar to 10 raises ValueChanged, which shows "100%",
        /// and zoom 1 and scroll (0,0) put the canvas back at its origin.
        /// </summary>
        private void button_Reset_Click(object sender, EventArgs e)
        {
            ANI_trackBar.Value = 10;
            OpenGl_Ani.Zoom = 1f;
            OpenGl_Ani.PtScrollPos = new Point(0, 0);
            ANIMATION_Paint(null, null);
        }

        int m_selectControl = 0;

        /// <summary>
        /// Writes s_Temp to str_SpritePath in the system default ANSI code page. FileMode.Create
        /// truncates an existing file, and any I/O exception is shown in a message box instead of
        /// being thrown.
        /// </summary>
        void FileSave(string s_Temp, string str_SpritePath)
        {
            try
            {
                using (FileStream fs_Sprite = File.Open(str_SpritePath, FileMode.Create))
                {
                    byte[] data = System.Text.Encoding.Default.GetBytes(s_Temp);
                    fs_Sprite.Write(data, 0, data.Length);
                    fs_Sprite.Close();
                }
                MakePopup("저장완료", str_SpritePath + " 파일이 생성");

            }
            catch (Exception ee)
            {
                MakePopup("저장실패", "에러:" + ee);
            }
        }
        /// <summary>
        /// Shows a message box with _s_Title as caption. The text gets a trailing line break, and
        /// the two empty strings in the format add nothing.
        /// </summary>
        public void MakePopup(string _s_Title, string _s_Text)
        {
            StringBuilder s_Text = new StringBuilder();
            s_Text.AppendFormat("{0}{1}{2}", "", _s_Text, "");
            s_Text.AppendLine();

            System.Windows.Forms.MessageBox.Show(s_Text.ToString(), _s_Title);
        }

        private string PathChange(string Master, string Slave)
        {
            int c_Master = 0;
            int c_Slave = 0;
            for (int i = 0; i < Master.Length; i++)
            {
                if (Master.ToCharArray(i, 1)[0] == '\\') c_Master++;
            }
            for (int i = 0; i < Master.Length; i++)
            {
                if (Master.ToCharArray(i, 1)[0] == '\\') c_Slave++;
                if (Master.ToCharArray(i, 1)[0] != Slave.ToCharArray(i, 1)[0])
                {
                    if (c_Master > c_Slave)
                    {
                        if(Slave.Substring(0, 2).Equals(@".\"))
                        {
                            return Slave;
                        }
                        return @"..\..\obj\abc.bmp";
                    }
                    else
                    {
                        return "." + Slave.Substring(Slave.LastIndexOf('\\', i));
                    }
                }
            }
            return Slave;
        }
        /// <summary>
        /// Accepts a drag only when it carries text, and then only as a copy.
        /// </summary>
        private void lbSelectedUsers_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text)) e.Effect = DragDropEffects.Copy; else e.Effect = DragDropEffects.None;
        }
        #region Tab_Animation 클래스맴버 변수
        /// <summary>
        /// Width in pixels of one cell in the module strip. MODULE_VIEW_Paint and
        /// MODULE_VIEW_GetSelect both use it, so they stay in step.
        /// </summary>
        enum M_V
        {
            _WIDTH = 70,
        };

        #endregion

        //--------------<타임라인 테두리제어>
        #region X_GridView
        private X_GridView x_GridView;
        #endregion
        /// <summary>
        /// Rebuilds the timeline back buffer at the new size. A zero-sized panel, for example when
        /// the window is minimized, is skipped.
        /// </summary>
        private void panel_TimeLine_Resize(object sender, EventArgs e)
        {
            if (x_GridView == null || panel_TimeLine.Width <= 0 || panel_TimeLine.Height <= 0) return;
            x_GridView.MakeBuffer();
            x_GridView.Paint();
        }

        private void panel_TimeLine_Paint(object sender, PaintEventArgs e)
        {
            x_GridView.Paint();
        }

        /// <summary>
        /// Passes the canvas size to the renderer through CanvasWH before the grid view repaints.
        /// </summary>
        private void simpleOpenGlControl1_Paint(object sender, PaintEventArgs e)
        {
            OpenGl_Ani.CanvasWH = new Size(OpenGl_Ani.Width, OpenGl_Ani.Height);
            SingleValue.GetInstance().x_GridView.Paint();
        }
        private void button_Center_Click(object sender, EventArgs e)
        {
            OpenGl_Ani.PtScrollPos = new Point(0, 0);

            SingleValue.GetInstance().x_GridView.Paint();

        }

        /// <summary>
        /// Advances playback one frame per tick and wraps to frame 0. For example, with TimeMAX 20
        /// the cursor runs 0 to 19 and then restarts.
        /// </summary>
        private void FPS_timer_Tick(object sender, EventArgs e)
        {
            if ( x_GridView.TimeCursor >= x_GridView.TimeMAX - 1)
            {
                x_GridView.TimeCursor = 0;
            }
            else
            {
                 x_GridView.TimeCursor += 1;
            }

            x_GridView.Paint(x_GridView.TimeCursor);
        }

        /// <summary>
        /// Keyboard shortcuts for the timeline and the canvas. m_selectControl holds the hash code
        /// FocusClick stored for the last clicked control, so keys typed into the tick editor or
        /// the grid do nothing here.
        /// </summary>
        public void FormKeyDown(object sender, KeyEventArgs e)
        {
            if (m_selectControl == OpenGl_Ani.GetHashCode() || m_selectControl == panel_TimeLine.GetHashCode())
            {
                // Commits any grid cell still in edit before a shortcut changes the data behind
                // it.
                ANI_dataGridView.EndEdit();
                switch (s_ani_KeyRect.Cuser)
                {
                    case EDIT.SELECT: buttonGL_1.Select(); break;
                    case EDIT.MOVE: buttonGL_2.Select(); break;
                    case EDIT.SCALE: buttonGL_3.Select(); break;
                }

                Keys key = e.KeyCode;

                switch (key)
                {
                    case Keys.C:
                        if (e.Control)
                        {
                            // A plain string is passed as sender because
                            // ToolStripMenuItem_Click_Timeline switches on sender.ToString(), and
                            // the string must match the menu item's Text exactly.
                            ToolStripMenuItem_Click_Timeline("복사", e);
                        }
                        break;
                    case Keys.X:
                        if (e.Control)
                        {
                            // Cut is done as copy followed by delete, both using the last drag
                            // position in the timeline.
                            ToolStripMenuItem_Click_Timeline("복사", e);
                            ToolStripMenuItem_Click_Timeline("삭제(Del)", e);
                        }
                        break;
                    case Keys.V:
                        if (e.Control)
                        {
                            ToolStripMenuItem_Click_Timeline("붙여넣기", e);
                        }
                        break;
                    case Keys.Z:
                        if (e.Control && x_GridView.Animation != null)
                        {
                            // Undo and redo replace the layer list through ref. The tick editor is
                            // closed because it may hold a tick that is no longer in the list.
                            x_GridView.m_UNDO.UnDo(ref x_GridView.Animation.List_LAYER);
                            Tick_Edit_close();
                            x_GridView.Paint();
                        }
                        break;
                    case Keys.Y:
                        if (e.Control && x_GridView.Animation != null)
                        {
                            x_GridView.m_UNDO.ReDo(ref x_GridView.Animation.List_LAYER);
                            Tick_Edit_close();
                            x_GridView.Paint();
                        }
                        break;
                    case Keys.Delete:
                        ToolStripMenuItem_Click_Timeline("삭제(Del)", null);
                        break;
                    case Keys.Home:
                        x_GridView.Paint(0);
                        break;
                    case Keys.Escape:
                        // Clears the copy buffer so a later paste adds nothing.
                        SingleValue.GetInstance().SPOID_Buffer.Clear();
                        x_GridView.Paint(0);
                        break;
                    case Keys.Space:
                        if (x_GridView.Animation == null) break;
                        // Space starts or stops playback. The interval comes from the animation's
                        // fps, so 20 fps gives 1000 / 20 = 50 ms. An fps of 0 throws
                        // DivideByZeroException.
                        FPS_timer.Enabled = !FPS_timer.Enabled;
                        FPS_timer.Interval = 1000 / x_GridView.GetAnimation().i_FPS;
                        break;
                    case Keys.OemOpenBrackets:
                        // The bracket keys move the timeline one frame, clamped to 0 and Maximum.
                        // Scroll is called by hand because setting Value in code does not raise
                        // the Scroll event.
                        if (0 < hScrollBar_Timeline.Value)
                        {
                            hScrollBar_Timeline.Value--;

                            ScrollBar_Timeline_Scroll(hScrollBar_Timeline, null);
                        }
                        break;
                    case Keys.OemCloseBrackets:

                        if (hScrollBar_Timeline.Maximum > hScrollBar_Timeline.Value)
                        {
                            hScrollBar_Timeline.Value++;

                            ScrollBar_Timeline_Scroll(hScrollBar_Timeline, null);

                        }
                        break;
                    case Keys.F1:
                        buttonGL_EditMode(buttonGL_1, null);
                        break;
                    case Keys.F2:
                        buttonGL_EditMode(buttonGL_2, null);
                        break;
                    case Keys.F3:
                        buttonGL_EditMode(buttonGL_3, null);
                        break;
                    case Keys.F4:
                        buttonGL_EditMode(buttonGL_4, null);
                        break;
                }
                // The grid view gets every key after the shortcuts above, and the editor panel is
                // refreshed in case a shortcut changed the tick.
                x_GridView.KeyDown(sender, e);
                Tick_Edit_update();
            }
        }

        public void FormKeyUp(object sender, KeyEventArgs e)
        {
            x_GridView.KeyUp(sender, e);
        }
        /// <summary>
        /// Column of the first selected grid cell, or -1 when nothing is selected, because indexing
        /// an empty SelectedCells throws.
        /// </summary>
        private int ANI_Get_X()
        {
            try
            {
                return ANI_dataGridView.SelectedCells[0].ColumnIndex;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// Row of the first selected grid cell, or -1 when nothing is selected.
        /// </summary>
        private int ANI_Get_Y()
        {
            try
            {
                return ANI_dataGridView.SelectedCells[0].RowIndex;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Mouse input is ignored during playback. On the canvas, state 3 means a drag with the
        /// button held and state 4 a hover.
        /// </summary>
        private void MouseMove(object sender, MouseEventArgs e)
        {
            if (FPS_timer.Enabled) return;

            if (sender.Equals(panel_TimeLine))
            {
                x_GridView.MouseMove(sender, e);
            }
            if (sender.Equals(OpenGl_Ani))
            {
                ANI_MouseEvent(s_ani_KeyRect.Press == true ? 3 : 4, e);
            }

            x_GridView.Paint();

        }
        /// <summary>
        /// Moves focus onto the small scroll button, away from the grid and the text boxes. Presses
        /// are ignored during playback or when no animation is bound.
        /// </summary>
        private void MouseDown(object sender, MouseEventArgs e)
        {
            button_Scroll.Focus();

            if (FPS_timer.Enabled) return;
            if (x_GridView.Animation == null) return;
            s_ani_KeyRect.Press = true;
            if (sender.Equals(panel_TimeLine))
            {
                x_GridView.MouseDown(sender, e);
            }
            if (sender.Equals(OpenGl_Ani))
            {
                // Clears the grid view's selection before the hit test so a click on empty canvas
                // leaves nothing picked.
                x_GridView.SelectInit();
                ANI_MouseEvent(1, e);
            }
            x_GridView.Paint();

        }

        /// <summary>
        /// Ends a press. Every release, even a plain click, stores an undo snapshot of the layer
        /// list.
        /// </summary>
        private void MouseUp(object sender, MouseEventArgs e)
        {
            if (FPS_timer.Enabled) return;
            if (x_GridView.Animation == null) return;
            s_ani_KeyRect.Press = false;
            if (sender.Equals(panel_TimeLine))
            {
                x_GridView.MouseUp(sender, e);
            }
            if (sender.Equals(OpenGl_Ani))
            {
                ANI_MouseEvent(2, e);
            }
            x_GridView.m_UNDO.SaveDo(x_GridView.Animation.List_LAYER);
            x_GridView.Paint();
        }

        /// <summary>
        /// The canvas applies the wheel zoom first. The trackbar then mirrors Zoom × 10, for
        /// example 1.5 gives 15, whose ValueChanged handler shows "150%". Values below 1 are not
        /// written because the trackbar's Minimum is 1.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            x_GridView.openGL.OnMouseWheel(e);
            if ((int)(x_GridView.openGL.Zoom * 10) > 0)
                ANI_trackBar.Value = (int)(x_GridView.openGL.Zoom * 10);
        }

        /// <summary>
        /// Hit-tests the click against each drawn oriented box. Every box that is hit and not
        /// skipped sets Pt_Arrow and resets the multi-selection, so the last such box in List_OBB
        /// order decides the pick.
        /// </summary>
        private void X_GridView_SelectChange(int state, MouseEventArgs e)
        {
            foreach (DrawRectangle dr in x_GridView.List_OBB)
            {
                SxMatrix SX = new SxMatrix();
                // Converts the mouse position from window pixels to canvas space, the space that
                // holds the drawn corners.
                PointF Pos = OpenGl_Ani.Get2Dto3DPos(e.X, e.Y);
                PointF clickP = new PointF(-1, -1);
                // Check_OBB_POINT also fills clickP with the hit position. The pixel test below
                // runs only when both coordinates are zero or more.
                if (SX.Check_OBB_POINT(dr.m_LT, dr.m_RT, dr.m_LB, dr.m_RB, Pos, ref clickP))
                {


                    if (clickP.X >= 0 && clickP.Y >= 0)
                    {
                        // The module id divided by 10000 gives its kind. For example, 12345 gives
                        // 1, so only ids from 10000 to 19999 get the transparency test.
                        int nkind = int.Parse(x_GridView.Animation.List_LAYER[dr.m_layer].s_ModuleID) / 10000;
                        if (nkind == 1)
                        {
                            AzBitmap bit = null;
                            AzSprite sprite = null;
                            foreach (AzBitmap temp in SingleValue.GetInstance().dataClass.azProject.di_Bitmap.Values)
                            {
                                bit = temp;
                                temp.di_Sprite.TryGetValue(x_GridView.Animation.List_LAYER[dr.m_layer].s_ModuleID, out sprite);
                            }

                            if(sprite != null)
                            {
                                // The drawn corners carry flips and negative scale already, so
                                // the percent from LT is the percent across the sprite.
                                // Maps the percent into the sprite's rectangle in its bitmap. For
                                // example, L=10, R=30 and 50% give pixel x 20.
                                if (bit.GetBitmap().GetPixel((int)((float)sprite.m_nL + (float)(sprite.m_nR - sprite.m_nL) * clickP.X / 100), (int)((float)sprite.m_nT + (float)(sprite.m_nB - sprite.m_nT) * clickP.Y / 100)).A == 0)
                                {
                                    
                                    // A click on a fully transparent pixel does not pick this box,
                                    // so a box behind it can still be picked.
                                    continue;
                                }

                            }
                            
                        }


                    }
                    switch (s_ani_KeyRect.Cuser)
                    {
                        case EDIT.SELECT:
                            if (state == 1)
                            {
                                x_GridView.Pt_Arrow = new Point(dr.m_layer, dr.m_arrow);
                            }
                            break;
                        case EDIT.MOVE: x_GridView.Pt_Arrow = new Point(dr.m_layer, dr.m_arrow); break;
                        case EDIT.SCALE: x_GridView.Pt_Arrow = new Point(dr.m_layer, dr.m_arrow); break;
                        case EDIT.ROTATE: x_GridView.Pt_Arrow = new Point(dr.m_layer, dr.m_arrow); break;
                    }

                    // A canvas pick always leaves exactly one selected tick.
                    x_GridView.List_MultiSelect_Arrow.Clear();
                    x_GridView.List_MultiSelect_Arrow.Add(x_GridView.Pt_Arrow);
                }

            }
        }
        /// <summary>
        /// State 1 is press, 2 release, 3 drag and 4 hover. The tool is chosen by the canvas cursor
        /// that buttonGL_EditMode set, not by Cuser. After a right press the cursor is Hand, so
        /// none of the three edit branches runs until a tool is chosen again.
        /// </summary>
        private void ANI_MouseEvent(int state, MouseEventArgs e)
        {
            
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                
                OpenGl_Ani.Cursor = Cursors.Hand;
            }
            if(state == 1)
            {
                X_GridView_SelectChange(state, e);
               
            }

            if (OpenGl_Ani.Cursor == Cursors.SizeAll)
            {
                ANI_Event_MoveModule(state, e);
                Tick_Edit_update();
            }
            else if (OpenGl_Ani.Cursor == Cursors.NoMove2D)
            {
                ANI_Event_ScaleModule(state, e);
                Tick_Edit_update();
            }
            else if (OpenGl_Ani.Cursor == Cursors.VSplit)
            {
                ANI_Event_RotateModule(state, e);
                Tick_Edit_update();
            }
        }
        /// <summary>
        /// Scales the picked tick while dragging, 10 units per pixel on the 1024 scale. For
        /// example, moving 5 px right adds 50 to X, about 0.05 of full size.
        /// </summary>
        private void ANI_Event_ScaleModule(int state, MouseEventArgs e)
        {
            if (x_GridView.Pt_Arrow.X < 0 && x_GridView.Pt_Arrow.Y < 0) return;
            if (state == 1)
            {
                s_ani_KeyRect.Left_Top_X = e.X;
                s_ani_KeyRect.Left_Top_Y = e.Y;
                // The absolute frame under the playhead is the cursor plus the horizontal scroll.
                int Frame = x_GridView.TimeCursor + x_GridView.Pt_SCROLL.X;
                int TickFrame = x_GridView.Animation.List_LAYER[x_GridView.Pt_Arrow.X].List_TICK[x_GridView.Pt_Arrow.Y].i_Frame;
                // Pressing between the picked key and the next key first inserts a tick built by
                // MiddleTick at this frame. The pick is then redone so the drag edits the new tick
                // instead of the earlier key.
                if (Frame != TickFrame && x_GridView.Animation.List_LAYER[x_GridView.Pt_Arrow.X].List_TICK.Count > (x_GridView.Pt_Arrow.Y + 1))
                {
                    AzTick TickA = x_GridView.Animation.List_LAYER[x_GridView.Pt_Arrow.X].List_TICK[x_GridView.Pt_Arrow.Y];
                    AzTick TickB = x_GridView.Animation.List_LAYER[x_GridView.Pt_Arrow.X].List_TICK[x_GridView.Pt_Arrow.Y + 1];

                    AzTick insertTick = x_GridView.MiddleTick(TickA, TickB, Frame);

                    x_GridView.Animation.List_LAYER[x_GridView.Pt_Arrow.X].List_TICK.Insert(x_GridView.Pt_Arrow.Y, insertTick);
                    x_GridView.ArrowSort();
                    x_GridView.Paint();
                    X_GridView_SelectChange(state, e);
                }
            }
            else if ((state == 3 || state == 2))
            {
                AzTick tick = x_GridView.Animation.List_LAYER[x_GridView.Pt_Arrow.X].List_TICK[x_GridView.Pt_Arrow.Y];
                tick.pt_1024Scale.X += (e.X - s_ani_KeyRect.Left_Top_X) * 10;
                // Screen Y grows downward, so the delta is subtracted: dragging up enlarges Y.
                tick.pt_1024Scale.Y -= (e.Y - s_ani_KeyRect.Left_Top_Y) * 10;
                s_ani_KeyRect.Left_Top_X = e.X;
                s_ani_KeyRect.Left_Top_Y = e.Y;

                x_GridView.Paint();

                if (state == 2)
                    s_ani_KeyRect.Left_Top_X = s_ani_KeyRect.Left_Top_Y = s_ani_KeyRect.Right_Down_Y = s_ani_KeyRect.Right_Down_X = 0;
            }
        }
        /// <summary>
        /// Rotates the picked tick by 500 units per pixel. Rightward movement adds and downward
        /// movement subtracts, so moving 2 px right and 1 px down gives +1000 − 500 = +500.
        /// </summary>
        private void ANI_Event_RotateModule(int state, MouseEventArgs e)
        {
            if (x_GridView.Pt_Arrow.X < 0 && x_GridView.Pt_Arrow.Y < 0) return;
            if (state == 1)
            {
                s_ani_KeyRect.Left_Top_X = e.X;
                s_ani_KeyRect.Left_Top_Y = e.Y;
                int Frame = x_GridView.TimeCursor + x_GridView.Pt_SCROLL.X;
                int TickFrame = x_GridView.Animation.List_LAYER[x_GridView.Pt_Arrow.X].List_TICK[x_GridView.Pt_Arrow.Y].i_Frame;

                if (Frame != TickFrame && x_GridView.Animation.List_LAYER[x_GridView.Pt_Arrow.X].List_TICK.Count > (x_GridView.Pt_Arrow.Y + 1))
                {
                    AzTick TickA = x_GridView.Animation.List_LAYER[x_GridView.Pt_Arrow.X].List_TICK[x_GridView.Pt_Arrow.Y];
                    AzTick TickB = x_GridView.Animation.List_LAYER[x_GridView.Pt_Arrow.X].List_TICK[x_GridView.Pt_Arrow.Y + 1];

                    AzTick insertTick = x_GridView.MiddleTick(TickA, TickB, Frame);

                    x_GridView.Animation.List_LAYER[x_GridView.Pt_Arrow.X].List_TICK.Insert(x_GridView.Pt_Arrow.Y, insertTick);
                    x_GridView.ArrowSort();
                    x_GridView.Paint();
                    X_GridView_SelectChange(state, e);
                }
            }
            else if ((state == 3 || state == 2))
            {
                AzTick tick = x_GridView.Animation.List_LAYER[x_GridView.Pt_Arrow.X].List_TICK[x_GridView.Pt_Arrow.Y];
                tick.i_1024Rotation += (e.X - s_ani_KeyRect.Left_Top_X) * 500;
                tick.i_1024Rotation -= (e.Y - s_ani_KeyRect.Left_Top_Y) * 500;
                s_ani_KeyRect.Left_Top_X = e.X;
                s_ani_KeyRect.Left_Top_Y = e.Y;

                x_GridView.Paint();

                if (state == 2)
                    s_ani_KeyRect.Left_Top_X = s_ani_KeyRect.Left_Top_Y = s_ani_KeyRect.Right_Down_Y = s_ani_KeyRect.Right_Down_X = 0;
            }
        }
        /// <summary>
        /// Moves the picked tick by whole canvas pixels in 1024ths. Dragging 3 px right and 2 px
        /// down adds 3072 to X and subtracts 2048 from Y, because canvas Y points up.
        /// </summary>
        private void ANI_Event_MoveModule(int state, MouseEventArgs e)
        {

            // Both parts of Pt_Arrow must be 0 or more, because they index the layer list and the
            // tick list.
            if (x_GridView.Pt_Arrow.X < 0 || x_GridView.Pt_Arrow.Y < 0) return;
            if (state == 1)
            {
                s_ani_KeyRect.Left_Top_X = e.X;
                s_ani_KeyRect.Left_Top_Y = e.Y;
                int Frame = x_GridView.TimeCursor + x_GridView.Pt_SCROLL.X;
                int TickFrame = x_GridView.Animation.List_LAYER[x_GridView.Pt_Arrow.X].List_TICK[x_GridView.Pt_Arrow.Y].i_Frame;

                if (Frame != TickFrame && x_GridView.Animation.List_LAYER[x_GridView.Pt_Arrow.X].List_TICK.Count > (x_GridView.Pt_Arrow.Y + 1))
                {
                    AzTick TickA = x_GridView.Animation.List_LAYER[x_GridView.Pt_Arrow.X].List_TICK[x_GridView.Pt_Arrow.Y];
                    AzTick TickB = x_GridView.Animation.List_LAYER[x_GridView.Pt_Arrow.X].List_TICK[x_GridView.Pt_Arrow.Y + 1];

                    AzTick insertTick = x_GridView.MiddleTick(TickA, TickB, Frame);

                    x_GridView.Animation.List_LAYER[x_GridView.Pt_Arrow.X].List_TICK.Insert(x_GridView.Pt_Arrow.Y, insertTick);
                    x_GridView.ArrowSort();
                    x_GridView.Paint();
                    X_GridView_SelectChange(state, e);
                }
            }
            else if ((state == 3 || state == 2))
            {
                AzTick tick = x_GridView.Animation.List_LAYER[x_GridView.Pt_Arrow.X].List_TICK[x_GridView.Pt_Arrow.Y];
                tick.pt_1024Position.X += (e.X - s_ani_KeyRect.Left_Top_X) * 1024;
                tick.pt_1024Position.Y -= (e.Y - s_ani_KeyRect.Left_Top_Y) * 1024;
                s_ani_KeyRect.Left_Top_X = e.X;
                s_ani_KeyRect.Left_Top_Y = e.Y;

                x_GridView.Paint();

                if (state == 2)
                    s_ani_KeyRect.Left_Top_X = s_ani_KeyRect.Left_Top_Y = s_ani_KeyRect.Right_Down_Y = s_ani_KeyRect.Right_Down_X = 0;
            }
        }
        /// <summary>
        /// Picks which timeline menu items to show from where the menu was opened. Left of
        /// x_GridView.pos.Xpos only the layer items are shown, and elsewhere only the tick items.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool layOption = x_GridView.Pt_NowPos.X < x_GridView.pos.Xpos;
            ToolStripMenuItem_Copy.Visible = !layOption;
            ToolStripMenuItem_Paste.Visible = !layOption;
            ToolStripMenuItem_Edit.Visible = !layOption;
            ToolStripMenuItem_LayerCopy.Visible = layOption;
            ToolStripMenuItem_Rename.Visible = layOption;
        }

        /// <summary>
        /// Runs timeline commands by menu text, and key shortcuts call it the same way with a plain
        /// string. Every case reads the position from the last timeline drag (st_Drag). Any
        /// exception, such as a bad index, is shown in a popup and not thrown.
        /// </summary>
        private void ToolStripMenuItem_Click_Timeline(object sender, EventArgs e)
        {
            try
            {
                switch (sender.ToString())
                {
                    // The text, leading spaces included, must match the designer's Text for this
                    // item to match.
                    case "        팝업 닫기":
                        break;
                    case "틱 삽입(Insert)":
                        {
                            // Turns the last drag position into a layer index y and a frame x.
                            int y = x_GridView.GetLayer(x_GridView.st_Drag.m_e.Y);
                            int x = x_GridView.GetFrame(x_GridView.st_Drag.m_e.X);
                            int begin = 0;
                            int end = 0;
                            int i;
                            // begin ends as the last tick before x and end as the first tick at or
                            // after x. For ticks at frames 0, 10 and 20 with x = 15, begin = 1 and
                            // end = 2.
                            for (i = 0; x_GridView.Animation.List_LAYER[y].List_TICK.Count > i; i++)
                            {
                                if (x_GridView.Animation.List_LAYER[y].List_TICK[i].i_Frame < x)
                                    begin = i;
                            }


                            for (i = x_GridView.Animation.List_LAYER[y].List_TICK.Count - 1; 0 <= i; i--)
                                if (!(x_GridView.Animation.List_LAYER[y].List_TICK[i].i_Frame < x))
                                    end = i;

                            // Returns when no tick lies on both sides of x, for example when x is
                            // at or before the first tick or after the last.
                            if (begin >= end) return;

                            AzTick tempTick = x_GridView.MiddleTick(x_GridView.Animation.List_LAYER[y].List_TICK[begin], x_GridView.Animation.List_LAYER[y].List_TICK[end], x);
                            // The new tick is inserted at begin, and ArrowSort then orders the
                            // list.
                            x_GridView.Animation.List_LAYER[y].List_TICK.Insert(begin, tempTick);
                            x_GridView.ArrowSort();
                            x_GridView.m_UNDO.SaveDo(x_GridView.Animation.List_LAYER);
                            x_GridView.Paint();
                        }
                        break;
                    case "레이어 복사":
                        {
                            // Deep-copies the whole layer list and inserts the copy of the picked
                            // layer at the picked index, so the duplicate sits just before the
                            // original.
                            List<AzLayer> tempLayer = x_GridView.m_UNDO.deepCopy(x_GridView.Animation.List_LAYER);
                            x_GridView.Animation.List_LAYER.Insert(x_GridView.Pt_Arrow.X, tempLayer[x_GridView.Pt_Arrow.X]);

                            x_GridView.m_UNDO.SaveDo(x_GridView.Animation.List_LAYER);
                            x_GridView.Paint();
                        }
                        break;
                    case "레이어 변경":
                        {
                            // Opens the Setting dialog for the picked layer as a modal window and
                            // repaints after it closes.
                            Setting setting = new Setting(x_GridView.Animation.List_LAYER[x_GridView.Pt_Arrow.X]);
                            setting.ShowDialog();
                            x_GridView.Paint();
                        }
                        break;

                    case "복사":
                        {
                            int layer = x_GridView.GetLayer(x_GridView.st_Drag.m_e.Y);
                            int Clock = x_GridView.GetFrame(x_GridView.st_Drag.m_e.X);
                            SingleValue.GetInstance().SPOID_Buffer.Clear();
                            if (Clock < 0)
                            {
                                x_GridView.Paint();
                                break;
                            }
                            // Adds one list per layer, possibly empty, so that paste can match
                            // buffer index i to layer i.
                            for (int i = 0; i < x_GridView.Animation.List_LAYER.Count; i++)
                            {
                                List<AzTick> list = new List<AzTick>(0);
                                for (int j = x_GridView.Animation.List_LAYER[i].List_TICK.Count - 1; 0 <= j; j--)
                                {
                                    // Only ticks in the multi-selection are copied, taken from the
                                    // highest index down.
                                    if (x_GridView.List_MultiSelect_Arrow.Contains(new Point(i, j)))
                                    {
                                        AzTick temp = new AzTick();
                                        x_GridView.TickCopy(temp, x_GridView.Animation.List_LAYER[i].List_TICK[j]);
                                        list.Add(temp);
                                    }
                                }
                                SingleValue.GetInstance().SPOID_Buffer.Add(list);
                            }
                            x_GridView.Paint();
                        }
                        break;
                    case "붙여넣기":
                        {
                            int layer = x_GridView.GetLayer(x_GridView.st_Drag.m_e.Y);
                            int Clock = x_GridView.GetFrame(x_GridView.st_Drag.m_e.X);
                            if (Clock >= 0)
                            {
                                // Finds the earliest copied frame so that frame lands on the paste
                                // point. For example, ticks copied at frames 5 and 8 and pasted at
                                // 12 land on 12 and 15. With an empty buffer, nothing is added.
                                int Frame = 999999999;
                                foreach (List<AzTick> list in SingleValue.GetInstance().SPOID_Buffer)
                                {
                                    foreach (AzTick tick in list)
                                    {
                                        if (Frame > tick.i_Frame)
                                            Frame = tick.i_Frame;
                                    }
                                }
                                for (int i = 0; i < SingleValue.GetInstance().SPOID_Buffer.Count; i++)
                                {
                                    List<AzTick> list = SingleValue.GetInstance().SPOID_Buffer[i];
                                    for (int j = list.Count - 1; 0 <= j; j--)
                                    {
                                        AzTick tick = new AzTick();
                                        x_GridView.TickCopy(tick, list[j]);
                                        tick.i_Frame += Clock - Frame;
                                        x_GridView.Animation.List_LAYER[i].List_TICK.Add(tick);
                                    }
                                }
                            }
                            x_GridView.ArrowSort();
                            x_GridView.Paint();
                        }
                        break;
                    case "삭제(Del)":
                        {
                            Tick_Edit_close();
                            int layer = x_GridView.GetLayer(x_GridView.st_Drag.m_e.Y);
                            int Clock = x_GridView.GetFrame(x_GridView.st_Drag.m_e.X);
                            // GetFrame returned -1, so the press was outside the frame area. With
                            // nothing multi-selected, the whole layer under the press is removed.
                            if (Clock == -1)
                            {
                                int selectCount = x_GridView.List_MultiSelect_Arrow.Count;
                                if (selectCount < 1)
                                {
                                    x_GridView.Animation.List_LAYER.RemoveAt(layer);
                                }
                                else
                                {
                                    SingleValue.GetInstance().MakePopup("잘못된 사용에 대한 우려심", "다중셀렉트 상태에서는 레이어 삭제를 할 수없습니다\r\n혹시 틱삭제를 하려하신것 아닌가요?");
                                    return;
                                }
                            }

                            else
                            {
                                // Removes the selected ticks, taking layers and ticks from the
                                // highest index down so removing one does not shift the indices
                                // still to be checked.
                                for (int i = x_GridView.Animation.List_LAYER.Count - 1; 0 <= i; i--)
                                {
                                    for (int j = x_GridView.Animation.List_LAYER[i].List_TICK.Count - 1; 0 <= j; j--)
                                    {
                                        if (x_GridView.List_MultiSelect_Arrow.Contains(new Point(i, j)))
                                        {
                                            x_GridView.Animation.List_LAYER[i].List_TICK.RemoveAt(j);
                                        }

                                    }
                                }
                                x_GridView.List_MultiSelect_Arrow.Clear();
                            }
                            x_GridView.ArrowSort();
                            x_GridView.m_UNDO.SaveDo(x_GridView.Animation.List_LAYER);
                            x_GridView.Paint();
                        }
                        break;
                }
            }
            catch (Exception ee)
            {
                SingleValue.GetInstance().MakePopup("잘못된 사용", "에러 : " + ee);
            }
        }
        /// <summary>
        /// Runs canvas menu commands by menu text. The four tool items act like the tool buttons.
        /// </summary>
        private void ToolStripMenuItem_Click_OpenGL(object sender, EventArgs e)
        {
            switch (sender.ToString())
            {
                case "선택 Tool":
                    buttonGL_EditMode(buttonGL_1, null);
                    break;
                case "좌표이동 Tool":
                    buttonGL_EditMode(buttonGL_2, null);
                    break;
                case "크기조정 Tool":
                    buttonGL_EditMode(buttonGL_3, null);
                    break;
                case "회전 Tool":
                    buttonGL_EditMode(buttonGL_4, null);
                    break;
                case "틱 삭제":
                    {
                        // Deletes only when a tick is picked. The editor closes first because it
                        // may still hold the deleted tick.
                        if (x_GridView.Pt_Arrow.X < 0 || x_GridView.Pt_Arrow.Y < 0) break;
                        Tick_Edit_close();
                        x_GridView.Animation.List_LAYER[x_GridView.Pt_Arrow.X].List_TICK.RemoveAt(x_GridView.Pt_Arrow.Y);
                        x_GridView.ArrowSort();
                        x_GridView.m_UNDO.SaveDo(x_GridView.Animation.List_LAYER);
                        x_GridView.Paint();
                        break;
                    }

            }
        }

        /// <summary>
        /// Repaints and swallows any exception. The constructor also calls it, with null arguments.
        /// </summary>
        private void LCDsize_Changed(object sender, EventArgs e)
        {
            try
            {
                x_GridView.Paint();
            }
            catch (Exception)
            {
            }
        }
        private void button_BG_Load_Click(object sender, EventArgs e)
        {
            backGround_Img.Show(this);
        }
        private void button_Scroll_Click(object sender, EventArgs e)
        {
            hScrollBar_Timeline.Value = 0;
            vScrollBar_Timeline.Value = 0;
        }

        /// <summary>
        /// Cuts a value to four decimals after moving it 0.00001 away from zero, so float error
        /// does not drop a digit. For example, 0.29999999 becomes 0.30000999, which is 3000
        /// ten-thousandths, so 0.3.
        /// </summary>
        public float FLOAT(float Num)
        {
            return ((long)((Num + ((Num < 0) ? -0.00001 : 0.00001)) * 10000)) / 10000f;
        }
        public float FLOAT(double Num)
        {
            return ((long)((Num + ((Num < 0) ? -0.00001 : 0.00001)) * 10000)) / 10000f;
        }

        public Project project = new Project();
        public BackGround_Img backGround_Img = new BackGround_Img();

        private void Tab_Animation_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recreates the module strip's back buffer and Graphics at the panel's size, disposing the
        /// old ones. It also releases the cached sheet so the next paint reloads it. A zero width
        /// or height makes the Bitmap constructor throw.
        /// </summary>
        public void MODULE_VIEW_MakeBuffer(object sender, EventArgs e)
        {
            if (fm_bitmap != null) fm_bitmap.Dispose();
            if (fm_Buffer != null) { fm_Buffer.Dispose(); fm_gB.Dispose(); fm_g.Dispose(); }
            fm_bitmap = null;
            fm_Buffer = null;
            fm_Buffer = new Bitmap(MODULE_VIEW.Width, MODULE_VIEW.Height);
            fm_gB = Graphics.FromImage(fm_Buffer);
            fm_g = MODULE_VIEW.CreateGraphics();
            fm_g.InterpolationMode = InterpolationMode.NearestNeighbor;
            fm_gB.InterpolationMode = InterpolationMode.NearestNeighbor;
        }
        /// <summary>
        /// Module index under pixel X. Cells are 70 px wide from x = 5, so X = 150 with scroll 3
        /// gives 145 / 70 + 3 = 5.
        /// </summary>
        private int MODULE_VIEW_GetSelect(int X)
        {
            return ((X - 5) / (int)M_V._WIDTH) + ANI_MODULE_ScrollBar1.Value;
        }
        /// <summary>
        /// Back buffer for the module strip. fm_gB draws into it, and fm_g copies it to the panel.
        /// </summary>
        Bitmap fm_Buffer;
        Graphics fm_gB;
        Graphics fm_g;
        /// <summary>
        /// The sprite sheet drawn in the strip. It is loaded lazily in MODULE_VIEW_Paint and reset
        /// to null by MakeBuffer and LoadData.
        /// </summary>
        Bitmap fm_bitmap;

        Brush BGbrush;
        /// <summary>
        /// Draws the visible modules from the Image tab's module grid into the back buffer, each
        /// scaled into a 60×60 cell, then copies the buffer to the panel in one step.
        /// </summary>
        public void MODULE_VIEW_Paint(object sender, PaintEventArgs e)
        {
            DataGridView dataGridView = SingleValue.GetInstance().tab_Image.MODULE_dataGridView1;
            if (BGbrush != null) BGbrush.Dispose();
            BGbrush = new SolidBrush(Color.Gray);
            int num2 = 0;
            if (fm_bitmap == null)
            {
                try
                {
                    // Loads the sheet from the project path plus the file named in the Image tab's
                    // second grid. If that fails, it tries the name as a full path and returns
                    // without drawing, so the next paint uses the loaded sheet.
                    fm_bitmap = new Bitmap(SingleValue.GetInstance().FILEPATH + SingleValue.GetInstance().tab_Image.MODULE_dataGridView2[3, 0].Value.ToString());
                }
                catch (Exception)
                {
                    if (SingleValue.GetInstance().tab_Image.MODULE_dataGridView2[3, 0].Value != null)
                    {
                        fm_bitmap = new Bitmap(SingleValue.GetInstance().tab_Image.MODULE_dataGridView2[3, 0].Value.ToString());
                    }
                    return;
                }
            }
            // The scroll range is the module count, and LargeChange is the number of whole 70 px
            // cells that fit. For example, a 391 px panel gives 5.
            ANI_MODULE_ScrollBar1.Maximum = dataGridView.RowCount;
            ANI_MODULE_ScrollBar1.LargeChange = MODULE_VIEW.Width / (int)M_V._WIDTH;
            if (ANI_MODULE_ScrollBar1.Maximum == 0) return;
            fm_gB.FillRectangle(BGbrush, 0, 0, MODULE_VIEW.Width, MODULE_VIEW.Height);
            // Draws cells from the scroll position until the strip is full or the modules run out.
            for (int i = ANI_MODULE_ScrollBar1.Value, o = 0; o < ANI_MODULE_ScrollBar1.LargeChange
                && i + o < ANI_MODULE_ScrollBar1.Maximum; o++)
            {
                // Columns 2 to 5 of the module grid hold the source rectangle x, y, width and
                // height in the sheet.
                int x = int.Parse(dataGridView[2, i + o].Value.ToString());
                int y = int.Parse(dataGridView[3, i + o].Value.ToString());
                int width = int.Parse(dataGridView[4, i + o].Value.ToString());
                int height = int.Parse(dataGridView[5, i + o].Value.ToString());
                // num2 is fixed at 0, so only module 0 gets the highlight frame.
                if (num2 == i + o)
                {
                    using (Pen selectPen = new Pen(Color.FromArgb(100, 0, 0)))
                        fm_gB.DrawRectangle(selectPen, (o * (int)M_V._WIDTH) + 4, 4, 61, 61);
                    using (SolidBrush selectBrush = new SolidBrush(Color.FromArgb(100, 100, 100)))
                        fm_gB.FillRectangle(selectBrush, (o * (int)M_V._WIDTH) + 5, 5, 60, 60);
                }
                fm_gB.DrawImage(fm_bitmap, new Rectangle((o * (int)M_V._WIDTH) + 5, 5, 60, 60), new Rectangle(x, y, width, height), GraphicsUnit.Pixel);
            }
            fm_g.DrawImage(fm_Buffer, 0, 0);
        }

        private void ANI_MODULE_ScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            MODULE_VIEW_Paint(null, null);
        }


        /// <summary>
        /// Handles the animation list buttons. Button.ToString() gives
        /// "System.Windows.Forms.Button, Text: New", so removing the prefix leaves the button text
        /// to switch on.
        /// </summary>
        private void ANIMATION_BUTTON(object sender, EventArgs e)
        {
            int y = SingleValue.GetInstance().MODULE_Get_Y(ANI_dataGridView);
            switch (sender.ToString().Replace("System.Windows.Forms.Button, Text: ", ""))
            {
                case "Delete":
                    if (y < 0) return;
                    string aniId = ANI_dataGridView[1, y].Value.ToString();

                    // Delete removes the dictionary entry here. The shared DGV_BUTTON call below
                    // then handles the grid row.
                    SingleValue.GetInstance().dataClass.azProject.di_Animation.Remove(aniId);
                    break;

                case "Clone":
                    {
                        if (x_GridView.Animation == null) return;
                        // Clone saves the bound animation's fps, length and a deep copy of its
                        // layers before DGV_BUTTON changes the grid. It then gives them to the
                        // animation whose id is in the row just above the selected one.
                        int fps = x_GridView.Animation.i_FPS;
                        int maxFrame = x_GridView.Animation.MaxFrame;
                        List<AzLayer> new_Layer = x_GridView.m_UNDO.deepCopy(x_GridView.Animation.List_LAYER);
                        SingleValue.GetInstance().DGV_BUTTON(ANI_dataGridView, sender);
                        AzAnimation new_Anim;
                        SingleValue.GetInstance().dataClass.azProject.di_Animation.TryGetValue(ANI_dataGridView[1, SingleValue.GetInstance().MODULE_Get_Y(ANI_dataGridView) - 1].Value.ToString(), out new_Anim);
                        new_Anim.i_FPS = fps;
                        new_Anim.MaxFrame = maxFrame;
                        new_Anim.List_LAYER = new_Layer;
                        x_GridView.Paint();
                    }
                    return;
            }
            // For the other buttons the grid change is shared, and the animation in the selected
            // row is bound afterwards.
            SingleValue.GetInstance().DGV_BUTTON(ANI_dataGridView, sender);
            if (ANI_dataGridView.Rows.Count > 0)
            {
                AzAnimation animation;
                SingleValue.GetInstance().dataClass.azProject.di_Animation.TryGetValue(ANI_dataGridView[1, SingleValue.GetInstance().MODULE_Get_Y(ANI_dataGridView)].Value.ToString(), out animation);
                x_GridView.SetAnimation(animation);
            }
            x_GridView.Paint();
        }


        /// <summary>
        /// Runs for each new grid row outside LoadData. It gives the row a new id one higher than
        /// the largest id present, starting at 40000, and adds a matching AzAnimation with 20 fps
        /// to the dictionary.
        /// </summary>
        private void ANIMATION_Add(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (m_loading) return;
            int addLine = e.RowIndex;
            int initID = 40000;
            for (int c_Id = 0; c_Id < ANI_dataGridView.ColumnCount; c_Id++)
                ANI_dataGridView[c_Id, addLine].Value = 0;
            for (int r_order = 0; r_order < ANI_dataGridView.RowCount; r_order++)
            {
                // Renumbers the index column in row order.
                ANI_dataGridView[0, r_order].Value = r_order;
                if (ANI_dataGridView[1, r_order].Value != null)
                {
                    int check = int.Parse(ANI_dataGridView[1, r_order].Value.ToString());
                    if (initID < check)
                        initID = check;
                }
            }
            // For example, ids 40001 and 40005 give 40006, and an empty list gives 40001.
            initID++;
            ANI_dataGridView[1, addLine].Value = initID;
            // 20 fps matches the default passed to init below and the timer's 50 ms interval.
            ANI_dataGridView[4, addLine].Value = 20; //default값

            AzAnimation ani = new AzAnimation();
            ani.init(initID.ToString(), 20);
            // Dictionary.Add throws if the id is already a key.
            SingleValue.GetInstance().dataClass.azProject.di_Animation.Add(initID.ToString(), ani);
        }

        public void ANIMATION_Paint(object sender, PaintEventArgs e)
        {
            x_GridView.Paint();
        }

        /// <summary>
        /// Copies fps and the name from the edited row into its animation. The name is set to the
        /// id. Text in the fps column that is not a number throws from int.Parse.
        /// </summary>
        private void ANI_dataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            AzAnimation animation;
            SingleValue.GetInstance().dataClass.azProject.di_Animation.TryGetValue(ANI_dataGridView[1, e.RowIndex].Value.ToString(), out animation);
            animation.i_FPS = int.Parse(ANI_dataGridView[4, e.RowIndex].Value.ToString());
            animation.s_Name = ANI_dataGridView[1, e.RowIndex].Value.ToString();

            x_GridView.Paint();
        }

        #region <틱 에디터 이벤트 처리>
        /// <summary>
        /// The tick shown in the editor panel. Tick_Edit_change writes into it, and the update
        /// methods read from it.
        /// </summary>
        AzTick tickTemp;

        /// <summary>
        /// Shows the editor for a tick. Opening the tick already shown does nothing, because
        /// m_editPos remembers Pt_Arrow until Tick_Edit_close resets it.
        /// </summary>
        public void Tick_Edit_open(AzTick tick)
        {
            //패널 보여줌
            if (m_editPos == x_GridView.Pt_Arrow)
                return;
            else
                m_editPos = x_GridView.Pt_Arrow;

            tickTemp = tick;

            TickEdit_Panel.Visible = true;
            TickEdit_Panel.Enabled = true;

            // Tick type 2 shows the shape box and hides the blend and loop boxes. The shape index
            // is kept in i_Blend_Type.
            if (tick.i_TickType == 2)
            {
                groupBox5.Visible = false;
                groupBox1.Visible = false;

                groupBox6.Visible = true;

                groupBox5.Enabled = false;
                groupBox1.Enabled = false;
                groupBox6.Enabled = true;
            }
            else
            {
                groupBox5.Visible = true;
                groupBox1.Visible = true;

                groupBox6.Visible = false;

                groupBox5.Enabled = true;
                groupBox1.Enabled = true;
                groupBox6.Enabled = false;
            }
            tickEdit_Lock = true;
            TickEdit_checkBox.Checked = tickTemp.b_LinkNext;
            // Values in 1024ths are shown with two decimals through Get_String.
            TickEdit_textBox_X.Text = Get_String(tickTemp.pt_1024Position.X);
            TickEdit_textBox_Y.Text = Get_String(tickTemp.pt_1024Position.Y);
            TickEdit_textBox_sX.Text = Get_String(tickTemp.pt_1024Scale.X);
            TickEdit_textBox_sY.Text = Get_String(tickTemp.pt_1024Scale.Y);
            TickEdit_checkBox_fX.Checked = tickTemp.i_Flip_X;
            TickEdit_checkBox_fY.Checked = tickTemp.i_Flip_Y;
            TickEdit_textBox_Ang.Text = Get_String(tickTemp.i_1024Rotation);

            TickEdit_comboBox_blend.SelectedIndex = tickTemp.i_Blend_Type;
            if (tickTemp.i_TickType == 2)
            {
                TickEdit_comboBox_shape.SelectedIndex = tickTemp.i_Blend_Type;
            }
            TickEdit_textBox_Bnum.Text = tickTemp.i_Blend_Num.ToString();
            // i_TagFrame packs three loop fields in decimal, type × 1,000,000 + length × 1000 +
            // unit. For example, 2012003 splits into 2, 12 and 3.
            TickEdit_textBox_aniType.Text = (tickTemp.i_TagFrame / 1000 / 1000).ToString();
            TickEdit_textBox_aniMax.Text = ((tickTemp.i_TagFrame / 1000) % 1000).ToString();
            TickEdit_textBox_aniStay.Text = (tickTemp.i_TagFrame % 1000).ToString();

            tickEdit_Lock = false;
        }
        /// <summary>
        /// Parses every editor control back into the tick on each change and repaints. Decimals
        /// become 1024ths with rounding, so "1.5" gives 1536. A parse error is swallowed, and
        /// fields assigned before the failing one keep their new values.
        /// </summary>
        public void Tick_Edit_change(object sender, EventArgs e)
        {
            if (tickEdit_Lock) return;
            try
            {
                tickTemp.b_LinkNext = TickEdit_checkBox.Checked;
                tickTemp.pt_1024Position = new Point(System.Convert.ToInt32(float.Parse(TickEdit_textBox_X.Text) * 1024), System.Convert.ToInt32(float.Parse(TickEdit_textBox_Y.Text) * 1024));
                tickTemp.pt_1024Scale = new Point(System.Convert.ToInt32(float.Parse(TickEdit_textBox_sX.Text) * 1024), System.Convert.ToInt32(float.Parse(TickEdit_textBox_sY.Text) * 1024));
                tickTemp.i_Flip_X = TickEdit_checkBox_fX.Checked;
                tickTemp.i_Flip_Y = TickEdit_checkBox_fY.Checked;
                tickTemp.i_1024Rotation = System.Convert.ToInt32(float.Parse(TickEdit_textBox_Ang.Text) * 1024);
                // When the shape box changes, its index is copied into the blend box, because both
                // are stored in i_Blend_Type.
                if (sender == TickEdit_comboBox_shape)
                {
                    TickEdit_comboBox_blend.SelectedIndex = TickEdit_comboBox_shape.SelectedIndex;
                }
                tickTemp.i_Blend_Type = TickEdit_comboBox_blend.SelectedIndex;
                tickTemp.i_Blend_Num = int.Parse(TickEdit_textBox_Bnum.Text);
                // Packs the loop fields as in Tick_Edit_open, so length and unit must stay below
                // 1000 to decode the same way. The blend amount is then clamped to 0 to 255.
                tickTemp.i_TagFrame = int.Parse(TickEdit_textBox_aniType.Text) * 1000000 + int.Parse(TickEdit_textBox_aniMax.Text) * 1000 + int.Parse(TickEdit_textBox_aniStay.Text);

                //틱 값에 대한예외처리
                tickTemp.i_Blend_Num = tickTemp.i_Blend_Num > 255 ? 255 : tickTemp.i_Blend_Num < 0 ? 0 : tickTemp.i_Blend_Num;
                x_GridView.Paint();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Refreshes the open editor after a mouse or key edit. Unlike Tick_Edit_open, it keeps the
        /// same tick and leaves the group boxes as they are.
        /// </summary>
        public void Tick_Edit_update()
        {
            if (!TickEdit_Panel.Visible) return;
            tickEdit_Lock = true;

            TickEdit_checkBox.Checked = tickTemp.b_LinkNext;
            TickEdit_textBox_X.Text = Get_String(tickTemp.pt_1024Position.X);
            TickEdit_textBox_Y.Text = Get_String(tickTemp.pt_1024Position.Y);
            TickEdit_textBox_sX.Text = Get_String(tickTemp.pt_1024Scale.X);
            TickEdit_textBox_sY.Text = Get_String(tickTemp.pt_1024Scale.Y);
            TickEdit_checkBox_fX.Checked = tickTemp.i_Flip_X;
            TickEdit_checkBox_fY.Checked = tickTemp.i_Flip_Y;
            TickEdit_textBox_Ang.Text = Get_String(tickTemp.i_1024Rotation);

            TickEdit_comboBox_blend.SelectedIndex = tickTemp.i_Blend_Type;
            if (tickTemp.i_TickType == 2)
            {
                TickEdit_comboBox_shape.SelectedIndex = tickTemp.i_Blend_Type;
            }
            TickEdit_textBox_Bnum.Text = tickTemp.i_Blend_Num.ToString();
            TickEdit_textBox_aniType.Text = (tickTemp.i_TagFrame / 1000 / 1000).ToString();
            TickEdit_textBox_aniMax.Text = ((tickTemp.i_TagFrame / 1000) % 1000).ToString();
            TickEdit_textBox_aniStay.Text = (tickTemp.i_TagFrame % 1000).ToString();

            tickEdit_Lock = false;
        }

        /// <summary>
        /// Position (layer, tick) of the tick in the editor, or (-1,-1) when closed.
        /// </summary>
        Point m_editPos = new Point(-1, -1);
        public void Tick_Edit_close()
        {
            m_editPos = new Point(-1, -1);
            TickEdit_Panel.Visible = false;
            TickEdit_Panel.Enabled = false;
        }
        /// <summary>
        /// Formats a value in 1024ths with two truncated decimals. For 1536, 1536 / 1024 = 1 and
        /// 512 × 100 / 1024 = 50, giving "1.50". For -512 it gives "-0.50".
        /// </summary>
        public string Get_String(int num1024)
        {
            bool isMinus = num1024 < 0;
            if (isMinus) num1024 = -num1024;

            int i = (num1024 % 1024 * 100) / 1024;
            return (isMinus ? "-" : "") + (num1024 / 1024) + "." + i / 10 + i % 10;
        }
        /// <summary>
        /// Parses a decimal into 1024ths, one digit at a time. For "1.5", 1 × 1024 + 5 × 1024 / 10
        /// = 1536. The text must contain a dot, or Substring gets -1 and throws.
        /// </summary>
        public int Get_1024(string text)
        {
            int dot = text.IndexOf(".");
            int num1024 = int.Parse(text.Substring(0, dot)) * 1024;

            for (int i = text.Substring(dot).Length, y = 1; y < i; y++)
            {
                num1024 += int.Parse(text.Substring(dot + y, 1)) * 1024 / (int)Math.Pow(10, y);
            }
            return num1024;
        }
        #endregion

        /// <summary>
        /// The trackbar value times 10 is shown as a percent, so 10 shows "100%".
        /// </summary>
        private void ANI_trackBar_Scroll(object sender, EventArgs e)
        {
            ANI_label_Zoom.Text = ANI_trackBar.Value * 10 + "%";
            ANIMATION_Paint(null, null);
        }

        /// <summary>
        /// Marks the chosen tool by widening its button to 33 px and sets the mode and the canvas
        /// cursor. ANI_MouseEvent tells the tools apart by that cursor. Buttons 10 and 11 only
        /// change size.
        /// </summary>
        private void buttonGL_EditMode(object sender, EventArgs e)
        {
            Size DefaultSize = new Size(28, 27);
            Size ChangeSize = new Size(33, 27);
            buttonGL_11.Size = buttonGL_10.Size = buttonGL_4.Size = buttonGL_3.Size = buttonGL_2.Size = buttonGL_1.Size = DefaultSize;
            ((Button)sender).Size = ChangeSize;
            if (sender == buttonGL_1)
            {
                s_ani_KeyRect.Cuser = EDIT.SELECT;
                OpenGl_Ani.Cursor = Cursors.Help;
            }
            else if (sender == buttonGL_2)
            {
                s_ani_KeyRect.Cuser = EDIT.MOVE;
                OpenGl_Ani.Cursor = Cursors.SizeAll;
            }
            else if (sender == buttonGL_3)
            {
                s_ani_KeyRect.Cuser = EDIT.SCALE;
                OpenGl_Ani.Cursor = Cursors.NoMove2D;
            }
            else if (sender == buttonGL_4)
            {
                s_ani_KeyRect.Cuser = EDIT.ROTATE;
                OpenGl_Ani.Cursor = Cursors.VSplit;
            }
            else if (sender == buttonGL_10)
            {
            }
            else if (sender == buttonGL_11)
            {
            }
            button_Reset.Focus();
        }
       

        /// <summary>
        /// Stores the hash code of the clicked control. FormKeyDown compares it with the canvas and
        /// the timeline.
        /// </summary>
        private void FocusClick(object sender, MouseEventArgs e)
        {
            m_selectControl = sender.GetHashCode();
        }

        private void CheckChange(object sender, EventArgs e)
        {
            if (sender == MODULE_checkBox_FrameView)
            {
                ANIMATION_Paint(null, null);
            }
            if(sender == MODULE_checkBox_png24)
            {
                // The PNG 24 checkbox turns linear texture filtering on or off in the canvas.
                OpenGl_Ani.IsFilterLinear(MODULE_checkBox_png24.Checked);
                x_GridView.Paint();
            }
        }

        /// <summary>
        /// A click in the module strip adds a layer showing the clicked module. Clicks past the
        /// last module are ignored.
        /// </summary>
        private void MODULE_VIEW_MouseDown(object sender, MouseEventArgs e)
        {
            AzLayer layer = new AzLayer();
            int l = MODULE_VIEW_GetSelect(e.X);
            int Count = SingleValue.GetInstance().tab_Image.MODULE_dataGridView1.RowCount;
            if (Count <= l) return;
            layer.s_ModuleID = SingleValue.GetInstance().tab_Image.MODULE_dataGridView1[1, l].Value.ToString();
            AddLayer(layer);


        }

        /// <summary>
        /// Adds one layer for each selected event row, using the id in column 1 of the Event tab's
        /// grid at the same index.
        /// </summary>
        private void button_eventAdd_Click(object sender, EventArgs e)
        {

            for (int i = 0; i < Event_GridView.SelectedRows.Count; i++)
            {
                AzLayer layer = new AzLayer();
                int l = Event_GridView.SelectedRows[i].Index;
                if (SingleValue.GetInstance().tab_Event.EVENT_dataGridView.RowCount < l) return;
                layer.s_ModuleID = SingleValue.GetInstance().tab_Event.EVENT_dataGridView[1, l].Value.ToString();
                AddLayer(layer);
            }
        }

        /// <summary>
        /// Adds one layer for each selected slot row, using the id in column 1 of the Event tab's
        /// slot grid.
        /// </summary>
        private void button_slotAdd_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Slot_GridView.SelectedRows.Count; i++)
            {
                AzLayer layer = new AzLayer();
                int l = Slot_GridView.SelectedRows[i].Index;
                if (SingleValue.GetInstance().tab_Event.SLOT_dataGridView.RowCount < l) return;
                layer.s_ModuleID = SingleValue.GetInstance().tab_Event.SLOT_dataGridView[1, l].Value.ToString();
                AddLayer(layer);
            }
        }

        /// <summary>
        /// Makes sure an animation is bound before adding the layer. With an empty grid, the added
        /// row raises ANIMATION_Add, which creates the dictionary entry that is then bound. With no
        /// animation bound, row 0 is used.
        /// </summary>
        private void AddLayer(AzLayer new_Layer)
        {
            if(ANI_dataGridView.RowCount == 0)
            {
                ANI_dataGridView.Rows.Add();
                AzAnimation animation;
                SingleValue.GetInstance().dataClass.azProject.di_Animation.TryGetValue(ANI_dataGridView[1, 0].Value.ToString(), out animation);
                x_GridView.SetAnimation(animation);
            }
            if(x_GridView.GetAnimation() == null)
            {
                AzAnimation animation;
                SingleValue.GetInstance().dataClass.azProject.di_Animation.TryGetValue(ANI_dataGridView[1, 0].Value.ToString(), out animation);
                x_GridView.SetAnimation(animation);
            }
            x_GridView.AddLayer(new_Layer);

            MODULE_VIEW_Paint(null, null);
            x_GridView.Paint();
        }

        /// <summary>
        /// Rebuilds the animation dictionary keyed by s_Name, taken from the ID column. It
        /// recomputes each MaxFrame as the largest last-tick frame over all layers. A row with an
        /// empty cell is reported and the dictionary is left as it was.
        /// </summary>
        public void SaveData()
        {
            DataGridView dataGridView = SingleValue.GetInstance().tab_Animation.ANI_dataGridView;
            dataGridView.EndEdit();//에디터 값 없을시 에러남
            Dictionary<string, AzAnimation> ani_Dictionary = new Dictionary<string, AzAnimation>();
            for (int y = 0; y < dataGridView.RowCount; y++)
            {
                if (dataGridView[1, y].Value == null || dataGridView[4, y].Value == null || dataGridView[5, y].Value == null)
                {
                    SingleValue.GetInstance().MakePopup("저장 실패", "에러 : 값이 없는 셀이 있습니다.");
                    return;
                }
                string aniId = dataGridView[1, y].Value.ToString();
                // The id in column 1 must already be a dictionary key, or the indexer throws
                // KeyNotFoundException.
                AzAnimation ani = SingleValue.GetInstance().dataClass.azProject.di_Animation[aniId];
                ani.s_Name = dataGridView[1, y].Value.ToString();
                ani.i_FPS = int.Parse(dataGridView[4, y].Value.ToString());
                ani.m_strDesc = dataGridView[5, y].Value.ToString();
                // Starts from ArrowSort's result and raises it to the largest last-tick frame. For
                // example, a result of 25 with last ticks at 12 and 30 gives 30. MaxKey is updated
                // for each layer.
                ani.MaxFrame = x_GridView.ArrowSort(ani.List_LAYER);

                for (int c = 0; c < ani.List_LAYER.Count; c++)
                {
                    int Count = ani.List_LAYER[c].List_TICK.Count;
                    if (Count > 0)
                    {
                        ani.List_LAYER[c].MaxKey = ani.List_LAYER[c].List_TICK[Count - 1].i_Frame;
                        if (ani.MaxFrame < ani.List_LAYER[c].MaxKey) ani.MaxFrame = ani.List_LAYER[c].MaxKey;
                    }
                }

                ani_Dictionary.Add(ani.s_Name, ani);
            }
            SingleValue.GetInstance().dataClass.azProject.di_Animation.Clear();
            SingleValue.GetInstance().dataClass.azProject.di_Animation = ani_Dictionary;
        }

        /// <summary>
        /// Fills the grid from the dictionary with the id, fps and description of each animation.
        /// It then binds the current row as a mouse press would, clears the canvas texture cache
        /// and rebuilds the module strip.
        /// </summary>
        public void LoadData()
        {
            if (fm_bitmap != null) fm_bitmap.Dispose();
            fm_bitmap = null;
            m_loading = true;

            DataGridView dataGridView = ANI_dataGridView;
            dataGridView.Rows.Clear();
            foreach(AzAnimation ani in SingleValue.GetInstance().dataClass.azProject.di_Animation.Values)
            {
                dataGridView.Rows.Add();
                int y = dataGridView.Rows.Count - 1;

                dataGridView[1,y].Value = ani.s_Name;
                dataGridView[4,y].Value = ani.i_FPS;
                dataGridView[5,y].Value = ani.m_strDesc;
            }

            int yy;
            // Index numbers are written after all rows exist, because ANIMATION_Add, which
            // normally writes them, is blocked while loading.
            for (yy = 0; yy < dataGridView.RowCount; yy++)
                dataGridView[0, yy].Value = yy;
            
            m_loading = false;

            int row = SingleValue.GetInstance().MODULE_Get_Y(ANI_dataGridView);
            // A made-up cell press on the current row sends it through RowChanged, so the timeline
            // shows the loaded animation.
            DataGridViewCellMouseEventArgs mouseArgs = new DataGridViewCellMouseEventArgs(0, row, 0, 0, new MouseEventArgs(System.Windows.Forms.MouseButtons.None, 0, 0, 0, 0));

            ANI_dataGridView_CellMouseDown(null, mouseArgs);

            OpenGl_Ani.di_Texture.Clear();
            MODULE_VIEW_MakeBuffer(null, null);
            MODULE_VIEW_Paint(null, null);

        }

        /// <summary>
        /// Resizes the timeline scrollbars for the bound animation and scrolls to the origin.
        /// Horizontal Maximum is the larger of 10 and the last tick frame. Vertical Maximum is the
        /// layer count plus the rows that fit, so 5 layers in 109 px with a row height of 20 gives
        /// 10. It needs a bound animation.
        /// </summary>
        private void button_Scroll_Click_1(object sender, EventArgs e)
        {
            hScrollBar_Timeline.Maximum = 10;
            for (int i = 0; i < x_GridView.Animation.List_LAYER.Count; ++i)
            {
                for (int j = 0; j < x_GridView.Animation.List_LAYER[i].List_TICK.Count; ++j)
                {
                    if (x_GridView.Animation.List_LAYER[i].List_TICK[j].i_Frame > hScrollBar_Timeline.Maximum)
                        hScrollBar_Timeline.Maximum = x_GridView.Animation.List_LAYER[i].List_TICK[j].i_Frame;
                }
            }
            vScrollBar_Timeline.Maximum = x_GridView.Animation.List_LAYER.Count + panel_TimeLine.Height / x_GridView.pos.H;
            hScrollBar_Timeline.Value = x_GridView.Pt_SCROLL.X = 0;
            vScrollBar_Timeline.Value = x_GridView.Pt_SCROLL.Y = 0;
        }

        /// <summary>
        /// Copies the scroll position into the grid view. At the top reachable value, Maximum −
        /// LargeChange + 1, the range grows by 10, so the timeline can scroll without end. With
        /// Maximum 10 and the default LargeChange of 10, reaching 1 raises Maximum to 20.
        /// </summary>
        private void ScrollBar_Timeline_Scroll(object sender, ScrollEventArgs e)
        {
            if (sender.Equals(hScrollBar_Timeline))
            {
                if (hScrollBar_Timeline.Value == hScrollBar_Timeline.Maximum - (hScrollBar_Timeline.LargeChange - 1))
                    hScrollBar_Timeline.Maximum += 10;
                x_GridView.Pt_SCROLL.X = hScrollBar_Timeline.Value;
            }
            else
            {
                if (vScrollBar_Timeline.Value == vScrollBar_Timeline.Maximum - (vScrollBar_Timeline.LargeChange - 1))
                    vScrollBar_Timeline.Maximum += 10;
                x_GridView.Pt_SCROLL.Y = vScrollBar_Timeline.Value;
            }

            x_GridView.Paint();
        }


        private void ANI_dataGridView_SelectionChanged(object sender, EventArgs e)
        {
            int y = SingleValue.GetInstance().MODULE_Get_Y((DataGridView)sender);

            RowChanged(y);
        }
        private void ANI_dataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            RowChanged(e.RowIndex);
        }
        /// <summary>
        /// Binds the animation named in the row, resets the timeline scroll, closes the tick editor
        /// and draws frame 0. A negative row or an empty id cell is ignored.
        /// </summary>
        private void RowChanged(int RowIndex)
        {
            if (RowIndex < 0) return;
            if (ANI_dataGridView[1, RowIndex].Value == null) return;

            AzAnimation animation;
            SingleValue.GetInstance().dataClass.azProject.di_Animation.TryGetValue(ANI_dataGridView[1, RowIndex].Value.ToString(), out animation);
            x_GridView.SetAnimation(animation);
            button_Scroll_Click_1(null, null);
            Tick_Edit_close();
            x_GridView.Paint(0);
        }

        /// <summary>
        /// Renumbers every animation id from 40001 in grid order and rebuilds the dictionary under
        /// the new ids.
        /// </summary>
        private void button_Reindex_Click(object sender, EventArgs e)
        {
            SingleValue.GetInstance().MakePopup("주의!! 경고!!", "애니메이션 아이디를 변경하면 태그에 링크된 애니메이션이 바뀌게됩니다.");
            DataGridView dataGridView = SingleValue.GetInstance().tab_Animation.ANI_dataGridView;
            dataGridView.EndEdit();//에디터 값 없을시 에러남
            Dictionary<string, AzAnimation> ani_Dictionary = new Dictionary<string, AzAnimation>();
            int idc = 40000;
            // Every row is checked before any is renumbered, so a refused reindex leaves the grid
            // and the dictionary matching.
            for (int y = 0; y < dataGridView.RowCount; y++)
            {
                if (dataGridView[1, y].Value == null || dataGridView[4, y].Value == null || dataGridView[5, y].Value == null)
                {
                    SingleValue.GetInstance().MakePopup("변경 실패", "에러 : 값이 없는 셀이 있습니다.");
                    return;
                }
            }
            for (int y = 0; y < dataGridView.RowCount; y++)
            {
                idc += 1;
                // The old id is read before the cell is overwritten, because it is the key that
                // finds the animation.
                string aniId = dataGridView[1, y].Value.ToString();
                dataGridView[1, y].Value = idc;
                AzAnimation ani = SingleValue.GetInstance().dataClass.azProject.di_Animation[aniId];
                ani.s_Name = dataGridView[1, y].Value.ToString();
                ani.i_FPS = int.Parse(dataGridView[4, y].Value.ToString());
                ani.m_strDesc = dataGridView[5, y].Value.ToString();
                ani.MaxFrame = x_GridView.ArrowSort(ani.List_LAYER);

                for (int c = 0; c < ani.List_LAYER.Count; c++)
                {
                    int Count = ani.List_LAYER[c].List_TICK.Count;
                    if (Count > 0)
                    {
                        ani.List_LAYER[c].MaxKey = ani.List_LAYER[c].List_TICK[Count - 1].i_Frame;
                        if (ani.MaxFrame < ani.List_LAYER[c].MaxKey) ani.MaxFrame = ani.List_LAYER[c].MaxKey;
                    }
                }

                ani_Dictionary.Add(ani.s_Name, ani);
            }
            SingleValue.GetInstance().dataClass.azProject.di_Animation.Clear();
            SingleValue.GetInstance().dataClass.azProject.di_Animation = ani_Dictionary;

            if(dataGridView.RowCount > 0)
            {
                // Selecting the first cell raises SelectionChanged, which binds that row's
                // animation under its new id.
                dataGridView[0, 0].Selected = true;
            }
        }
    }
}
