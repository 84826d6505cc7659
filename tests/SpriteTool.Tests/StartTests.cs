/*
 * Starting the main window must register the form and each of its four tabs in the SingleValue
 * instance, and the tab control must list them in the order Image, Animation, Event, Script.
 * Selecting every tab in turn, ending back on Image, must complete without throwing.
 */
using System.Linq;
using System.Windows.Forms;
using SpriteTool;
using Xunit;

namespace SpriteTool.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowRegistersEveryTabAndSwitchesThroughThem()
        {
            using (Form1 form = App.Start())
            {
                SingleValue single = SingleValue.GetInstance();
                Assert.Same(form, single.form);
                Assert.Same(form.tab_Image, single.tab_Image);
                Assert.Same(form.tab_Animation, single.tab_Animation);
                Assert.Same(form.tab_Event, single.tab_Event);
                Assert.Same(form.tab_Script, single.tab_Script);
                TabControl tabs = form.Controls.OfType<TabControl>().First();
                Assert.Equal(new[] { "Image", "Animation", "Event", "Script" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                foreach (string tab in new[] { "Animation", "Event", "Script", "Image" })
                    App.Select(form, tab);
            }
        }
    }
}
