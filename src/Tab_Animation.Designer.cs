namespace SpriteTool
{
    partial class Tab_Animation
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tab_Animation));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.TickEdit_Panel = new System.Windows.Forms.FlowLayoutPanel();
            this.TickEdit_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.TickEdit_textBox_Y = new System.Windows.Forms.TextBox();
            this.TickEdit_textBox_X = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TickEdit_textBox_sY = new System.Windows.Forms.TextBox();
            this.TickEdit_textBox_sX = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.TickEdit_checkBox_fY = new System.Windows.Forms.CheckBox();
            this.TickEdit_checkBox_fX = new System.Windows.Forms.CheckBox();
            this.TickEdit_textBox_Ang = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.TickEdit_textBox_Bnum = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TickEdit_comboBox_blend = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.TickEdit_comboBox_shape = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TickEdit_textBox_aniType = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TickEdit_textBox_aniStay = new System.Windows.Forms.TextBox();
            this.TickEdit_textBox_aniMax = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.OpenGl_Ani = new Form_DirectX();
            this.contextMenuStrip_OpenGL = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.arrow의시작지점으로ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrow의종료지점으로ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.크기조정ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.회전ToolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.틱삭제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonGL_1 = new System.Windows.Forms.Button();
            this.buttonGL_2 = new System.Windows.Forms.Button();
            this.buttonGL_3 = new System.Windows.Forms.Button();
            this.buttonGL_4 = new System.Windows.Forms.Button();
            this.buttonGL_10 = new System.Windows.Forms.Button();
            this.buttonGL_11 = new System.Windows.Forms.Button();
            this.panel_TimeLine = new System.Windows.Forms.Panel();
            this.contextMenuStrip_TimeLine = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.팝업닫기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_LayerCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Rename = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.hScrollBar_Timeline = new System.Windows.Forms.HScrollBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.vScrollBar_Timeline = new System.Windows.Forms.VScrollBar();
            this.button_Scroll = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.panel21 = new System.Windows.Forms.Panel();
            this.ANI_dataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fps = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.button47 = new System.Windows.Forms.Button();
            this.button48 = new System.Windows.Forms.Button();
            this.button49 = new System.Windows.Forms.Button();
            this.button50 = new System.Windows.Forms.Button();
            this.button51 = new System.Windows.Forms.Button();
            this.button52 = new System.Windows.Forms.Button();
            this.button53 = new System.Windows.Forms.Button();
            this.button54 = new System.Windows.Forms.Button();
            this.panel22 = new System.Windows.Forms.Panel();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.button_Reindex = new System.Windows.Forms.Button();
            this.button55 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.MODULE_VIEW = new System.Windows.Forms.Panel();
            this.ANI_MODULE_ScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Event_GridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_eventAdd = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.Slot_GridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AniLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_slotAdd = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.ANI_trackBar = new System.Windows.Forms.TrackBar();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.button_Reset = new System.Windows.Forms.Button();
            this.ANI_label_Zoom = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.MODULE_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ANI_checkBox_GridOn = new System.Windows.Forms.CheckBox();
            this.MODULE_checkBox_FrameView = new System.Windows.Forms.CheckBox();
            this.MODULE_checkBox_png24 = new System.Windows.Forms.CheckBox();
            this.checkBox_EventView = new System.Windows.Forms.CheckBox();
            this.checkBox_SlotView = new System.Windows.Forms.CheckBox();
            this.FPS_timer = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.TickEdit_Panel.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip_OpenGL.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.contextMenuStrip_TimeLine.SuspendLayout();
            this.panel3.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ANI_dataGridView)).BeginInit();
            this.flowLayoutPanel10.SuspendLayout();
            this.panel22.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Event_GridView)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Slot_GridView)).BeginInit();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ANI_trackBar)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 50);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.TickEdit_Panel);
            this.splitContainer2.Panel1.Controls.Add(this.OpenGl_Ani);
            this.splitContainer2.Panel1.Controls.Add(this.flowLayoutPanel1);
            this.splitContainer2.Panel2.Controls.Add(this.panel_TimeLine);
            this.splitContainer2.Panel2.Controls.Add(this.hScrollBar_Timeline);
            this.splitContainer2.Panel2.Controls.Add(this.panel3);
            this.splitContainer2.Size = new System.Drawing.Size(494, 490);
            this.splitContainer2.SplitterDistance = 361;
            this.splitContainer2.TabIndex = 6;
            // 
            // TickEdit_Panel
            // 
            this.TickEdit_Panel.BackColor = System.Drawing.Color.Black;
            this.TickEdit_Panel.Controls.Add(this.TickEdit_checkBox);
            this.TickEdit_Panel.Controls.Add(this.groupBox4);
            this.TickEdit_Panel.Controls.Add(this.groupBox2);
            this.TickEdit_Panel.Controls.Add(this.groupBox3);
            this.TickEdit_Panel.Controls.Add(this.groupBox5);
            this.TickEdit_Panel.Controls.Add(this.groupBox6);
            this.TickEdit_Panel.Controls.Add(this.groupBox1);
            this.TickEdit_Panel.Dock = System.Windows.Forms.DockStyle.Right;
            this.TickEdit_Panel.Location = new System.Drawing.Point(394, 0);
            this.TickEdit_Panel.MaximumSize = new System.Drawing.Size(100, 0);
            this.TickEdit_Panel.MinimumSize = new System.Drawing.Size(100, 0);
            this.TickEdit_Panel.Name = "TickEdit_Panel";
            this.TickEdit_Panel.Size = new System.Drawing.Size(100, 361);
            this.TickEdit_Panel.TabIndex = 4;
            this.TickEdit_Panel.Visible = false;
            this.TickEdit_Panel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FocusClick);
            // 
            // TickEdit_checkBox
            // 
            this.TickEdit_checkBox.AutoSize = true;
            this.TickEdit_checkBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TickEdit_checkBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.TickEdit_checkBox.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.TickEdit_checkBox.Location = new System.Drawing.Point(13, 3);
            this.TickEdit_checkBox.Margin = new System.Windows.Forms.Padding(13, 3, 3, 0);
            this.TickEdit_checkBox.Name = "TickEdit_checkBox";
            this.TickEdit_checkBox.Size = new System.Drawing.Size(64, 16);
            this.TickEdit_checkBox.TabIndex = 1;
            this.TickEdit_checkBox.Text = "틱 연결";
            this.TickEdit_checkBox.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.TickEdit_checkBox.UseVisualStyleBackColor = true;
            this.TickEdit_checkBox.CheckedChanged += new System.EventHandler(this.Tick_Edit_change);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.TickEdit_textBox_Y);
            this.groupBox4.Controls.Add(this.TickEdit_textBox_X);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.groupBox4.Location = new System.Drawing.Point(3, 19);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(94, 54);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "좌표";
            // 
            // TickEdit_textBox_Y
            // 
            this.TickEdit_textBox_Y.BackColor = System.Drawing.Color.Black;
            this.TickEdit_textBox_Y.Font = new System.Drawing.Font("굴림", 8F);
            this.TickEdit_textBox_Y.ForeColor = System.Drawing.Color.White;
            this.TickEdit_textBox_Y.Location = new System.Drawing.Point(39, 31);
            this.TickEdit_textBox_Y.Name = "TickEdit_textBox_Y";
            this.TickEdit_textBox_Y.Size = new System.Drawing.Size(49, 20);
            this.TickEdit_textBox_Y.TabIndex = 3;
            this.TickEdit_textBox_Y.TextChanged += new System.EventHandler(this.Tick_Edit_change);
            this.TickEdit_textBox_Y.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FocusClick);
            // 
            // TickEdit_textBox_X
            // 
            this.TickEdit_textBox_X.BackColor = System.Drawing.Color.Black;
            this.TickEdit_textBox_X.Font = new System.Drawing.Font("굴림", 8F);
            this.TickEdit_textBox_X.ForeColor = System.Drawing.Color.White;
            this.TickEdit_textBox_X.Location = new System.Drawing.Point(39, 12);
            this.TickEdit_textBox_X.Name = "TickEdit_textBox_X";
            this.TickEdit_textBox_X.Size = new System.Drawing.Size(49, 20);
            this.TickEdit_textBox_X.TabIndex = 2;
            this.TickEdit_textBox_X.TextChanged += new System.EventHandler(this.Tick_Edit_change);
            this.TickEdit_textBox_X.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FocusClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "Y";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(13, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "X";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TickEdit_textBox_sY);
            this.groupBox2.Controls.Add(this.TickEdit_textBox_sX);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.groupBox2.Location = new System.Drawing.Point(3, 75);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(94, 55);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "비율";
            // 
            // TickEdit_textBox_sY
            // 
            this.TickEdit_textBox_sY.BackColor = System.Drawing.Color.Black;
            this.TickEdit_textBox_sY.Font = new System.Drawing.Font("굴림", 8F);
            this.TickEdit_textBox_sY.ForeColor = System.Drawing.Color.White;
            this.TickEdit_textBox_sY.Location = new System.Drawing.Point(43, 32);
            this.TickEdit_textBox_sY.Name = "TickEdit_textBox_sY";
            this.TickEdit_textBox_sY.Size = new System.Drawing.Size(45, 20);
            this.TickEdit_textBox_sY.TabIndex = 6;
            this.TickEdit_textBox_sY.TextChanged += new System.EventHandler(this.Tick_Edit_change);
            this.TickEdit_textBox_sY.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FocusClick);
            // 
            // TickEdit_textBox_sX
            // 
            this.TickEdit_textBox_sX.BackColor = System.Drawing.Color.Black;
            this.TickEdit_textBox_sX.Font = new System.Drawing.Font("굴림", 8F);
            this.TickEdit_textBox_sX.ForeColor = System.Drawing.Color.White;
            this.TickEdit_textBox_sX.Location = new System.Drawing.Point(43, 13);
            this.TickEdit_textBox_sX.Name = "TickEdit_textBox_sX";
            this.TickEdit_textBox_sX.Size = new System.Drawing.Size(45, 20);
            this.TickEdit_textBox_sX.TabIndex = 5;
            this.TickEdit_textBox_sX.TextChanged += new System.EventHandler(this.Tick_Edit_change);
            this.TickEdit_textBox_sX.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FocusClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "sY";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "sX";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.TickEdit_checkBox_fY);
            this.groupBox3.Controls.Add(this.TickEdit_checkBox_fX);
            this.groupBox3.Controls.Add(this.TickEdit_textBox_Ang);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.groupBox3.Location = new System.Drawing.Point(3, 132);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(94, 68);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "변환";
            // 
            // TickEdit_checkBox_fY
            // 
            this.TickEdit_checkBox_fY.AutoSize = true;
            this.TickEdit_checkBox_fY.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TickEdit_checkBox_fY.Location = new System.Drawing.Point(12, 28);
            this.TickEdit_checkBox_fY.Name = "TickEdit_checkBox_fY";
            this.TickEdit_checkBox_fY.Size = new System.Drawing.Size(76, 16);
            this.TickEdit_checkBox_fY.TabIndex = 9;
            this.TickEdit_checkBox_fY.Text = "상하 반전";
            this.TickEdit_checkBox_fY.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.TickEdit_checkBox_fY.UseVisualStyleBackColor = true;
            this.TickEdit_checkBox_fY.CheckedChanged += new System.EventHandler(this.Tick_Edit_change);
            // 
            // TickEdit_checkBox_fX
            // 
            this.TickEdit_checkBox_fX.AutoSize = true;
            this.TickEdit_checkBox_fX.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TickEdit_checkBox_fX.Location = new System.Drawing.Point(12, 12);
            this.TickEdit_checkBox_fX.Name = "TickEdit_checkBox_fX";
            this.TickEdit_checkBox_fX.Size = new System.Drawing.Size(76, 16);
            this.TickEdit_checkBox_fX.TabIndex = 8;
            this.TickEdit_checkBox_fX.Text = "좌우 반전";
            this.TickEdit_checkBox_fX.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.TickEdit_checkBox_fX.UseVisualStyleBackColor = true;
            this.TickEdit_checkBox_fX.CheckedChanged += new System.EventHandler(this.Tick_Edit_change);
            // 
            // TickEdit_textBox_Ang
            // 
            this.TickEdit_textBox_Ang.BackColor = System.Drawing.Color.Black;
            this.TickEdit_textBox_Ang.Font = new System.Drawing.Font("굴림", 8F);
            this.TickEdit_textBox_Ang.ForeColor = System.Drawing.Color.White;
            this.TickEdit_textBox_Ang.Location = new System.Drawing.Point(43, 45);
            this.TickEdit_textBox_Ang.Name = "TickEdit_textBox_Ang";
            this.TickEdit_textBox_Ang.Size = new System.Drawing.Size(45, 20);
            this.TickEdit_textBox_Ang.TabIndex = 10;
            this.TickEdit_textBox_Ang.TextChanged += new System.EventHandler(this.Tick_Edit_change);
            this.TickEdit_textBox_Ang.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FocusClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "각도";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.TickEdit_textBox_Bnum);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.TickEdit_comboBox_blend);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.groupBox5.Location = new System.Drawing.Point(3, 202);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(94, 60);
            this.groupBox5.TabIndex = 11;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "블랜딩";
            // 
            // TickEdit_textBox_Bnum
            // 
            this.TickEdit_textBox_Bnum.BackColor = System.Drawing.Color.Black;
            this.TickEdit_textBox_Bnum.Font = new System.Drawing.Font("굴림", 8F);
            this.TickEdit_textBox_Bnum.ForeColor = System.Drawing.Color.White;
            this.TickEdit_textBox_Bnum.Location = new System.Drawing.Point(43, 37);
            this.TickEdit_textBox_Bnum.Name = "TickEdit_textBox_Bnum";
            this.TickEdit_textBox_Bnum.Size = new System.Drawing.Size(45, 20);
            this.TickEdit_textBox_Bnum.TabIndex = 13;
            this.TickEdit_textBox_Bnum.TextChanged += new System.EventHandler(this.Tick_Edit_change);
            this.TickEdit_textBox_Bnum.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FocusClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "수치";
            // 
            // TickEdit_comboBox_blend
            // 
            this.TickEdit_comboBox_blend.BackColor = System.Drawing.Color.Black;
            this.TickEdit_comboBox_blend.ForeColor = System.Drawing.Color.White;
            this.TickEdit_comboBox_blend.FormattingEnabled = true;
            this.TickEdit_comboBox_blend.Items.AddRange(new object[] {
            "알파",
            "애드",
            "라이튼",
            "멀티플",
            "다큰"});
            this.TickEdit_comboBox_blend.Location = new System.Drawing.Point(10, 14);
            this.TickEdit_comboBox_blend.Name = "TickEdit_comboBox_blend";
            this.TickEdit_comboBox_blend.Size = new System.Drawing.Size(78, 20);
            this.TickEdit_comboBox_blend.TabIndex = 12;
            this.TickEdit_comboBox_blend.Text = "알파";
            this.TickEdit_comboBox_blend.SelectedIndexChanged += new System.EventHandler(this.Tick_Edit_change);
            this.TickEdit_comboBox_blend.TextChanged += new System.EventHandler(this.Tick_Edit_change);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.TickEdit_comboBox_shape);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox6.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.groupBox6.Location = new System.Drawing.Point(3, 264);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(94, 40);
            this.groupBox6.TabIndex = 14;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "쉐이프 타입";
            // 
            // TickEdit_comboBox_shape
            // 
            this.TickEdit_comboBox_shape.BackColor = System.Drawing.Color.Black;
            this.TickEdit_comboBox_shape.ForeColor = System.Drawing.Color.White;
            this.TickEdit_comboBox_shape.FormattingEnabled = true;
            this.TickEdit_comboBox_shape.Items.AddRange(new object[] {
            "사각형",
            "원"});
            this.TickEdit_comboBox_shape.Location = new System.Drawing.Point(10, 14);
            this.TickEdit_comboBox_shape.Name = "TickEdit_comboBox_shape";
            this.TickEdit_comboBox_shape.Size = new System.Drawing.Size(78, 20);
            this.TickEdit_comboBox_shape.TabIndex = 12;
            this.TickEdit_comboBox_shape.Text = "사각형";
            this.TickEdit_comboBox_shape.SelectedIndexChanged += new System.EventHandler(this.Tick_Edit_change);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TickEdit_textBox_aniType);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.TickEdit_textBox_aniStay);
            this.groupBox1.Controls.Add(this.TickEdit_textBox_aniMax);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.groupBox1.Location = new System.Drawing.Point(3, 306);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(94, 57);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "반복재생";
            // 
            // TickEdit_textBox_aniType
            // 
            this.TickEdit_textBox_aniType.BackColor = System.Drawing.Color.Black;
            this.TickEdit_textBox_aniType.Font = new System.Drawing.Font("굴림", 8F);
            this.TickEdit_textBox_aniType.ForeColor = System.Drawing.Color.White;
            this.TickEdit_textBox_aniType.Location = new System.Drawing.Point(8, 31);
            this.TickEdit_textBox_aniType.Name = "TickEdit_textBox_aniType";
            this.TickEdit_textBox_aniType.Size = new System.Drawing.Size(24, 20);
            this.TickEdit_textBox_aniType.TabIndex = 12;
            this.toolTip1.SetToolTip(this.TickEdit_textBox_aniType, "루프 유형 \r\n1 - loop 증가반복\r\n2 - reverseloop 감소반복\r\n3 - biloop 리피트 반복");
            this.TickEdit_textBox_aniType.TextChanged += new System.EventHandler(this.Tick_Edit_change);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 11;
            this.label8.Text = "타입";
            // 
            // TickEdit_textBox_aniStay
            // 
            this.TickEdit_textBox_aniStay.BackColor = System.Drawing.Color.Black;
            this.TickEdit_textBox_aniStay.Font = new System.Drawing.Font("굴림", 8F);
            this.TickEdit_textBox_aniStay.ForeColor = System.Drawing.Color.White;
            this.TickEdit_textBox_aniStay.Location = new System.Drawing.Point(64, 31);
            this.TickEdit_textBox_aniStay.Name = "TickEdit_textBox_aniStay";
            this.TickEdit_textBox_aniStay.Size = new System.Drawing.Size(24, 20);
            this.TickEdit_textBox_aniStay.TabIndex = 10;
            this.toolTip1.SetToolTip(this.TickEdit_textBox_aniStay, "1개 장면당 유지프레임");
            this.TickEdit_textBox_aniStay.TextChanged += new System.EventHandler(this.Tick_Edit_change);
            this.TickEdit_textBox_aniStay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FocusClick);
            // 
            // TickEdit_textBox_aniMax
            // 
            this.TickEdit_textBox_aniMax.BackColor = System.Drawing.Color.Black;
            this.TickEdit_textBox_aniMax.Font = new System.Drawing.Font("굴림", 8F);
            this.TickEdit_textBox_aniMax.ForeColor = System.Drawing.Color.White;
            this.TickEdit_textBox_aniMax.Location = new System.Drawing.Point(36, 31);
            this.TickEdit_textBox_aniMax.Name = "TickEdit_textBox_aniMax";
            this.TickEdit_textBox_aniMax.Size = new System.Drawing.Size(24, 20);
            this.TickEdit_textBox_aniMax.TabIndex = 10;
            this.toolTip1.SetToolTip(this.TickEdit_textBox_aniMax, "최대 루프 이미지갯수\r\n");
            this.TickEdit_textBox_aniMax.TextChanged += new System.EventHandler(this.Tick_Edit_change);
            this.TickEdit_textBox_aniMax.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FocusClick);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(62, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "단위";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(34, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "길이";
            // 
            // OpenGl_Ani
            // 
            this.OpenGl_Ani.AllowDrop = true;
            this.OpenGl_Ani.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OpenGl_Ani.BackColor = System.Drawing.Color.Black;
            this.OpenGl_Ani.CanvasWH = new System.Drawing.Size(0, 0);
            this.OpenGl_Ani.ContextMenuStrip = this.contextMenuStrip_OpenGL;
            this.OpenGl_Ani.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OpenGl_Ani.Location = new System.Drawing.Point(39, 0);
            this.OpenGl_Ani.Name = "OpenGl_Ani";
            this.OpenGl_Ani.PtScrollPos = new System.Drawing.Point(0, 0);
            this.OpenGl_Ani.Size = new System.Drawing.Size(455, 361);
            this.OpenGl_Ani.TabIndex = 0;
            this.OpenGl_Ani.Zoom = 1F;
            this.OpenGl_Ani.Paint += new System.Windows.Forms.PaintEventHandler(this.ANIMATION_Paint);
            this.OpenGl_Ani.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMove);
            this.OpenGl_Ani.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FocusClick);
            this.OpenGl_Ani.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown);
            this.OpenGl_Ani.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // contextMenuStrip_OpenGL
            // 
            this.contextMenuStrip_OpenGL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arrow의시작지점으로ToolStripMenuItem,
            this.arrow의종료지점으로ToolStripMenuItem,
            this.크기조정ToolStripMenuItem,
            this.회전ToolToolStripMenuItem,
            this.toolStripSeparator1,
            this.틱삭제ToolStripMenuItem});
            this.contextMenuStrip_OpenGL.Name = "contextMenuStrip_OpenGL";
            this.contextMenuStrip_OpenGL.Size = new System.Drawing.Size(154, 120);
            // 
            // arrow의시작지점으로ToolStripMenuItem
            // 
            this.arrow의시작지점으로ToolStripMenuItem.Name = "arrow의시작지점으로ToolStripMenuItem";
            this.arrow의시작지점으로ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.arrow의시작지점으로ToolStripMenuItem.Text = "선택 Tool";
            this.arrow의시작지점으로ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click_OpenGL);
            // 
            // arrow의종료지점으로ToolStripMenuItem
            // 
            this.arrow의종료지점으로ToolStripMenuItem.Name = "arrow의종료지점으로ToolStripMenuItem";
            this.arrow의종료지점으로ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.arrow의종료지점으로ToolStripMenuItem.Text = "좌표이동 Tool";
            this.arrow의종료지점으로ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click_OpenGL);
            // 
            // 크기조정ToolStripMenuItem
            // 
            this.크기조정ToolStripMenuItem.Name = "크기조정ToolStripMenuItem";
            this.크기조정ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.크기조정ToolStripMenuItem.Text = "크기조정 Tool";
            this.크기조정ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click_OpenGL);
            // 
            // 회전ToolToolStripMenuItem
            // 
            this.회전ToolToolStripMenuItem.Name = "회전ToolToolStripMenuItem";
            this.회전ToolToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.회전ToolToolStripMenuItem.Text = "회전 Tool";
            this.회전ToolToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click_OpenGL);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(150, 6);
            // 
            // 틱삭제ToolStripMenuItem
            // 
            this.틱삭제ToolStripMenuItem.Name = "틱삭제ToolStripMenuItem";
            this.틱삭제ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.틱삭제ToolStripMenuItem.Text = "틱 삭제";
            this.틱삭제ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click_OpenGL);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.buttonGL_1);
            this.flowLayoutPanel1.Controls.Add(this.buttonGL_2);
            this.flowLayoutPanel1.Controls.Add(this.buttonGL_3);
            this.flowLayoutPanel1.Controls.Add(this.buttonGL_4);
            this.flowLayoutPanel1.Controls.Add(this.buttonGL_10);
            this.flowLayoutPanel1.Controls.Add(this.buttonGL_11);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(39, 361);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // buttonGL_1
            // 
            this.buttonGL_1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonGL_1.Image = ((System.Drawing.Image)(resources.GetObject("buttonGL_1.Image")));
            this.buttonGL_1.Location = new System.Drawing.Point(3, 0);
            this.buttonGL_1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.buttonGL_1.Name = "buttonGL_1";
            this.buttonGL_1.Size = new System.Drawing.Size(33, 27);
            this.buttonGL_1.TabIndex = 0;
            this.buttonGL_1.UseVisualStyleBackColor = false;
            this.buttonGL_1.Click += new System.EventHandler(this.buttonGL_EditMode);
            // 
            // buttonGL_2
            // 
            this.buttonGL_2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonGL_2.Image = ((System.Drawing.Image)(resources.GetObject("buttonGL_2.Image")));
            this.buttonGL_2.Location = new System.Drawing.Point(3, 27);
            this.buttonGL_2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.buttonGL_2.Name = "buttonGL_2";
            this.buttonGL_2.Size = new System.Drawing.Size(28, 27);
            this.buttonGL_2.TabIndex = 1;
            this.buttonGL_2.UseVisualStyleBackColor = false;
            this.buttonGL_2.Click += new System.EventHandler(this.buttonGL_EditMode);
            // 
            // buttonGL_3
            // 
            this.buttonGL_3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonGL_3.Image = ((System.Drawing.Image)(resources.GetObject("buttonGL_3.Image")));
            this.buttonGL_3.Location = new System.Drawing.Point(3, 54);
            this.buttonGL_3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.buttonGL_3.Name = "buttonGL_3";
            this.buttonGL_3.Size = new System.Drawing.Size(28, 27);
            this.buttonGL_3.TabIndex = 2;
            this.buttonGL_3.UseVisualStyleBackColor = false;
            this.buttonGL_3.Click += new System.EventHandler(this.buttonGL_EditMode);
            // 
            // buttonGL_4
            // 
            this.buttonGL_4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonGL_4.Image = ((System.Drawing.Image)(resources.GetObject("buttonGL_4.Image")));
            this.buttonGL_4.Location = new System.Drawing.Point(3, 81);
            this.buttonGL_4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.buttonGL_4.Name = "buttonGL_4";
            this.buttonGL_4.Size = new System.Drawing.Size(28, 27);
            this.buttonGL_4.TabIndex = 3;
            this.buttonGL_4.UseVisualStyleBackColor = false;
            this.buttonGL_4.Click += new System.EventHandler(this.buttonGL_EditMode);
            // 
            // buttonGL_10
            // 
            this.buttonGL_10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonGL_10.Image = ((System.Drawing.Image)(resources.GetObject("buttonGL_10.Image")));
            this.buttonGL_10.Location = new System.Drawing.Point(3, 118);
            this.buttonGL_10.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.buttonGL_10.Name = "buttonGL_10";
            this.buttonGL_10.Size = new System.Drawing.Size(28, 27);
            this.buttonGL_10.TabIndex = 4;
            this.buttonGL_10.UseVisualStyleBackColor = false;
            this.buttonGL_10.Click += new System.EventHandler(this.buttonGL_EditMode);
            // 
            // buttonGL_11
            // 
            this.buttonGL_11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonGL_11.Image = ((System.Drawing.Image)(resources.GetObject("buttonGL_11.Image")));
            this.buttonGL_11.Location = new System.Drawing.Point(3, 145);
            this.buttonGL_11.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.buttonGL_11.Name = "buttonGL_11";
            this.buttonGL_11.Size = new System.Drawing.Size(28, 27);
            this.buttonGL_11.TabIndex = 5;
            this.buttonGL_11.UseVisualStyleBackColor = false;
            this.buttonGL_11.Click += new System.EventHandler(this.buttonGL_EditMode);
            // 
            // panel_TimeLine
            // 
            this.panel_TimeLine.AllowDrop = true;
            this.panel_TimeLine.BackColor = System.Drawing.Color.White;
            this.panel_TimeLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_TimeLine.ContextMenuStrip = this.contextMenuStrip_TimeLine;
            this.panel_TimeLine.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel_TimeLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_TimeLine.Location = new System.Drawing.Point(0, 0);
            this.panel_TimeLine.Name = "panel_TimeLine";
            this.panel_TimeLine.Size = new System.Drawing.Size(478, 109);
            this.panel_TimeLine.TabIndex = 2;
            this.panel_TimeLine.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_TimeLine_Paint);
            this.panel_TimeLine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMove);
            this.panel_TimeLine.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FocusClick);
            this.panel_TimeLine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown);
            this.panel_TimeLine.Resize += new System.EventHandler(this.panel_TimeLine_Resize);
            this.panel_TimeLine.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // contextMenuStrip_TimeLine
            // 
            this.contextMenuStrip_TimeLine.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.팝업닫기ToolStripMenuItem,
            this.ToolStripMenuItem_Edit,
            this.ToolStripMenuItem_LayerCopy,
            this.ToolStripMenuItem_Rename,
            this.ToolStripMenuItem_Copy,
            this.ToolStripMenuItem_Paste,
            this.ToolStripMenuItem_Del});
            this.contextMenuStrip_TimeLine.Name = "contextMenuStrip1";
            this.contextMenuStrip_TimeLine.Size = new System.Drawing.Size(203, 158);
            this.contextMenuStrip_TimeLine.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 팝업닫기ToolStripMenuItem
            // 
            this.팝업닫기ToolStripMenuItem.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.팝업닫기ToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
            this.팝업닫기ToolStripMenuItem.Name = "팝업닫기ToolStripMenuItem";
            this.팝업닫기ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.팝업닫기ToolStripMenuItem.Text = "        팝업 닫기";
            // 
            // ToolStripMenuItem_Edit
            // 
            this.ToolStripMenuItem_Edit.Name = "ToolStripMenuItem_Edit";
            this.ToolStripMenuItem_Edit.ShortcutKeyDisplayString = "ctrl + N";
            this.ToolStripMenuItem_Edit.Size = new System.Drawing.Size(202, 22);
            this.ToolStripMenuItem_Edit.Text = "틱 삽입(Insert)";
            this.ToolStripMenuItem_Edit.ToolTipText = "PlayTime 과 Frame 을 현재Animation 기준으로 맞춥니다";
            this.ToolStripMenuItem_Edit.Click += new System.EventHandler(this.ToolStripMenuItem_Click_Timeline);
            // 
            // ToolStripMenuItem_LayerCopy
            // 
            this.ToolStripMenuItem_LayerCopy.Name = "ToolStripMenuItem_LayerCopy";
            this.ToolStripMenuItem_LayerCopy.Size = new System.Drawing.Size(202, 22);
            this.ToolStripMenuItem_LayerCopy.Text = "레이어 복사";
            this.ToolStripMenuItem_LayerCopy.Click += new System.EventHandler(this.ToolStripMenuItem_Click_Timeline);
            // 
            // ToolStripMenuItem_Rename
            // 
            this.ToolStripMenuItem_Rename.Name = "ToolStripMenuItem_Rename";
            this.ToolStripMenuItem_Rename.Size = new System.Drawing.Size(202, 22);
            this.ToolStripMenuItem_Rename.Text = "레이어 변경";
            this.ToolStripMenuItem_Rename.Click += new System.EventHandler(this.ToolStripMenuItem_Click_Timeline);
            // 
            // ToolStripMenuItem_Copy
            // 
            this.ToolStripMenuItem_Copy.Name = "ToolStripMenuItem_Copy";
            this.ToolStripMenuItem_Copy.Size = new System.Drawing.Size(202, 22);
            this.ToolStripMenuItem_Copy.Text = "복사";
            this.ToolStripMenuItem_Copy.Click += new System.EventHandler(this.ToolStripMenuItem_Click_Timeline);
            // 
            // ToolStripMenuItem_Paste
            // 
            this.ToolStripMenuItem_Paste.Name = "ToolStripMenuItem_Paste";
            this.ToolStripMenuItem_Paste.Size = new System.Drawing.Size(202, 22);
            this.ToolStripMenuItem_Paste.Text = "붙여넣기";
            this.ToolStripMenuItem_Paste.Click += new System.EventHandler(this.ToolStripMenuItem_Click_Timeline);
            // 
            // ToolStripMenuItem_Del
            // 
            this.ToolStripMenuItem_Del.Name = "ToolStripMenuItem_Del";
            this.ToolStripMenuItem_Del.ShortcutKeyDisplayString = "ctrl + D";
            this.ToolStripMenuItem_Del.Size = new System.Drawing.Size(202, 22);
            this.ToolStripMenuItem_Del.Text = "삭제(Del)";
            this.ToolStripMenuItem_Del.Click += new System.EventHandler(this.ToolStripMenuItem_Click_Timeline);
            // 
            // hScrollBar_Timeline
            // 
            this.hScrollBar_Timeline.Cursor = System.Windows.Forms.Cursors.Default;
            this.hScrollBar_Timeline.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hScrollBar_Timeline.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hScrollBar_Timeline.Location = new System.Drawing.Point(0, 109);
            this.hScrollBar_Timeline.Maximum = 10;
            this.hScrollBar_Timeline.MaximumSize = new System.Drawing.Size(0, 16);
            this.hScrollBar_Timeline.MinimumSize = new System.Drawing.Size(0, 16);
            this.hScrollBar_Timeline.Name = "hScrollBar_Timeline";
            this.hScrollBar_Timeline.Size = new System.Drawing.Size(478, 16);
            this.hScrollBar_Timeline.TabIndex = 0;
            this.hScrollBar_Timeline.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBar_Timeline_Scroll);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.vScrollBar_Timeline);
            this.panel3.Controls.Add(this.button_Scroll);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(478, 0);
            this.panel3.MaximumSize = new System.Drawing.Size(16, 0);
            this.panel3.MinimumSize = new System.Drawing.Size(16, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(16, 125);
            this.panel3.TabIndex = 2;
            // 
            // vScrollBar_Timeline
            // 
            this.vScrollBar_Timeline.Cursor = System.Windows.Forms.Cursors.Default;
            this.vScrollBar_Timeline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vScrollBar_Timeline.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.vScrollBar_Timeline.Location = new System.Drawing.Point(0, 0);
            this.vScrollBar_Timeline.Maximum = 10;
            this.vScrollBar_Timeline.Name = "vScrollBar_Timeline";
            this.vScrollBar_Timeline.Size = new System.Drawing.Size(16, 109);
            this.vScrollBar_Timeline.TabIndex = 1;
            this.vScrollBar_Timeline.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBar_Timeline_Scroll);
            // 
            // button_Scroll
            // 
            this.button_Scroll.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button_Scroll.Font = new System.Drawing.Font("굴림", 8.25F);
            this.button_Scroll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_Scroll.Location = new System.Drawing.Point(0, 109);
            this.button_Scroll.Margin = new System.Windows.Forms.Padding(0);
            this.button_Scroll.MaximumSize = new System.Drawing.Size(16, 16);
            this.button_Scroll.MinimumSize = new System.Drawing.Size(16, 16);
            this.button_Scroll.Name = "button_Scroll";
            this.button_Scroll.Size = new System.Drawing.Size(16, 16);
            this.button_Scroll.TabIndex = 0;
            this.button_Scroll.TabStop = false;
            this.button_Scroll.Text = "H";
            this.button_Scroll.UseVisualStyleBackColor = true;
            this.button_Scroll.Click += new System.EventHandler(this.button_Scroll_Click_1);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer1.Panel1MinSize = 405;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.panel13);
            this.splitContainer1.Size = new System.Drawing.Size(903, 540);
            this.splitContainer1.SplitterDistance = 405;
            this.splitContainer1.TabIndex = 4;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.groupBox9);
            this.splitContainer3.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer3.Panel2MinSize = 100;
            this.splitContainer3.Size = new System.Drawing.Size(405, 540);
            this.splitContainer3.SplitterDistance = 413;
            this.splitContainer3.TabIndex = 0;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.panel21);
            this.groupBox9.Controls.Add(this.panel22);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox9.Location = new System.Drawing.Point(0, 0);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox9.Size = new System.Drawing.Size(405, 413);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Animation";
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.ANI_dataGridView);
            this.panel21.Controls.Add(this.flowLayoutPanel10);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel21.Location = new System.Drawing.Point(5, 19);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(395, 366);
            this.panel21.TabIndex = 4;
            // 
            // ANI_dataGridView
            // 
            this.ANI_dataGridView.AllowDrop = true;
            this.ANI_dataGridView.AllowUserToAddRows = false;
            this.ANI_dataGridView.AllowUserToDeleteRows = false;
            this.ANI_dataGridView.AllowUserToResizeRows = false;
            this.ANI_dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ANI_dataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ANI_dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ANI_dataGridView.ColumnHeadersHeight = 17;
            this.ANI_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ANI_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn31,
            this.dataGridViewTextBoxColumn32,
            this.dataGridViewTextBoxColumn35,
            this.dataGridViewTextBoxColumn36,
            this.Fps,
            this.dataGridViewTextBoxColumn37});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ANI_dataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.ANI_dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ANI_dataGridView.EnableHeadersVisualStyles = false;
            this.ANI_dataGridView.Location = new System.Drawing.Point(0, 22);
            this.ANI_dataGridView.Name = "ANI_dataGridView";
            this.ANI_dataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.ANI_dataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.ANI_dataGridView.RowHeadersVisible = false;
            this.ANI_dataGridView.RowHeadersWidth = 30;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ANI_dataGridView.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.ANI_dataGridView.RowTemplate.Height = 22;
            this.ANI_dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ANI_dataGridView.Size = new System.Drawing.Size(395, 344);
            this.ANI_dataGridView.TabIndex = 1;
            this.ANI_dataGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FocusClick);
            this.ANI_dataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ANI_dataGridView_CellMouseDown);
            this.ANI_dataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.ANIMATION_Add);
            this.ANI_dataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.ANI_dataGridView_CellEndEdit);
            this.ANI_dataGridView.SelectionChanged += new System.EventHandler(this.ANI_dataGridView_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn31
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("궁서", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dataGridViewTextBoxColumn31.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn31.FillWeight = 40F;
            this.dataGridViewTextBoxColumn31.Frozen = true;
            this.dataGridViewTextBoxColumn31.HeaderText = "Index";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.ReadOnly = true;
            this.dataGridViewTextBoxColumn31.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn31.Width = 40;
            // 
            // dataGridViewTextBoxColumn32
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn32.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn32.FillWeight = 50F;
            this.dataGridViewTextBoxColumn32.Frozen = true;
            this.dataGridViewTextBoxColumn32.HeaderText = "Id";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.ReadOnly = true;
            this.dataGridViewTextBoxColumn32.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn32.Width = 50;
            // 
            // dataGridViewTextBoxColumn35
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle7.NullValue = "0";
            this.dataGridViewTextBoxColumn35.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn35.FillWeight = 50F;
            this.dataGridViewTextBoxColumn35.HeaderText = "Width";
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            this.dataGridViewTextBoxColumn35.ReadOnly = true;
            this.dataGridViewTextBoxColumn35.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn35.Width = 50;
            // 
            // dataGridViewTextBoxColumn36
            // 
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle8.NullValue = "0";
            this.dataGridViewTextBoxColumn36.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn36.FillWeight = 50F;
            this.dataGridViewTextBoxColumn36.HeaderText = "Heigth";
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.ReadOnly = true;
            this.dataGridViewTextBoxColumn36.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn36.Width = 50;
            // 
            // Fps
            // 
            this.Fps.FillWeight = 40F;
            this.Fps.HeaderText = "Fps";
            this.Fps.Name = "Fps";
            this.Fps.Width = 40;
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.FillWeight = 145F;
            this.dataGridViewTextBoxColumn37.HeaderText = "Desc";
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn37.Width = 145;
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.AutoSize = true;
            this.flowLayoutPanel10.Controls.Add(this.button47);
            this.flowLayoutPanel10.Controls.Add(this.button48);
            this.flowLayoutPanel10.Controls.Add(this.button49);
            this.flowLayoutPanel10.Controls.Add(this.button50);
            this.flowLayoutPanel10.Controls.Add(this.button51);
            this.flowLayoutPanel10.Controls.Add(this.button52);
            this.flowLayoutPanel10.Controls.Add(this.button53);
            this.flowLayoutPanel10.Controls.Add(this.button54);
            this.flowLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(395, 22);
            this.flowLayoutPanel10.TabIndex = 2;
            // 
            // button47
            // 
            this.button47.BackColor = System.Drawing.SystemColors.Control;
            this.button47.Font = new System.Drawing.Font("굴림체", 8F);
            this.button47.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button47.Location = new System.Drawing.Point(0, 0);
            this.button47.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.button47.Name = "button47";
            this.button47.Size = new System.Drawing.Size(49, 20);
            this.button47.TabIndex = 3;
            this.button47.Text = "New";
            this.button47.UseVisualStyleBackColor = true;
            this.button47.Click += new System.EventHandler(this.ANIMATION_BUTTON);
            // 
            // button48
            // 
            this.button48.BackColor = System.Drawing.SystemColors.Control;
            this.button48.Font = new System.Drawing.Font("굴림체", 8F);
            this.button48.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button48.Location = new System.Drawing.Point(49, 0);
            this.button48.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.button48.Name = "button48";
            this.button48.Size = new System.Drawing.Size(49, 20);
            this.button48.TabIndex = 0;
            this.button48.Text = "Insert";
            this.button48.UseVisualStyleBackColor = true;
            this.button48.Click += new System.EventHandler(this.ANIMATION_BUTTON);
            // 
            // button49
            // 
            this.button49.BackColor = System.Drawing.SystemColors.Control;
            this.button49.Font = new System.Drawing.Font("굴림체", 8F);
            this.button49.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button49.Location = new System.Drawing.Point(98, 0);
            this.button49.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.button49.Name = "button49";
            this.button49.Size = new System.Drawing.Size(49, 20);
            this.button49.TabIndex = 1;
            this.button49.Text = "Delete";
            this.button49.UseVisualStyleBackColor = true;
            this.button49.Click += new System.EventHandler(this.ANIMATION_BUTTON);
            // 
            // button50
            // 
            this.button50.BackColor = System.Drawing.SystemColors.Control;
            this.button50.Font = new System.Drawing.Font("굴림체", 8F);
            this.button50.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button50.Location = new System.Drawing.Point(147, 0);
            this.button50.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.button50.Name = "button50";
            this.button50.Size = new System.Drawing.Size(49, 20);
            this.button50.TabIndex = 2;
            this.button50.Text = "Clone";
            this.button50.UseVisualStyleBackColor = true;
            this.button50.Click += new System.EventHandler(this.ANIMATION_BUTTON);
            // 
            // button51
            // 
            this.button51.BackColor = System.Drawing.SystemColors.Control;
            this.button51.Font = new System.Drawing.Font("굴림체", 8F);
            this.button51.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button51.Location = new System.Drawing.Point(204, 0);
            this.button51.Margin = new System.Windows.Forms.Padding(8, 0, 0, 2);
            this.button51.Name = "button51";
            this.button51.Size = new System.Drawing.Size(44, 20);
            this.button51.TabIndex = 0;
            this.button51.Text = "Up";
            this.button51.UseVisualStyleBackColor = true;
            this.button51.Click += new System.EventHandler(this.ANIMATION_BUTTON);
            // 
            // button52
            // 
            this.button52.BackColor = System.Drawing.SystemColors.Control;
            this.button52.Font = new System.Drawing.Font("굴림체", 8F);
            this.button52.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button52.Location = new System.Drawing.Point(248, 0);
            this.button52.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.button52.Name = "button52";
            this.button52.Size = new System.Drawing.Size(44, 20);
            this.button52.TabIndex = 1;
            this.button52.Text = "Down";
            this.button52.UseVisualStyleBackColor = true;
            this.button52.Click += new System.EventHandler(this.ANIMATION_BUTTON);
            // 
            // button53
            // 
            this.button53.BackColor = System.Drawing.SystemColors.Control;
            this.button53.Font = new System.Drawing.Font("굴림체", 8F);
            this.button53.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button53.Location = new System.Drawing.Point(300, 0);
            this.button53.Margin = new System.Windows.Forms.Padding(8, 0, 0, 2);
            this.button53.Name = "button53";
            this.button53.Size = new System.Drawing.Size(44, 20);
            this.button53.TabIndex = 0;
            this.button53.Text = "Top";
            this.button53.UseVisualStyleBackColor = true;
            this.button53.Click += new System.EventHandler(this.ANIMATION_BUTTON);
            // 
            // button54
            // 
            this.button54.BackColor = System.Drawing.SystemColors.Control;
            this.button54.Font = new System.Drawing.Font("굴림체", 8F);
            this.button54.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button54.Location = new System.Drawing.Point(344, 0);
            this.button54.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.button54.Name = "button54";
            this.button54.Size = new System.Drawing.Size(49, 20);
            this.button54.TabIndex = 1;
            this.button54.Text = "Bottom";
            this.button54.UseVisualStyleBackColor = true;
            this.button54.Click += new System.EventHandler(this.ANIMATION_BUTTON);
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.textBox5);
            this.panel22.Controls.Add(this.button_Reindex);
            this.panel22.Controls.Add(this.button55);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel22.Location = new System.Drawing.Point(5, 385);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(395, 23);
            this.panel22.TabIndex = 3;
            // 
            // textBox5
            // 
            this.textBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox5.Location = new System.Drawing.Point(105, 0);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(200, 21);
            this.textBox5.TabIndex = 0;
            // 
            // button_Reindex
            // 
            this.button_Reindex.Dock = System.Windows.Forms.DockStyle.Left;
            this.button_Reindex.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_Reindex.Location = new System.Drawing.Point(0, 0);
            this.button_Reindex.Name = "button_Reindex";
            this.button_Reindex.Size = new System.Drawing.Size(105, 23);
            this.button_Reindex.TabIndex = 2;
            this.button_Reindex.Text = "Id 순차 재설정";
            this.button_Reindex.UseVisualStyleBackColor = true;
            this.button_Reindex.Click += new System.EventHandler(this.button_Reindex_Click);
            // 
            // button55
            // 
            this.button55.Dock = System.Windows.Forms.DockStyle.Right;
            this.button55.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button55.Location = new System.Drawing.Point(305, 0);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(90, 23);
            this.button55.TabIndex = 1;
            this.button55.Text = "적용";
            this.button55.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(405, 123);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.MODULE_VIEW);
            this.tabPage1.Controls.Add(this.ANI_MODULE_ScrollBar1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(397, 98);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "이미지";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // MODULE_VIEW
            // 
            this.MODULE_VIEW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MODULE_VIEW.Location = new System.Drawing.Point(3, 3);
            this.MODULE_VIEW.Name = "MODULE_VIEW";
            this.MODULE_VIEW.Size = new System.Drawing.Size(391, 75);
            this.MODULE_VIEW.TabIndex = 1;
            this.MODULE_VIEW.Paint += new System.Windows.Forms.PaintEventHandler(this.MODULE_VIEW_Paint);
            this.MODULE_VIEW.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FocusClick);
            this.MODULE_VIEW.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MODULE_VIEW_MouseDown);
            this.MODULE_VIEW.Resize += new System.EventHandler(this.MODULE_VIEW_MakeBuffer);
            // 
            // ANI_MODULE_ScrollBar1
            // 
            this.ANI_MODULE_ScrollBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ANI_MODULE_ScrollBar1.LargeChange = 6;
            this.ANI_MODULE_ScrollBar1.Location = new System.Drawing.Point(3, 78);
            this.ANI_MODULE_ScrollBar1.Maximum = 8;
            this.ANI_MODULE_ScrollBar1.Name = "ANI_MODULE_ScrollBar1";
            this.ANI_MODULE_ScrollBar1.Size = new System.Drawing.Size(391, 17);
            this.ANI_MODULE_ScrollBar1.TabIndex = 0;
            this.ANI_MODULE_ScrollBar1.ValueChanged += new System.EventHandler(this.ANI_MODULE_ScrollBar1_ValueChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Event_GridView);
            this.tabPage2.Controls.Add(this.button_eventAdd);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(397, 98);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "이벤트";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // Event_GridView
            // 
            this.Event_GridView.AllowDrop = true;
            this.Event_GridView.AllowUserToAddRows = false;
            this.Event_GridView.AllowUserToDeleteRows = false;
            this.Event_GridView.AllowUserToResizeRows = false;
            this.Event_GridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Event_GridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Event_GridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.Event_GridView.ColumnHeadersHeight = 17;
            this.Event_GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Event_GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.Type,
            this.dataGridViewTextBoxColumn7});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Event_GridView.DefaultCellStyle = dataGridViewCellStyle10;
            this.Event_GridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Event_GridView.EnableHeadersVisualStyles = false;
            this.Event_GridView.Location = new System.Drawing.Point(3, 3);
            this.Event_GridView.Name = "Event_GridView";
            this.Event_GridView.ReadOnly = true;
            this.Event_GridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.Event_GridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.Event_GridView.RowHeadersVisible = false;
            this.Event_GridView.RowHeadersWidth = 30;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Event_GridView.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.Event_GridView.RowTemplate.Height = 22;
            this.Event_GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Event_GridView.Size = new System.Drawing.Size(367, 92);
            this.Event_GridView.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewTextBoxColumn2.FillWeight = 50F;
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "Id";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 50;
            // 
            // Type
            // 
            this.Type.FillWeight = 90F;
            this.Type.HeaderText = "Type";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            this.Type.Width = 90;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.FillWeight = 220F;
            this.dataGridViewTextBoxColumn7.HeaderText = "Desc";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Width = 220;
            // 
            // button_eventAdd
            // 
            this.button_eventAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_eventAdd.Location = new System.Drawing.Point(370, 3);
            this.button_eventAdd.Name = "button_eventAdd";
            this.button_eventAdd.Size = new System.Drawing.Size(24, 92);
            this.button_eventAdd.TabIndex = 3;
            this.button_eventAdd.Text = "▷";
            this.button_eventAdd.UseVisualStyleBackColor = true;
            this.button_eventAdd.Click += new System.EventHandler(this.button_eventAdd_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.Slot_GridView);
            this.tabPage3.Controls.Add(this.button_slotAdd);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(397, 98);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "슬롯";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // Slot_GridView
            // 
            this.Slot_GridView.AllowDrop = true;
            this.Slot_GridView.AllowUserToAddRows = false;
            this.Slot_GridView.AllowUserToDeleteRows = false;
            this.Slot_GridView.AllowUserToResizeRows = false;
            this.Slot_GridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Slot_GridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Slot_GridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.Slot_GridView.ColumnHeadersHeight = 17;
            this.Slot_GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Slot_GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Column1,
            this.dataGridViewTextBoxColumn3,
            this.AniLink});
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Slot_GridView.DefaultCellStyle = dataGridViewCellStyle15;
            this.Slot_GridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Slot_GridView.EnableHeadersVisualStyles = false;
            this.Slot_GridView.Location = new System.Drawing.Point(3, 3);
            this.Slot_GridView.Name = "Slot_GridView";
            this.Slot_GridView.ReadOnly = true;
            this.Slot_GridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.Slot_GridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.Slot_GridView.RowHeadersVisible = false;
            this.Slot_GridView.RowHeadersWidth = 30;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Slot_GridView.RowsDefaultCellStyle = dataGridViewCellStyle17;
            this.Slot_GridView.RowTemplate.Height = 22;
            this.Slot_GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Slot_GridView.Size = new System.Drawing.Size(367, 92);
            this.Slot_GridView.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "Id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 50;
            // 
            // Column1
            // 
            this.Column1.FillWeight = 50F;
            this.Column1.HeaderText = "Type";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 50;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 180F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Desc";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 180;
            // 
            // AniLink
            // 
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.AniLink.DefaultCellStyle = dataGridViewCellStyle19;
            this.AniLink.FillWeight = 65F;
            this.AniLink.HeaderText = "Ani-Link";
            this.AniLink.Name = "AniLink";
            this.AniLink.ReadOnly = true;
            this.AniLink.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AniLink.Width = 65;
            // 
            // button_slotAdd
            // 
            this.button_slotAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_slotAdd.Location = new System.Drawing.Point(370, 3);
            this.button_slotAdd.Name = "button_slotAdd";
            this.button_slotAdd.Size = new System.Drawing.Size(24, 92);
            this.button_slotAdd.TabIndex = 5;
            this.button_slotAdd.Text = "▷";
            this.button_slotAdd.UseVisualStyleBackColor = true;
            this.button_slotAdd.Click += new System.EventHandler(this.button_slotAdd_Click);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.ANI_trackBar);
            this.panel13.Controls.Add(this.flowLayoutPanel2);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(494, 50);
            this.panel13.TabIndex = 7;
            // 
            // ANI_trackBar
            // 
            this.ANI_trackBar.BackColor = System.Drawing.SystemColors.Control;
            this.ANI_trackBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ANI_trackBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ANI_trackBar.LargeChange = 10;
            this.ANI_trackBar.Location = new System.Drawing.Point(0, 0);
            this.ANI_trackBar.Maximum = 100;
            this.ANI_trackBar.Minimum = 1;
            this.ANI_trackBar.Name = "ANI_trackBar";
            this.ANI_trackBar.Size = new System.Drawing.Size(188, 50);
            this.ANI_trackBar.TabIndex = 0;
            this.ANI_trackBar.TickFrequency = 10;
            this.ANI_trackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.ANI_trackBar.Value = 10;
            this.ANI_trackBar.ValueChanged += new System.EventHandler(this.ANI_trackBar_Scroll);
            this.ANI_trackBar.Scroll += new System.EventHandler(this.ANI_trackBar_Scroll);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.button_Reset);
            this.flowLayoutPanel2.Controls.Add(this.ANI_label_Zoom);
            this.flowLayoutPanel2.Controls.Add(this.button2);
            this.flowLayoutPanel2.Controls.Add(this.MODULE_checkBox1);
            this.flowLayoutPanel2.Controls.Add(this.ANI_checkBox_GridOn);
            this.flowLayoutPanel2.Controls.Add(this.MODULE_checkBox_FrameView);
            this.flowLayoutPanel2.Controls.Add(this.MODULE_checkBox_png24);
            this.flowLayoutPanel2.Controls.Add(this.checkBox_EventView);
            this.flowLayoutPanel2.Controls.Add(this.checkBox_SlotView);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(188, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(306, 50);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // button_Reset
            // 
            this.button_Reset.Location = new System.Drawing.Point(2, 2);
            this.button_Reset.Margin = new System.Windows.Forms.Padding(0);
            this.button_Reset.Name = "button_Reset";
            this.button_Reset.Size = new System.Drawing.Size(61, 23);
            this.button_Reset.TabIndex = 2;
            this.button_Reset.Text = "Reset";
            this.button_Reset.UseVisualStyleBackColor = true;
            this.button_Reset.Click += new System.EventHandler(this.button_Reset_Click);
            // 
            // ANI_label_Zoom
            // 
            this.ANI_label_Zoom.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ANI_label_Zoom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ANI_label_Zoom.Location = new System.Drawing.Point(5, 25);
            this.ANI_label_Zoom.Name = "ANI_label_Zoom";
            this.ANI_label_Zoom.Size = new System.Drawing.Size(61, 22);
            this.ANI_label_Zoom.TabIndex = 9;
            this.ANI_label_Zoom.Text = "100%";
            this.ANI_label_Zoom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(69, 2);
            this.button2.Margin = new System.Windows.Forms.Padding(0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(61, 23);
            this.button2.TabIndex = 38;
            this.button2.Text = "BG...";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // MODULE_checkBox1
            // 
            this.MODULE_checkBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MODULE_checkBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MODULE_checkBox1.Location = new System.Drawing.Point(69, 25);
            this.MODULE_checkBox1.Margin = new System.Windows.Forms.Padding(0);
            this.MODULE_checkBox1.MinimumSize = new System.Drawing.Size(80, 15);
            this.MODULE_checkBox1.Name = "MODULE_checkBox1";
            this.MODULE_checkBox1.Size = new System.Drawing.Size(80, 15);
            this.MODULE_checkBox1.TabIndex = 1;
            this.MODULE_checkBox1.Text = "정보on";
            this.MODULE_checkBox1.UseVisualStyleBackColor = true;
            // 
            // ANI_checkBox_GridOn
            // 
            this.ANI_checkBox_GridOn.Checked = true;
            this.ANI_checkBox_GridOn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ANI_checkBox_GridOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ANI_checkBox_GridOn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ANI_checkBox_GridOn.Location = new System.Drawing.Point(149, 2);
            this.ANI_checkBox_GridOn.Margin = new System.Windows.Forms.Padding(0);
            this.ANI_checkBox_GridOn.MinimumSize = new System.Drawing.Size(80, 15);
            this.ANI_checkBox_GridOn.Name = "ANI_checkBox_GridOn";
            this.ANI_checkBox_GridOn.Size = new System.Drawing.Size(80, 15);
            this.ANI_checkBox_GridOn.TabIndex = 2;
            this.ANI_checkBox_GridOn.Text = "기준선on";
            this.ANI_checkBox_GridOn.UseVisualStyleBackColor = true;
            // 
            // MODULE_checkBox_FrameView
            // 
            this.MODULE_checkBox_FrameView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MODULE_checkBox_FrameView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MODULE_checkBox_FrameView.Location = new System.Drawing.Point(149, 17);
            this.MODULE_checkBox_FrameView.Margin = new System.Windows.Forms.Padding(0);
            this.MODULE_checkBox_FrameView.MinimumSize = new System.Drawing.Size(80, 15);
            this.MODULE_checkBox_FrameView.Name = "MODULE_checkBox_FrameView";
            this.MODULE_checkBox_FrameView.Size = new System.Drawing.Size(80, 15);
            this.MODULE_checkBox_FrameView.TabIndex = 4;
            this.MODULE_checkBox_FrameView.Text = "프레임 뷰";
            this.MODULE_checkBox_FrameView.UseVisualStyleBackColor = true;
            this.MODULE_checkBox_FrameView.CheckedChanged += new System.EventHandler(this.CheckChange);
            // 
            // MODULE_checkBox_png24
            // 
            this.MODULE_checkBox_png24.Checked = true;
            this.MODULE_checkBox_png24.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MODULE_checkBox_png24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MODULE_checkBox_png24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MODULE_checkBox_png24.Location = new System.Drawing.Point(149, 32);
            this.MODULE_checkBox_png24.Margin = new System.Windows.Forms.Padding(0);
            this.MODULE_checkBox_png24.MinimumSize = new System.Drawing.Size(80, 15);
            this.MODULE_checkBox_png24.Name = "MODULE_checkBox_png24";
            this.MODULE_checkBox_png24.Size = new System.Drawing.Size(80, 15);
            this.MODULE_checkBox_png24.TabIndex = 3;
            this.MODULE_checkBox_png24.Text = "PNG 24";
            this.MODULE_checkBox_png24.UseVisualStyleBackColor = true;
            this.MODULE_checkBox_png24.CheckedChanged += new System.EventHandler(this.CheckChange);
            // 
            // checkBox_EventView
            // 
            this.checkBox_EventView.Checked = true;
            this.checkBox_EventView.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_EventView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_EventView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_EventView.Location = new System.Drawing.Point(229, 2);
            this.checkBox_EventView.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_EventView.MinimumSize = new System.Drawing.Size(80, 15);
            this.checkBox_EventView.Name = "checkBox_EventView";
            this.checkBox_EventView.Size = new System.Drawing.Size(80, 15);
            this.checkBox_EventView.TabIndex = 39;
            this.checkBox_EventView.Text = "이벤트on";
            this.checkBox_EventView.UseVisualStyleBackColor = true;
            // 
            // checkBox_SlotView
            // 
            this.checkBox_SlotView.Checked = true;
            this.checkBox_SlotView.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_SlotView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_SlotView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_SlotView.Location = new System.Drawing.Point(229, 17);
            this.checkBox_SlotView.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_SlotView.MinimumSize = new System.Drawing.Size(80, 15);
            this.checkBox_SlotView.Name = "checkBox_SlotView";
            this.checkBox_SlotView.Size = new System.Drawing.Size(80, 15);
            this.checkBox_SlotView.TabIndex = 40;
            this.checkBox_SlotView.Text = "슬롯on";
            this.checkBox_SlotView.UseVisualStyleBackColor = true;
            // 
            // FPS_timer
            // 
            this.FPS_timer.Interval = 50;
            this.FPS_timer.Tick += new System.EventHandler(this.FPS_timer_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 300;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            // 
            // Tab_Animation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "Tab_Animation";
            this.Size = new System.Drawing.Size(903, 540);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormKeyUp);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.TickEdit_Panel.ResumeLayout(false);
            this.TickEdit_Panel.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStrip_OpenGL.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.contextMenuStrip_TimeLine.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ANI_dataGridView)).EndInit();
            this.flowLayoutPanel10.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Event_GridView)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Slot_GridView)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ANI_trackBar)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.HScrollBar hScrollBar_Timeline;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.VScrollBar vScrollBar_Timeline;
        private System.Windows.Forms.Button button_Scroll;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.DataGridView ANI_dataGridView;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel10;
        private System.Windows.Forms.Button button48;
        private System.Windows.Forms.Button button49;
        private System.Windows.Forms.Button button50;
        private System.Windows.Forms.Button button51;
        private System.Windows.Forms.Button button52;
        private System.Windows.Forms.Button button53;
        private System.Windows.Forms.Button button54;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Button button55;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_OpenGL;
        private System.Windows.Forms.ToolStripMenuItem arrow의시작지점으로ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arrow의종료지점으로ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_TimeLine;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Edit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Del;
        private System.Windows.Forms.FlowLayoutPanel TickEdit_Panel;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox TickEdit_textBox_Y;
        private System.Windows.Forms.TextBox TickEdit_textBox_X;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox TickEdit_textBox_sY;
        private System.Windows.Forms.TextBox TickEdit_textBox_sX;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox TickEdit_textBox_Ang;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel13;
        public System.Windows.Forms.TrackBar ANI_trackBar;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.CheckBox MODULE_checkBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox TickEdit_checkBox_fX;
        private System.Windows.Forms.CheckBox TickEdit_checkBox_fY;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox TickEdit_comboBox_blend;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Panel panel_TimeLine;
        private System.Windows.Forms.CheckBox TickEdit_checkBox;
        public System.Windows.Forms.Label ANI_label_Zoom;
        public System.Windows.Forms.Timer FPS_timer;
        private System.Windows.Forms.Button button47;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public System.Windows.Forms.Button buttonGL_1;
        private System.Windows.Forms.Button buttonGL_2;
        private System.Windows.Forms.Button buttonGL_3;
        private System.Windows.Forms.ToolStripMenuItem 크기조정ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 틱삭제ToolStripMenuItem;
        private System.Windows.Forms.Button buttonGL_4;
        private System.Windows.Forms.Button buttonGL_10;
        private System.Windows.Forms.Button buttonGL_11;
        private System.Windows.Forms.ToolStripMenuItem 회전ToolToolStripMenuItem;
        public System.Windows.Forms.CheckBox MODULE_checkBox_FrameView;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel MODULE_VIEW;
        private System.Windows.Forms.HScrollBar ANI_MODULE_ScrollBar1;
        private System.Windows.Forms.TabPage tabPage3;
        public System.Windows.Forms.DataGridView Event_GridView;
        private System.Windows.Forms.Button button_eventAdd;
        public System.Windows.Forms.DataGridView Slot_GridView;
        private System.Windows.Forms.Button button_slotAdd;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox TickEdit_textBox_aniMax;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fps;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_LayerCopy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn AniLink;
        private System.Windows.Forms.TextBox TickEdit_textBox_aniStay;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TickEdit_textBox_aniType;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TickEdit_textBox_Bnum;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Rename;
        public System.Windows.Forms.CheckBox ANI_checkBox_GridOn;
        public System.Windows.Forms.CheckBox MODULE_checkBox_png24;
        public System.Windows.Forms.CheckBox checkBox_EventView;
        public System.Windows.Forms.CheckBox checkBox_SlotView;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox TickEdit_comboBox_shape;
        public Form_DirectX OpenGl_Ani;
        private System.Windows.Forms.ToolStripMenuItem 팝업닫기ToolStripMenuItem;
        public System.Windows.Forms.Button button_Reset;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Copy;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Paste;
        private System.Windows.Forms.Button button_Reindex;
    }
}
