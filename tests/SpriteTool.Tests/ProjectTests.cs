/*
 * These tests drive Form1 end to end through the App helpers and check project saving and opening:
 * a full round trip through a command-line path, a malformed file that must not replace the open
 * project, and an empty grid cell that must stop a save. Every check reads the model through
 * SingleValue.GetInstance(), so grid edits and model edits meet in that one shared instance
 * between steps.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SpriteTool;
using Xunit;

namespace SpriteTool.Tests
{
    public class ProjectTests
    {
        /// <summary>
        /// Any leftover file is deleted first, so File.Exists checks only see what this run wrote;
        /// File.Delete does not throw when the file is absent.
        /// </summary>
        static string Temp(string name)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            File.Delete(path);
            return path;
        }

        /// <summary>
        /// Reads one column of every row as strings; a row whose cell Value is null would throw
        /// here.
        /// </summary>
        static string[] Rows(DataGridView grid, int column)
        {
            return Enumerable.Range(0, grid.RowCount).Select(y => grid[column, y].Value.ToString()).ToArray();
        }

        [Fact]
        public void SavedProjectOpensFromTheCommandLineWithEveryTab()
        {
            string path = Temp("spritetool_round.json");
            using (Form1 form = App.StartWithLayer())
            {
                App.AddTick(form, 0);
                App.AddTick(form, 0);
                // The second tick's position is set in the model, not through a grid, so the
                // reopened project must carry it back from the file.
                SingleValue.GetInstance().x_GridView.Animation.List_LAYER[0].List_TICK[1].pt_1024Position = new Point(2048, -1024);
                SingleValue.GetInstance().dataClass.azProject.m_BGcolor = Color.FromArgb(10, 20, 30);
                App.Select(form, "Event");
                App.Button(form.tab_Event.EVENT_dataGridView.Parent, "New").PerformClick();
                App.Button(form.tab_Event.SLOT_dataGridView.Parent, "New").PerformClick();
                // Column 4 of the slot row gets the same id that the reopened project later uses
                // as its animation key.
                form.tab_Event.SLOT_dataGridView[4, 0].Value = "40001";
                App.Select(form, "Script");
                App.Button(form.tab_Script, "New").PerformClick();
                form.tab_Script.SCRIPT_dataGridView[0, 0].Value = "intro";
                form.tab_Script.SCRIPT_dataGridView[1, 0].Value = "say hello";
                form.SaveProject(path);
            }

            // The saved path is passed in the constructor's argument array; Show and DoEvents let
            // the form load and handle queued messages before any grid is read.
            using (Form1 form = new Form1(new[] { path }))
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal(new[] { "10001", "10002" }, Rows(form.tab_Image.MODULE_dataGridView1, 1).Take(2));
                // Columns 2 through 5 of the second module row must read 4, 4, 17, 25 after
                // loading.
                Assert.Equal(new[] { "4", "4", "17", "25" }, Enumerable.Range(2, 4).Select(c => form.tab_Image.MODULE_dataGridView1[c, 1].Value.ToString()));
                Assert.Equal(new[] { "20001" }, Rows(form.tab_Event.EVENT_dataGridView, 1));
                Assert.Equal(new[] { "40001" }, Rows(form.tab_Event.SLOT_dataGridView, 4));
                // The event created on the Event tab must also be listed in the Animation tab's
                // event grid.
                Assert.Equal(new[] { "20001" }, Rows(form.tab_Animation.Event_GridView, 0));
                Assert.Equal(new[] { "say hello" }, Rows(form.tab_Script.SCRIPT_dataGridView, 1));
                AzProject project = SingleValue.GetInstance().dataClass.azProject;
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), project.m_BGcolor.ToArgb());
                // A loaded project must save again without error.
                string again = Temp("spritetool_again.json");
                form.SaveProject(again);
                Assert.True(File.Exists(again));
                App.Select(form, "Animation");
                AzAnimation animation = SingleValue.GetInstance().x_GridView.Animation;
                // Assert.Same requires the selected animation to be the dictionary entry itself,
                // not an equal copy.
                Assert.Same(project.di_Animation["40001"], animation);
                AzLayer layer = animation.List_LAYER.Single();
                Assert.Equal("10001", layer.s_ModuleID);
                // The two ticks read frames 0 and 1 in list order.
                Assert.Equal(new[] { 0, 1 }, layer.List_TICK.Select(t => t.i_Frame));
                Assert.Equal(new Point(2048, -1024), layer.List_TICK[1].pt_1024Position);
            }
        }

        [Fact]
        public void UnreadableFileLeavesTheOpenProjectAsItWas()
        {
            string path = Temp("spritetool_bad.json");
            // The text is not valid JSON.
            File.WriteAllText(path, "{ not a project");
            using (Form1 form = App.StartWithLayer())
            {
                AzProject before = SingleValue.GetInstance().dataClass.azProject;
                form.OpenProject(path);
                // The same project reference, still holding its single animation, shows the failed
                // open replaced nothing.
                Assert.Same(before, SingleValue.GetInstance().dataClass.azProject);
                Assert.Single(before.di_Animation);
            }
        }

        [Fact]
        public void EmptyCellStopsTheSaveAndTheProjectKeepsWhatItHeld()
        {
            string path = Temp("spritetool_empty.json");
            using (Form1 form = App.Start())
            {
                AzProject project = SingleValue.GetInstance().dataClass.azProject;
                App.Select(form, "Animation");
                App.Button(form.tab_Animation, "New").PerformClick();
                DataGridView animations = App.Field<DataGridView>(form.tab_Animation, "ANI_dataGridView");
                // Clearing column 5 of the new animation row must make the save refuse, while the
                // animation dictionary keeps key 40001.
                animations[5, 0].Value = null;
                form.SaveProject(path);
                Assert.Equal(new[] { "40001" }, project.di_Animation.Keys);
                // The cell is restored so it no longer blocks the script saves that follow.
                animations[5, 0].Value = "0";

                App.Select(form, "Script");
                DataGridView scripts = form.tab_Script.SCRIPT_dataGridView;
                App.Button(form.tab_Script, "New").PerformClick();
                scripts[0, 0].Value = "intro";
                scripts[1, 0].Value = "say hello";
                form.SaveProject(path);
                // Insert adds a script row with empty cells, so the next save must refuse; the
                // file is deleted first so its absence proves nothing was written.
                App.Button(form.tab_Script, "Insert").PerformClick();
                File.Delete(path);
                form.SaveProject(path);
                Assert.False(File.Exists(path));
                Assert.Equal("say hello", project.di_Script["intro"]);
            }
        }
    }
}
