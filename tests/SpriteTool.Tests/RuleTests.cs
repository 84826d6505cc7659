/*
 * These tests check SxMatrix's order of scaling, mirroring, rotating and moving and its quad hit
 * test, then preview clicks on the Animation tab. A click is sent to the tab's MouseDown handler,
 * and x_GridView.Pt_Arrow is read back: (-1,-1) when the click picked nothing and (0,0) when it
 * hit the sprite.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SpriteTool;
using Xunit;

namespace SpriteTool.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// Coordinates are compared to three decimal places because rotation leaves float rounding.
        /// </summary>
        static void Near(PointF expected, PointF actual)
        {
            Assert.Equal(expected.X, actual.X, 3);
            Assert.Equal(expected.Y, actual.Y, 3);
        }

        [Fact]
        public void MatrixScalesMirrorsRotatesThenMoves()
        {
            SxMatrix m = new SxMatrix();
            // Example: (1,0) scaled by 2 and 3 is (2,0), rotated 90 degrees becomes (0,2), then
            // moved by (10,20) gives (10,22); (0,1) becomes (0,3), then (-3,0), then (7,20).
            m.SetMatrix(2, 3, 90, false, false);
            m.SetZeroPoint(new PointF(10, 20));
            Near(new PointF(10, 22), m.Translate(new PointF(1, 0)));
            Near(new PointF(7, 20), m.Translate(new PointF(0, 1)));

            // With both mirror flags and no rotation, (1,1) becomes (2,3), then (-2,-3), then
            // (8,17), so the zero point set earlier survives SetMatrix.
            m.SetMatrix(2, 3, 0, true, true);
            Near(new PointF(8, 17), m.Translate(new PointF(1, 1)));
        }

        [Fact]
        public void HitTestGivesThePercentFromTheFirstCornerOnlyInsideTheQuad()
        {
            SxMatrix m = new SxMatrix();
            m.SetMatrix(1, 1, 90, false, false);
            PointF LT = m.Translate(new PointF(-10, 5)), RT = m.Translate(new PointF(10, 5));
            PointF LB = m.Translate(new PointF(-10, -5)), RB = m.Translate(new PointF(10, -5));
            PointF clickP = new PointF(-1, -1);
            // Point (5,0) sits 15 of 20 units from the left edge, which is 75 percent, and halfway
            // between y 5 and -5, which is 50 percent.
            Assert.True(m.Check_OBB_POINT(LT, RT, LB, RB, m.Translate(new PointF(5, 0)), ref clickP));
            Near(new PointF(75, 50), clickP);
            // x 11 and y 6 each lie just past an edge of the quad, so both tests fail.
            Assert.False(m.Check_OBB_POINT(LT, RT, LB, RB, m.Translate(new PointF(11, 0)), ref clickP));
            Assert.False(m.Check_OBB_POINT(LT, RT, LB, RB, m.Translate(new PointF(0, 6)), ref clickP));
        }

        /// <summary>
        /// On a sheet with clear pixels, module 10001 becomes (28,7) 27x38 with the pivot at (13,19): visible columns 30 to 50,
        /// clear columns 28-29 and 51-54. A preview point x maps to column 41 + x, or 41 - x
        /// when the tick is flipped.
        /// </summary>
        static Point ClickPreview(Form1 form, int x, bool flip)
        {
            App.Select(form, "Image");
            DataGridView modules = form.tab_Image.MODULE_dataGridView1;
            int[] box = { 28, 7, 27, 38, 13, 19 };
            for (int c = 0; c < box.Length; c++)
                modules[c + 2, 0].Value = box[c];
            App.Select(form, "Animation");
            App.AddTick(form, 0);
            App.AddTick(form, 0);
            // Only the first tick is flipped.
            SingleValue.GetInstance().x_GridView.Animation.List_LAYER[0].List_TICK[0].i_Flip_X = flip;
            SingleValue.GetInstance().x_GridView.Paint(0);
            Tab_Animation tab = form.tab_Animation;
            PointF at = tab.OpenGl_Ani.Get3Dto2DPos(x, 0);
            // The left click lands at the screen position of preview point (x, 0).
            App.Call(tab, "MouseDown", tab.OpenGl_Ani, App.Mouse(MouseButtons.Left, at));
            return SingleValue.GetInstance().x_GridView.Pt_Arrow;
        }

        [Fact]
        public void PreviewClickOnAClearPixelFallsThrough()
        {
            using (Form1 form = App.StartWithLayer(true))
                Assert.Equal(new Point(-1, -1), ClickPreview(form, 11, false));
            using (Form1 form = App.StartWithLayer(true))
                Assert.Equal(new Point(0, 0), ClickPreview(form, 9, false));
        }

        [Fact]
        public void PreviewClickLooksTheSpriteUpInEachSheetOfTheProject()
        {
            using (Form1 form = App.StartWithLayer(true))
            {
                Dictionary<string, AzBitmap> sheets = SingleValue.GetInstance().dataClass.azProject.di_Bitmap;
                AzBitmap sheet = sheets.Values.Single();
                sheets.Clear();
                // An empty AzBitmap is added beside the real sheet, so the sprite's pixels must be
                // found in whichever entry holds them.
                sheets.Add(App.Sheet(), new AzBitmap { s_Name = App.Sheet() });
                sheets.Add(sheet.s_Name, sheet);
                App.AddTick(form, 0);
                App.AddTick(form, 0);
                SingleValue.GetInstance().x_GridView.Paint(0);
                Tab_Animation tab = form.tab_Animation;
                App.Call(tab, "MouseDown", tab.OpenGl_Ani, App.Mouse(MouseButtons.Left, tab.OpenGl_Ani.Get3Dto2DPos(0, 0)));
                Assert.Equal(new Point(0, 0), SingleValue.GetInstance().x_GridView.Pt_Arrow);
            }
        }

        [Fact]
        public void PreviewClickOnAFlippedSpriteTestsThePixelShownThere()
        {
            using (Form1 form = App.StartWithLayer(true))
                Assert.Equal(new Point(-1, -1), ClickPreview(form, -10, true));
            using (Form1 form = App.StartWithLayer(true))
                Assert.Equal(new Point(0, 0), ClickPreview(form, -9, true));
        }
    }
}
