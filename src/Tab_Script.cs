/*
 * A Windows Forms tab that edits the project's scripts as a grid of identifier and script text.
 * LoadData fills the grid from the script dictionary held by the SingleValue singleton. SaveData
 * reads every row back into a new dictionary that replaces it. All toolbar buttons share one click
 * handler that passes the grid and the clicked button to the singleton.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SpriteTool
{
	public class Tab_Script : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox MODULE_groupBox2;
		private System.Windows.Forms.Panel panel5;
		public System.Windows.Forms.DataGridView SCRIPT_dataGridView;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		public System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button MODULE_B_Insert;
		private System.Windows.Forms.Button MODULE_B_Delete;
		private System.Windows.Forms.Button MODULE_B_Clone;
		private System.Windows.Forms.Button MODULE_B_Up;
		private System.Windows.Forms.Button MODULE_B_Down;
		private System.Windows.Forms.Button MODULE_B_Top;
		private System.Windows.Forms.Button MODULE_B_Bottom;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.TextBox MODULE_textBox1;
		private System.Windows.Forms.Button MODULE_button8;
		private System.Windows.Forms.DataGridViewTextBoxColumn m_event_Id;
		private System.Windows.Forms.DataGridViewTextBoxColumn m_event_Desc;
		/// <summary> 
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

      	public Tab_Script()
		  {
        	InitializeComponent();
            // Registration follows InitializeComponent, so the grid already exists once the
            // singleton holds this tab.
            SingleValue.GetInstance().tab_Script = this;
		  }

    void EVENT_BUTTON(object sender, EventArgs e)
      {
      SingleValue.GetInstance().DGV_BUTTON_noindex( SCRIPT_dataGridView, sender );
      }

void EVENT_Add( object sender, DataGridViewRowsAddedEventArgs e )
  {
  }


    public void SaveData()
      {
      DataGridView      DGV = SCRIPT_dataGridView;

      // EndEdit commits a cell still being edited, so its text is part of the rows read below.
      SCRIPT_dataGridView.EndEdit();

      // Every cell must hold a value, because ToString is called on each cell's Value.
      Dictionary<string, string> di_Script = new Dictionary<string, string>();

      // Identifiers must be unique, because Dictionary.Add throws on a repeated key. The
      // project's scripts are replaced only once every row was read.
      for ( int i = 0, iEnd = DGV.RowCount; i < iEnd; i++ )
      di_Script.Add(DGV[0,i].Value.ToString(), DGV[1,i].Value.ToString());

      SingleValue.GetInstance().dataClass.azProject.di_Script = di_Script;
      }


    public void LoadData()
      {
      string                   Script;

      DataGridView             DGV = SCRIPT_dataGridView;

      int                   index = 0;

      // Clearing first keeps a reload from appending to the previous rows.
      DGV.Rows.Clear();

      Dictionary<string, string> di_Script   = SingleValue.GetInstance().dataClass.azProject.di_Script;

      foreach(string key in di_Script.Keys) 
          {
          DGV.Rows.Add();

          // The row just added is the last one: for the third key, Count is 3, so index is 2.
          index    = DGV.Rows.Count - 1;

          Script   = "";

          // The key comes from this dictionary's own Keys, so the lookup finds it.
          di_Script.TryGetValue(key, out Script);
          DGV[0,index].Value = key;
          DGV[1,index].Value = Script;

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

		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MODULE_groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.SCRIPT_dataGridView = new System.Windows.Forms.DataGridView();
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
            this.m_event_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_event_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MODULE_groupBox2.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SCRIPT_dataGridView)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // MODULE_groupBox2
            // 
            this.MODULE_groupBox2.Controls.Add(this.panel5);
            this.MODULE_groupBox2.Controls.Add(this.panel6);
            this.MODULE_groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MODULE_groupBox2.Location = new System.Drawing.Point(0, 0);
            this.MODULE_groupBox2.Name = "MODULE_groupBox2";
            this.MODULE_groupBox2.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.MODULE_groupBox2.Size = new System.Drawing.Size(898, 535);
            this.MODULE_groupBox2.TabIndex = 0;
            this.MODULE_groupBox2.TabStop = false;
            this.MODULE_groupBox2.Text = "Script";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.SCRIPT_dataGridView);
            this.panel5.Controls.Add(this.flowLayoutPanel2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(10, 19);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(878, 483);
            this.panel5.TabIndex = 4;
            // 
            // SCRIPT_dataGridView
            // 
            this.SCRIPT_dataGridView.AllowDrop = true;
            this.SCRIPT_dataGridView.AllowUserToAddRows = false;
            this.SCRIPT_dataGridView.AllowUserToResizeRows = false;
            this.SCRIPT_dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SCRIPT_dataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SCRIPT_dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.SCRIPT_dataGridView.ColumnHeadersHeight = 17;
            this.SCRIPT_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.SCRIPT_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.m_event_Id,
            this.m_event_Desc});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.SCRIPT_dataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.SCRIPT_dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SCRIPT_dataGridView.EnableHeadersVisualStyles = false;
            this.SCRIPT_dataGridView.Location = new System.Drawing.Point(0, 22);
            this.SCRIPT_dataGridView.Name = "SCRIPT_dataGridView";
            this.SCRIPT_dataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.SCRIPT_dataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.SCRIPT_dataGridView.RowHeadersVisible = false;
            this.SCRIPT_dataGridView.RowHeadersWidth = 30;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.SCRIPT_dataGridView.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.SCRIPT_dataGridView.RowTemplate.Height = 22;
            this.SCRIPT_dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SCRIPT_dataGridView.Size = new System.Drawing.Size(878, 461);
            this.SCRIPT_dataGridView.TabIndex = 1;
            this.SCRIPT_dataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.EVENT_Add);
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
            this.flowLayoutPanel2.Size = new System.Drawing.Size(878, 22);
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
            this.button1.Click += new System.EventHandler(this.EVENT_BUTTON);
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
            this.MODULE_B_Insert.Click += new System.EventHandler(this.EVENT_BUTTON);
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
            this.MODULE_B_Delete.Click += new System.EventHandler(this.EVENT_BUTTON);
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
            this.MODULE_B_Clone.Click += new System.EventHandler(this.EVENT_BUTTON);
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
            this.MODULE_B_Up.Click += new System.EventHandler(this.EVENT_BUTTON);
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
            this.MODULE_B_Down.Click += new System.EventHandler(this.EVENT_BUTTON);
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
            this.MODULE_B_Top.Click += new System.EventHandler(this.EVENT_BUTTON);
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
            this.MODULE_B_Bottom.Click += new System.EventHandler(this.EVENT_BUTTON);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.MODULE_textBox1);
            this.panel6.Controls.Add(this.MODULE_button8);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(10, 502);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(878, 23);
            this.panel6.TabIndex = 3;
            // 
            // MODULE_textBox1
            // 
            this.MODULE_textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MODULE_textBox1.Location = new System.Drawing.Point(0, 0);
            this.MODULE_textBox1.Name = "MODULE_textBox1";
            this.MODULE_textBox1.Size = new System.Drawing.Size(788, 21);
            this.MODULE_textBox1.TabIndex = 0;
            // 
            // MODULE_button8
            // 
            this.MODULE_button8.Dock = System.Windows.Forms.DockStyle.Right;
            this.MODULE_button8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MODULE_button8.Location = new System.Drawing.Point(788, 0);
            this.MODULE_button8.Name = "MODULE_button8";
            this.MODULE_button8.Size = new System.Drawing.Size(90, 23);
            this.MODULE_button8.TabIndex = 1;
            this.MODULE_button8.Text = "적용";
            this.MODULE_button8.UseVisualStyleBackColor = true;
            // 
            // m_event_Id
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.m_event_Id.DefaultCellStyle = dataGridViewCellStyle5;
            this.m_event_Id.FillWeight = 50F;
            this.m_event_Id.Frozen = true;
            this.m_event_Id.HeaderText = "고유 식별명";
            this.m_event_Id.Name = "m_event_Id";
            this.m_event_Id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.m_event_Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_event_Desc
            // 
            this.m_event_Desc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m_event_Desc.DefaultCellStyle = dataGridViewCellStyle6;
            this.m_event_Desc.FillWeight = 50F;
            this.m_event_Desc.HeaderText = "Script";
            this.m_event_Desc.MinimumWidth = 700;
            this.m_event_Desc.Name = "m_event_Desc";
            this.m_event_Desc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.m_event_Desc.Width = 700;
            // 
            // Tab_Script
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MODULE_groupBox2);
            this.Name = "Tab_Script";
            this.Size = new System.Drawing.Size(898, 535);
            this.MODULE_groupBox2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SCRIPT_dataGridView)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
