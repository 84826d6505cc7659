/*
 * Checks the Event tab's event and slot grids and how their rows become animation layers. Press
 * finds a grid's row button by its text under the grid's parent control, and Column reads a whole
 * column back as strings. SelectRow sets the current cell before clearing and setting the
 * selection, so both point at the same row. Event ids in column 1 start at 20001, and column 0
 * holds each row's index.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SpriteTool;
using Xunit;

namespace SpriteTool.Tests
{
    public class EventTests
    {
        static void Press(DataGridView grid, string button)
        {
            App.Button(grid.Parent, button).PerformClick();
        }

        static string[] Column(DataGridView grid, int column)
        {
            return Enumerable.Range(0, grid.RowCount).Select(y => grid[column, y].Value.ToString()).ToArray();
        }

        static void SelectRow(DataGridView grid, int row)
        {
            // Column 1 is the id column; setting CurrentCell can move the selection, so the
            // selection is cleared and set afterwards.
            grid.CurrentCell = grid[1, row];
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
        }

        [Fact]
        public void EventsAndSlotsBecomeLayersThroughTheAnimationLists()
        {
            using (Form1 form = App.StartWithLayer())
            {
                App.Select(form, "Event");
                DataGridView events = form.tab_Event.EVENT_dataGridView, slots = form.tab_Event.SLOT_dataGridView;
                Press(events, "New");
                Press(events, "New");
                // Column 3 is the description; the second event, 20002, gets "hit".
                events[3, 1].Value = "hit";
                Press(slots, "New");
                // Column 4 links the slot to animation 40002, which does not exist yet.
                slots[4, 0].Value = "40002";
                App.Select(form, "Animation");

                Tab_Animation tab = form.tab_Animation;
                Assert.Equal(new[] { "20001", "20002" }, Column(tab.Event_GridView, 0));
                SelectRow(tab.Event_GridView, 1);
                App.Call(tab, "button_eventAdd_Click", null, EventArgs.Empty);
                SelectRow(tab.Slot_GridView, 0);
                App.Call(tab, "button_slotAdd_Click", null, EventArgs.Empty);

                X_GridView grid = SingleValue.GetInstance().x_GridView;
                // The module layer comes first, then the event layer as 20002 and the slot layer
                // as 30001, in the order they were added.
                Assert.Equal(new[] { "10001", "20002", "30001" }, grid.Animation.List_LAYER.Select(l => l.s_ModuleID));
                Assert.Equal("hit", SingleValue.GetInstance().dataClass.azProject.di_EventBox["20002"].m_strDesc);
                for (int layer = 1; layer < 3; layer++)
                {
                    // Adds two ticks each to the event layer (1) and the slot layer (2).
                    App.AddTick(form, layer);
                    App.AddTick(form, layer);
                }
                // An event layer's ticks carry tick type 2.
                Assert.Equal(2, grid.Animation.List_LAYER[1].List_TICK[0].i_TickType);
                // The slot links a one-frame animation, drawn inside it on every frame.
                AzAnimation still = new AzAnimation();
                still.init("40002", 20);
                still.List_LAYER.Add(new AzLayer { s_ModuleID = "10001" });
                still.List_LAYER[0].List_TICK.Add(new AzTick());
                SingleValue.GetInstance().dataClass.azProject.di_Animation.Add("40002", still);
                grid.Paint(0);
                // Layer 0 has no tick, so the boxes drawn at frame 0 come only from the event and
                // slot layers.
                Assert.Equal(new[] { 1, 2 }, grid.List_OBB.Select(r => r.m_layer));
            }
        }

        [Fact]
        public void NewIdIsOneAboveTheHighestInItsGrid()
        {
            using (Form1 form = App.Start())
            {
                App.Select(form, "Event");
                DataGridView events = form.tab_Event.EVENT_dataGridView;
                Press(events, "New");
                // Raising the first id to 20010 makes the next New take 20011, not 20002.
                events[1, 0].Value = 20010;
                Press(events, "New");
                Press(events, "New");
                Assert.Equal(new[] { "20010", "20011", "20012" }, Column(events, 1));
                Assert.Equal(new[] { "0", "1", "2" }, Column(events, 0));
            }
        }

        [Fact]
        public void RowButtonsMoveCloneAndDeleteRows()
        {
            using (Form1 form = App.Start())
            {
                App.Select(form, "Event");
                DataGridView events = form.tab_Event.EVENT_dataGridView;
                foreach (string desc in new[] { "a", "b", "c" })
                {
                    Press(events, "New");
                    events[3, events.RowCount - 1].Value = desc;
                }
                SelectRow(events, 0);
                // Down swaps the selected row with the one below and the selection follows, so the
                // second Down moves a again.
                Press(events, "Down");
                Assert.Equal(new[] { "b", "a", "c" }, Column(events, 3));

                Press(events, "Down");
                Assert.Equal(new[] { "b", "c", "a" }, Column(events, 3));

                // a is already last, so Down changes nothing.
                Press(events, "Down");
                Assert.Equal(new[] { "b", "c", "a" }, Column(events, 3));

                Press(events, "Clone");
                Assert.Equal(new[] { "b", "c", "a", "a" }, Column(events, 3));
                // The copy of a, given the next id 20004, takes a's place and the original (20001)
                // moves to the end.
                Assert.Equal(new[] { "20002", "20003", "20004", "20001" }, Column(events, 1));

                SelectRow(events, 0);
                Press(events, "Bottom");
                // Bottom moves 20002 from the top row to the last row.
                Assert.Equal(new[] { "20003", "20004", "20001", "20002" }, Column(events, 1));

                SelectRow(events, 3);
                Press(events, "Delete");
                SelectRow(events, 2);
                Press(events, "Top");
                Assert.Equal(new[] { "20001", "20003", "20004" }, Column(events, 1));
                // After Delete and Top the row indexes in column 0 are renumbered 0, 1, 2.
                Assert.Equal(new[] { "0", "1", "2" }, Column(events, 0));
            }
        }
    }
}
