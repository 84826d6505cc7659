/*
 * A small dialog that edits one AzLayer in place: the constructor copies the layer's module Id
 * into the text box and OK writes the text back, while Cancel leaves the layer untouched. Both
 * buttons carry a DialogResult, so either one closes the form and ShowDialog returns OK or Cancel.
 */
using System;
using System.Windows.Forms;

namespace SpriteTool
{
	/// <summary>
	/// Changes the module Id a layer shows: a sprite, an event box or a tag.
	/// </summary>
	public class Setting : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox_ModuleID;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_Cancel;
		private AzLayer m_layer;

		public Setting(AzLayer layer)
		{
			InitializeComponent();
			m_layer = layer;
			textBox_ModuleID.Text = layer.s_ModuleID;
		}

		private void button_OK_Click(object sender, EventArgs e)
		{
			m_layer.s_ModuleID = textBox_ModuleID.Text;
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.textBox_ModuleID = new System.Windows.Forms.TextBox();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Text = "Module Id";
			// 
			// textBox_ModuleID
			// 
			this.textBox_ModuleID.Location = new System.Drawing.Point(90, 12);
			this.textBox_ModuleID.Name = "textBox_ModuleID";
			this.textBox_ModuleID.Size = new System.Drawing.Size(120, 21);
			this.textBox_ModuleID.TabIndex = 0;
			// 
			// button_OK
			// 
			this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_OK.Location = new System.Drawing.Point(54, 45);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(75, 23);
			this.button_OK.TabIndex = 1;
			this.button_OK.Text = "OK";
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.Location = new System.Drawing.Point(135, 45);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(75, 23);
			this.button_Cancel.TabIndex = 2;
			this.button_Cancel.Text = "Cancel";
			// 
			// Setting
			// 
			this.AcceptButton = this.button_OK;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(224, 80);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBox_ModuleID);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.button_Cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Setting";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "레이어 변경";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
