/*
 * Tests the Image tab: loading a sheet by dialog path or file drop, cutting and editing modules
 * with the mouse in the preview, auto-fitting a box and recolouring through the palette. Mouse
 * input goes through App.Drag at sheet pixels. Results are read from the module grid, whose
 * columns 1 to 7 hold id, x, y, width, height and the pivot's x and y, from the project's bitmaps
 * or from the tab's working bitmap.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SpriteTool;
using Xunit;

namespace SpriteTool.Tests
{
    public class ImageTests
    {
        static DataGridView Modules(Form1 form) { return form.tab_Image.MODULE_dataGridView1; }

        /// <summary>
        /// Reads a grid cell as an int; it throws if the cell is null.
        /// </summary>
        static int Cell(DataGridView grid, int column, int row) { return int.Parse(grid[column, row].Value.ToString()); }

        [Fact]
        public void LoadedSheetJoinsTheProjectWithItsTranspColourClear()
        {
            using (Form1 form = App.Start())
            {
                App.LoadSheet(form, App.Sheet());
                Assert.Single(form.tab_Image.MODULE_dataGridView2.Rows);
                // Column 0 of the sheet grid shows the width, 64.
                Assert.Equal(64, form.tab_Image.MODULE_dataGridView2[0, 0].Value);
                AzBitmap sheet = SingleValue.GetInstance().dataClass.azProject.di_Bitmap.Values.Single();
                Assert.True(System.IO.File.Exists(sheet.GetBitmapPath()));
                Bitmap work = App.Field<Bitmap>(form.tab_Image, "_imgbitmap");
                // The magenta background becomes alpha 0 in the working bitmap, while (5,5) inside
                // the red box stays opaque.
                Assert.Equal(0, work.GetPixel(0, 0).A);
                Assert.Equal(255, work.GetPixel(5, 5).A);
            }
        }

        [Fact]
        public void SheetWhoseSideIsNotAPowerOfTwoIsRefused()
        {
            using (Form1 form = App.Start())
            {
                App.LoadSheet(form, App.Sheet());
                // The 60-pixel sheet is refused, so the project still holds only the 64-wide one
                // and the grid still names it.
                App.LoadSheet(form, App.Sheet(60));
                AzBitmap sheet = SingleValue.GetInstance().dataClass.azProject.di_Bitmap.Values.Single();
                Assert.Equal(64, sheet.GetBitmap().Width);
                Assert.Equal(sheet.s_Name, form.tab_Image.MODULE_dataGridView2[3, 0].Value);
            }
        }

        [Fact]
        public void DroppedSheetJoinsTheProject()
        {
            using (Form1 form = App.Start())
            {
                string sheet = App.Sheet();
                DataObject files = new DataObject(DataFormats.FileDrop, new[] { sheet });
                // The drop handler reads the FileDrop list; the bitmap's path is the dropped file
                // itself.
                App.Call(form.tab_Image, "DragDrop", form.tab_Image.MODULE_dataGridView1, new DragEventArgs(files, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
                Assert.Equal(sheet, SingleValue.GetInstance().dataClass.azProject.di_Bitmap.Values.Single().GetBitmapPath());
            }
        }

        [Fact]
        public void MouseCutsMovesResizesAndCentresAModule()
        {
            using (Form1 form = App.Start())
            {
                App.LoadSheet(form, App.Sheet());
                DataGridView grid = Modules(form);

                App.Drag(form, 30, 10, 51, 41);
                // The cut covers the blue box, 21x31, and the pivot defaults to half the size
                // rounded down: 10,15.
                Assert.Equal(new[] { 10001, 30, 10, 21, 31, 10, 15 }, Enumerable.Range(1, 7).Select(c => Cell(grid, c, 0)));

                App.Drag(form, 35, 35, 35, 35);
                // The first click selects the module; the drag then moves it by (2,3), from 30,10
                // to 32,13.
                App.Drag(form, 35, 35, 37, 38);
                Assert.Equal(new[] { 32, 13 }, new[] { Cell(grid, 2, 0), Cell(grid, 3, 0) });

                // The right edge is at 32 + 21 = 53; dragging it 4 px right makes the width 25.
                App.Drag(form, 53, 30, 57, 30);
                Assert.Equal(25, Cell(grid, 4, 0));

                // The start point sits 12,15 from the corner, where the pivot is after the resize
                // (25/2 rounded down = 12); moving it by (2,1) gives 14,16.
                App.Drag(form, 32 + 12, 13 + 15, 32 + 14, 13 + 16);
                Assert.Equal(new[] { 14, 16 }, new[] { Cell(grid, 6, 0), Cell(grid, 7, 0) });

                grid.CurrentCell = grid[2, 0];
                // Ctrl+Right on the x cell nudges x by one pixel.
                form.tab_Image.tabControl1_KeyDown(grid, new KeyEventArgs(Keys.Control | Keys.Right));
                Assert.Equal(33, Cell(grid, 2, 0));

                // At 200% a right-drag keeps the grabbed sheet pixel under the mouse.
                form.tab_Image.MODULE_trackBar1.Value = 20;
                App.Call(form.tab_Image, "MODULE_trackBar1_Scroll", null, EventArgs.Empty);
                Form_DirectX gl = form.tab_Image.OpenGl_Img;
                // Sheet y is negated for the preview, as App.Drag does.
                PointF grab = gl.Get3Dto2DPos(20, -20), to = new PointF(grab.X + 30, grab.Y + 10);
                App.Call(gl, "OnMouseDown", App.Mouse(MouseButtons.Right, grab));
                App.Call(gl, "OnMouseMove", App.Mouse(MouseButtons.Right, to));
                App.Call(gl, "OnMouseUp", App.Mouse(MouseButtons.Right, to));
                // The pan moved the view by exactly the mouse's (30,10), so the grabbed pixel ends
                // up at the drop point.
                Assert.Equal(to, gl.Get3Dto2DPos(20, -20));
            }
        }

        [Fact]
        public void AutoFitTrimsABoxToItsVisiblePixels()
        {
            using (Form1 form = App.Start())
            {
                App.LoadSheet(form, App.Sheet());
                DataGridView grid = Modules(form);
                // The loose box from 27,7 to 55,45 holds only the blue box; the click inside it
                // selects the module.
                App.Drag(form, 27, 7, 55, 45);
                App.Drag(form, 40, 20, 40, 20);
                App.Call(form.tab_Image, "OpenGl_Img_DoubleClick", form.tab_Image.OpenGl_Img, EventArgs.Empty);
                // Double-click trims to the blue box's pixels, 30,10 at 21x31, and resets the
                // pivot to 10,15.
                Assert.Equal(new[] { 30, 10, 21, 31, 10, 15 }, Enumerable.Range(2, 6).Select(c => Cell(grid, c, 0)));
            }
        }

        [Fact]
        public void PaletteRecoloursTheSheetAndPicksColoursFromIt()
        {
            using (Form1 form = App.Start())
            {
                App.LoadSheet(form, App.Sheet());
                Tab_Image tab = form.tab_Image;
                DataGridView palette = App.Field<DataGridView>(tab, "MODULE_dataGridView3");
                App.Button(tab, "Add Color").PerformClick();
                App.Button(tab, "Add Line").PerformClick();
                App.Button(tab, "Add Line").PerformClick();
                // Row 0 of the palette is the fixed label row; the lines below it are the source
                // colour (row 1) and its replacement (row 2).
                Assert.Equal("원본", palette[0, 0].Value);

                palette.CurrentCell = palette[1, 0];
                App.Button(tab, "색상추출").PerformClick();
                App.Drag(form, 35, 15, 35, 15);
                // With picking on, clicking (35,15) in the blue box writes its colour into the
                // current cell.
                Assert.Equal("0000FF", palette[1, 0].Value);
                // x 70 is beyond the 64-pixel sheet, so the cell keeps its colour.
                App.Drag(form, 70, 15, 70, 15);
                Assert.Equal("0000FF", palette[1, 0].Value);
                App.Button(tab, "추출해제").PerformClick();

                palette[1, 1].Value = "00FF00";
                palette.CurrentCell = palette[1, 1];
                App.Button(tab, "Pal").PerformClick();
                Bitmap work = App.Field<Bitmap>(tab, "_imgbitmap");
                // Pal swaps blue for green in the working bitmap and leaves red pixels unchanged.
                Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), work.GetPixel(35, 15).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), work.GetPixel(5, 5).ToArgb());

                App.Button(tab, "Del Line").PerformClick();
                App.Button(tab, "Del Color").PerformClick();
                // Del Color removes the colour column Add Color made, leaving one.
                Assert.Equal(1, palette.ColumnCount);
            }
        }
    }
}
