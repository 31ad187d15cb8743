namespace BrideNor
{
    using System.Windows.Forms;
    using System;
    partial class EditorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditorForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTextFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadFromSatlookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToSatlookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deletePositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listViewSatelliteEuro = new System.Windows.Forms.ListView();
            this.PositionColumn = new System.Windows.Forms.ColumnHeader();
            this.SatNameColumn = new System.Windows.Forms.ColumnHeader();
            this.FrequencyColumn = new System.Windows.Forms.ColumnHeader();
            this.SymRateColumn = new System.Windows.Forms.ColumnHeader();
            this.FECColumn = new System.Windows.Forms.ColumnHeader();
            this.LNBVoltageColumn = new System.Windows.Forms.ColumnHeader();
            this.TwotwoColumn = new System.Windows.Forms.ColumnHeader();
            this.IFFreqColumn = new System.Windows.Forms.ColumnHeader();
            this.LNBColumn = new System.Windows.Forms.ColumnHeader();
            this.DVBColumn = new System.Windows.Forms.ColumnHeader();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panelMemoryUpdateEuro = new System.Windows.Forms.Panel();
            this.LNB_LOcomboBox = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.BandcomboBox = new System.Windows.Forms.ComboBox();
            this.PolarisationcomboBox = new System.Windows.Forms.ComboBox();
            this.FECcomboBox = new System.Windows.Forms.ComboBox();
            this.DVBcomboBox = new System.Windows.Forms.ComboBox();
            this.SRtextBox = new System.Windows.Forms.TextBox();
            this.FrequencytextBox = new System.Windows.Forms.TextBox();
            this.SatellitetextBox = new System.Windows.Forms.TextBox();
            this.Savebutton = new System.Windows.Forms.Button();
            this.DontSavebutton = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.FEClabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.MemPostextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelProfileUpdate = new System.Windows.Forms.Panel();
            this.Preset6textBox = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.SaveProfilebutton = new System.Windows.Forms.Button();
            this.DontSaveProfilebutton = new System.Windows.Forms.Button();
            this.Preset5textBox = new System.Windows.Forms.TextBox();
            this.Preset4textBox = new System.Windows.Forms.TextBox();
            this.Preset3textBox = new System.Windows.Forms.TextBox();
            this.Preset2textBox = new System.Windows.Forms.TextBox();
            this.Preset1textBox = new System.Windows.Forms.TextBox();
            this.ProfileNametextBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.ProfileNumbertextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.listViewSatelliteUS = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.StatusBox = new System.Windows.Forms.ListBox();
            this.ProfileNumberColumn = new System.Windows.Forms.ColumnHeader();
            this.ProfileNameColumn = new System.Windows.Forms.ColumnHeader();
            this.Preset1Column = new System.Windows.Forms.ColumnHeader();
            this.Preset2Column = new System.Windows.Forms.ColumnHeader();
            this.Preset3Column = new System.Windows.Forms.ColumnHeader();
            this.Preset4Column = new System.Windows.Forms.ColumnHeader();
            this.Preset5Column = new System.Windows.Forms.ColumnHeader();
            this.Insertbutton = new System.Windows.Forms.Button();
            this.Deletebutton = new System.Windows.Forms.Button();
            this.MoveUpbutton = new System.Windows.Forms.Button();
            this.MoveDownbutton = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.VersiontextBox = new System.Windows.Forms.TextBox();
            this.VersionDatetextBox = new System.Windows.Forms.TextBox();
            this.listViewProfile = new System.Windows.Forms.ListView();
            this.ProfileNumber = new System.Windows.Forms.ColumnHeader();
            this.ProfileName = new System.Windows.Forms.ColumnHeader();
            this.Preset1 = new System.Windows.Forms.ColumnHeader();
            this.Preset2 = new System.Windows.Forms.ColumnHeader();
            this.Preset3 = new System.Windows.Forms.ColumnHeader();
            this.Preset4 = new System.Windows.Forms.ColumnHeader();
            this.Preset5 = new System.Windows.Forms.ColumnHeader();
            this.Preset6 = new System.Windows.Forms.ColumnHeader();
            this.label30 = new System.Windows.Forms.Label();
            this.Buttonpanel = new System.Windows.Forms.Panel();
            this.G2HDpanel = new System.Windows.Forms.Panel();
            this.SatlookG2radioButton = new System.Windows.Forms.RadioButton();
            this.SatlookHDradioButton = new System.Windows.Forms.RadioButton();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.menuStrip1.SuspendLayout();
            this.panelMemoryUpdateEuro.SuspendLayout();
            this.panelProfileUpdate.SuspendLayout();
            this.Buttonpanel.SuspendLayout();
            this.G2HDpanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1374, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveTextFileToolStripMenuItem,
            this.loadFromSatlookToolStripMenuItem,
            this.sendToSatlookToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveTextFileToolStripMenuItem
            // 
            this.saveTextFileToolStripMenuItem.Name = "saveTextFileToolStripMenuItem";
            this.saveTextFileToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.saveTextFileToolStripMenuItem.Text = "Save Text File";
            this.saveTextFileToolStripMenuItem.Click += new System.EventHandler(this.saveTextFileToolStripMenuItem_Click);
            // 
            // loadFromSatlookToolStripMenuItem
            // 
            this.loadFromSatlookToolStripMenuItem.Name = "loadFromSatlookToolStripMenuItem";
            this.loadFromSatlookToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.loadFromSatlookToolStripMenuItem.Text = "Load from Satlook";
            this.loadFromSatlookToolStripMenuItem.Click += new System.EventHandler(this.loadFromSatlookToolStripMenuItem_Click);
            // 
            // sendToSatlookToolStripMenuItem
            // 
            this.sendToSatlookToolStripMenuItem.Name = "sendToSatlookToolStripMenuItem";
            this.sendToSatlookToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.sendToSatlookToolStripMenuItem.Text = "Send to Satlook";
            this.sendToSatlookToolStripMenuItem.Click += new System.EventHandler(this.sendToSatlookToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertPositionToolStripMenuItem,
            this.deletePositionToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // insertPositionToolStripMenuItem
            // 
            this.insertPositionToolStripMenuItem.Name = "insertPositionToolStripMenuItem";
            this.insertPositionToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.insertPositionToolStripMenuItem.Text = "Insert Position";
            this.insertPositionToolStripMenuItem.Click += new System.EventHandler(this.insertPositionToolStripMenuItem_Click);
            // 
            // deletePositionToolStripMenuItem
            // 
            this.deletePositionToolStripMenuItem.Name = "deletePositionToolStripMenuItem";
            this.deletePositionToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.deletePositionToolStripMenuItem.Text = "Delete Position";
            this.deletePositionToolStripMenuItem.Click += new System.EventHandler(this.deletePositionToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // listViewSatelliteEuro
            // 
            this.listViewSatelliteEuro.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PositionColumn,
            this.SatNameColumn,
            this.FrequencyColumn,
            this.SymRateColumn,
            this.FECColumn,
            this.LNBVoltageColumn,
            this.TwotwoColumn,
            this.IFFreqColumn,
            this.LNBColumn,
            this.DVBColumn});
            this.listViewSatelliteEuro.FullRowSelect = true;
            this.listViewSatelliteEuro.GridLines = true;
            this.listViewSatelliteEuro.Location = new System.Drawing.Point(142, 93);
            this.listViewSatelliteEuro.MultiSelect = false;
            this.listViewSatelliteEuro.Name = "listViewSatelliteEuro";
            this.listViewSatelliteEuro.Size = new System.Drawing.Size(943, 453);
            this.listViewSatelliteEuro.TabIndex = 1;
            this.listViewSatelliteEuro.UseCompatibleStateImageBehavior = false;
            this.listViewSatelliteEuro.View = System.Windows.Forms.View.Details;
            this.listViewSatelliteEuro.Visible = false;
            this.listViewSatelliteEuro.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewSatelliteEuro_MouseDoubleClick);
            // 
            // PositionColumn
            // 
            this.PositionColumn.Text = "Position";
            this.PositionColumn.Width = 62;
            // 
            // SatNameColumn
            // 
            this.SatNameColumn.Text = "Satellite Name";
            this.SatNameColumn.Width = 106;
            // 
            // FrequencyColumn
            // 
            this.FrequencyColumn.Text = "Sat Frequency";
            this.FrequencyColumn.Width = 98;
            // 
            // SymRateColumn
            // 
            this.SymRateColumn.Text = "Symbol Rate";
            this.SymRateColumn.Width = 86;
            // 
            // FECColumn
            // 
            this.FECColumn.Text = "FEC/Modulation";
            this.FECColumn.Width = 180;
            // 
            // LNBVoltageColumn
            // 
            this.LNBVoltageColumn.Text = "13V/18V";
            // 
            // TwotwoColumn
            // 
            this.TwotwoColumn.Text = "22kHz";
            // 
            // IFFreqColumn
            // 
            this.IFFreqColumn.Text = "IF Frequency";
            this.IFFreqColumn.Width = 102;
            // 
            // LNBColumn
            // 
            this.LNBColumn.Text = "LNB";
            this.LNBColumn.Width = 108;
            // 
            // DVBColumn
            // 
            this.DVBColumn.Text = "DVB/Free";
            this.DVBColumn.Width = 82;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // panelMemoryUpdateEuro
            // 
            this.panelMemoryUpdateEuro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMemoryUpdateEuro.Controls.Add(this.LNB_LOcomboBox);
            this.panelMemoryUpdateEuro.Controls.Add(this.label9);
            this.panelMemoryUpdateEuro.Controls.Add(this.BandcomboBox);
            this.panelMemoryUpdateEuro.Controls.Add(this.PolarisationcomboBox);
            this.panelMemoryUpdateEuro.Controls.Add(this.FECcomboBox);
            this.panelMemoryUpdateEuro.Controls.Add(this.DVBcomboBox);
            this.panelMemoryUpdateEuro.Controls.Add(this.SRtextBox);
            this.panelMemoryUpdateEuro.Controls.Add(this.FrequencytextBox);
            this.panelMemoryUpdateEuro.Controls.Add(this.SatellitetextBox);
            this.panelMemoryUpdateEuro.Controls.Add(this.Savebutton);
            this.panelMemoryUpdateEuro.Controls.Add(this.DontSavebutton);
            this.panelMemoryUpdateEuro.Controls.Add(this.label8);
            this.panelMemoryUpdateEuro.Controls.Add(this.FEClabel);
            this.panelMemoryUpdateEuro.Controls.Add(this.label6);
            this.panelMemoryUpdateEuro.Controls.Add(this.label5);
            this.panelMemoryUpdateEuro.Controls.Add(this.label4);
            this.panelMemoryUpdateEuro.Controls.Add(this.label3);
            this.panelMemoryUpdateEuro.Controls.Add(this.label2);
            this.panelMemoryUpdateEuro.Controls.Add(this.MemPostextBox);
            this.panelMemoryUpdateEuro.Controls.Add(this.label1);
            this.panelMemoryUpdateEuro.Location = new System.Drawing.Point(622, 67);
            this.panelMemoryUpdateEuro.Name = "panelMemoryUpdateEuro";
            this.panelMemoryUpdateEuro.Size = new System.Drawing.Size(337, 448);
            this.panelMemoryUpdateEuro.TabIndex = 2;
            this.panelMemoryUpdateEuro.TabStop = true;
            this.panelMemoryUpdateEuro.Visible = false;
            // 
            // LNB_LOcomboBox
            // 
            this.LNB_LOcomboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "13V",
            "18V"});
            this.LNB_LOcomboBox.FormattingEnabled = true;
            this.LNB_LOcomboBox.Items.AddRange(new object[] {
            "Universal Ku",
            "9.75",
            "10.0",
            "10.05",
            "10.6",
            "10.7",
            "10.75",
            "11.0",
            "11.2",
            "11.25",
            "11.3",
            "11.475",
            "5.15 C Band",
            "5.95 C Band",
            "IF",
            "UniCable",
            "Universal 10.7"});
            this.LNB_LOcomboBox.Location = new System.Drawing.Point(155, 132);
            this.LNB_LOcomboBox.Name = "LNB_LOcomboBox";
            this.LNB_LOcomboBox.Size = new System.Drawing.Size(100, 21);
            this.LNB_LOcomboBox.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(65, 137);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "LNB LO";
            // 
            // BandcomboBox
            // 
            this.BandcomboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "On",
            "Off"});
            this.BandcomboBox.FormattingEnabled = true;
            this.BandcomboBox.Items.AddRange(new object[] {
            "On",
            "Off"});
            this.BandcomboBox.Location = new System.Drawing.Point(155, 248);
            this.BandcomboBox.Name = "BandcomboBox";
            this.BandcomboBox.Size = new System.Drawing.Size(100, 21);
            this.BandcomboBox.TabIndex = 6;
            this.BandcomboBox.TextChanged += new System.EventHandler(this.BandcomboBox_TextChanged);
            this.BandcomboBox.MouseLeave += new System.EventHandler(this.BandcomboBox_MouseLeave);
            // 
            // PolarisationcomboBox
            // 
            this.PolarisationcomboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "13V",
            "18V"});
            this.PolarisationcomboBox.FormattingEnabled = true;
            this.PolarisationcomboBox.Items.AddRange(new object[] {
            "13V",
            "18V"});
            this.PolarisationcomboBox.Location = new System.Drawing.Point(155, 209);
            this.PolarisationcomboBox.Name = "PolarisationcomboBox";
            this.PolarisationcomboBox.Size = new System.Drawing.Size(100, 21);
            this.PolarisationcomboBox.TabIndex = 5;
            this.PolarisationcomboBox.TextChanged += new System.EventHandler(this.PolarisationcomboBox_TextChanged);
            // 
            // FECcomboBox
            // 
            this.FECcomboBox.FormattingEnabled = true;
            this.FECcomboBox.Items.AddRange(new object[] {
            "1/2",
            "2/3",
            "3/4",
            "5/6",
            "6/7",
            "7/8",
            "DVB QPSK 1/2 (0x01)",
            "DVB QPSK 2/3 (0x02)",
            "DVB QPSK 3/4 (0x03)",
            "DVB QPSK 5/6 (0x04)",
            "DVB QPSK 7/8 (0x05)",
            "DirecTV QPSK 1/2 (0x07)",
            "DirecTV QPSK 2/3 (0x08)",
            "DirecTV QPSK 6/7 (0x09)",
            "DCII QPSK 1/2 (0x0b)",
            "DCII QPSK 2/3 (0x0c)",
            "DCII QPSK 3/4 (0x0d)",
            "DCII QPSK 5/6 (0x0e)",
            "DCII QPSK 7/8 (0x0f)",
            "DCII QPSK 5/11 (0x10)",
            "DCII QPSK 3/5 (0x11)",
            "DCII QPSK 4/5 (0x12)",
            "HD QPSK 1/2 (0x21)",
            "HD QPSK 3/5 (0x22)",
            "HD QPSK 2/3 (0x23)",
            "HD QPSK 3/4 (0x24)",
            "HD QPSK 4/5 (0x25)",
            "HD QPSK 5/6 (0x26)",
            "HD QPSK 8/9 (0x27)",
            "HD QPSK 9/10 (0x28)",
            "HD 8PSK 3/5 (0x29)",
            "HD 8PSK 2/3 (0x2a)",
            "HD 8PSK 3/4 (0x2b)",
            "HD 8PSK 5/6 (0x2c)",
            "HD 8PSK 8/9 (0x2d)",
            "HD 8PSK 9/10 (0x2e)",
            "Turbo QPSK 1/2 (0x31)",
            "Turbo QPSK 2/3 (0x32)",
            "Turbo QPSK 3/4 (0x33)",
            "Turbo QPSK 5/6 (0x34)",
            "Turbo QPSK 7/8 (0x35)",
            "Turbo 8PSK 2/3 (0x36)",
            "Turbo 8PSK 3/4 (0x37)",
            "Turbo 8PSK 4/5 (0x38)",
            "Turbo 8PSK 5/6 (0x39)",
            "Turbo 8PSK 8/9 (0x3a)"});
            this.FECcomboBox.Location = new System.Drawing.Point(125, 287);
            this.FECcomboBox.Name = "FECcomboBox";
            this.FECcomboBox.Size = new System.Drawing.Size(130, 21);
            this.FECcomboBox.TabIndex = 7;
            this.FECcomboBox.SelectedIndexChanged += new System.EventHandler(this.FECcomboBox_SelectedIndexChanged);
            // 
            // DVBcomboBox
            // 
            this.DVBcomboBox.FormattingEnabled = true;
            this.DVBcomboBox.Items.AddRange(new object[] {
            "DVB",
            "Free"});
            this.DVBcomboBox.Location = new System.Drawing.Point(155, 55);
            this.DVBcomboBox.Name = "DVBcomboBox";
            this.DVBcomboBox.Size = new System.Drawing.Size(100, 21);
            this.DVBcomboBox.TabIndex = 1;
            // 
            // SRtextBox
            // 
            this.SRtextBox.Location = new System.Drawing.Point(155, 326);
            this.SRtextBox.Name = "SRtextBox";
            this.SRtextBox.Size = new System.Drawing.Size(100, 20);
            this.SRtextBox.TabIndex = 8;
            // 
            // FrequencytextBox
            // 
            this.FrequencytextBox.Location = new System.Drawing.Point(155, 171);
            this.FrequencytextBox.Name = "FrequencytextBox";
            this.FrequencytextBox.Size = new System.Drawing.Size(100, 20);
            this.FrequencytextBox.TabIndex = 4;
            this.FrequencytextBox.Leave += new System.EventHandler(this.FrequencytextBox_Leave);
            // 
            // SatellitetextBox
            // 
            this.SatellitetextBox.Location = new System.Drawing.Point(155, 94);
            this.SatellitetextBox.Name = "SatellitetextBox";
            this.SatellitetextBox.Size = new System.Drawing.Size(100, 20);
            this.SatellitetextBox.TabIndex = 2;
            // 
            // Savebutton
            // 
            this.Savebutton.Location = new System.Drawing.Point(220, 394);
            this.Savebutton.Name = "Savebutton";
            this.Savebutton.Size = new System.Drawing.Size(75, 23);
            this.Savebutton.TabIndex = 9;
            this.Savebutton.Text = "Save Edit";
            this.Savebutton.UseVisualStyleBackColor = true;
            this.Savebutton.Click += new System.EventHandler(this.Savebutton_Click);
            // 
            // DontSavebutton
            // 
            this.DontSavebutton.Location = new System.Drawing.Point(65, 394);
            this.DontSavebutton.Name = "DontSavebutton";
            this.DontSavebutton.Size = new System.Drawing.Size(75, 23);
            this.DontSavebutton.TabIndex = 8;
            this.DontSavebutton.Text = "Don\'t Save";
            this.DontSavebutton.UseVisualStyleBackColor = true;
            this.DontSavebutton.Click += new System.EventHandler(this.DontSavebutton_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(65, 332);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Symbol Rate:";
            // 
            // FEClabel
            // 
            this.FEClabel.AutoSize = true;
            this.FEClabel.Location = new System.Drawing.Point(65, 293);
            this.FEClabel.Name = "FEClabel";
            this.FEClabel.Size = new System.Drawing.Size(27, 13);
            this.FEClabel.TabIndex = 7;
            this.FEClabel.Text = "FEC";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(65, 254);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "22kHz";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(65, 215);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "13V/18V";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(65, 176);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Frequency:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(65, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Satellite:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(65, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "DVB/Free:";
            // 
            // MemPostextBox
            // 
            this.MemPostextBox.Enabled = false;
            this.MemPostextBox.Location = new System.Drawing.Point(155, 17);
            this.MemPostextBox.Name = "MemPostextBox";
            this.MemPostextBox.Size = new System.Drawing.Size(100, 20);
            this.MemPostextBox.TabIndex = 1;
            this.MemPostextBox.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(65, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Memory Position:";
            // 
            // panelProfileUpdate
            // 
            this.panelProfileUpdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelProfileUpdate.Controls.Add(this.Preset6textBox);
            this.panelProfileUpdate.Controls.Add(this.label31);
            this.panelProfileUpdate.Controls.Add(this.SaveProfilebutton);
            this.panelProfileUpdate.Controls.Add(this.DontSaveProfilebutton);
            this.panelProfileUpdate.Controls.Add(this.Preset5textBox);
            this.panelProfileUpdate.Controls.Add(this.Preset4textBox);
            this.panelProfileUpdate.Controls.Add(this.Preset3textBox);
            this.panelProfileUpdate.Controls.Add(this.Preset2textBox);
            this.panelProfileUpdate.Controls.Add(this.Preset1textBox);
            this.panelProfileUpdate.Controls.Add(this.ProfileNametextBox);
            this.panelProfileUpdate.Controls.Add(this.label16);
            this.panelProfileUpdate.Controls.Add(this.label15);
            this.panelProfileUpdate.Controls.Add(this.label14);
            this.panelProfileUpdate.Controls.Add(this.label13);
            this.panelProfileUpdate.Controls.Add(this.label12);
            this.panelProfileUpdate.Controls.Add(this.label11);
            this.panelProfileUpdate.Controls.Add(this.ProfileNumbertextBox);
            this.panelProfileUpdate.Controls.Add(this.label10);
            this.panelProfileUpdate.Controls.Add(this.listViewSatelliteUS);
            this.panelProfileUpdate.Location = new System.Drawing.Point(213, 67);
            this.panelProfileUpdate.Name = "panelProfileUpdate";
            this.panelProfileUpdate.Size = new System.Drawing.Size(349, 504);
            this.panelProfileUpdate.TabIndex = 5;
            this.panelProfileUpdate.Visible = false;
            // 
            // Preset6textBox
            // 
            this.Preset6textBox.Location = new System.Drawing.Point(162, 375);
            this.Preset6textBox.Name = "Preset6textBox";
            this.Preset6textBox.Size = new System.Drawing.Size(31, 20);
            this.Preset6textBox.TabIndex = 7;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(64, 378);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(46, 13);
            this.label31.TabIndex = 70;
            this.label31.Text = "Preset 6";
            // 
            // SaveProfilebutton
            // 
            this.SaveProfilebutton.Location = new System.Drawing.Point(193, 455);
            this.SaveProfilebutton.Name = "SaveProfilebutton";
            this.SaveProfilebutton.Size = new System.Drawing.Size(75, 23);
            this.SaveProfilebutton.TabIndex = 9;
            this.SaveProfilebutton.Text = "Save Profile";
            this.SaveProfilebutton.UseVisualStyleBackColor = true;
            this.SaveProfilebutton.Click += new System.EventHandler(this.SaveProfilebutton_Click);
            // 
            // DontSaveProfilebutton
            // 
            this.DontSaveProfilebutton.Location = new System.Drawing.Point(67, 455);
            this.DontSaveProfilebutton.Name = "DontSaveProfilebutton";
            this.DontSaveProfilebutton.Size = new System.Drawing.Size(75, 23);
            this.DontSaveProfilebutton.TabIndex = 8;
            this.DontSaveProfilebutton.Text = "Don\'t Save";
            this.DontSaveProfilebutton.UseVisualStyleBackColor = true;
            this.DontSaveProfilebutton.Click += new System.EventHandler(this.DontSaveProfilebutton_Click);
            // 
            // Preset5textBox
            // 
            this.Preset5textBox.Location = new System.Drawing.Point(162, 326);
            this.Preset5textBox.Name = "Preset5textBox";
            this.Preset5textBox.Size = new System.Drawing.Size(31, 20);
            this.Preset5textBox.TabIndex = 6;
            // 
            // Preset4textBox
            // 
            this.Preset4textBox.Location = new System.Drawing.Point(162, 278);
            this.Preset4textBox.Name = "Preset4textBox";
            this.Preset4textBox.Size = new System.Drawing.Size(31, 20);
            this.Preset4textBox.TabIndex = 5;
            // 
            // Preset3textBox
            // 
            this.Preset3textBox.Location = new System.Drawing.Point(162, 230);
            this.Preset3textBox.Name = "Preset3textBox";
            this.Preset3textBox.Size = new System.Drawing.Size(31, 20);
            this.Preset3textBox.TabIndex = 4;
            // 
            // Preset2textBox
            // 
            this.Preset2textBox.Location = new System.Drawing.Point(162, 182);
            this.Preset2textBox.Name = "Preset2textBox";
            this.Preset2textBox.Size = new System.Drawing.Size(31, 20);
            this.Preset2textBox.TabIndex = 3;
            // 
            // Preset1textBox
            // 
            this.Preset1textBox.Location = new System.Drawing.Point(162, 134);
            this.Preset1textBox.Name = "Preset1textBox";
            this.Preset1textBox.Size = new System.Drawing.Size(31, 20);
            this.Preset1textBox.TabIndex = 2;
            // 
            // ProfileNametextBox
            // 
            this.ProfileNametextBox.Location = new System.Drawing.Point(162, 86);
            this.ProfileNametextBox.Name = "ProfileNametextBox";
            this.ProfileNametextBox.Size = new System.Drawing.Size(115, 20);
            this.ProfileNametextBox.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(64, 89);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 13);
            this.label16.TabIndex = 7;
            this.label16.Text = "Profile Name";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(61, 329);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(46, 13);
            this.label15.TabIndex = 60;
            this.label15.Text = "Preset 5";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(61, 281);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(46, 13);
            this.label14.TabIndex = 50;
            this.label14.Text = "Preset 4";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(61, 233);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 13);
            this.label13.TabIndex = 40;
            this.label13.Text = "Preset 3";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(61, 185);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 13);
            this.label12.TabIndex = 30;
            this.label12.Text = "Preset 2";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(61, 137);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 20;
            this.label11.Text = "Preset 1";
            // 
            // ProfileNumbertextBox
            // 
            this.ProfileNumbertextBox.Enabled = false;
            this.ProfileNumbertextBox.Location = new System.Drawing.Point(162, 38);
            this.ProfileNumbertextBox.Name = "ProfileNumbertextBox";
            this.ProfileNumbertextBox.Size = new System.Drawing.Size(31, 20);
            this.ProfileNumbertextBox.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(61, 41);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Profile Number";
            // 
            // listViewSatelliteUS
            // 
            this.listViewSatelliteUS.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11});
            this.listViewSatelliteUS.FullRowSelect = true;
            this.listViewSatelliteUS.GridLines = true;
            this.listViewSatelliteUS.Location = new System.Drawing.Point(-65, 17);
            this.listViewSatelliteUS.MultiSelect = false;
            this.listViewSatelliteUS.Name = "listViewSatelliteUS";
            this.listViewSatelliteUS.Size = new System.Drawing.Size(918, 454);
            this.listViewSatelliteUS.TabIndex = 14;
            this.listViewSatelliteUS.UseCompatibleStateImageBehavior = false;
            this.listViewSatelliteUS.View = System.Windows.Forms.View.Details;
            this.listViewSatelliteUS.Visible = false;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Position";
            this.columnHeader1.Width = 62;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Operator";
            this.columnHeader2.Width = 62;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Satellite Name";
            this.columnHeader3.Width = 128;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Satellite Angle";
            this.columnHeader4.Width = 98;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Frequency";
            this.columnHeader6.Width = 90;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Polarisation";
            this.columnHeader7.Width = 73;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Symbol Rate";
            this.columnHeader8.Width = 77;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Modulation";
            this.columnHeader9.Width = 194;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "13V/18V";
            this.columnHeader10.Width = 56;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "22kHz";
            this.columnHeader11.Width = 55;
            // 
            // StatusBox
            // 
            this.StatusBox.FormattingEnabled = true;
            this.StatusBox.Location = new System.Drawing.Point(57, 747);
            this.StatusBox.Name = "StatusBox";
            this.StatusBox.Size = new System.Drawing.Size(817, 82);
            this.StatusBox.TabIndex = 3;
            this.StatusBox.TabStop = false;
            // 
            // ProfileNumberColumn
            // 
            this.ProfileNumberColumn.Text = "Profile Number";
            this.ProfileNumberColumn.Width = 90;
            // 
            // ProfileNameColumn
            // 
            this.ProfileNameColumn.Text = "Profile Name";
            this.ProfileNameColumn.Width = 100;
            // 
            // Preset1Column
            // 
            this.Preset1Column.Text = "Preset 1";
            // 
            // Preset2Column
            // 
            this.Preset2Column.Text = "Preset 2";
            // 
            // Preset3Column
            // 
            this.Preset3Column.Text = "Preset 3";
            // 
            // Preset4Column
            // 
            this.Preset4Column.Text = "Preset 4";
            // 
            // Preset5Column
            // 
            this.Preset5Column.Text = "Preset 5";
            // 
            // Insertbutton
            // 
            this.Insertbutton.Location = new System.Drawing.Point(32, 14);
            this.Insertbutton.Name = "Insertbutton";
            this.Insertbutton.Size = new System.Drawing.Size(77, 23);
            this.Insertbutton.TabIndex = 6;
            this.Insertbutton.Text = "Insert";
            this.Insertbutton.UseVisualStyleBackColor = true;
            this.Insertbutton.Click += new System.EventHandler(this.Insertbutton_Click);
            // 
            // Deletebutton
            // 
            this.Deletebutton.Location = new System.Drawing.Point(32, 61);
            this.Deletebutton.Name = "Deletebutton";
            this.Deletebutton.Size = new System.Drawing.Size(77, 23);
            this.Deletebutton.TabIndex = 7;
            this.Deletebutton.Text = "Delete";
            this.Deletebutton.UseVisualStyleBackColor = true;
            this.Deletebutton.Click += new System.EventHandler(this.Deletebutton_Click);
            // 
            // MoveUpbutton
            // 
            this.MoveUpbutton.Location = new System.Drawing.Point(32, 108);
            this.MoveUpbutton.Name = "MoveUpbutton";
            this.MoveUpbutton.Size = new System.Drawing.Size(77, 23);
            this.MoveUpbutton.TabIndex = 8;
            this.MoveUpbutton.Text = "Move Up";
            this.MoveUpbutton.UseVisualStyleBackColor = true;
            this.MoveUpbutton.Click += new System.EventHandler(this.MoveUpbutton_Click);
            // 
            // MoveDownbutton
            // 
            this.MoveDownbutton.Location = new System.Drawing.Point(32, 155);
            this.MoveDownbutton.Name = "MoveDownbutton";
            this.MoveDownbutton.Size = new System.Drawing.Size(77, 23);
            this.MoveDownbutton.TabIndex = 9;
            this.MoveDownbutton.Text = "Move Down";
            this.MoveDownbutton.UseVisualStyleBackColor = true;
            this.MoveDownbutton.Click += new System.EventHandler(this.MoveDownbutton_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(240, 34);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 13);
            this.label17.TabIndex = 10;
            this.label17.Text = "Version";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(389, 34);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(68, 13);
            this.label18.TabIndex = 11;
            this.label18.Text = "Version Date";
            // 
            // VersiontextBox
            // 
            this.VersiontextBox.Location = new System.Drawing.Point(225, 50);
            this.VersiontextBox.Name = "VersiontextBox";
            this.VersiontextBox.Size = new System.Drawing.Size(73, 20);
            this.VersiontextBox.TabIndex = 12;
            this.VersiontextBox.TabStop = false;
            this.VersiontextBox.TextChanged += new System.EventHandler(this.VersiontextBox_TextChanged);
            // 
            // VersionDatetextBox
            // 
            this.VersionDatetextBox.Location = new System.Drawing.Point(376, 50);
            this.VersionDatetextBox.Name = "VersionDatetextBox";
            this.VersionDatetextBox.Size = new System.Drawing.Size(100, 20);
            this.VersionDatetextBox.TabIndex = 13;
            this.VersionDatetextBox.TabStop = false;
            this.VersionDatetextBox.TextChanged += new System.EventHandler(this.VersionDatetextBox_TextChanged);
            // 
            // listViewProfile
            // 
            this.listViewProfile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ProfileNumber,
            this.ProfileName,
            this.Preset1,
            this.Preset2,
            this.Preset3,
            this.Preset4,
            this.Preset5,
            this.Preset6});
            this.listViewProfile.FullRowSelect = true;
            this.listViewProfile.GridLines = true;
            this.listViewProfile.Location = new System.Drawing.Point(82, 565);
            this.listViewProfile.Name = "listViewProfile";
            this.listViewProfile.Size = new System.Drawing.Size(726, 162);
            this.listViewProfile.TabIndex = 17;
            this.listViewProfile.UseCompatibleStateImageBehavior = false;
            this.listViewProfile.View = System.Windows.Forms.View.Details;
            this.listViewProfile.Visible = false;
            this.listViewProfile.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewProfile_MouseDoubleClick);
            // 
            // ProfileNumber
            // 
            this.ProfileNumber.Text = "Profile Number";
            this.ProfileNumber.Width = 103;
            // 
            // ProfileName
            // 
            this.ProfileName.Text = "Profile Name";
            this.ProfileName.Width = 95;
            // 
            // Preset1
            // 
            this.Preset1.Text = "Preset 1";
            // 
            // Preset2
            // 
            this.Preset2.Text = "Preset 2";
            // 
            // Preset3
            // 
            this.Preset3.Text = "Preset 3";
            // 
            // Preset4
            // 
            this.Preset4.Text = "Preset 4";
            // 
            // Preset5
            // 
            this.Preset5.Text = "Preset 5";
            // 
            // Preset6
            // 
            this.Preset6.Text = "Preset 6";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(79, 549);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(41, 13);
            this.label30.TabIndex = 18;
            this.label30.Text = "Profiles";
            // 
            // Buttonpanel
            // 
            this.Buttonpanel.Controls.Add(this.Insertbutton);
            this.Buttonpanel.Controls.Add(this.Deletebutton);
            this.Buttonpanel.Controls.Add(this.MoveUpbutton);
            this.Buttonpanel.Controls.Add(this.MoveDownbutton);
            this.Buttonpanel.Location = new System.Drawing.Point(0, 81);
            this.Buttonpanel.Name = "Buttonpanel";
            this.Buttonpanel.Size = new System.Drawing.Size(130, 184);
            this.Buttonpanel.TabIndex = 21;
            // 
            // G2HDpanel
            // 
            this.G2HDpanel.Controls.Add(this.SatlookG2radioButton);
            this.G2HDpanel.Controls.Add(this.SatlookHDradioButton);
            this.G2HDpanel.Location = new System.Drawing.Point(0, 312);
            this.G2HDpanel.Name = "G2HDpanel";
            this.G2HDpanel.Size = new System.Drawing.Size(130, 146);
            this.G2HDpanel.TabIndex = 22;
            // 
            // SatlookG2radioButton
            // 
            this.SatlookG2radioButton.AutoSize = true;
            this.SatlookG2radioButton.Location = new System.Drawing.Point(32, 84);
            this.SatlookG2radioButton.Name = "SatlookG2radioButton";
            this.SatlookG2radioButton.Size = new System.Drawing.Size(39, 17);
            this.SatlookG2radioButton.TabIndex = 1;
            this.SatlookG2radioButton.TabStop = true;
            this.SatlookG2radioButton.Text = "G2";
            this.SatlookG2radioButton.UseVisualStyleBackColor = true;
            this.SatlookG2radioButton.Click += new System.EventHandler(this.SatlookG2radioButton_Click);
            // 
            // SatlookHDradioButton
            // 
            this.SatlookHDradioButton.AutoSize = true;
            this.SatlookHDradioButton.Location = new System.Drawing.Point(32, 32);
            this.SatlookHDradioButton.Name = "SatlookHDradioButton";
            this.SatlookHDradioButton.Size = new System.Drawing.Size(41, 17);
            this.SatlookHDradioButton.TabIndex = 0;
            this.SatlookHDradioButton.TabStop = true;
            this.SatlookHDradioButton.Text = "HD";
            this.SatlookHDradioButton.UseVisualStyleBackColor = true;
            this.SatlookHDradioButton.Click += new System.EventHandler(this.SatlookHDEUradioButton_Click);
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 57600;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(57, 733);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(817, 10);
            this.progressBar1.TabIndex = 73;
            // 
            // EditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1374, 876);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.G2HDpanel);
            this.Controls.Add(this.Buttonpanel);
            this.Controls.Add(this.panelMemoryUpdateEuro);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.listViewProfile);
            this.Controls.Add(this.VersionDatetextBox);
            this.Controls.Add(this.VersiontextBox);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.StatusBox);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panelProfileUpdate);
            this.Controls.Add(this.listViewSatelliteEuro);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "EditorForm";
            this.Text = "Satlook Micro G2HD Satellite Data Editor";
            this.Load += new System.EventHandler(this.EditorForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panelMemoryUpdateEuro.ResumeLayout(false);
            this.panelMemoryUpdateEuro.PerformLayout();
            this.panelProfileUpdate.ResumeLayout(false);
            this.panelProfileUpdate.PerformLayout();
            this.Buttonpanel.ResumeLayout(false);
            this.G2HDpanel.ResumeLayout(false);
            this.G2HDpanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ListView listViewSatelliteEuro;
        private System.Windows.Forms.ColumnHeader PositionColumn;
        private System.Windows.Forms.ColumnHeader DVBColumn;
        private System.Windows.Forms.ColumnHeader SatNameColumn;
        private System.Windows.Forms.ColumnHeader FrequencyColumn;
        private System.Windows.Forms.ColumnHeader LNBVoltageColumn;
        private System.Windows.Forms.ColumnHeader TwotwoColumn;
        private System.Windows.Forms.ColumnHeader FECColumn;
        private System.Windows.Forms.ColumnHeader SymRateColumn;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Panel panelMemoryUpdateEuro;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label FEClabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox MemPostextBox;
        private System.Windows.Forms.TextBox SatellitetextBox;
        private System.Windows.Forms.Button Savebutton;
        private System.Windows.Forms.Button DontSavebutton;
        private System.Windows.Forms.TextBox SRtextBox;
        private System.Windows.Forms.TextBox FrequencytextBox;
        private System.Windows.Forms.ComboBox DVBcomboBox;
        private System.Windows.Forms.ComboBox FECcomboBox;
        private System.Windows.Forms.ComboBox BandcomboBox;
        private System.Windows.Forms.ComboBox PolarisationcomboBox;
        private System.Windows.Forms.ListBox StatusBox;
        private System.Windows.Forms.ToolStripMenuItem saveTextFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertPositionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deletePositionToolStripMenuItem;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox LNB_LOcomboBox;
        private System.Windows.Forms.ColumnHeader ProfileNameColumn;
        private System.Windows.Forms.ColumnHeader Preset1Column;
        private System.Windows.Forms.ColumnHeader Preset2Column;
        private System.Windows.Forms.ColumnHeader Preset3Column;
        private System.Windows.Forms.ColumnHeader Preset4Column;
        private System.Windows.Forms.ColumnHeader Preset5Column;
        private System.Windows.Forms.ColumnHeader LNBColumn;
        private System.Windows.Forms.ColumnHeader ProfileNumberColumn;
        private System.Windows.Forms.Panel panelProfileUpdate;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox ProfileNumbertextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox Preset4textBox;
        private System.Windows.Forms.TextBox Preset3textBox;
        private System.Windows.Forms.TextBox Preset2textBox;
        private System.Windows.Forms.TextBox Preset1textBox;
        private System.Windows.Forms.TextBox ProfileNametextBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button SaveProfilebutton;
        private System.Windows.Forms.Button DontSaveProfilebutton;
        private System.Windows.Forms.TextBox Preset5textBox;
        private System.Windows.Forms.Button Insertbutton;
        private System.Windows.Forms.Button Deletebutton;
        private System.Windows.Forms.Button MoveUpbutton;
        private System.Windows.Forms.Button MoveDownbutton;
        private System.Windows.Forms.ColumnHeader IFFreqColumn;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox VersiontextBox;
        private System.Windows.Forms.TextBox VersionDatetextBox;
        private System.Windows.Forms.ListView listViewSatelliteUS;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ListView listViewProfile;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ColumnHeader ProfileNumber;
        
        private System.Windows.Forms.ColumnHeader Preset1;
        private System.Windows.Forms.ColumnHeader Preset2;
        private System.Windows.Forms.ColumnHeader Preset3;
        private System.Windows.Forms.ColumnHeader Preset4;
        private System.Windows.Forms.ColumnHeader Preset5;
        private System.Windows.Forms.ColumnHeader Preset6;
        private System.Windows.Forms.ColumnHeader columnHeader2;

        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox Preset6textBox;

        private System.Windows.Forms.ColumnHeader ProfileName;
        
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.Panel Buttonpanel;
        private System.Windows.Forms.Panel G2HDpanel;
        private System.Windows.Forms.RadioButton SatlookG2radioButton;
        private System.Windows.Forms.RadioButton SatlookHDradioButton;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ToolStripMenuItem loadFromSatlookToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendToSatlookToolStripMenuItem;
        private System.Windows.Forms.ProgressBar progressBar1;

    }
}
