/*
 * Edits the project's event boxes and tags in two grids, Event and Slot, each under a bar of row
 * buttons handled by SingleValue.DGV_BUTTON. A new row gets zero cells, a renumbered Index column
 * and a fresh Id. SaveData rebuilds di_EventBox and di_Tag from the grids and LoadData refills the
 * grids from them; both end by copying the rows into the Animation tab's Event and Slot lists,
 * which they reach through SingleValue. The control registers itself there when built.
 */
using System;
using System.Windows.Forms;

namespace SpriteTool
{
	public class Tab_Event : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.GroupBox EVENT_groupBox;
		private System.Windows.Forms.GroupBox SLOT_groupBox;
		public System.Windows.Forms.DataGridView EVENT_dataGridView;
		public System.Windows.Forms.DataGridView SLOT_dataGridView;
		/// <summary> 
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Tab_Event()
		{
			InitializeComponent();
			// Runs inside Form1.InitializeComponent, so the tab is reachable through SingleValue
			// without Form1 doing it.
			SingleValue.GetInstance().tab_Event = this;
		}

		void EVENT_BUTTON(object sender, EventArgs e)
		{
			// All eight buttons of a bar share this handler; DGV_BUTTON is given the grid and the
			// pressed button.
			SingleValue.GetInstance().DGV_BUTTON(EVENT_dataGridView, sender);
		}

		void SLOT_BUTTON(object sender, EventArgs e)
		{
			SingleValue.GetInstance().DGV_BUTTON(SLOT_dataGridView, sender);
		}

		void EVENT_Add(object sender, DataGridViewRowsAddedEventArgs e)
		{
			NewRow(EVENT_dataGridView, e.RowIndex, 20000);
		}

		void SLOT_Add(object sender, DataGridViewRowsAddedEventArgs e)
		{
			NewRow(SLOT_dataGridView, e.RowIndex, 30000);
		}

		/// <summary>
		/// The rule of Tab_Image.MODULE_Add: a new row is all zeros, and its Id is one above the
		/// highest in the grid, so the first event gets 20001 and the first slot 30001.
		/// </summary>
		private void NewRow(DataGridView DGV, int addLine, int maxId)
		{
			// Zeroing first puts 0, not null, in the new row's Id cell, so the scan below skips it
			// rather than failing on it.
			for (int i = 0; i < DGV.ColumnCount; i++)
				DGV[i, addLine].Value = 0;

			for (int i = 0; i < DGV.RowCount; i++)
			{
				// Renumbers Index for every row, so a row inserted mid-grid shifts the Index of
				// each row below it.
				DGV[0, i].Value = i;
				// A non-numeric Id makes int.Parse throw FormatException, also when LoadData adds
				// a row after one with such an Id; Ids at or below the floor change nothing.
				if (null != DGV[1, i].Value && maxId < int.Parse(DGV[1, i].Value.ToString()))
					maxId = int.Parse(DGV[1, i].Value.ToString());
			}
			// Example: event Ids 20001 and 20005 give the new row 20006; an empty grid gives
			// 20001.
			DGV[1, addLine].Value = maxId + 1;
		}

		/// <summary>
		/// Rebuilds the event boxes and tags keyed by Id, so an empty cell or a repeated Id throws
		/// to the caller. The Animation tab's lists then show the same rows in the same order.
		/// </summary>
		public void SaveData()
		{
			// Commits a cell still being edited; otherwise its typed text would not yet be in the
			// cell read below.
			EVENT_dataGridView.EndEdit();
			SLOT_dataGridView.EndEdit();

			AzProject project = SingleValue.GetInstance().dataClass.azProject;
			// Both dictionaries are emptied first, so a row that throws leaves only the rows read
			// before it.
			project.di_EventBox.Clear();
			project.di_Tag.Clear();

			DataGridView DGV = EVENT_dataGridView;
			for (int i = 0; i < DGV.RowCount; i++)
			{
				AzEventBox box = new AzEventBox();
				// An empty cell has a null Value and ToString throws here.
				box.s_Name = DGV[1, i].Value.ToString();
				box.m_strType = DGV[2, i].Value.ToString();
				box.m_strDesc = DGV[3, i].Value.ToString();
				// A repeated Id throws here, before the Slot grid is read, so di_Tag stays empty.
				project.di_EventBox.Add(box.s_Name, box);
			}

			DGV = SLOT_dataGridView;
			for (int i = 0; i < DGV.RowCount; i++)
			{
				AzTag tag = new AzTag();
				tag.s_Name = DGV[1, i].Value.ToString();
				tag.m_strType = DGV[2, i].Value.ToString();
				tag.m_strDesc = DGV[3, i].Value.ToString();
				tag.m_strLinkAni = DGV[4, i].Value.ToString();
				project.di_Tag.Add(tag.s_Name, tag);
			}

			// Reached only when both grids were read without a throw.
			AnimationListFill();
		}

		public void LoadData()
		{
			AzProject project = SingleValue.GetInstance().dataClass.azProject;

			DataGridView DGV = EVENT_dataGridView;
			DGV.Rows.Clear();
			foreach (AzEventBox box in project.di_EventBox.Values)
			{
				// Rows.Add fires EVENT_Add, and the loaded values then overwrite its cells.
				DGV.Rows.Add();
				// Index of the row just added, which is always the last.
				int y = DGV.Rows.Count - 1;
				DGV[1, y].Value = box.s_Name;
				DGV[2, y].Value = box.m_strType;
				DGV[3, y].Value = box.m_strDesc;
			}

			DGV = SLOT_dataGridView;
			DGV.Rows.Clear();
			foreach (AzTag tag in project.di_Tag.Values)
			{
				// As for events, with SLOT_Add and a fifth Ani-Link cell.
				DGV.Rows.Add();
				int y = DGV.Rows.Count - 1;
				DGV[1, y].Value = tag.s_Name;
				DGV[2, y].Value = tag.m_strType;
				DGV[3, y].Value = tag.m_strDesc;
				DGV[4, y].Value = tag.m_strLinkAni;
			}

			AnimationListFill();
		}

