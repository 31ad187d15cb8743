namespace BrideNor
{
    partial class HelpForm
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
            this.HelptextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // HelptextBox
            // 
            this.HelptextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HelptextBox.Multiline = true;
            this.HelptextBox.Name = "HelptextBox";
            this.HelptextBox.ReadOnly = true;
            this.HelptextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.HelptextBox.TabIndex = 0;
            this.HelptextBox.Text = "File menu\r\n" +
                "  New clears the memory image.\r\n" +
                "  Open reads a .smd data file, Save writes the positions to one.\r\n" +
                "  Save Text File writes a listing of the used positions and the profiles.\r\n" +
                "  Load from and Send to the meter move the memory image over the serial line (COM1 to COM9).\r\n" +
                "  Exit closes the editor.\r\n" +
                "\r\n" +
                "Edit menu and row buttons\r\n" +
                "  Insert adds an empty position at the selected row, Delete removes it.\r\n" +
                "  Move Up and Move Down swap the selected row with its neighbour.\r\n" +
                "  Profile presets follow the satellites they name.\r\n" +
                "\r\n" +
                "Editing\r\n" +
                "  Double-click a position to open its edit panel, then Save Edit or Don't Save.\r\n" +
                "  Double-click a profile to edit its name and six presets.\r\n" +
                "\r\n" +
                "G2 / HD\r\n" +
                "  HD shows names of up to 12 characters and the modulation list.\r\n" +
                "  G2 shows 8-character names and the FEC list.\r\n" +
                "\r\n" +
                "Version and Version Date\r\n" +
                "  These boxes are stored in the memory image with the profiles.\r\n";
            // 
            // HelpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 380);
            this.Controls.Add(this.HelptextBox);
            this.Name = "HelpForm";
            this.Text = "Help";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox HelptextBox;
    }
}
