/*
 * Draws and edits an animation's timeline: a layer name column with icons, a frame ruler, and one
 * row of tick arrows per layer, all painted into an off-screen bitmap and copied to a panel. Paint
 * also drives the preview form, where DrawFrame picks or interpolates the tick for the current
 * frame and sends it to a DrawTICK overload chosen by module ID type (ID / 10000: 1 sprite, 2
 * event box, 3 tag). Mouse handlers first classify what lies under the pointer into st_Drag with
 * GetObject, then SetObject applies drags (time cursor, layer reorder, tick move, tick add) and
 * Paint redraws. Selection is shared as Pt_Arrow (single) and List_MultiSelect_Arrow (many), both
 * holding (layer index, tick index) pairs, which ArrowSort remaps after every re-sort. MakeBuffer
 * must run before the first Paint, because the Graphics objects used for drawing are created
 * there.
 */
using JsonExSerializer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SpriteTool
{
    /// <summary>
    /// OpenGL을 그릴 판을 표시하는 내 수제 GRID
    /// </summary>
    public class X_GridView
    {
        // Animation Tab에 나오는 정보 모아둔 곳
        public UNDO m_UNDO;
        /// <summary>
        /// Seconds covered by one frame column; SetAnimation sets it to 1 / FPS and DrawGrid
        /// multiplies it by the frame number to label the ruler.
        /// </summary>
        private float m_Tick; // LAYER의 바 하나 하나의 초 단위
        public float Tick { // 초 단위
            get { return m_Tick; }
            set { m_Tick = value; }
        }

        /// <summary>
        /// Column offset of the time cursor relative to the horizontal scroll; the animation frame
        /// actually drawn is TimeCursor + Pt_SCROLL.X.
        /// </summary>
        private int m_TimeCursor;
        public int TimeCursor
        {
            get { return m_TimeCursor; }
            set { m_TimeCursor = value; }
        }
        /// <summary>
        /// Reset to 0 at the start of each Paint and raised to the largest tick frame found on any
        /// layer whose module exists.
        /// </summary>
        private float m_TimeMAX;
        public float TimeMAX
        {
            get { return m_TimeMAX; }
            set { m_TimeMAX = value; }
        }

        /// <summary>
        /// One UNDO per animation, created on first use in SetAnimation, so switching animations
        /// keeps a separate history for each.
        /// </summary>
        public Dictionary<AzAnimation, UNDO> di_Scene = new Dictionary<AzAnimation, UNDO>();
        /// <summary>
        /// Cleared by every Paint; each top-level DrawTICK call appends the transformed corner
        /// rectangle of its tick together with its layer and tick index. Ticks drawn through a
        /// linked tag are not added.
        /// </summary>
        public List<DrawRectangle> List_OBB = new List<DrawRectangle>(0);
        /// <summary>
        /// Layout in pixels: Xpos is the width of the name column, Ypos the ruler height, W the
        /// width of one frame column and H the height of one layer row.
        /// </summary>
        public POS pos = new POS(); // 기본 그릴 위치

        // 비트맵 변수
        private Bitmap panel_Buffer, bm_clip = SingleValue.GetInstance().bm_clip;
        /// <summary>
        /// Bitmaps come from the shared SingleValue instance, so the MakeTransparent calls in the
        /// constructor change those shared images. The S arrow marks a tick linked to the next one,
        /// the E arrow marks a tick with no link, and the _Select variants mark selected ticks.
        /// </summary>
        private Bitmap bm_ArrowS = SingleValue.GetInstance().bm_ArrowS;
        private Bitmap bm_ArrowS_Select = SingleValue.GetInstance().bm_ArrowS_Select;
        private Bitmap bm_ArrowE = SingleValue.GetInstance().bm_ArrowE;
        private Bitmap bm_ArrowE_Select = SingleValue.GetInstance().bm_ArrowE_Select;
        private Bitmap bm_Add = SingleValue.GetInstance().bm_Add;
        private Bitmap bm_Event = SingleValue.GetInstance().bm_Event;
        private Bitmap bm_Event_s = SingleValue.GetInstance().bm_Event_s;
        private Bitmap bm_Icon_image = SingleValue.GetInstance().bm_Icon_image;
        private Bitmap bm_Icon_event = SingleValue.GetInstance().bm_Icon_event;
        private Bitmap bm_Icon_slot = SingleValue.GetInstance().bm_Icon_slot;
        /// <summary>
        /// gB draws into panel_Buffer and g draws onto the panel itself; both are created by
        /// MakeBuffer and stay null until it runs.
        /// </summary>
        private Graphics gB, g;
        /// <summary>
        /// Colours and alpha values for these brushes are set in the constructor; Linebrush and
        /// Selectbrush are half-transparent.
        /// </summary>
        private Brush BGbrush, BGbrush2, BGbrush3, Linebrush, Selectbrush, MSGbrush, ERRbrush;
        private Pen pen, pen2;
        private Font font_Name, font_Time;

        private System.Windows.Forms.Panel panel;
        public Form_DirectX openGL;
        public AzAnimation Animation;
        /// <summary>
        /// Last key event seen by KeyDown or KeyUp; MouseDown reads its Shift and Control flags. It
        /// stays null until the first key event arrives.
        /// </summary>
        System.Windows.Forms.KeyEventArgs keyArgs;

        // 마우스 좌표 체크용
        public System.Drawing.Point Pt_NowPos = new System.Drawing.Point(0, 0);

        // 클릭한 장소의 그리드 정보
        public System.Drawing.Point Pt_Arrow = new System.Drawing.Point(-1, -1);
        /// <summary>
        /// Each point is (layer index, tick index into that layer's List_TICK). These are indices,
        /// not references, so every sort or move of ticks must rebuild the list; ArrowSort and the
        /// vertical branch of SetObject do this.
        /// </summary>
        public List<System.Drawing.Point> List_MultiSelect_Arrow = new List<System.Drawing.Point>(0);

        // 전체 테두리 만들기
        public System.Drawing.Point Pt_SCROLL = new System.Drawing.Point(0, 0);
        // FPS 관련 변수
        public int i_FPS_timer_Interval = 0;

        /// <summary>
        /// 이것저것 초기화
        /// </summary>
        /// <param name="p"></param>
        /// <param name="opGL"></param>
        public X_GridView(System.Windows.Forms.Panel p, Form_DirectX opGL)
        {
            // The panel is used for its size, its cursor and its screen Graphics; the preview form
            // receives every sprite, box and circle drawn by the DrawTICK overloads.
            panel = p;
            openGL = opGL;
            // Default of 0.05 s per column, i.e. 20 frames per second, until SetAnimation replaces
            // it from the animation's FPS.
            Tick = 0.05F;
            System.Drawing.Color color, color2, color3, color5, color6, color7, color8;
            color = System.Drawing.Color.FromArgb(130, 130, 130);
            color2 = System.Drawing.Color.FromArgb(220, 220, 220);
            color3 = System.Drawing.Color.FromArgb(130, 130, 255);
            color5 = System.Drawing.Color.FromArgb(255, 0, 0);
            color6 = System.Drawing.Color.FromArgb(0, 255, 0);
            color7 = System.Drawing.Color.FromArgb(128, 255, 0, 0);
            color8 = System.Drawing.Color.FromArgb(0, 0, 0);
            BGbrush = new SolidBrush(color);
            BGbrush2 = new SolidBrush(color2);
            BGbrush3 = new SolidBrush(color3);
            // Opaque black brush used for layer names, ruler labels and the clipboard count.
            MSGbrush = new SolidBrush(Color.FromArgb(255, color8));
            ERRbrush = new SolidBrush(System.Drawing.Color.FromArgb(150, color5));
            // Half-transparent red fill used for the time cursor column and for the right-drag
            // selection box.
            Linebrush = new SolidBrush(System.Drawing.Color.FromArgb(128, color5));
            Selectbrush = new SolidBrush(System.Drawing.Color.FromArgb(128, color6));
            pen = new Pen(color5, 1f);
            pen2 = new Pen(color6, 1f);
            pen.DashStyle = DashStyle.Solid;
            pen2.DashStyle = DashStyle.Solid;

            // The name font's height also sets the vertical position of each layer label in Paint.
            font_Name = new Font("굴림", 9, FontStyle.Bold);
            font_Time = new Font("굴림", 5, FontStyle.Regular);

            // Worked layout: frame f starts at x = 150 + f * 10 minus the horizontal scroll in
            // pixels, and layer i starts at y = 13 + i * 15 minus the vertical scroll in pixels.
            pos.Xpos = 150;
            pos.Ypos = 13;
            pos.W = 10;
            pos.H = 15;

            // Magenta is used as the key colour; pixels of that colour become transparent when the
            // icons are drawn onto the grid.
            bm_ArrowS.MakeTransparent(Color.FromArgb(0xFF00FF));
            bm_ArrowS_Select.MakeTransparent(Color.FromArgb(0xFF00FF));
            bm_ArrowE.MakeTransparent(Color.FromArgb(0xFF00FF));
            bm_ArrowE_Select.MakeTransparent(Color.FromArgb(0xFF00FF));
            bm_Add.MakeTransparent(Color.FromArgb(0xFF00FF));
            bm_Event.MakeTransparent(Color.FromArgb(0xFF00FF));
            bm_Event_s.MakeTransparent(Color.FromArgb(0xFF00FF));
            bm_Icon_image.MakeTransparent(Color.FromArgb(0xFF00FF));
            bm_Icon_event.MakeTransparent(Color.FromArgb(0xFF00FF));
            bm_Icon_slot.MakeTransparent(Color.FromArgb(0xFF00FF));
        }
        /// <summary>
        /// 애니메이션 셋팅
        /// </summary>
        /// <param name="Ani"></param>
        public void SetAnimation(AzAnimation Ani)
        {
            // TryGetValue leaves undo null when the animation has no entry yet; a new entry is
            // then added, so each animation keeps its own UNDO.
            UNDO undo;
            di_Scene.TryGetValue(Ani, out undo);
            if(undo == null)
            {
                undo = new UNDO();
                di_Scene.Add(Ani, undo);
            }

            m_UNDO = undo;
            Animation = Ani;
            // Tick is rounded by FLOAT. For 30 FPS: 1/30 = 0.033333, plus 0.00001 gives 0.033343,
            // times 10000 gives 333.43, truncated to 333, which gives 0.0333.
            Tick = FLOAT(1f / Ani.i_FPS);

            // The old selection held indices into the previous animation's layers, so it is
            // discarded here.
            List_MultiSelect_Arrow = new List<System.Drawing.Point>(0);
            Pt_Arrow.X = Pt_Arrow.Y = -1;
        }
        /// <summary>
        /// 재생할 애니매이션 가져오기
        /// </summary>
        /// <returns></returns>
        public AzAnimation GetAnimation()
        {
            return Animation;
        }
        /// <summary>
        /// 추가할 레이어 정보
        /// </summary>
        /// <param name="layer"></param>
        public void AddLayer(AzLayer layer)
        {
            // Appends to the end of the current animation; SetAnimation must have been called
            // first, or Animation is null and this throws.
            Animation.List_LAYER.Add(layer);
        }
        /// <summary>
        /// 베퍼 처리 다시 하기
        /// </summary>
        public void MakeBuffer()
        {
            // Disposes the old bitmap and both Graphics before recreating them; call this again
            // after the panel is resized so the buffer matches the panel size.
            if (panel_Buffer != null) { panel_Buffer.Dispose(); gB.Dispose(); g.Dispose(); }
            panel_Buffer = null;
            panel_Buffer = new Bitmap(panel.Width, panel.Height);
            gB = Graphics.FromImage(panel_Buffer);
            g = panel.CreateGraphics();
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
        }
        /// <summary>
        /// 스크롤바 및 길이 단위를 픽셀단위로 바꾸는 펑션
        /// </summary>
        /// <returns></returns>
        public System.Drawing.Point SCR()
        {
            // Converts the scroll position from columns and rows into pixels; for example,
            // Pt_SCROLL (3, 2) with W 10 and H 15 gives (30, 30).
            return new System.Drawing.Point(Pt_SCROLL.X * pos.W, Pt_SCROLL.Y * pos.H);
        }
        /// <summary>
        /// 그려넣기 입력
        /// </summary>
        public void Paint()
        {
            // Redraws at the current cursor column; mouse and key handlers call this after
            // changing state.
            Paint(TimeCursor);
        }
        /// <summary>
        /// 그려넣기
        /// </summary>
        /// <param name="i_paint_Frame">그려넣을 프레임</param>
        public void Paint(int i_paint_Frame)
        {
            // TimeMAX starts at 0 here and is rebuilt while the tick arrows are drawn.
            TimeMAX = 0;
            TimeCursor = i_paint_Frame;
            // Converts the visible column into an animation frame; for example, cursor column 4
            // with horizontal scroll 10 draws frame 14.
            i_paint_Frame = i_paint_Frame + Pt_SCROLL.X;
            int FrameCursorPos = i_paint_Frame;

            // 그리드 셋팅
            DrawGrid(pos, Pt_SCROLL);
            // Hit rectangles must describe only the frame being drawn now, so the previous frame's
            // rectangles are dropped before DrawFrame adds new ones.
            List_OBB.Clear();

            // 리소스가 없으면 예외처리
            if (Animation == null)
            {
                // With no animation the preview gets only a background and grid, and the method
                // returns before the panel buffer is copied to the screen.
                Form_DirectX dx = SingleValue.GetInstance().tab_Animation.OpenGl_Ani;
                dx.DrawStart();
                dx.DrawGrid();
                dx.DrawEnd();
                return;
            }

            // 첫 번째 Bitmap key에서 가져오기
            string id = "";
            // The enumeration below only uses the first bitmap and then breaks, so azB is either
            // that bitmap or null when the project has none; it is reused later for the arrow
            // pass.
            AzSprite sprData = null;
            AzBitmap azB = null;
            AzEventBox box = null;
            AzTag tag = null;
            foreach (AzBitmap temp in SingleValue.GetInstance().dataClass.azProject.di_Bitmap.Values)
            {
                azB = temp;
                for (int i = 0; i < Animation.List_LAYER.Count; i++)
                {
                    try
                    {
                        // The type is the ID divided by 10000, so "10023" gives 1, "20005" gives 2
                        // and "30001" gives 3. An ID that is not numeric throws FormatException;
                        // the empty catch then skips that row's label and icon.
                        int ticktype = int.Parse(Animation.List_LAYER[i].s_ModuleID) / 10000;
                        // nameBrush switches to the red ERRbrush when the module for this layer is
                        // not found in its table.
                        System.Drawing.Brush nameBrush = MSGbrush;
                        switch (ticktype)
                        {
                            case 1:
                                azB.di_Sprite.TryGetValue(Animation.List_LAYER[i].s_ModuleID, out sprData);

                                if (sprData != null)
                                    id = Animation.List_LAYER[i].s_ModuleID + "-" + sprData.m_strDesc;
                                else
                                {
                                    id = Animation.List_LAYER[i].s_ModuleID + "가 없음!!";
                                    nameBrush = ERRbrush;
                                }
                                break;
                            case 2:
                                SingleValue.GetInstance().dataClass.azProject.di_EventBox.TryGetValue(Animation.List_LAYER[i].s_ModuleID, out box);
                                if (box != null)
                                    id = Animation.List_LAYER[i].s_ModuleID + "-" + box.m_strDesc;
                                else
                                {
                                    id = Animation.List_LAYER[i].s_ModuleID + "가 없음!!";
                                    nameBrush = ERRbrush;
                                }
                                break;
                            case 3:
                                SingleValue.GetInstance().dataClass.azProject.di_Tag.TryGetValue(Animation.List_LAYER[i].s_ModuleID, out tag);
                                if (tag != null)
                                    id = Animation.List_LAYER[i].s_ModuleID + "-" + tag.m_strDesc;
                                else
                                {
                                    id = Animation.List_LAYER[i].s_ModuleID + "가 없음!!";
                                    nameBrush = ERRbrush;
                                }
                                break;
                        }
                        // Clips drawing to the name column below the ruler, so scrolled rows
                        // cannot draw over the ruler.
                        gB.SetClip(new Rectangle(0, pos.Ypos, pos.Xpos, panel.Height)); //잘라내기 시전
                        // The label box starts at x 15, to the right of the type icon. Its top is
                        // the row top plus (H minus font height), which places the text at the
                        // bottom of the row. Its width of Xpos - 33 keeps it clear of the add
                        // button.
                        var rect = new Rectangle(15, pos.Ypos + i * pos.H + (pos.H - (int)FLOAT((font_Name.GetHeight()) + 0.1f)) - SCR().Y, (pos.Xpos - 18) - 15, (int)(font_Name.GetHeight() + 0.1f));
                        gB.DrawString(id, font_Name, nameBrush, rect);

                        // Type 1 gets the image icon, type 2 the event icon, and any other value
                        // the slot icon.
                        gB.DrawImage(ticktype == 1 ? bm_Icon_image : ticktype == 2 ? bm_Icon_event : bm_Icon_slot, 1, 1 + pos.Ypos + i * pos.H - SCR().Y);
                    }
                    catch (Exception) { }
                }
                break;
            }

            // The zoom label is expected to end with one suffix character, as in "150%": the last
            // character is dropped and the rest is parsed, giving 150 / 100 = 1.5. Text that is
            // not numeric makes int.Parse throw.
            string zoomText = SingleValue.GetInstance().tab_Animation.ANI_label_Zoom.Text;
            Form_DirectX dx_ = SingleValue.GetInstance().tab_Animation.OpenGl_Ani;
            string number = zoomText.Substring(0, zoomText.Length - 1);
            dx_.Zoom = int.Parse(number) / 100.0F;
            // Everything sent to the preview, from DrawFrame and the DrawTICK overloads, has to
            // happen between this call and DrawEnd at the end of Paint.
            dx_.DrawStart();
            
            if(SingleValue.GetInstance().tab_Animation.ANI_checkBox_GridOn.Checked)
            {
                dx_.DrawGrid();
            }
            
            // A null matrix marks a top-level call, so the ticks drawn are added to List_OBB; the
            // frame passed here already includes the horizontal scroll.
            DrawFrame(Animation.s_Name, i_paint_Frame, null);
            // 아로우 그리기
            bool check = false;
            // Clips to the timeline area to the right of the name column and below the ruler.
            gB.SetClip(new Rectangle(pos.Xpos, pos.Ypos, panel.Width, panel.Height)); //잘라내기 시전
            // The rubber-band box is normalised to min and max values, so a drag in any direction
            // works. The comparisons below are strict, so a box of zero size, as left by a plain
            // left click, selects nothing.
            var minx = this.st_Drag.Pt_StartPos.X < this.Pt_NowPos.X ? this.st_Drag.Pt_StartPos.X : this.Pt_NowPos.X;
            var maxx = this.st_Drag.Pt_StartPos.X > this.Pt_NowPos.X ? this.st_Drag.Pt_StartPos.X : this.Pt_NowPos.X;
            var miny = this.st_Drag.Pt_StartPos.Y < this.Pt_NowPos.Y ? this.st_Drag.Pt_StartPos.Y : this.Pt_NowPos.Y;
            var maxy = this.st_Drag.Pt_StartPos.Y > this.Pt_NowPos.Y ? this.st_Drag.Pt_StartPos.Y : this.Pt_NowPos.Y;

            for (int i = 0; i < Animation.List_LAYER.Count; i++)
            {
                string layerID = Animation.List_LAYER[i].s_ModuleID;
                sprData = null;
                box = null;
                tag = null;
                // azB is null when the project has no bitmaps, in which case only event boxes and
                // tags can make a layer drawable.
                if(azB != null)
                    azB.di_Sprite.TryGetValue(layerID, out sprData);
                SingleValue.GetInstance().dataClass.azProject.di_EventBox.TryGetValue(layerID, out box);
                SingleValue.GetInstance().dataClass.azProject.di_Tag.TryGetValue(layerID, out tag);
                // A layer is drawn if its ID is found in any of the three tables, whatever its
                // type digit.
                if ((sprData != null || box != null || tag != null) && Animation.List_LAYER[i].List_TICK != null)
                {
                    for (int j = 0; j < Animation.List_LAYER[i].List_TICK.Count; j++)
                    {
                        var tick = Animation.List_LAYER[i].List_TICK[j];
                        if (this.TimeMAX < tick.i_Frame)
                        {
                            this.TimeMAX = tick.i_Frame;
                        }
                        // sxPos is the left edge of the tick's column; for example, frame 7 with
                        // scroll X 2 gives 150 + 70 - 20 = 200. syPos is near the row's vertical
                        // middle; for layer 1 with no vertical scroll it is 13 + 15 + 7 - 1 = 34.
                        float sxPos = pos.Xpos + tick.i_Frame * pos.W - SCR().X;
                        int syPos = pos.Ypos + i * pos.H + pos.H / 2 - 1 - SCR().Y;
                        float FrameLen = 0.0F;
                        // A linked tick that is followed by another tick gets a bar spanning the
                        // gap; for example, frames 3 and 8 give 50 px. The last tick, or an
                        // unlinked tick, keeps length 0 and gets an end arrow.
                        if (tick.b_LinkNext && j + 1 < Animation.List_LAYER[i].List_TICK.Count)
                        {
                            FrameLen = (Animation.List_LAYER[i].List_TICK[j + 1].i_Frame - tick.i_Frame) * pos.W;
                        }
                        bool bChecked = false;
                        if (Pt_Arrow.X == i && Pt_Arrow.Y == j)
                        {
                            bChecked = true;
                            check = true;
                        }
                        // A tick counts as selected if it is already in the multi-selection.
                        // Otherwise it is selected if its column centre (sxPos + W / 2) and its
                        // row line lie strictly inside the rubber band. Ticks caught by the band
                        // are added to the list permanently, so they stay selected even if the
                        // band later shrinks.
                        if (this.List_MultiSelect_Arrow.Contains(new Point(i, j)))
                        {
                            bChecked = true;
                        }
                        else if (minx < sxPos + pos.W / 2 && maxx > sxPos + pos.W / 2 &&
                            miny < syPos && maxy > syPos)
                        {
                            bChecked = true;
                            this.List_MultiSelect_Arrow.Add(new Point(i, j));
                        }

                        // Selected ticks are drawn with pen2 and the _Select bitmaps; unselected
                        // ticks use pen and the plain bitmaps.
                        if (bChecked)
                        {
                            if (FrameLen > 0)
                            {
                                gB.DrawRectangle(pen2, sxPos, syPos, FrameLen, 1); // Blue
                                // The arrow is centred vertically on the 1 px line by shifting it
                                // up by (image height - 2) / 2.
                                gB.DrawImage(bm_ArrowS_Select, sxPos, syPos - (bm_ArrowS_Select.Height - 2) / 2);
                            }
                            else
                            {
                                // The end arrow is right-aligned inside the tick's own column.
                                gB.DrawImage(bm_ArrowE_Select, sxPos + pos.W - bm_ArrowE_Select.Width, syPos - (bm_ArrowE_Select.Height - 2) / 2);
                            }
                        }
                        else
                        {
                            if (FrameLen > 0)
                            {
                                gB.DrawRectangle(pen, sxPos, syPos, FrameLen, 1); // Red
                                gB.DrawImage(bm_ArrowS, sxPos, syPos - (bm_ArrowS.Height - 2) / 2);
                            }
                            else
                            {
                                gB.DrawImage(bm_ArrowE, sxPos + pos.W - bm_ArrowE.Width, syPos - (bm_ArrowS.Height - 2) / 2);
                            }
                        }
                    }
                }
            }

            // The editor shows only the single selected tick; it is closed when there is no single
            // selection, even if ticks are multi-selected.
            if (check)
            {
                SingleValue.GetInstance().tab_Animation.Tick_Edit_open(
                    Animation.List_LAYER[Pt_Arrow.X].List_TICK[Pt_Arrow.Y]);
            }
            else
            {
                SingleValue.GetInstance().tab_Animation.Tick_Edit_close();
            }

            // 타임라인 ON
            int iTimeCursor = pos.Xpos + (FrameCursorPos - Pt_SCROLL.X) * pos.W;
            // iTimeCursor is pos.Xpos + TimeCursor * W, because the scroll added earlier is
            // removed again, so the cursor stays at its visible column.
            gB.DrawLine(pen, iTimeCursor, pos.Ypos, iTimeCursor, panel.Height); // red
            gB.FillRectangle(Linebrush, iTimeCursor, pos.Ypos, pos.W, panel.Height);

            // The selection box is drawn only while the last mouse event seen by the move or up
            // handlers used the right button.
            if(this.st_Drag.m_e != null && this.st_Drag.m_e.Button == MouseButtons.Right)
            {
                gB.FillRectangle(Linebrush, minx, miny, maxx - minx, maxy - miny);
            }
            // The clip is removed so the clipboard badge can be drawn in the top-right corner.
            gB.ResetClip();

            // Adds up the ticks in every buffered list; the icon and the count appear only when
            // that total is above zero.
            if(SingleValue.GetInstance().SPOID_Buffer.Count > 0)
            {
                int number2 = 0;
                foreach (List<AzTick> list in SingleValue.GetInstance().SPOID_Buffer)
                    number2 += list.Count;

                if(number2 > 0)
                {
                    gB.DrawImage(bm_clip, panel.Width - bm_clip.Width - 7, 5);
                    gB.DrawString(number2.ToString(), font_Name, MSGbrush, panel.Width - bm_clip.Width - 7, 15);
                }
            }
            // The finished frame is copied to the panel in a single draw call, which is the
            // double-buffering step.
            g.DrawImage(panel_Buffer, 0, 0);
            dx_.DrawEnd();
        }
        /// <summary>
        /// 애니메이션 그리기 그리려는 Animation의 애니메이션을 인덱서로 받아옴
		/// </summary>
        public void DrawFrame(string ani_id, int i_paint_Frame, SxMatrix _matrix)
        {
            // Animation Tab에 나오는 Bitmap 테이블 가져오기
            AzBitmap azB = null;

            // Animation Tab에 나오는 Animation 가져오기
            AzAnimation ani = null;
            
			// The lookup uses ani_id as a key in di_Animation; Paint passes Animation.s_Name, so
			// the name must match the dictionary key for anything to be drawn.
			SingleValue.GetInstance().dataClass.azProject.di_Animation.TryGetValue(ani_id, out ani);

            // Animation Tab의 Bitmap 가져오기
            foreach (AzBitmap temp in SingleValue.GetInstance().dataClass.azProject.di_Bitmap.Values)
            {
                // After the loop azB holds the last bitmap enumerated, or null when there are
                // none.
                azB = temp;
            }

            // 리소스가 없으면 예외 처리
            if (ani == null || azB == null) return;

            // Layers are visited in list order, so later layers are sent to the preview after
            // earlier ones.
            for (int i = 0; i < ani.List_LAYER.Count; i++)
            {
                AzSprite sprData = null;
                AzEventBox box = null;
                AzTag tag = null;
                string layerID = ani.List_LAYER[i].s_ModuleID;

                // 그 레이어에 해당하는 모듈 ID 가져오기
                if(azB != null)
                    azB.di_Sprite.TryGetValue(layerID, out sprData);
				SingleValue.GetInstance().dataClass.azProject.di_EventBox.TryGetValue(layerID, out box);
				SingleValue.GetInstance().dataClass.azProject.di_Tag.TryGetValue(layerID, out tag);


                // 리소스가 있으면
                if ( (sprData != null || box != null || tag != null) && ani.List_LAYER[i].List_TICK != null)
                {
                    for (int j = 0; j < ani.List_LAYER[i].List_TICK.Count; j++)
                    {
                        // Copied for each tick because the wrap below may change it for nested
                        // animations.
                        int paintFrame = i_paint_Frame;
                        AzTick tick = ani.List_LAYER[i].List_TICK[j];
                        bool bMiddle = false;
                        // bMiddle requires the next tick's frame to be strictly greater than this
                        // tick's frame, which keeps the divisor in MiddleTick above zero.
                        if (tick.b_LinkNext && j + 1 < ani.List_LAYER[i].List_TICK.Count)
                        {
                            bMiddle = ani.List_LAYER[i].List_TICK[j + 1].i_Frame > tick.i_Frame;
                        }

                        // Animation Frame 진행
                        if (_matrix != null)
                        {
                            // Only nested (tag-linked) animations loop. The frame wraps by the
                            // linked animation's MaxFrame; one whose ticks all sit at frame 0
                            // stays on frame 0.
                            paintFrame %= Math.Max(ani.MaxFrame, 1);
                        }

						//모듈 뷰가 체크되어 있을 때
						//최적화를 위해 그리는 것을 생략하는 값은 bMiddle라고 해도 그려지는 문제가 존재
						if (SingleValue.GetInstance().tab_Animation.MODULE_checkBox_FrameView.Checked)
                        {
                            // In frame-view mode only ticks that sit exactly on the frame are
                            // drawn, with their stored values and no interpolation.
                            if (tick.i_Frame == paintFrame)
                            {
                                // Dispatches by type digit; the sprite overload also needs the
                                // bitmap table.
                                switch (int.Parse(layerID) / 10000)
                                {
                                    case 1: DrawTICK(tick, azB, sprData, i, j, _matrix); break;
                                    case 2: DrawTICK(tick, box, i, j, _matrix); break;
                                    case 3: DrawTICK(tick, tag, i, j, _matrix); break;
                                }
                            }
                        }
                        //각각 다른 모듈을 그려냄
                        else if (bMiddle && tick.i_Frame <= paintFrame && 
                            ani.List_LAYER[i].List_TICK[j+1].i_Frame > paintFrame)
                        {
                            // Reached when paintFrame lies in [tick frame, next tick frame); the
                            // result is a blend of both ticks for this exact frame.
                            AzTick tickM = MiddleTick(tick, ani.List_LAYER[i].List_TICK[j + 1], paintFrame);
                            try
                            {
                                // i_TagFrame packs three decimal fields: type = value / 1000000,
                                // length = (value / 1000) % 1000, step = value % 1000. For
                                // example, 1004002 gives type 1, length 4, step 2, and all three
                                // must be positive to switch sprites.
                                int sourceType = tickM.i_TagFrame / 1000000;
                                int sourceLen = tickM.i_TagFrame / 1000 % 1000;
                                int sourceStart = tickM.i_TagFrame % 1000;

                                if (sourceType > 0 && sourceLen > 0 && sourceStart > 0)
                                {
                                    int sourceIndex = 0;

                                    switch (sourceType)
                                    {
                                        case 1:
                                            // Forward cycle: (frames since tick / step) % length.
                                            // For example, 7 frames after the tick with step 2 and
                                            // length 4 gives 3 % 4 = 3.
                                            sourceIndex = ((paintFrame - tick.i_Frame) / sourceStart) % sourceLen;
                                            break;
                                        case 2:
                                            // Reverse cycle: with the same numbers, 4 - 1 - 3 = 0.
                                            sourceIndex = sourceLen - 1 - ((paintFrame - tick.i_Frame) / sourceStart) % sourceLen;
                                            break;
                                        case 3:
                                            // Ping-pong with period 2 * length - 2. For length 4
                                            // the period is 6, and an offset of 5 folds to 8 - 5 -
                                            // 2 = 1. Length 1 gives a period of 0 and a
                                            // DivideByZeroException, which the empty catch
                                            // swallows.
                                            sourceIndex = ((paintFrame - tick.i_Frame) / sourceStart) % (sourceLen * 2 - 2);
                                            if (sourceIndex >= sourceLen)
                                                sourceIndex = sourceLen * 2 - sourceIndex - 2;
                                            break;
                                    }
                                    // Index 0 keeps the layer's own sprite.
                                    if (sourceIndex > 0)
                                    {
                                        // Finds the layer's row in the image tab grid, where
                                        // column 1 holds module IDs, and takes the sprite listed
                                        // sourceIndex rows below it; the sprite order therefore
                                        // follows that grid's row order. Any exception in this
                                        // lookup is swallowed by the catch below.
                                        var dvg_exSprite = SingleValue.GetInstance().tab_Image.MODULE_dataGridView1;
                                        for (int z = 0, sourLen = dvg_exSprite.RowCount; z < sourLen; z++)
                                        {
                                            if (layerID.Equals(dvg_exSprite[1, z].Value.ToString()))
                                            {
                                                azB.di_Sprite.TryGetValue(dvg_exSprite[1, z + sourceIndex].Value.ToString(), out sprData);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }catch (Exception)
                            {

                            }

                            // The interpolated tick is drawn with the same type dispatch as the
                            // exact-frame case.
                            switch (int.Parse(layerID) / 10000)
                            {
                                case 1: DrawTICK(tickM, azB, sprData, i, j, _matrix); break;
                                case 2: DrawTICK(tickM, box, i, j, _matrix); break;
                                case 3: DrawTICK(tickM, tag, i, j, _matrix); break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 실제 화면에 그려지는 함수
        /// </summary>
        public void DrawTICK(AzTick rateTick, AzBitmap azB, AzSprite azS, int layer, int arrow, SxMatrix _matrix)
        {
            // rect collects the four corners of the sprite after all transforms; m holds this
            // tick's own scale, rotation, flip and position.
            DrawRectangle rect = new DrawRectangle();
            SxMatrix m = new SxMatrix();
            // Positions are stored in units of 1/1024; for example, X 51200 becomes 50.0.
            System.Drawing.PointF zeroPt = new System.Drawing.PointF((float)rateTick.pt_1024Position.X / 1024,
                (float)rateTick.pt_1024Position.Y / 1024);

            // Corners are taken relative to the sprite centre, with y negated so that image-down
            // becomes preview-up. With L 0, R 32, T 0, B 32, CX 16 and CY 16, x runs from -16 to
            // 16 and y runs from 16 down to -16.
            rect.m_LT = new System.Drawing.PointF(
                (float)(azS.m_nL - azS.m_nL - azS.m_nCX),
                -(float)(azS.m_nT - azS.m_nT - azS.m_nCY));
            rect.m_RT = new System.Drawing.PointF(
                (float)(azS.m_nR - azS.m_nL - azS.m_nCX),
                -(float)(azS.m_nT - azS.m_nT - azS.m_nCY));
            rect.m_LB = new System.Drawing.PointF(
                (float)(azS.m_nL - azS.m_nL - azS.m_nCX),
                -(float)(azS.m_nB - azS.m_nT - azS.m_nCY));
            rect.m_RB = new System.Drawing.PointF(
                (float)(azS.m_nR - azS.m_nL - azS.m_nCX),
                -(float)(azS.m_nB - azS.m_nT - azS.m_nCY));

            // Scale and rotation are also in units of 1/1024, for example 1024 means scale 1.0;
            // the flip flags are passed through unchanged.
            m.SetMatrix(
                (float)rateTick.pt_1024Scale.X / 1024, (float)rateTick.pt_1024Scale.Y / 1024, (float)rateTick.i_1024Rotation / 1024,
                rateTick.i_Flip_X, rateTick.i_Flip_Y);
            // The zero point is the tick position, used by m as the translation.
            m.SetZeroPoint(zeroPt);
            // The layer and tick indices let a List_OBB entry be mapped back to its tick.
            rect.m_layer = layer;
            rect.m_arrow = arrow;

            rect.m_LT = m.Translate(rect.m_LT);
            rect.m_RT = m.Translate(rect.m_RT);
            rect.m_LB = m.Translate(rect.m_LB);
            rect.m_RB = m.Translate(rect.m_RB);
            // For a tick inside a linked animation, the parent tag's matrix is applied after the
            // tick's own matrix. Such ticks are left out of List_OBB, so only top-level ticks can
            // be hit-tested.
            if (_matrix != null)
            {
                rect.m_LT = _matrix.Translate(rect.m_LT);
                rect.m_RT = _matrix.Translate(rect.m_RT);
                rect.m_LB = _matrix.Translate(rect.m_LB);
                rect.m_RB = _matrix.Translate(rect.m_RB);
            }
            else
            {
                List_OBB.Add(rect);
            }

             // The blend type and amount come from the tick; for interpolated ticks the amount is
             // already blended by MiddleTick.
             openGL.DrawImage(azB, azS, rect.m_LT, rect.m_RT, rect.m_LB, rect.m_RB, rateTick.i_Blend_Type, rateTick.i_Blend_Num);
        }
        /// <summary>
        /// 화면에 시각화 할 EventBox 좌표계
        /// </summary>
        public void DrawTICK(AzTick rateTick, AzEventBox azE, int layer, int arrow, SxMatrix _matrix)
        {
            System.Drawing.PointF zeroPt = new System.Drawing.PointF
                ((float)rateTick.pt_1024Position.X / 1024, (float)rateTick.pt_1024Position.Y / 1024);
            DrawRectangle rect = new DrawRectangle();
            // The local box is a 20 by 20 square centred on the origin with y pointing up; scale
            // 1024 leaves it at 20 units.
            SxMatrix m = new SxMatrix();

            // local 좌표
            rect.m_LT = new System.Drawing.PointF(-10,  10);
            rect.m_RT = new System.Drawing.PointF( 10,  10);
            rect.m_LB = new System.Drawing.PointF(-10, -10);
            rect.m_RB = new System.Drawing.PointF( 10, -10);

            // Blend type 1 marks a circle. It uses the X scale on both axes and ignores rotation
            // and flips, so the circle stays round.
            if (rateTick.i_Blend_Type == 1) // 타원 => Scale 원으로 처리
            {
                m.SetMatrix((float)rateTick.pt_1024Scale.X / 1024, (float)rateTick.pt_1024Scale.X / 1024, 0, false, false);
            } else
            {
                m.SetMatrix((float)rateTick.pt_1024Scale.X / 1024, (float)rateTick.pt_1024Scale.Y / 1024, (float)rateTick.i_1024Rotation / 1024,
                    rateTick.i_Flip_X, rateTick.i_Flip_Y);
            }
            
            // The position is applied as the translation, as in the sprite overload.
            m.SetZeroPoint(zeroPt);
            rect.m_layer = layer;
            rect.m_arrow = arrow;

            rect.m_LT = m.Translate(rect.m_LT);
            rect.m_RT = m.Translate(rect.m_RT);
            rect.m_LB = m.Translate(rect.m_LB);
            rect.m_RB = m.Translate(rect.m_RB);
            if (_matrix != null)
            {
                rect.m_LT = _matrix.Translate(rect.m_LT);
                rect.m_RT = _matrix.Translate(rect.m_RT);
                rect.m_LB = _matrix.Translate(rect.m_LB);
                rect.m_RB = _matrix.Translate(rect.m_RB);
            }
            else
            {
                List_OBB.Add(rect);
            }

            // Radius is half the length of the top edge; at scale 1 the corners LT (-10, 10) and
            // RT (10, 10) give a length of 20 and a radius of 10.
            if (rateTick.i_Blend_Type == 1)
            {
                // The centre and radius come from the drawn corners, which carry the parent
                // matrix of a tag-linked animation too.
                openGL.DrawCircle((rect.m_LT.X + rect.m_RB.X) / 2, (rect.m_LT.Y + rect.m_RB.Y) / 2,
                    (float)Math.Sqrt((rect.m_RT.X - rect.m_LT.X) * (rect.m_RT.X - rect.m_LT.X) + (rect.m_RT.Y - rect.m_LT.Y) * (rect.m_RT.Y - rect.m_LT.Y)) / 2, 0xFF0000);
            }
            else
            {
                // After the box outline, pt1 (top-edge midpoint) and pt2 (centre) are passed as a
                // degenerate quad in the same red, so the box's upward direction shows after
                // rotation.
                openGL.DrawRect(rect.m_LT, rect.m_RT, rect.m_LB, rect.m_RB, 0xFF0000);

                System.Drawing.PointF pt1 = new System.Drawing.PointF((rect.m_LT.X + rect.m_RT.X) / 2, (rect.m_LT.Y + rect.m_RT.Y) / 2);
                System.Drawing.PointF pt2 = new System.Drawing.PointF((rect.m_LT.X + rect.m_RB.X) / 2, (rect.m_LT.Y + rect.m_RB.Y) / 2);

                openGL.DrawRect(pt1, pt1, pt2, pt2, 0xFF0000);
            }
        }
        /// <summary>
        /// 화면에 시각화 할 Tag 좌표계
        /// </summary>
        public void DrawTICK(AzTick rateTick, AzTag azT, int layer, int arrow, SxMatrix _matrix)
        {
            // Same corner setup as the event box: a 20-unit square around the tag position, with
            // rotation and flips always applied.
            System.Drawing.PointF zeroPt = new System.Drawing.PointF
                ((float)rateTick.pt_1024Position.X / 1024, (float)rateTick.pt_1024Position.Y / 1024);
            DrawRectangle rect = new DrawRectangle();
            SxMatrix m = new SxMatrix();

            // local 좌표
            rect.m_LT = new System.Drawing.PointF(-10, 10);
            rect.m_RT = new System.Drawing.PointF(10, 10);
            rect.m_LB = new System.Drawing.PointF(-10, -10);
            rect.m_RB = new System.Drawing.PointF(10, -10);

            m.SetMatrix((float)rateTick.pt_1024Scale.X / 1024, (float)rateTick.pt_1024Scale.Y / 1024, (float)rateTick.i_1024Rotation / 1024,
                rateTick.i_Flip_X, rateTick.i_Flip_Y);

            m.SetZeroPoint(zeroPt);
            rect.m_layer = layer;
            rect.m_arrow = arrow;

            rect.m_LT = m.Translate(rect.m_LT);
            rect.m_RT = m.Translate(rect.m_RT);
            rect.m_LB = m.Translate(rect.m_LB);
            rect.m_RB = m.Translate(rect.m_RB);
            if (_matrix != null)
            {
                rect.m_LT = _matrix.Translate(rect.m_LT);
                rect.m_RT = _matrix.Translate(rect.m_RT);
                rect.m_LB = _matrix.Translate(rect.m_LB);
                rect.m_RB = _matrix.Translate(rect.m_RB);
            }
            else
            {
                List_OBB.Add(rect);
            }

            // Only a top-level tag whose link string is exactly 5 characters long tries to draw a
            // linked animation, so nesting goes one level deep. A tag drawn inside a linked
            // animation falls through to the green marker instead.
            if (azT.m_strLinkAni.Length == 5 && _matrix == null)
            {
                AzAnimation ani = null;
                SingleValue.GetInstance().dataClass.azProject.di_Animation.TryGetValue(azT.m_strLinkAni, out ani);
                if (ani != null)
                {
                    // The linked animation is drawn at this tick's frame, which equals the painted
                    // frame for both exact and interpolated ticks. It uses the tag's own matrix m;
                    // DrawFrame wraps the frame by the linked animation's MaxFrame.
                    DrawFrame(ani.s_Name, rateTick.i_Frame, m);
                }
            } else
            {
                // The marker is five green degenerate quads joining the top-edge midpoint, the
                // centre and the two bottom corners.
                System.Drawing.PointF pt1 = new System.Drawing.PointF((rect.m_LT.X + rect.m_RT.X) / 2, (rect.m_LT.Y + rect.m_RT.Y) / 2);
                System.Drawing.PointF pt2 = new System.Drawing.PointF((rect.m_LT.X + rect.m_RB.X) / 2, (rect.m_LT.Y + rect.m_RB.Y) / 2);

                openGL.DrawRect(pt1, pt1, pt2, pt2, 0x00FF00);
                openGL.DrawRect(rect.m_LB, rect.m_LB, pt1, pt1, 0x00FF00);
                openGL.DrawRect(rect.m_RB, rect.m_RB, pt1, pt1, 0x00FF00);
                openGL.DrawRect(rect.m_LB, rect.m_LB, pt2, pt2, 0x00FF00);
                openGL.DrawRect(rect.m_RB, rect.m_RB, pt2, pt2, 0x00FF00);
            }
        }
        /// <summary>
        /// 초당 그리드 표시
        /// </summary>
        public void DrawGrid(POS st_pos, System.Drawing.Point Pt_Scroll)
        {
            // 그리드 화면 그리기
            gB.FillRectangle(BGbrush, 0, 0, panel.Width, panel.Height);

            // LAYER BAR 영역
            if (Animation != null)
            {
                // Draws Count minus the vertical scroll rows from the top, so screen row i shows
                // layer i + Pt_Scroll.Y; for example, 5 layers scrolled by 2 give 3 rows.
                for (int i = 0; i < Animation.List_LAYER.Count - Pt_Scroll.Y; i++)
                {
                    var staleBrush = BGbrush2;
                    // A row is highlighted while the mouse is pressed on that layer's bar or add
                    // button; Pt_Arrow.X holds the absolute layer index.
                    if ((st_Drag.ID == GRID.LAYER || st_Drag.ID == GRID.TICK_ADD)
                        && st_Drag.b_Press
                        && Pt_Arrow.X == i + Pt_Scroll.Y)
                    {
                        staleBrush = BGbrush3;
                    }
                    // Each row is H - 1 px tall, so a 1 px background gap separates rows; the name
                    // part stops 2 px short of the timeline.
                    gB.FillRectangle(staleBrush, 0, st_pos.Ypos + st_pos.H * i, st_pos.Xpos - 2, st_pos.H - 1);
                    // The add button sits right-aligned in the name column; GetObject tests the
                    // same strip to detect a click on it.
                    gB.DrawImage(bm_Add, st_pos.Xpos - bm_Add.Width - 3, st_pos.Ypos + st_pos.H * i + 1);
                    // The rest of the row spans the timeline from Xpos to the panel's right edge.
                    gB.FillRectangle(staleBrush, st_pos.Xpos, st_pos.Ypos + st_pos.H * i, panel.Width - st_pos.Xpos, st_pos.H - 1);
                }
            }

            // 왼쪽에서 오른쪽으로 그라운드 바 그리기
            int i_sec = Pt_Scroll.X;
            // i_sec is the absolute frame number of the column being drawn, starting from the
            // horizontal scroll.
            string s_FRM = "";
            // One vertical line per frame column, every W px from Xpos to the panel's right edge.
            for (int i = st_pos.Xpos; i < panel.Width; i += st_pos.W)
            {
                gB.FillRectangle(BGbrush, i, st_pos.Ypos, 1, panel.Height);

                // 시간축 왼쪽에 있는 것들
                s_FRM = FLOAT(i_sec * Tick).ToString();

                // Every fifth absolute frame gets a tick mark and a time label in seconds; for
                // example, frame 15 with Tick 0.05 gives "0.75". The label is shifted left by 2 px
                // per character to roughly centre it.
                if (i_sec % 5 == 0)
                {
                    gB.FillRectangle(BGbrush2, i, st_pos.Ypos - 4, 1, 5);
                    gB.FillRectangle(BGbrush2, i - 1, st_pos.Ypos - 4, 3, 2);
                    gB.DrawString(s_FRM, font_Time, MSGbrush, i - s_FRM.Length * 2, st_pos.Ypos - 14);
                }
                // Counted per column, so the labels follow the scroll: with scroll 3, the first
                // column is frame 3 and the first label is at frame 5.
                i_sec++;
            }
        }

        // 마우스가 클릭한 곳의 ID와 객체를 파악하는 변수
        public DRAG st_Drag = new DRAG();

        /// <summary>
        /// 드래그앤 드롭 구조체
        /// </summary>
        public struct DRAG
        {
            public GRID ID;             // 버튼이 무엇인지 판단
            /// <summary>
            /// Its meaning depends on ID: the layer index for LAYER and TICK_ADD, the tick index
            /// within the layer for TICK_MOVE, and the absolute frame for BAR.
            /// </summary>
            public int ObjectNum;       // 해당 레이어(Layer) 위치
            public bool b_Press;        // 마우스를 누르는 중
            /// <summary>
            /// Written by MouseMove and MouseUp; Paint reads its button to decide whether to draw
            /// the right-drag box.
            /// </summary>
            public System.Windows.Forms.MouseEventArgs m_e; // 마우스 Event인자 담기

            public System.Drawing.Point Pt_StartPos; // 시작점
            /// <summary>
            /// Frame of the clicked tick when the drag began; SetObject measures every move against
            /// this value rather than against the tick's current frame.
            /// </summary>
            public int i_FrameStart; // 이동한 틱 시작 프레임
            public int i_Frame_Length; // 이동한 틱의 길이
        }

        /// <summary>
        /// 레이어에서 그려지는 위치 구조체
        /// </summary>
        public struct POS
        {
            public int Xpos;            // 레이어에서 처음 시작하는 X 위치
            public int Ypos;            // 레이어에서 처음 시작하는 Y 위치
            public int W;               // 레이어 개체 가로 길이
            public int H;               // 레이어 개체 세로 길이
        }
        /// <summary>
        /// 마우스 눌렀을 때 체크하기
        /// </summary>
        /// <param name="e"></param>
        public void MouseDown(object sender, MouseEventArgs e)
        {
            // Set for every button; MouseUp clears it, and DrawGrid uses it to highlight a row
            // being dragged.
            st_Drag.b_Press = true;
            switch (e.Button)
            {
                case MouseButtons.Left:         // 마우스 왼쪽 버튼
                    // The previous single selection is kept as the anchor for Shift ranges and for
                    // the first Control-click.
                    System.Drawing.Point FIXED_POS = Pt_Arrow;
                    // Cleared so that GetObject sets it only when the click lands on a tick or a
                    // layer bar.
                    Pt_Arrow = new System.Drawing.Point(-1, -1);
                    Pt_NowPos = new System.Drawing.Point(e.X, e.Y);
                    st_Drag.Pt_StartPos = new System.Drawing.Point(e.X, e.Y);
                    GetObject(e, ref st_Drag);
                    // Shift replaces the multi-selection with a contiguous run of tick indices in
                    // the same layer. For example, anchor (2, 1) and click (2, 4) add (2, 1), (2,
                    // 2) and (2, 3), and then the clicked point. Across layers, only the clicked
                    // point is added.
                    if (keyArgs != null && keyArgs.Shift)
                    {
                        List_MultiSelect_Arrow.Clear();
                        if (FIXED_POS.X == Pt_Arrow.X && FIXED_POS.Y >= 0 && Pt_Arrow.Y >= 0)
                        {
                            int i_pls = (FIXED_POS.Y > Pt_Arrow.Y) ? -1 : 1;
                            for (int i = 0; FIXED_POS.Y + i != Pt_Arrow.Y; i = i + i_pls)
                            {
                                List_MultiSelect_Arrow.Add(new System.Drawing.Point(FIXED_POS.X, FIXED_POS.Y + i));
                            }
                        }
                        List_MultiSelect_Arrow.Add(Pt_Arrow);

                    } else if (keyArgs != null && keyArgs.Control)
                    {
                        // Control toggles the clicked tick. Removing it also clears Pt_Arrow, so
                        // the tick editor closes on the next Paint.
                        if (List_MultiSelect_Arrow.Contains(Pt_Arrow))
                        {
                            List_MultiSelect_Arrow.Remove(Pt_Arrow);
                            Pt_Arrow = new System.Drawing.Point(-1, -1);
                        } else
                        {
                            // On the first Control-click the previous single selection is added to
                            // the list, so it stays selected alongside the new tick.
                            if (List_MultiSelect_Arrow.Count == 0 && FIXED_POS.X >= 0 && FIXED_POS.Y >= 0)
                            {
                                List_MultiSelect_Arrow.Add(FIXED_POS);
                            }
                            List_MultiSelect_Arrow.Add(Pt_Arrow);
                        }
                    } else if (st_Drag.ID == GRID.TICK_MOVE)
                    {
                        // Clicking a tick outside the group makes it the only selected tick;
                        // clicking one inside the group keeps the group, so dragging moves all of
                        // them.
                        if (!List_MultiSelect_Arrow.Contains(Pt_Arrow))
                        {
                            List_MultiSelect_Arrow.Clear();
                            List_MultiSelect_Arrow.Add(Pt_Arrow);
                        }
                    } else
                    {
                        // A plain click on anything other than a tick clears the multi-selection.
                        List_MultiSelect_Arrow.Clear();
                    }
                    Paint();
                    break;
                case MouseButtons.Right:   // 마우스 오른쪽 버튼
                    // The right button starts a rubber band at the click point. GetObject returns
                    // early on ticks for this button, so nothing becomes single-selected, and
                    // existing multi-selections are kept and added to.
                    Pt_NowPos = new System.Drawing.Point(e.X, e.Y);
                    st_Drag.Pt_StartPos = new System.Drawing.Point(e.X, e.Y);
                    Pt_Arrow = new System.Drawing.Point(-1, -1);
                    GetObject(e, ref st_Drag);
                    Paint();
                    break;
            }
        }
        /// <summary>
        /// 마우스 이동 체크하기
        /// </summary>
        /// <param name="e"></param>
        public void MouseMove(object sender, MouseEventArgs e)
        {
            // Stored before the null check, so Paint still knows the current button when there is
            // no animation.
            st_Drag.m_e = e;
            if (Animation == null) return;
            switch (e.Button)
            {
                case MouseButtons.None:
                    // Hover only updates st_Drag and the cursor shape, without a repaint. Hovering
                    // over a layer bar still sets Pt_Arrow to (layer, -1).
                    GetObject(e, ref st_Drag);
                    break;
                case MouseButtons.Left:
                    // Left drags are applied continuously; SetObject works out each step from the
                    // drag start point.
                    SetObject(e, MOUSE.MOVE, ref st_Drag);
                    Paint();
                    break;
                case MouseButtons.Right:
                    // Only the band's moving corner changes; Paint selects every tick that falls
                    // inside it.
                    Pt_NowPos = new System.Drawing.Point(e.X, e.Y);
                    Paint();
                    break;
            }
        }
        /// <summary>
        /// 마우스 클릭후 놓기
        /// </summary>
        /// <param name="e"></param>
        public void MouseUp(object sender, MouseEventArgs e)
        {
            st_Drag.m_e = e;
            if (Animation == null) return;
            // Cleared before SetObject and Paint, so the drag highlight in DrawGrid disappears on
            // release.
            st_Drag.b_Press = false;
            switch (e.Button)
            {
                case MouseButtons.Left:         // 마우스 왼쪽 버튼
                    // Only a left release commits a drag, by sorting ticks or inserting them; a
                    // right release leaves the band's ticks already added to the selection during
                    // Paint.
                    SetObject(e, MOUSE.UP, ref st_Drag);
                    Paint();
                    break;
            }
        }
        /// <summary>
        /// 키보드 Down
        /// </summary>
        /// <param name="e"></param>
        public void KeyDown(object sender, KeyEventArgs e)
        {
            // Stored on every key so MouseDown can read Shift and Control.
            keyArgs = e;
            // Control plus an arrow key nudges the selected ticks by one unit, which is 1024 in
            // the 1/1024 fixed-point format. Up increases Y because the preview's y axis points
            // up.
            if (keyArgs.Control && Animation != null)
            {
                switch (e.KeyCode)
                {
                    case Keys.Left:
                    case Keys.Up:
                    case Keys.Right:
                    case Keys.Down:
                        // Only ticks listed in List_MultiSelect_Arrow move; clicking a single tick
                        // adds it to that list in MouseDown.
                        for (int i = 0; i < Animation.List_LAYER.Count; i++)
                        {
                            for (int j = 0; j < Animation.List_LAYER[i].List_TICK.Count; j++)
                            {
                                if(List_MultiSelect_Arrow.Contains(new System.Drawing.Point(i, j)))
                                {
                                    switch (e.KeyCode)
                                    {
                                        case Keys.Left:
                                            Animation.List_LAYER[i].List_TICK[j].pt_1024Position.X -= 1024;
                                            break;
                                        case Keys.Right:
                                            Animation.List_LAYER[i].List_TICK[j].pt_1024Position.X += 1024;
                                            break;
                                        case Keys.Up:
                                            Animation.List_LAYER[i].List_TICK[j].pt_1024Position.Y += 1024;
                                            break;
                                        case Keys.Down:
                                            Animation.List_LAYER[i].List_TICK[j].pt_1024Position.Y -= 1024;
                                            break;
                                    }
                                }
                            }
                        }
                        // The repaint shows the new positions in both the grid and the preview.
                        Paint();
                        break;
                }
            }
        }
        /// <summary>
        /// 키보드 Up
        /// </summary>
        /// <param name="e"></param>
        public void KeyUp(object sender, KeyEventArgs e)
        {
            // Stored so that releasing a modifier key ends Shift or Control behaviour for later
            // clicks.
            keyArgs = e;
        }
        /// <summary>
        /// 마우스 Y 좌표
        /// </summary>
        public int GetLayer(int Y)
        {
            // Absolute layer index under Y; for example, Y 50 with no scroll gives (50 - 13) / 15
            // = 2. Integer division truncates toward zero, so points up to one row above Ypos give
            // 0 rather than -1.
            return (Y - pos.Ypos + SCR().Y) / pos.H;
        }
        /// <summary>
        /// 마우스 X 좌표
        /// </summary>
        public int GetFrame(int X)
        {
            // Absolute frame under X, or -1 inside the name column; for example, X 175 with no
            // scroll gives 25 / 10 = 2.
            if (X - pos.Xpos < 0) return -1;
            else return (X - pos.Xpos + SCR().X) / pos.W;
        }
        /// <summary>
        /// 마우스 위치에 있는 Object 정보 가져오기
        /// </summary>
        /// <param name="e"></param>
        public void GetObject(MouseEventArgs e, ref DRAG st_Drag)
        {
            // 칸의 비율
            int i_layer = GetLayer(e.Y);
            // Both indices include scrolling, so they address layers and frames directly, not
            // screen rows and columns.
            int i_frame = GetFrame(e.X);
            // The name column is split into the add-button strip on the right and the layer bar
            // area on its left.
            if (e.X < pos.Xpos) // 행 바 짤린 곳일 때
            {
                // The add strip is the rightmost bm_Add.Width + 4 px of the name column, on a row
                // that holds a layer.
                if (i_layer >= 0 && i_layer < Animation.List_LAYER.Count && e.X > pos.Xpos - (bm_Add.Width + 4)) // + 버튼
                {
                    st_Drag.ID = GRID.TICK_ADD;
                    st_Drag.ObjectNum = i_layer;
                    panel.Cursor = Cursors.Hand;
                    return;
                }
                else if (i_layer >= 0 && i_layer < Animation.List_LAYER.Count) // 레이어 "바 영역"
                {
                    // A layer bar hit prepares a layer reorder drag, and the layer is shown as
                    // selected with no tick.
                    st_Drag.ID = GRID.LAYER;
                    st_Drag.ObjectNum = i_layer;
                    panel.Cursor = Cursors.SizeNS;

                    // 행 바를 클릭하면 레이어 행 선택
                    Pt_Arrow.X = i_layer;
                    // Tick index -1 marks a selected layer row rather than a tick; the selection
                    // code skips negative indices.
                    Pt_Arrow.Y = -1;
                    return;
                }
            }
            else // 행 바 안짤린 곳인데
            {
                // Looks for a tick on exactly the clicked frame; if several ticks share that
                // frame, the first in list order wins.
                if (i_layer >= 0 && Animation.List_LAYER != null
                    && i_layer < Animation.List_LAYER.Count && Animation.List_LAYER[i_layer].List_TICK != null)
                {
                    for (int i = 0; i < Animation.List_LAYER[i_layer].List_TICK.Count; i++)
                    {
                        if (Animation.List_LAYER[i_layer].List_TICK[i].i_Frame == i_frame)
                        {
                            // Recorded even for hover, so SetObject always has the drag's start
                            // frame and tick index.
                            st_Drag.i_FrameStart = Animation.List_LAYER[i_layer].List_TICK[i].i_Frame; // 해당 레이어 틱 시작 프레임 보관
                            st_Drag.ObjectNum = i;                 // 해당 레이어(Layer) 위치

                            // For the right button the ID and the selection are left unchanged, so
                            // a rubber-band drag is never treated as a tick move.
                            if (e.Button == MouseButtons.Right) return;
                            // Hover does not select; only an actual press sets Pt_Arrow.
                            if (e.Button != MouseButtons.None)
                            {
                                Pt_Arrow.X = i_layer;
                                Pt_Arrow.Y = i;
                            }
                            // 레이어 트랙에 있는 레이어 프레임에 존재하면
                            st_Drag.ID = GRID.TICK_MOVE;
                            // The cursor shows a horizontal resize shape while over a tick.
                            panel.Cursor = Cursors.SizeWE;
                            return;
                        }
                    }
                }
            }
            // With no tick hit, the column of the time cursor (compared in absolute frames) starts
            // a cursor drag.
            if (TimeCursor + Pt_SCROLL.X == i_frame)
            {
                // Right-clicking the cursor column leaves st_Drag.ID unchanged.
                if (e.Button == MouseButtons.Right) return;
                st_Drag.ID = GRID.BAR;
                st_Drag.ObjectNum = TimeCursor + Pt_SCROLL.X;
                panel.Cursor = Cursors.NoMoveHoriz;
            }
            else
            {
                // Anything else resets the drag state, so a following left drag does nothing.
                st_Drag.ID = GRID.NONE;
                st_Drag.ObjectNum = 0;
                panel.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// 마우스 왼쪽 버튼으로 끌거나 놓을 때 Object 정보 반영
        /// </summary>
        /// <param name="st_Drag"></param>
        /// <param name="e"></param>
        public void SetObject(MouseEventArgs e, MOUSE EN_mouse, ref DRAG st_Drag)
        {
            // preLayerNum is the layer under the drag start point. preFrameNum is the number of
            // whole columns moved since the start, truncated toward zero: +27 px gives 2 and -27
            // px gives -2.
            int preLayerNum = (st_Drag.Pt_StartPos.Y - pos.Ypos + SCR().Y) / pos.H;
            int preFrameNum = (e.X - st_Drag.Pt_StartPos.X) / pos.W;
            switch (st_Drag.ID)
            {
                // Moves the cursor to the visible column under the mouse, clamped at 0; for
                // example, a point left of the timeline gives -1 minus the scroll, which is
                // clamped to 0.
                case GRID.BAR: TimeCursor = GetFrame(e.X) - Pt_SCROLL.X; if (TimeCursor < 0) { TimeCursor = 0; } break;
                case GRID.LAYER:
                    switch (EN_mouse)
                    {
                        case MOUSE.MOVE:
                            // During a layer drag only the cursor changes; the list is reordered
                            // on release.
                            panel.Cursor = SingleValue.GetInstance().layerCursor;
                            break;

                        case MOUSE.UP:
                            // 이동하려는 레이어의 위치
                            int i_renow = (e.Y + pos.H / 2 - pos.Ypos + SCR().Y) / pos.H;
                            if (i_renow < 0)
                            {
                                i_renow = 0;
                            }
                            // A drop below the last row is clamped to Count, which means the layer
                            // moves to the end.
                            if (i_renow > Animation.List_LAYER.Count)
                            {
                                i_renow = Animation.List_LAYER.Count;
                            }

                            // When moving down, removing the layer shifts later indices up by one,
                            // hence the decrement. For example, moving layer 1 to boundary 4
                            // inserts it at 3, after the former layers 2 and 3.
                            if (st_Drag.ObjectNum != i_renow)
                            {
                                if (st_Drag.ObjectNum < i_renow)
                                {
                                    i_renow--;
                                }
                                AzLayer layer = Animation.List_LAYER[st_Drag.ObjectNum];
                                Animation.List_LAYER.RemoveAt(st_Drag.ObjectNum);
                                Animation.List_LAYER.Insert(i_renow, layer);
                            }
                            break;
                    }
                    break;

                case GRID.TICK_MOVE:
                    {
                        // Ticks move as the mouse moves; they are sorted only on release.
                        panel.Cursor = SingleValue.GetInstance().arrowCursor;
                        // 레이어 개체의 시작점 Int로 치환(int 계산식이 일부 다름)

                        // 초반 Tick 클릭
                        int num = st_Drag.ObjectNum;

                        // 시작 프레임과 이동하는 프레임 크기가 0보다 작을 때는 프레임 크기만큼 초기화
                        if (st_Drag.i_FrameStart + preFrameNum < 0)
                        {
                            // Clamps the clicked tick so it stops at frame 0; for example, a start
                            // at 3 moved by -5 columns stays at -3, landing on 0.
                            preFrameNum = -st_Drag.i_FrameStart;
                        }

                        // Only the change since the last event is applied: with a start of 3, a
                        // move of +4 columns, and the tick already at 5, iX is 2. This needs
                        // preLayerNum and ObjectNum to still point at the clicked tick, which the
                        // vertical branch below keeps true.
                        int iX = st_Drag.i_FrameStart + preFrameNum - Animation.List_LAYER[preLayerNum].List_TICK[num].i_Frame;

                        // 좌우 이동이 우선한다.
                        foreach (System.Drawing.Point item in List_MultiSelect_Arrow)
                        {
                            // Every selected tick is shifted by the same amount; entries with a
                            // negative index, such as a layer-only selection, are skipped.
                            System.Drawing.Point pt = item;
                            if(pt.X >= 0 && pt.Y >= 0)
                                Animation.List_LAYER[pt.X].List_TICK[pt.Y].i_Frame += iX;
                        }

                        // 좌우 축의 이동이 끝나면 상하 축이 이동함
                        int iTOP = (st_Drag.Pt_StartPos.Y - pos.Ypos + SCR().Y) / pos.H;
                        // iTOP and iBOTTOM are the rows under the drag start and the current
                        // mouse; a difference between them means the group moves across layers.
                        int iBOTTOM = (e.Y - pos.Ypos + SCR().Y) / pos.H;

                        // If any selected tick would land outside the layer range, the whole
                        // vertical move is cancelled, while the horizontal shift above still stays
                        // applied.
                        bool bError = false;
                        if (iTOP != iBOTTOM)
                        {
                            foreach (var item in List_MultiSelect_Arrow)
                            {
                                var pt = item;
                                var nextValue = pt.X + (iBOTTOM - iTOP);
                                if (nextValue < 0 || nextValue >= Animation.List_LAYER.Count)
                                {
                                    bError = true;
                                    break;
                                }
                                // A start point above the first row also cancels the vertical
                                // move.
                                if (iTOP < 0)
                                {
                                    bError = true;
                                    break;
                                }
                            }
                        }

                        if (iTOP != iBOTTOM && !bError)
                        {
                            // Will receive the clicked tick's destination layer and its index
                            // within the staging list.
                            System.Drawing.Point oldPt = new System.Drawing.Point(0, 0);
                            // New
                            List<AzLayer> new_List_layer = new List<AzLayer>(Animation.List_LAYER.Count);

                            // Staging list holding one empty layer per existing layer, indexed by
                            // destination layer.
                            for (int i = Animation.List_LAYER.Count - 1; 0 <= i; i--)
                            {
                                new_List_layer.Add(new AzLayer());
                            }

                            // Both loops run backwards so RemoveAt(j) never shifts an index not
                            // yet visited; membership is tested against the pre-move (layer, tick)
                            // pairs.
                            for (int i = Animation.List_LAYER.Count - 1; 0 <= i; i--)
                            {
                                for (int j = Animation.List_LAYER[i].List_TICK.Count - 1; 0 <= j; j--)
                                {
                                    if (List_MultiSelect_Arrow.Contains(new Point(i, j)))
                                    {
                                        new_List_layer[i + (iBOTTOM - iTOP)].List_TICK.Add(Animation.List_LAYER[i].List_TICK[j]);
                                        Animation.List_LAYER[i].List_TICK.RemoveAt(j);

                                        // 딱 클릭한 타이밍에 체크하여 스크롤에 반영한다.
                                        if(preLayerNum == i && num == j)
                                        {
                                            // The index is the last position in the destination
                                            // staging list, where the clicked tick was just
                                            // placed.
                                            oldPt = new Point(i + (iBOTTOM - iTOP), new_List_layer[i + (iBOTTOM - iTOP)].List_TICK.Count - 1);
                                        }
                                    }
                                }
                            }

                            // 마우스 클릭한 UI에 맞춰서 해당 레이어로 이동시킴
                            // 마우스가 클릭한 위치에.

                            // 기존 배열 삭제
                            List_MultiSelect_Arrow.Clear();
                            // Layer의 List 삽입 및 백업
                            for (int i = new_List_layer.Count - 1; 0 <= i; i--)
                            {
                                // Moved ticks are appended to their destination layers, and the
                                // selection is rebuilt from their new indices.
                                for (int j = new_List_layer[i].List_TICK.Count - 1; 0 <= j; j--)
                                {
                                    // The new index equals the layer's count before the Add, so it
                                    // points at the tick appended on the next line.
                                    List_MultiSelect_Arrow.Add(new Point(i, Animation.List_LAYER[i].List_TICK.Count));

                                    // The tick is appended at the end of the layer, out of frame
                                    // order until ArrowSort runs on release.
                                    Animation.List_LAYER[i].List_TICK.Add(new_List_layer[i].List_TICK[j]);
                                    new_List_layer[i].List_TICK.RemoveAt(j);

                                    // Pt_Arrow 위치를 옮김
                                    if (oldPt.X == i && oldPt.Y == j)
                                    {
                                        // The drag origin is shifted by the rows moved, so on the
                                        // next event iTOP and preLayerNum both name the new layer
                                        // and ObjectNum names the tick's new index.
                                        st_Drag.Pt_StartPos.Y += (iBOTTOM - iTOP) * pos.H;
                                        st_Drag.ObjectNum = Animation.List_LAYER[i].List_TICK.Count - 1;
                                    }
                                }
                            }
                        }

                        switch (EN_mouse)
                        {
                            case MOUSE.UP:
                                // On release the ticks are put back into frame order, and
                                // ArrowSort remaps the selection by (layer, frame).
                                ArrowSort();
                                break;
                        }
                    }
                    break;

                case GRID.TICK_ADD:
                    switch (EN_mouse)
                    {
                        case MOUSE.UP:
                            // If the layer already has ticks, it is sorted first so the last tick
                            // has the highest frame. A copy of that tick is then appended one
                            // frame later; for example, a last tick at 12 gives a new tick at 13
                            // with the same transform.
                            if (Animation.List_LAYER[st_Drag.ObjectNum].List_TICK != null && Animation.List_LAYER[st_Drag.ObjectNum].List_TICK.Count > 0)
                            {
                                ArrowSort();
                                // Index of the last tick before the new one is appended.
                                int i_Cnt = Animation.List_LAYER[st_Drag.ObjectNum].List_TICK.Count - 1;
                                AzTick newTick = new AzTick();

                                // ID 3자리
                                newTick.i_TickType = int.Parse(Animation.List_LAYER[st_Drag.ObjectNum].s_ModuleID) / 10000;
                                // The type digit comes from the layer's module ID, as elsewhere:
                                // ID / 10000.
                                Animation.List_LAYER[st_Drag.ObjectNum].List_TICK.Add(newTick);

                                // 사진 넣기는 바로 다음 프레임에 큰 우선으로 정렬
                                TickCopy(Animation.List_LAYER[st_Drag.ObjectNum].List_TICK[i_Cnt + 1],
                                    Animation.List_LAYER[st_Drag.ObjectNum].List_TICK[i_Cnt]);
                                // TickCopy also copies the frame, so the frame is set after the
                                // copy.
                                Animation.List_LAYER[st_Drag.ObjectNum].List_TICK[i_Cnt + 1].i_Frame =
                                    Animation.List_LAYER[st_Drag.ObjectNum].List_TICK[i_Cnt].i_Frame + 1;
                            }
                            else
                            {
                                // An empty layer gets one AzTick with its default field values.
                                AzTick newTick = new AzTick();

                                // ID 3자리
                                newTick.i_TickType = int.Parse(Animation.List_LAYER[st_Drag.ObjectNum].s_ModuleID) / 10000;
                                Animation.List_LAYER[st_Drag.ObjectNum].List_TICK.Add(newTick);
                            }

                            // Sorts again and updates the animation's MaxFrame to include the new
                            // tick.
                            ArrowSort();
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// 표시하기 위해 값을 근사치 처리, 소수 네자리까지만 사용
        /// </summary>
        public float FLOAT(float Num)
        {
            // Truncates to four decimals after adding 0.00001 in the sign's direction to absorb
            // float error. For example, 0.1499999 becomes 0.15000, times 10000 gives 1500, which
            // gives 0.15. For negative input, -0.033333 becomes -0.033343, then -333, then
            // -0.0333. The sum is computed in double because the literal is a double.
            return (long)((Num + ((Num < 0) ? -0.00001 : +0.00001)) * 10000) / 10000.0F;
        }
        /// <summary>
        /// 표시하기 위해 값을 근사치 처리, 소수 네자리까지만 사용
        /// </summary>
        public float FLOAT(double Num)
        {
            // Same rounding for double input, with the result narrowed to float.
            return (long)((Num + ((Num < 0) ? -0.00001 : +0.00001)) * 10000) / 10000.0F;
        }

        /// <summary>
        /// 틱의 Copy
        /// </summary>
        /// <param name="Anew">A : New</param>
        /// <param name="Aold">B : Old</param>
        public void TickCopy(AzTick Anew, AzTick Aold)
        {
            // Copies every tick field used by the grid and the preview, including the frame, which
            // callers may overwrite afterwards.
            Anew.i_TickType = Aold.i_TickType;
            Anew.i_Frame = Aold.i_Frame;
            Anew.b_LinkNext = Aold.b_LinkNext;

            Anew.pt_1024Position = Aold.pt_1024Position;

            Anew.pt_1024Scale = Aold.pt_1024Scale;
            Anew.i_Flip_X = Aold.i_Flip_X;
            Anew.i_Flip_Y = Aold.i_Flip_Y;
            Anew.i_1024Rotation = Aold.i_1024Rotation;

            Anew.i_Blend_Type = Aold.i_Blend_Type;
            Anew.i_Blend_Num = Aold.i_Blend_Num;

            Anew.i_TagFrame = Aold.i_TagFrame;
        }
		
        /// <summary>
        /// 중간값 보간 Tick 구하기
        /// </summary>
        public AzTick MiddleTick(AzTick tickA, AzTick tickB, int frame)
        {
            AzTick tickM = new AzTick();

            // Progress between the two ticks in units of 1/256. For example, A at 10, B at 20 and
            // frame 15 give 128; callers ensure B's frame is greater than A's.
            int iX = ((frame - tickA.i_Frame) * 256) / (tickB.i_Frame - tickA.i_Frame);

            // 움직임 ID
            tickM.i_TickType = tickA.i_TickType;
            tickM.i_Frame = frame;
            // Every interpolated tick is marked as linked.
            tickM.b_LinkNext = true;

            // Each value moves by (difference * iX) >> 8. For example, X going from 0 to 2048 at
            // iX 128 gives 1024. The arithmetic shift floors negative products, so -3 * 128 = -384
            // gives -2.
            tickM.pt_1024Position.X = tickA.pt_1024Position.X + (((tickB.pt_1024Position.X - tickA.pt_1024Position.X) * iX) >> 8);
            tickM.pt_1024Position.Y = tickA.pt_1024Position.Y + (((tickB.pt_1024Position.Y - tickA.pt_1024Position.Y) * iX) >> 8);

            tickM.pt_1024Scale.X = tickA.pt_1024Scale.X + (((tickB.pt_1024Scale.X - tickA.pt_1024Scale.X) * iX) >> 8);
            tickM.pt_1024Scale.Y = tickA.pt_1024Scale.Y + (((tickB.pt_1024Scale.Y - tickA.pt_1024Scale.Y) * iX) >> 8);
            // Flips, blend type and tag frame are taken from A, because they are not interpolated.
            tickM.i_Flip_X = tickA.i_Flip_X;
            tickM.i_Flip_Y = tickA.i_Flip_Y;
            tickM.i_1024Rotation = tickA.i_1024Rotation + (((tickB.i_1024Rotation - tickA.i_1024Rotation) * iX) >> 8);

            // 색깔 계산
            tickM.i_Blend_Type = tickA.i_Blend_Type;
            // Only the blend amount is interpolated, not the blend type.
            tickM.i_Blend_Num = tickA.i_Blend_Num + (((tickB.i_Blend_Num - tickA.i_Blend_Num) * iX) >> 8);

            // 모듈 바꾸기
            tickM.i_TagFrame = tickA.i_TagFrame;

            return tickM;
        }
        /// <summary>
        /// 선택 초기화
        /// </summary>
        public void SelectInit()
        {
            // Clears drag state, the rubber band and both kinds of selection.
            st_Drag = new DRAG();
            Pt_NowPos = new System.Drawing.Point(0, 0);
            List_MultiSelect_Arrow.Clear();
            Pt_Arrow = new System.Drawing.Point(-1, -1);
        }
        /// <summary>
        /// 틱 최댓값
        /// </summary>
        public void ArrowSort()
        {
            // The largest tick frame across all layers becomes MaxFrame, which nested drawing uses
            // to wrap frames.
            Animation.MaxFrame = ArrowSort(Animation.List_LAYER);
        }

        /// <summary>
        /// 목록에 올라온 Layer 정렬
        /// </summary>
        public int ArrowSort(List<AzLayer> layer_list)
        {
            // The selection is recorded as (layer, frame) because sorting changes tick indices.
            List<System.Drawing.Point> List_SortingBefore = new List<System.Drawing.Point>(0);

            // The selection is remapped only when the list being sorted belongs to the current
            // animation.
            bool b_Animation = Animation != null && layer_list == Animation.List_LAYER;
            if(b_Animation)
            {
                foreach (System.Drawing.Point item in List_MultiSelect_Arrow)
                {
                    // Entries with -1 in either index are skipped.
                    if (item.X != -1 && item.Y != -1)
                    {
                        List_SortingBefore.Add(
                            new System.Drawing.Point(item.X, layer_list[item.X].List_TICK[item.Y].i_Frame));
                    }
                }
                List_MultiSelect_Arrow.Clear();
            }
            
            int ret = 0;
            if (layer_list != null)
            {
                ret = 0;
                for (int i = 0; i < layer_list.Count; i++)
                {
                    if (layer_list[i].List_TICK != null)
                        layer_list[i].List_TICK.Sort(new SortByStartTime());
                    int MaxIndex = layer_list[i].List_TICK.Count;
                    if (MaxIndex > 0)
                    {
                        layer_list[i].MinKey = layer_list[i].List_TICK[0].i_Frame;
                        layer_list[i].MaxKey = layer_list[i].List_TICK[MaxIndex - 1].i_Frame;

                        // ret is the largest MaxKey over all layers, or 0 when no layer has ticks.
                        if (ret < layer_list[i].MaxKey)
                        {
                            ret = layer_list[i].MaxKey;
                        }
                    }
                }
            }

            if(b_Animation)
            {
                // Each tick whose (layer, frame) was recorded is selected again; if several ticks
                // in a layer share that frame, all of them become selected.
                for (int i = 0; i < layer_list.Count; i++)
                {
                    for (int j = 0; j < layer_list[i].List_TICK.Count; j++)
                    {
                        if (List_SortingBefore != null && List_SortingBefore.Contains(new Point(i, layer_list[i].List_TICK[j].i_Frame)))
                        {
                            List_MultiSelect_Arrow.Add(new Point(i, j));
                        }
                    }
                }
            }
            // The result is assigned to MaxFrame by ArrowSort().
            return ret;
        }
    }
}