		/// <summary>
		/// The Animation tab maps a row selected in its lists back to the same row here.
		/// </summary>
		private void AnimationListFill()
		{
			// The Animation tab must already be registered in SingleValue before the first
			// SaveData or LoadData.
			ListFill(EVENT_dataGridView, SingleValue.GetInstance().tab_Animation.Event_GridView);
			ListFill(SLOT_dataGridView, SingleValue.GetInstance().tab_Animation.Slot_GridView);
		}

		/// <summary>
		/// Copies every column but the Index column.
		/// </summary>
		private void ListFill(DataGridView from, DataGridView to)
		{
			to.Rows.Clear();
			for (int y = 0; y < from.RowCount; y++)
			{
				to.Rows.Add();
				// Target column x takes source column x + 1; for Slot, columns 0 to 3 get Id,
				// Type, Desc and Ani-Link. The target needs one column fewer than the source, or
				// the read goes out of range.
				for (int x = 0; x < to.ColumnCount; x++)
					to[x, y].Value = from[x + 1, y].Value;
			}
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
		/// A grid with its row of buttons above it, laid out as on the Script tab.
		/// </summary>
		private void InitializeGroup(GroupBox groupBox, DataGridView DGV, string text, string[] columns,
			EventHandler button, DataGridViewRowsAddedEventHandler rowsAdded)
		{
			FlowLayoutPanel flowLayoutPanel = new FlowLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(DGV)).BeginInit();
			foreach (string column in columns)
			{
				DataGridViewTextBoxColumn textBoxColumn = new DataGridViewTextBoxColumn();
				textBoxColumn.HeaderText = column;
				textBoxColumn.Name = text + "_" + column;
				// With sorting off, the rows keep the order set by the row buttons and recorded in
				// Index.
				textBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
				DGV.Columns.Add(textBoxColumn);
			}
			// Without the blank entry row, RowCount counts only real rows; that row's null cells
			// would make SaveData throw.
			DGV.AllowUserToAddRows = false;
			DGV.AllowUserToResizeRows = false;
			DGV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			DGV.ColumnHeadersHeight = 17;
			DGV.Dock = System.Windows.Forms.DockStyle.Fill;
			DGV.Name = text + "_dataGridView";
			DGV.RowHeadersVisible = false;
			DGV.RowTemplate.Height = 18;
			DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			// This handler gives each added row its zeros, Index and Id.
			DGV.RowsAdded += rowsAdded;

			foreach (string command in new string[] { "New", "Insert", "Delete", "Clone", "Up", "Down", "Top", "Bottom" })
			{
				Button rowButton = new Button();
				// A 15-pixel gap before Up and before Top splits the bar into New-Clone, Up-Down
				// and Top-Bottom groups.
				rowButton.Margin = new System.Windows.Forms.Padding(command == "Up" || command == "Top" ? 15 : 0, 0, 0, 2);
				rowButton.Size = new System.Drawing.Size(60, 20);
				rowButton.Text = command;
				rowButton.UseVisualStyleBackColor = true;
				rowButton.Click += button;
				flowLayoutPanel.Controls.Add(rowButton);
			}
			flowLayoutPanel.AutoSize = true;
			flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;

			// The Fill grid is added before the Top panel, so docking gives the panel the top
			// strip and the grid what is left.
			groupBox.Controls.Add(DGV);
			groupBox.Controls.Add(flowLayoutPanel);
			groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBox.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
			groupBox.Text = text;
			((System.ComponentModel.ISupportInitialize)(DGV)).EndInit();
		}

		/// <summary>
		/// InitializeGroup fixes the column order used as cell indexes everywhere: 0 Index, 1 Id, 2
		/// Type, 3 Desc, and for Slot 4 Ani-Link.
		/// </summary>
		private void InitializeComponent()
		{
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.EVENT_groupBox = new System.Windows.Forms.GroupBox();
			this.SLOT_groupBox = new System.Windows.Forms.GroupBox();
			this.EVENT_dataGridView = new System.Windows.Forms.DataGridView();
			this.SLOT_dataGridView = new System.Windows.Forms.DataGridView();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			InitializeGroup(this.EVENT_groupBox, this.EVENT_dataGridView, "Event",
				new string[] { "Index", "Id", "Type", "Desc" }, this.EVENT_BUTTON, this.EVENT_Add);
			InitializeGroup(this.SLOT_groupBox, this.SLOT_dataGridView, "Slot",
				new string[] { "Index", "Id", "Type", "Desc", "Ani-Link" }, this.SLOT_BUTTON, this.SLOT_Add);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer1.Panel1.Controls.Add(this.EVENT_groupBox);
			this.splitContainer1.Panel2.Controls.Add(this.SLOT_groupBox);
			this.splitContainer1.Size = new System.Drawing.Size(898, 535);
			this.splitContainer1.SplitterDistance = 265;
			// 
			// Tab_Event
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Name = "Tab_Event";
			this.Size = new System.Drawing.Size(898, 535);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
