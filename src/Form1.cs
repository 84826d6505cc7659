/*
 * The main window: it registers itself and a new DataClass in the SingleValue singleton, builds
 * the four tabs and routes File > Open, File > Save and key presses to them. Saving has each tab
 * copy its grids into the shared AzProject before the file is written; opening reads the file
 * before any tab refills its grids. Any exception on either path ends in a popup instead of
 * stopping the program.
 */
using System;
using System.Windows.Forms;

namespace SpriteTool
{
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage_Image;
		private System.Windows.Forms.TabPage tabPage_Animation;
		private System.Windows.Forms.TabPage tabPage_Event;
		private System.Windows.Forms.TabPage tabPage_Script;
		public Tab_Image tab_Image;
		public Tab_Animation tab_Animation;
		public Tab_Event tab_Event;
		public Tab_Script tab_Script;
		/// <summary> 
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Command-line arguments, kept until the form is shown; only the first is used, as a
		/// project path.
		/// </summary>
		private string[] m_args;

		/// <summary>
		/// The tabs read the project while they are built, so it is made first.
		/// </summary>
		public Form1(string[] args)
		{
			m_args = args;
			SingleValue.GetInstance().form = this;
			SingleValue.GetInstance().dataClass = new DataClass();
			InitializeComponent();
			// Tab_Image does not register itself; Tab_Animation and X_GridView read it.
			SingleValue.GetInstance().tab_Image = tab_Image;
		}

		/// <summary>
		/// A project path given on the command line is opened as File > Open does, once the
		/// previews have their size.
		/// </summary>
		private void Form1_Shown(object sender, EventArgs e)
		{
			if (m_args.Length > 0)
				OpenProject(m_args[0]);
		}

		/// <summary>
		/// Each tab writes its grids into the project before the file is written.
		/// </summary>
		public void SaveProject(string path)
		{
			try
			{
				tab_Image.SaveData();
				tab_Event.SaveData();
				tab_Animation.SaveData();
				tab_Script.SaveData();
				// If a SaveData throws, no file is written, though the project may already hold
				// part of that tab's rows.
				SingleValue.GetInstance().dataClass.Save(path);
			}
			catch (Exception e)
			{
				SingleValue.GetInstance().MakePopup("저장 실패", "에러 : " + e.Message);
			}
		}

		/// <summary>
		/// The image folder is taken from BMP_PATH by the rule MODULE_ImgLoad uses for a picked
		/// image, then every tab fills its grids from the project.
		/// </summary>
		public void OpenProject(string path)
		{
			try
			{
				// If Load throws, the open project, FILEPATH and all grids stay as they were.
				SingleValue.GetInstance().dataClass.Load(path);
				string bmpPath = SingleValue.GetInstance().dataClass.azProject.BMP_PATH;
				// Example: C:\art\hero.bmp gives C:\art\, keeping the last backslash; a path with
				// none gives an empty folder, since LastIndexOf returns -1.
				SingleValue.GetInstance().FILEPATH = bmpPath.Substring(0, bmpPath.LastIndexOf('\\') + 1);
				// A throw in one LoadData leaves the tabs after it showing the previous project's
				// rows.
				tab_Image.LoadData();
				tab_Event.LoadData();
				tab_Animation.LoadData();
				tab_Script.LoadData();
			}
			catch (Exception e)
			{
				SingleValue.GetInstance().MakePopup("열기 실패", "에러 : " + e.Message);
			}
		}

		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Filter = "프로젝트파일|*.json|모든파일|*.*";
			if (DialogResult.OK == dlg.ShowDialog())
				SaveProject(dlg.FileName);
		}

		private void openToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "프로젝트파일|*.json|모든파일|*.*";
			if (DialogResult.OK == dlg.ShowDialog())
				OpenProject(dlg.FileName);
		}

		/// <summary>
		/// The Animation tab draws modules, event boxes and tags from the project, so leaving a
		/// tab commits the Image and Event tabs.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// This runs after the switch, so a failed commit, such as a repeated Id on the Event
			// tab, shows a popup but the new tab stays selected.
			try
			{
				tab_Image.SaveData();
				tab_Event.SaveData();
			}
			catch (Exception ee)
			{
				SingleValue.GetInstance().MakePopup("개발자의 Help~♡", ee.Message);
			}
		}

		private void Form1_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview lets the form see keys first; only the visible Image or Animation tab
			// receives them.
			if (tabControl1.SelectedTab == tabPage_Image)
				tab_Image.tabControl1_KeyDown(sender, e);
			if (tabControl1.SelectedTab == tabPage_Animation)
				tab_Animation.FormKeyDown(sender, e);
		}

		private void Form1_KeyUp(object sender, KeyEventArgs e)
		{
			// Key releases reach the Animation tab whichever tab is showing.
			tab_Animation.FormKeyUp(sender, e);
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
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage_Image = new System.Windows.Forms.TabPage();
			this.tabPage_Animation = new System.Windows.Forms.TabPage();
			this.tabPage_Event = new System.Windows.Forms.TabPage();
			this.tabPage_Script = new System.Windows.Forms.TabPage();
			this.tab_Image = new Tab_Image();
			this.tab_Animation = new Tab_Animation();
			this.tab_Event = new Tab_Event();
			this.tab_Script = new Tab_Script();
			this.menuStrip1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem});
			this.menuStrip1.Name = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.openToolStripMenuItem,
			this.saveToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Text = "File";
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.Text = "Open...";
			this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.Text = "Save...";
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage_Image);
			this.tabControl1.Controls.Add(this.tabPage_Animation);
			this.tabControl1.Controls.Add(this.tabPage_Event);
			this.tabControl1.Controls.Add(this.tabPage_Script);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage_Image
			// 
			this.tabPage_Image.Controls.Add(this.tab_Image);
			this.tabPage_Image.Name = "tabPage_Image";
			this.tabPage_Image.Text = "Image";
			this.tabPage_Image.UseVisualStyleBackColor = true;
			// 
			// tabPage_Animation
			// 
			this.tabPage_Animation.Controls.Add(this.tab_Animation);
			this.tabPage_Animation.Name = "tabPage_Animation";
			this.tabPage_Animation.Text = "Animation";
			this.tabPage_Animation.UseVisualStyleBackColor = true;
			// 
			// tabPage_Event
			// 
			this.tabPage_Event.Controls.Add(this.tab_Event);
			this.tabPage_Event.Name = "tabPage_Event";
			this.tabPage_Event.Text = "Event";
			this.tabPage_Event.UseVisualStyleBackColor = true;
			// 
			// tabPage_Script
			// 
			this.tabPage_Script.Controls.Add(this.tab_Script);
			this.tabPage_Script.Name = "tabPage_Script";
			this.tabPage_Script.Text = "Script";
			this.tabPage_Script.UseVisualStyleBackColor = true;
			// 
			// tabs
			// 
			this.tab_Image.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tab_Animation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tab_Event.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tab_Script.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1024, 640);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.menuStrip1);
			this.KeyPreview = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.Text = "SpriteTool";
			this.Shown += new System.EventHandler(this.Form1_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
