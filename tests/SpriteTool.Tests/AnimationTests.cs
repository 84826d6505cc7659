/*
 * Drives the Animation tab of a started main window through its handlers and checks the
 * singleton's grid view and animation dictionary, so every assertion reads what the handlers wrote
 * rather than what is drawn. Each test starts from App.StartWithLayer, which leaves animation
 * 40001 with one layer of module 10001 (21x31), or from a bare App.Start. Timeline input goes
 * through At, which turns a layer and frame into panel pixels, and Menu, which hovers a point
 * before firing a menu item. Tick positions and rotations are stored multiplied by 1024.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SpriteTool;
using Xunit;

namespace SpriteTool.Tests
{
    public class AnimationTests
    {
        /// <summary>
        /// The shared grid view; its Animation is the animation the tab currently edits.
        /// </summary>
        static X_GridView Grid { get { return SingleValue.GetInstance().x_GridView; } }

        /// <summary>
        /// The project's animations keyed by id string; tests look up clones and renumbered entries
        /// here.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, AzAnimation> Animations
        {
            get { return SingleValue.GetInstance().dataClass.azProject.di_Animation; }
        }

        static AzLayer Layer(int i) { return Grid.Animation.List_LAYER[i]; }

        /// <summary>
        /// Frame numbers of a layer's ticks in list order, e.g. {0, 4} after KeysAtZeroAndFour.
        /// </summary>
        static int[] Frames(int layer) { return Layer(layer).List_TICK.Select(t => t.i_Frame).ToArray(); }

        /// <summary>
        /// The timeline point of a tick: layer rows are 15 px from y 13, frames 10 px from x 150.
        /// </summary>
        static Point At(int layer, int frame) { return new Point(155 + frame * 10, 20 + layer * 15); }

        /// <summary>
        /// Two presses of the layer's + give ticks at frames 0 and 1; the second is dragged 30 px
        /// to frame 4.
        /// </summary>
        static void KeysAtZeroAndFour(Form1 form)
        {
            App.AddTick(form, 0);
            App.AddTick(form, 0);
            // From At(0,1) = (165,20) to (195,20): 30 px at 10 px a frame moves the tick from
            // frame 1 to frame 4.
            App.Timeline(form, At(0, 1).X, At(0, 1).Y, At(0, 1).X + 30, At(0, 1).Y);
        }

        /// <summary>
        /// Hovers the layer and frame with no button held so the item acts there, then fires the
        /// timeline menu handler with the item's text as sender.
        /// </summary>
        static void Menu(Form1 form, string item, int layer, int frame)
        {
            Tab_Animation tab = form.tab_Animation;
            App.Call(tab, "MouseMove", tab.panel_TimeLine, App.Mouse(MouseButtons.None, At(layer, frame)));
            App.Call(tab, "ToolStripMenuItem_Click_Timeline", item, EventArgs.Empty);
        }

        /// <summary>
        /// Covers the FPS cell edit, cloning, id renumbering and deleting through the animation
        /// list.
        /// </summary>
        [Fact]
        public void AnimationListNumbersClonesRenumbersAndDeletes()
        {
            using (Form1 form = App.StartWithLayer())
            {
                Tab_Animation tab = form.tab_Animation;
                DataGridView list = App.Field<DataGridView>(tab, "ANI_dataGridView");
                // Column 1 holds the id; the one animation StartWithLayer makes is 40001 at 20
                // FPS.
                Assert.Equal("40001", list[1, 0].Value.ToString());
                Assert.Equal(20, Animations["40001"].i_FPS);

                list[4, 0].Value = 30;
                // Setting the cell alone changes nothing in the project; the end-edit handler
                // copies column 4 into i_FPS.
                App.Call(tab, "ANI_dataGridView_CellEndEdit", list, new DataGridViewCellEventArgs(4, 0));
                Assert.Equal(30, Animations["40001"].i_FPS);

                App.Button(tab, "Clone").PerformClick();
                AzAnimation clone = Animations["40002"];
                Assert.Equal(30, clone.i_FPS);
                Assert.Equal("10001", clone.List_LAYER.Single().s_ModuleID);
                // The clone gets its own layer objects, so editing one animation's layers leaves
                // the other's alone.
                Assert.NotSame(Animations["40001"].List_LAYER[0], clone.List_LAYER[0]);

                // With column 5 of the clone's row empty, renumbering keeps each key: the rows now
                // list the clone's 40002 first and it is still stored under 40002.
                list[5, 1].Value = null;
                App.Button(tab, "Id 순차 재설정").PerformClick();
                Assert.Equal(new[] { "40002", "40001" }, Enumerable.Range(0, 2).Select(y => list[1, y].Value.ToString()));
                Assert.Same(clone, Animations["40002"]);

                // Once that cell holds "0" the ids are reassigned in row order, so the clone in
                // row 0 is rekeyed to 40001.
                list[5, 1].Value = "0";
                App.Button(tab, "Id 순차 재설정").PerformClick();
                Assert.Equal(new[] { "40001", "40002" }, Enumerable.Range(0, 2).Select(y => list[1, y].Value.ToString()));
                Assert.Same(clone, Animations["40001"]);

                list.ClearSelection();
                // Row 1 is the original by now, under 40002; deleting it leaves only the clone as
                // 40001.
                list.Rows[1].Selected = true;
                App.Button(tab, "Delete").PerformClick();
                Assert.Equal(new[] { "40001" }, Animations.Keys);
                Assert.Equal(1, list.RowCount);
            }
        }

        [Fact]
        public void TimelineAddsDragsInsertsCopiesAndDeletesTicks()
        {
            using (Form1 form = App.StartWithLayer())
            {
                App.AddTick(form, 0);
                App.AddTick(form, 0);
                Assert.Equal(new[] { 0, 1 }, Frames(0));

                // Drags the tick at frame 1 three frames right, as in KeysAtZeroAndFour.
                App.Timeline(form, At(0, 1).X, At(0, 1).Y, At(0, 1).X + 30, At(0, 1).Y);
                Assert.Equal(new[] { 0, 4 }, Frames(0));

                // X 4096 on the frame 4 key (4 units) against 0 on the frame 0 key.
                Layer(0).List_TICK[1].pt_1024Position.X = 4096;
                Menu(form, "틱 삽입(Insert)", 0, 2);
                Assert.Equal(new[] { 0, 2, 4 }, Frames(0));
                // The inserted key at frame 2 sits halfway between frames 0 and 4, so its X is
                // halfway between 0 and 4096.
                Assert.Equal(2048, Layer(0).List_TICK[1].pt_1024Position.X);

                // A press and release on the same tick selects it for the copy item.
                App.Timeline(form, At(0, 2).X, At(0, 2).Y, At(0, 2).X, At(0, 2).Y);
                Menu(form, "복사", 0, 2);
                Menu(form, "붙여넣기", 0, 7);
                Assert.Equal(new[] { 0, 2, 4, 7 }, Frames(0));
                // The pasted key at frame 7 carries the copied X of 2048.
                Assert.Equal(2048, Layer(0).List_TICK[3].pt_1024Position.X);

                App.Timeline(form, At(0, 4).X, At(0, 4).Y, At(0, 4).X, At(0, 4).Y);
                Menu(form, "삭제(Del)", 0, 4);
                Assert.Equal(new[] { 0, 2, 7 }, Frames(0));
            }
        }

        [Fact]
        public void LayerRowDragsToANewPlace()
        {
            using (Form1 form = App.StartWithLayer())
            {
                // A module-view click at x 80 adds a layer of 10002 next to the 10001 layer that
                // StartWithLayer's click at x 10 made.
                App.Call(form.tab_Animation, "MODULE_VIEW_MouseDown", null, App.Mouse(MouseButtons.Left, new PointF(80, 10)));
                Assert.Equal(new[] { "10001", "10002" }, Grid.Animation.List_LAYER.Select(l => l.s_ModuleID));
                // x 50 is left of the tick columns; dropping 8 px into layer 1's row moves layer 0
                // below it.
                App.Timeline(form, 50, At(0, 0).Y, 50, At(1, 0).Y + 8);
                Assert.Equal(new[] { "10002", "10001" }, Grid.Animation.List_LAYER.Select(l => l.s_ModuleID));
            }
        }

        /// <summary>
        /// With no animation, none of these inputs may create one or start playback.
        /// </summary>
        [Fact]
        public void PreviewTimelineKeysAndListButtonsWaitForAnAnimation()
        {
            using (Form1 form = App.Start())
            {
                App.Select(form, "Animation");
                Tab_Animation tab = form.tab_Animation;
                App.Call(tab, "MouseDown", tab.OpenGl_Ani, App.Mouse(MouseButtons.Left, new PointF(50, 50)));
                App.Call(tab, "MouseUp", tab.OpenGl_Ani, App.Mouse(MouseButtons.Left, new PointF(50, 50)));
                App.Timeline(form, 200, 20, 200, 20);
                foreach (Keys key in new[] { Keys.Control | Keys.Left, Keys.Control | Keys.Z, Keys.Space })
                    App.Key(form, key);
                App.Button(tab, "Delete").PerformClick();
                App.Button(tab, "Clone").PerformClick();
                Assert.Null(Grid.Animation);
                Assert.Empty(Animations);
                Assert.False(App.Field<Timer>(tab, "FPS_timer").Enabled);
            }
        }

        [Fact]
        public void PreviewClickSelectsATickAndTheMoveToolDragsIt()
        {
            using (Form1 form = App.StartWithLayer())
            {
                Tab_Animation tab = form.tab_Animation;
                App.AddTick(form, 0);
                App.AddTick(form, 0);
                // Before any tick is picked in the preview, its delete item leaves both ticks.
                App.Call(tab, "ToolStripMenuItem_Click_OpenGL", "틱 삭제", EventArgs.Empty);
                Assert.Equal(new[] { 0, 1 }, Frames(0));
                Grid.Paint(0);
                // Screen point of the world origin after painting frame 0, where the tick's module
                // is drawn.
                PointF centre = tab.OpenGl_Ani.Get3Dto2DPos(0, 0);
                App.Call(tab, "MouseDown", tab.OpenGl_Ani, App.Mouse(MouseButtons.Left, centre));
                App.Call(tab, "MouseUp", tab.OpenGl_Ani, App.Mouse(MouseButtons.Left, centre));
                // Clicking the drawn module selects its tick and opens the tick editor panel.
                Assert.Equal(new Point(0, 0), Grid.Pt_Arrow);
                Assert.True(App.Field<Panel>(tab, "TickEdit_Panel").Visible);

                // F2 picks the move tool for the next preview drag.
                App.Key(form, Keys.F2);
                App.Call(tab, "MouseDown", tab.OpenGl_Ani, App.Mouse(MouseButtons.Left, centre));
                App.Call(tab, "MouseMove", tab.OpenGl_Ani, App.Mouse(MouseButtons.Left, new PointF(centre.X + 5, centre.Y - 3)));
                App.Call(tab, "MouseUp", tab.OpenGl_Ani, App.Mouse(MouseButtons.Left, new PointF(centre.X + 5, centre.Y - 3)));
                // Screen y grows downward and world y upward, so +5,-3 px moves the tick by (5,3)
                // units, stored times 1024.
                Assert.Equal(new Point(5 * 1024, 3 * 1024), Layer(0).List_TICK[0].pt_1024Position);

                App.Call(tab, "ToolStripMenuItem_Click_OpenGL", "틱 삭제", EventArgs.Empty);
                // The frame 0 tick is now selected, so the delete item removes it and only frame 1
                // stays.
                Assert.Equal(new[] { 1 }, Frames(0));
            }
        }

        [Fact]
        public void ToolDragBetweenKeysInsertsAnInterpolatedKeyFirst()
        {
            using (Form1 form = App.StartWithLayer())
            {
                Tab_Animation tab = form.tab_Animation;
                KeysAtZeroAndFour(form);
                // Rotation 4 units on the frame 4 key, 0 on the frame 0 key.
                Layer(0).List_TICK[1].i_1024Rotation = 4 * 1024;
                // Layer row 3 holds no layer; dragging along it from frame 0 to frame 2 moves the
                // time cursor to 2.
                App.Timeline(form, At(3, 0).X, At(3, 0).Y, At(3, 2).X, At(3, 0).Y);
                Assert.Equal(2, Grid.TimeCursor);

                // F4 picks the tool that the 1 px drag below turns into rotation.
                App.Key(form, Keys.F4);
                PointF centre = tab.OpenGl_Ani.Get3Dto2DPos(0, 0);
                App.Call(tab, "MouseDown", tab.OpenGl_Ani, App.Mouse(MouseButtons.Left, centre));
                App.Call(tab, "MouseMove", tab.OpenGl_Ani, App.Mouse(MouseButtons.Left, new PointF(centre.X + 1, centre.Y)));
                App.Call(tab, "MouseUp", tab.OpenGl_Ani, App.Mouse(MouseButtons.Left, new PointF(centre.X + 1, centre.Y)));
                Assert.Equal(new[] { 0, 2, 4 }, Frames(0));
                // A key is first interpolated at frame 2 with rotation 2*1024, half of 4*1024,
                // then the 1 px drag adds 500.
                Assert.Equal(2 * 1024 + 500, Layer(0).List_TICK[1].i_1024Rotation);
            }
        }

        [Fact]
        public void TickEditorWritesTheSelectedTick()
        {
            using (Form1 form = App.StartWithLayer())
            {
                Tab_Animation tab = form.tab_Animation;
                App.AddTick(form, 0);
                // Clicks the only tick so the editor's fields write into it.
                App.Timeline(form, At(0, 0).X, At(0, 0).Y, At(0, 0).X, At(0, 0).Y);
                App.Field<TextBox>(tab, "TickEdit_textBox_X").Text = "1.50";
                App.Field<TextBox>(tab, "TickEdit_textBox_Ang").Text = "90";
                App.Field<CheckBox>(tab, "TickEdit_checkBox_fX").Checked = true;
                App.Field<TextBox>(tab, "TickEdit_textBox_aniType").Text = "1";
                App.Field<TextBox>(tab, "TickEdit_textBox_aniMax").Text = "2";
                App.Field<TextBox>(tab, "TickEdit_textBox_aniStay").Text = "3";
                AzTick tick = Layer(0).List_TICK[0];
                // "1.50" becomes 1.5*1024 = 1536, and 90 degrees becomes 90*1024.
                Assert.Equal(1536, tick.pt_1024Position.X);
                Assert.Equal(90 * 1024, tick.i_1024Rotation);
                Assert.True(tick.i_Flip_X);
                // aniType, aniMax and aniStay pack as 1*1000000 + 2*1000 + 3 = 1002003.
                Assert.Equal(1002003, tick.i_TagFrame);
            }
        }

        [Fact]
        public void PlaybackRunsAtTheFpsInterpolatesAndStepsTheLoopModules()
        {
            using (Form1 form = App.StartWithLayer())
            {
                Tab_Animation tab = form.tab_Animation;
                KeysAtZeroAndFour(form);
                // Tag 1002001 unpacks as type 1, max 2, stay 1, which makes the frame 0 key step
                // to the next module during playback.
                Layer(0).List_TICK[0].i_TagFrame = 1002001;
                Layer(0).List_TICK[1].pt_1024Position.X = 4096;

                App.Key(form, Keys.Space);
                Timer timer = App.Field<Timer>(tab, "FPS_timer");
                Assert.True(timer.Enabled);
                // 20 FPS gives a 1000/20 = 50 ms timer interval.
                Assert.Equal(50, timer.Interval);
                App.Key(form, Keys.Space);
                Assert.False(timer.Enabled);

                Grid.Paint(2);
                App.Call(tab, "FPS_timer_Tick", timer, EventArgs.Empty);
                // One tick moves the cursor from 2 to 3.
                Assert.Equal(3, Grid.TimeCursor);
                DrawRectangle drawn = Grid.List_OBB.Single();
                // Width 17 is module 10002 (the red box), not the layer's 10001, so the loop tag
                // has stepped the module.
                Assert.Equal(17, drawn.m_RT.X - drawn.m_LT.X, 3);
                // At frame 3 of 0..4 the X is 3/4 of 4096 = 3072, i.e. 3 units; the box's left
                // edge lies 8 units left of it.
                Assert.Equal(3072 / 1024f - 8, drawn.m_LT.X, 3);

                App.Call(tab, "FPS_timer_Tick", timer, EventArgs.Empty);
                // The next tick wraps the cursor from 3 back to 0.
                Assert.Equal(0, Grid.TimeCursor);
            }
        }

        [Fact]
        public void UndoAndRedoAMovedTick()
        {
            using (Form1 form = App.StartWithLayer())
            {
                KeysAtZeroAndFour(form);
                Assert.Equal(new[] { 0, 4 }, Frames(0));
                App.Key(form, Keys.Control | Keys.Z);
                // Ctrl+Z restores the tick at frame 1 that the drag moved; Ctrl+Y replays the
                // move.
                Assert.Equal(new[] { 0, 1 }, Frames(0));
                App.Key(form, Keys.Control | Keys.Y);
                Assert.Equal(new[] { 0, 4 }, Frames(0));
            }
        }

        [Fact]
        public void LayerChangeDialogSetsTheModuleTheLayerShows()
        {
            using (Form1 form = App.StartWithLayer())
            {
                App.AddTick(form, 0);
                App.AddTick(form, 0);
                // Clicks at x 50 in layer 0's row, left of the ticks, to pick the layer the change
                // item acts on.
                App.Timeline(form, 50, At(0, 0).Y, 50, At(0, 0).Y);
                Timer answer = new Timer();
                answer.Interval = 100;
                // The change item waits on the Setting dialog, so this timer, ticking on the same
                // message loop, fills in the module id and accepts it.
                answer.Tick += delegate
                {
                    Setting setting = Application.OpenForms.OfType<Setting>().FirstOrDefault();
                    if (setting == null) return;
                    answer.Stop();
                    setting.Controls.OfType<TextBox>().Single().Text = "10002";
                    ((Button)setting.AcceptButton).PerformClick();
                };
                answer.Start();
                App.Call(form.tab_Animation, "ToolStripMenuItem_Click_Timeline", "레이어 변경", EventArgs.Empty);
                Assert.Equal("10002", Layer(0).s_ModuleID);
                Grid.Paint(0);
                DrawRectangle drawn = Grid.List_OBB.Single();
                // Width 17 confirms the layer now draws the red box's module.
                Assert.Equal(17, drawn.m_RT.X - drawn.m_LT.X, 3);
            }
        }
    }
}
