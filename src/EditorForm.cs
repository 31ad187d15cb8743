/*
 * Edits an in-memory image of 256 rows of 48 bytes for a satellite meter. Rows 1-100 hold
 * satellite positions, rows 101-105 hold named profiles of preset positions, and row 101 also
 * carries version text. The image is filled from an .smd text file, read from the meter over a
 * serial port, or edited one row at a time in a side panel. It is written back to a file, a
 * plain-text report or the meter. The list views hold no data of their own: after loads and row
 * edits, PopulateListBox and PopulateProfileBox rebuild them from Memory. Inserting, deleting and
 * moving rows renumber the profile presets that point at the moved rows. Serial transfers disable
 * the controls and pump the message loop while they run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;

namespace BrideNor
{
    public partial class EditorForm : Form
    {
        /// <summary>
        /// Indexed [row, byte]. In satellite rows, byte 0 is the type (85 DVB, 170 DSS, anything
        /// else free) and bytes 1-8 and 25-28 are name characters. Bytes 11-12 (IF frequency),
        /// 23-24 (satellite frequency) and 16-17 (scaled symbol rate) are high/low byte pairs. Byte
        /// 13 is the voltage (0 = 13V), 14 is 22kHz (0 = off), 15 is the FEC/modulation code and 22
        /// is the LNB type. Profile rows 101-105 use bytes 0-8 for the name and 9-14 for presets;
        /// 255 marks an erased byte.
        /// </summary>
        private byte[,] Memory = new byte[256, 48];
        /// <summary>
        /// Save, send and the row edit buttons refuse to act while this is true. Opening a file that
        /// reads to its end, loading from the meter, or saving an edited position clears it.
        /// </summary>
        bool no_data_loaded = true;
        /// <summary>
        /// Highest row index that SaveFile and SendMemorytoMicro write, and the progress bar
        /// maximum. ClearMemory, the G2 and HD radio handlers and a meter load set it to 105, which
        /// is 100 satellites plus 5 profiles. SatlookHDUSradioButton_Click sets it to 250.
        /// </summary>
        byte Memory_length;
        /// <summary>
        /// All serial traffic in this file goes through this port, which InitializePort configures.
        /// It is a separate object from the designer's serialPort1.
        /// </summary>
        private SerialPort SerialPort1 = new SerialPort();
        /// <summary>
        /// COM name that FindPort is currently trying; InitializePort reads it. After a successful
        /// scan it names the meter's port.
        /// </summary>
        private string port = "";
        /// <summary>
        /// Last command built by SendMemorytoMicro. The meter's reply must contain it for the row
        /// to count as echoed.
        /// </summary>
        private string output = "";

        /// <summary>
        /// Display names indexed by the LNB type in byte 22. Index 0 covers unset types. Indexes
        /// 1-17 follow LNB_LOcomboBox's items in the same order, so combo item k is type k + 1.
        /// Each entry is padded to 11 characters.
        /// </summary>
        private string[] LNBName =new string[] {"Not Defined", "Univ Ku    ", "9.75       ", "10.0       ", "10.05      ", "10.6       ", "10.7       ", 
                                   "10.75      ", "11.0       ", "11.2       ", "11.25      ", "11.3       ", "11.475     ", "5.15 C Band",
                                   "5.95 C Band", "IF         ", "UniCable   ", "Univ 10.7  ", 
                                   "None       " };
        /// <summary>
        /// Highest type byte that has a name of its own. SaveTextFileEU and PopulateListBoxEuro map
        /// larger bytes to index 0, Not Defined.
        /// </summary>
        private int LNBItems = 17;
        /// <summary>
        /// 1-based position opened by the double-click. Savebutton and DontSavebutton use it to
        /// scroll back to that row and reselect it.
        /// </summary>
        private int editline;

        public EditorForm()
        {
            // InitializeComponent has to run first, because ClearMemory logs through StatusBox and
            // this call creates it.
            InitializeComponent();
            ClearMemory();
            no_data_loaded = true;
            PopulateListBox();
            PopulateProfileBox();
            listViewSatelliteEuro.Visible = true;
            listViewProfile.Visible = true;
            Controls.Add(listViewSatelliteEuro);
            // Starts in HD mode. Later list rebuilds and the edit panel then read name bytes 25-28
            // and offer the HD modulation list.
            SatlookHDradioButton.Checked = true;
            // The bar is shown only between StartProgressBar and StopProgressBar during a
            // transfer.
            progressBar1.Visible = false;
        }
        /// <summary>
        /// Locks every control that could start another action while an edit panel is open or a
        /// serial transfer runs. EnableButtons is its exact reverse, and the transfer methods call
        /// it on each of their exit paths.
        /// </summary>
        private void DisableButtons()
        {
            Buttonpanel.Enabled = false;
            menuStrip1.Enabled = false;
            listViewSatelliteEuro.Enabled = false;
            listViewProfile.Enabled = false;
            G2HDpanel.Enabled = false;
            VersiontextBox.Enabled = false;
            VersionDatetextBox.Enabled = false;
        }
        private void EnableButtons()
        {
            Buttonpanel.Enabled = true;
            menuStrip1.Enabled = true;
            listViewSatelliteEuro.Enabled = true;
            listViewProfile.Enabled = true;
            G2HDpanel.Enabled = true;
            VersiontextBox.Enabled = true;
            VersionDatetextBox.Enabled = true;
        }
        /// <summary>
        /// Resets to an empty image: every position reads as free, presets read as unset, and save
        /// and send are refused until data is loaded or a position is saved.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearMemory();
            no_data_loaded = true;
            PopulateListBox();
            PopulateProfileBox();
            listViewSatelliteEuro.Visible = true;
            listViewSatelliteUS.Visible = false;
            listViewProfile.Visible = true;
            Controls.Add(listViewSatelliteEuro);
            Controls.Add(listViewSatelliteUS);
        }
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The views are rebuilt even when the dialog is cancelled or the file stops early, so
            // they always match Memory, which may then hold a partly read file.
            LoadFile();
            PopulateListBox();
            PopulateProfileBox();
        }
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cleared only by a complete file load, a meter load or a saved position edit.
            if (no_data_loaded == true)
            {
                StatusBoxPrint("No data loaded !");
                MessageBox.Show("No data loaded !");
                return;
            }
            SaveFile();
        }
        private void saveTextFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (no_data_loaded == true)
            {
                StatusBoxPrint("No data loaded !");
                MessageBox.Show("No data loaded !");
                return;
            }
            
                // The report is always written in SaveTextFileEU's 100-position layout.
                SaveTextFileEU();           
        }
        private void loadFromSatlookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No loaded data is needed, because the meter's image replaces Memory; the method
            // finds the port itself.
            LoadMemoryfromMicro();
        }
        private void sendToSatlookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (no_data_loaded == true)
            {
                StatusBoxPrint("No data loaded !");
                MessageBox.Show("No data loaded !");
                return;
            }
            SendMemorytoMicro();
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox box = new AboutBox();
            box.ShowDialog();
        }
        /// <summary>
        /// Inserts a blank position at the selected row and pushes later rows down. Unlike
        /// Insertbutton, this handler does not check no_data_loaded or position 100; at 100,
        /// InsertRow just blanks the row.
        /// </summary>
        private void insertPositionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listViewSatelliteEuro.SelectedIndices.Count == 0) return;
            // pos is 1-based and matches Memory's row index; the list index is pos - 1.
            int pos = listViewSatelliteEuro.SelectedIndices[0] + 1;
            InsertRow(pos);
            PopulateListBox();
            // Scrolls so the new blank row is at the top and selects it. Focus is needed for the
            // selection to show highlighted.
            listViewSatelliteEuro.TopItem = listViewSatelliteEuro.Items[pos - 1];
            listViewSatelliteEuro.Focus();
            listViewSatelliteEuro.Items[pos - 1].Selected = true;
            PopulateProfileBox();
            StatusBoxPrint("New Memory Position Inserted at " + pos);
        }
        /// <summary>
        /// Removes the selected position; rows below move up and row 100 becomes blank. Like the
        /// menu insert, it does not check no_data_loaded.
        /// </summary>
        private void deletePositionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listViewSatelliteEuro.SelectedIndices.Count == 0) return;
            int pos = listViewSatelliteEuro.SelectedIndices[0] + 1;
            DeleteRow(pos);
            PopulateListBox();
            listViewSatelliteEuro.TopItem = listViewSatelliteEuro.Items[pos - 1];
            listViewSatelliteEuro.Focus();
            listViewSatelliteEuro.Items[pos - 1].Selected = true;
            PopulateProfileBox();
            StatusBoxPrint("Memory Position " + pos + " Deleted");
        }
        private void Insertbutton_Click(object sender, EventArgs e)
        {
            // The row-edit buttons do nothing until data is loaded.
            if (no_data_loaded == true) return;
            if (listViewSatelliteEuro.SelectedIndices.Count == 0) return;
            int pos = listViewSatelliteEuro.SelectedIndices[0] + 1;
            // At position 100 the button does nothing, since InsertRow would only blank that last
            // row.
            if (pos == 100) return;
            InsertRow(pos);
            PopulateListBox();
            listViewSatelliteEuro.TopItem = listViewSatelliteEuro.Items[pos - 1];
            listViewSatelliteEuro.Focus();
            listViewSatelliteEuro.Items[pos - 1].Selected = true;
            PopulateProfileBox();
            StatusBoxPrint("New Memory Position Inserted at " + pos);
        }
        /// <summary>
        /// Deletes the selected position through DeleteRow, which also renumbers presets that point
        /// below it.
        /// </summary>
        private void Deletebutton_Click(object sender, EventArgs e)
        {
            if (no_data_loaded == true) return;
            if (listViewSatelliteEuro.SelectedIndices.Count == 0) return;
            int pos = listViewSatelliteEuro.SelectedIndices[0] + 1;
            DeleteRow(pos);
            PopulateListBox();
            // Deleting position 100 ends here, after the list is rebuilt, without reselecting a
            // row or logging.
            if (pos == 100) return;
            listViewSatelliteEuro.TopItem = listViewSatelliteEuro.Items[pos - 1];
            listViewSatelliteEuro.Focus();
            listViewSatelliteEuro.Items[pos - 1].Selected = true;
            PopulateProfileBox();
            StatusBoxPrint("Memory Position " + pos + " Deleted");
        }
        private void MoveUpbutton_Click(object sender, EventArgs e)
        {
            if (no_data_loaded == true) return;
            if (listViewSatelliteEuro.SelectedIndices.Count == 0) return;
            int pos = listViewSatelliteEuro.SelectedIndices[0] + 1;
            // Position 1 has no row above it to swap with.
            if (pos < 2) return;
            MoveUp(pos);
            PopulateListBox();
            // The list holds 100 items with indexes 0-99, so Items[pos] exists only for pos below
            // 100. At position 100 the current scroll is kept.
            switch (pos)
            {
                case 100:
                    break;
                case 250:
                    break;
                default:
                    listViewSatelliteEuro.TopItem = listViewSatelliteEuro.Items[pos];
                    break;
            }
            PopulateProfileBox();
            listViewSatelliteEuro.Focus();
            // The moved row now sits at position pos - 1, which is list index pos - 2; for pos 5
            // that is Items[3].
            listViewSatelliteEuro.Items[pos - 2].EnsureVisible();
            listViewSatelliteEuro.Items[pos - 2].Selected = true;
            StatusBoxPrint("Memory Position " + pos + " Moved Up");
        }
        private void MoveDownbutton_Click(object sender, EventArgs e)
        {
            if (no_data_loaded == true) return;
            if (listViewSatelliteEuro.SelectedIndices.Count == 0) return;
            int pos = listViewSatelliteEuro.SelectedIndices[0] + 1;
            // Position 100 has no row below it to swap with.
            if (pos > 99) return;
            MoveDown(pos);
            PopulateListBox();
            listViewSatelliteEuro.TopItem = listViewSatelliteEuro.Items[pos];
            PopulateProfileBox();
            listViewSatelliteEuro.Focus();
            // The moved row now sits at position pos + 1, which is list index pos; for pos 5 that
            // is Items[5].
            listViewSatelliteEuro.Items[pos].EnsureVisible();
            listViewSatelliteEuro.Items[pos].Selected = true;
            StatusBoxPrint("Memory Position " + pos + " Moved Down");
        }
        /// <summary>
        /// Opens the edit panel for one position and locks the rest of the form until Save Edit or
        /// Don't Save is pressed.
        /// </summary>
        private void listViewSatelliteEuro_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The double-click has already selected the row under the pointer; adding 1 turns its
            // 0-based index into the Memory row.
            int line_number = listViewSatelliteEuro.SelectedIndices[0] + 1;
            editline = line_number;
            panelMemoryUpdateEuro.Visible = true;
            panelMemoryUpdateEuro.Enabled = true;
            listViewSatelliteEuro.Enabled = false;
            listViewProfile.Enabled = false;
            DisableButtons();
            // Fills the panel from Memory. Nothing is written back until Savebutton runs
            // SaveEditBoxEuro.
            PopulateEditBoxEuro(line_number);
            StatusBoxPrint("Editing Memory Position " + line_number);
        }
        private void DontSavebutton_Click(object sender, EventArgs e)
        {
            panelMemoryUpdateEuro.Visible = false;
            panelMemoryUpdateEuro.Enabled = false;
            listViewSatelliteEuro.Enabled = true;
            listViewProfile.Enabled = true;
            EnableButtons();
            // The panel's controls never touch Memory, so closing the panel discards the edit. The
            // rebuild only restores the list and the selection.
            PopulateListBox();
            listViewSatelliteEuro.TopItem = listViewSatelliteEuro.Items[editline - 1];
            listViewSatelliteEuro.Items[editline - 1].Selected = true;
            StatusBoxPrint("Memory Position Not Saved");
        }
        private void Savebutton_Click(object sender, EventArgs e)
        {
            // Memory is written before the rebuild, so the list shows the saved values.
            // SaveEditBoxEuro also clears no_data_loaded.
            SaveEditBoxEuro();
            panelMemoryUpdateEuro.Enabled = false;
            panelMemoryUpdateEuro.Visible = false;
            listViewSatelliteEuro.Enabled = true;
            listViewProfile.Enabled = true;
            EnableButtons();
            PopulateListBox();
            listViewSatelliteEuro.TopItem = listViewSatelliteEuro.Items[editline - 1];
            listViewSatelliteEuro.Focus();
            listViewSatelliteEuro.Items[editline - 1].Selected = true;
            PopulateProfileBox();
            StatusBoxPrint("Memory Position Saved");
        }
        /// <summary>
        /// Closes the profile panel. Memory is untouched because only SaveProfileEditBox writes
        /// profile bytes.
        /// </summary>
        private void DontSaveProfilebutton_Click(object sender, EventArgs e)
        {
            panelProfileUpdate.Visible = false;
            panelProfileUpdate.Enabled = false;
            listViewProfile.Enabled = true;
            EnableButtons();
            listViewSatelliteEuro.Enabled = true;
            StatusBoxPrint("Profile Not Saved");
        }
        private void SaveProfilebutton_Click(object sender, EventArgs e)
        {
            // Writes the panel into the profile row, then rebuilds both lists so the new name and
            // presets show.
            SaveProfileEditBox();
            panelProfileUpdate.Enabled = false;
            panelProfileUpdate.Visible = false;
            listViewProfile.Enabled = true;
            EnableButtons();
            listViewSatelliteEuro.Enabled = true;
            PopulateListBox();
            PopulateProfileBox();
            StatusBoxPrint("Profile Saved");
        }
        /// <summary>
        /// Both G2 and HD use 105 rows. The choice only changes how names and FEC codes are shown
        /// and edited, through the Checked tests in PopulateListBoxEuro and PopulateEditBoxEuro.
        /// </summary>
        private void SatlookG2radioButton_Click(object sender, EventArgs e)
        {
            Memory_length = 105;
            PopulateListBox();
            PopulateProfileBox();
         }
        private void SatlookHDEUradioButton_Click(object sender, EventArgs e)
        {
            Memory_length = 105;
            PopulateListBox();
            PopulateProfileBox();
        }
        /// <summary>
        /// Switches the row count to 250, which SaveFile, SendMemorytoMicro and the progress bar
        /// then use. ClearMemory, the other radio handlers and a meter load set it back to 105.
        /// </summary>
        private void SatlookHDUSradioButton_Click(object sender, EventArgs e)
        {
            Memory_length = 250;
            PopulateListBox();
            PopulateProfileBox();
        }
        /// <summary>
        /// Sets every byte of rows 1-105 to 0xff, the erased value, so satellites read as free and
        /// profile presets as unset. Row 0 and rows 106-255 keep their contents.
        /// </summary>
        private void ClearMemory()
        {
            for (int i = 1; i < 106; i++)
                for (int j = 0; j < 48; j++)
                    Memory[i, j] = 0xff;
            Memory_length = 105;
            StatusBoxPrint("Memory Cleared");
        }
        private void LoadFile()
        {
            // The dialog shows .smd files first, with an all-files fallback. FileName is cleared
            // so no earlier pick is offered.
            openFileDialog1.Filter = "smd files (*.smd)|*.smd|All files (*.*)|*.*";
            openFileDialog1.Title = "Load a Micro+, G2, HD Satellite Data File";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // A picked file replaces the memory. It counts as loaded only once every line to
                // its end has been read, so a cancelled dialog changes nothing.
                ClearMemory();
                no_data_loaded = true;
                StreamReader sr = new StreamReader(openFileDialog1.FileName);
                int line_number;
                int i;
                // The file is closed even when a record does not parse.
                using (sr)
                while (true)
                {
                    String line = sr.ReadLine();
                    // ReadLine returns null only at the end of the file, which is the one place
                    // where the load counts as complete.
                    if (line == null)
                    {
                        no_data_loaded = false;
                        StatusBoxPrint("File " + openFileDialog1.FileName + " Loaded");
                        break;
                    }
                    else if (line.StartsWith(" &&<Pos:"))
                    {
                        // Record layout, as SaveFile writes it: " &&<Pos:" takes 8 characters, a
                        // 3-digit position sits at 8-10, ">" at 11, and then 48 two-digit hex
                        // bytes follow every 3 characters from 12. Byte i is at 12 + 3i, so byte
                        // 47 is at 153-154. The position picks the row directly, so records may
                        // come in any order, and rows 1-105 missing from the file stay at 0xff.
                        line_number = Convert.ToUInt16(line.Substring(8, 3));
                        for (i = 0; i < 48; i++)
                            Memory[line_number, i] = Byte.Parse(line.Substring(12 + (3 * i), 2), System.Globalization.NumberStyles.HexNumber);
                    }
                    else
                        if (line != "")
                        {
                            // Empty lines are skipped before this point. SaveFile ends each record
                            // with \r\r\n, which ReadLine splits into the record and an empty
                            // line. Any other line stops the load with no_data_loaded still true
                            // and keeps the rows read so far.
                            StatusBoxPrint("Unexpected file format !");
                            MessageBox.Show("Unexpected file format !");
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Writes rows 1 to Memory_length as .smd records that LoadFile and the meter-load parser
        /// can read back.
        /// </summary>
        private void SaveFile()
        {
            int i,j;
            // Record terminator. On reading, the extra \r produces an empty line, which LoadFile
            // skips.
            String blk = "\r\r\n";
            String str;
            String str2;

            saveFileDialog1.Filter = "smd files (*.smd)|*.smd|All files (*.*)|*.*";
            saveFileDialog1.Title = "Save a Micro+ Satellite Data File";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamWriter sw = new StreamWriter(saveFileDialog1.FileName);
                // For both G2 and HD this writes 105 records, numbered 001 to 105.
                for (i = 1; i < ( Memory_length + 1); i++)
                {
                    str = " &&<Pos:";
                    str2 = String.Format("{0:D3}", i);
                    str += str2;
                    str += ">";
                    for (j = 0; j < 48; j++)
                    {
                        // Each byte becomes two uppercase hex digits plus a space, the 3-character
                        // spacing that the 12 + 3i offsets in LoadFile rely on.
                        str2 = String.Format("{0:X2} ", Memory[i, j]);
                        str += str2;

                    }
                    sw.Write(str);
                    sw.Write(blk);
                }
                sw.Close();
            }
            StatusBoxPrint("Memory Positions Saved as File: " + saveFileDialog1.FileName);
        }
        /// <summary>
        /// Writes a readable report: the version line, one line per DVB or DSS position with
        /// decoded fields in the header's order, and then the five profiles.
        /// </summary>
        private void SaveTextFileEU()
        {

            saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog1.Title = "Save a Micro+ Satellite Data File";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                int i, j;
                String str, str2,str3;
                StreamWriter sw = new StreamWriter(saveFileDialog1.FileName);
                sw.Write("Version: ");
                str3 = "";
                // Version text comes from row 101 bytes 16-23 and the date from bytes 24-31. Each
                // stops at a 0 or a byte above 127, as in PopulateListBoxEuro.
                for (i = 16; i < 24; i++)
                {
                    if ((Memory[101, i] == 0) || (Memory[101, i] > 127)) break;
                    str3 += Convert.ToChar(Memory[101, i]);
                }
                sw.Write(str3); sw.Write("  ");
                str3 = "";
                for (i = 24; i < 32; i++)
                {
                    if ((Memory[101, i] == 0) || (Memory[101, i] > 127)) break;
                    str3 += Convert.ToChar(Memory[101, i]);
                }
                sw.WriteLine(str3);
                sw.WriteLine("");

                sw.WriteLine("Position  Name    Sat Frequency Symbol  13V/18V 22kHz  LNB Type  IF Frequency  FEC / modulationMode      ");
                sw.WriteLine("-------------------------------------------------------------------------------------------");
                sw.WriteLine("");
                for (i = 1; i < 101; i++)
                {
                    str = "   " + String.Format("{0:D3}: ", i);
                    // Only DVB (85) and DSS (170) rows are reported; free positions leave no line
                    // at all.
                    if ((Memory[i, 0] == 85) || (Memory[i, 0] == 170))
                    {

                        str2 = "";
                        // The name always takes 12 columns: bytes 1-8, then 25-28, with any
                        // control, space or non-ASCII byte shown as a space.
                        for (j = 0; j < 8; j++)
                        {
                            if ((Memory[i, 1 + j] > 32) && (Memory[i, 1 + j] < 127))
                
                                str2 += Convert.ToChar(Memory[i, 1 + j]);

                            else
                                str2 += " ";
                        }
                        for (j = 0; j < 4; j++)
                        {
                            if ((Memory[i, 25 + j] > 32) && (Memory[i, 25 + j]<127))

                                str2 += Convert.ToChar(Memory[i, 25 + j]);
                            else
                                str2 += " ";
                        }

                        str += str2;
                        str += "\t";

                        // The stored satellite frequency is used when it lies in 3001-13624 MHz.
                        // Otherwise it is rebuilt from the IF frequency and LNB type: IF 1200 on
                        // type 1 with 22kHz on gives 1200 + 10600 = 11800.
                        j = 256 * Memory[i, 23] + Memory[i, 24];
                        int LNB_type = Memory[i, 22];
                        if ((j <= 3000) || (j >= 13625))
                        {
                            j = 256 * Memory[i, 11] + Memory[i, 12];
                            j = ConvertIFtoSatFreq(LNB_type, j, Memory[i, 14]);
                        }
                        str2 = Convert.ToString(j);
                        // Only the Universal Ku type (1) gets a V or H suffix, taken from the
                        // voltage byte.
                        if (Memory[i, 22] == 1)
                        {
                            if (Memory[i, 13] == 0)
                                str2 += "V";
                            else
                                str2 += "H";
                        }
                        str += str2;
                        str += "\t";

                        // The symbol rate is stored multiplied by 1.024. 28160 / 1.024 = 27500,
                        // and the added 0.5 rounds to the nearest integer.
                        j = 256 * Memory[i, 16] + Memory[i, 17]; j = (int)(j / 1.024 + 0.5);
                        str2 = Convert.ToString(j);
                        str += str2;
                        str += "\t";


                        if (Memory[i, 13] == 0)
                            str2 = "13V";
                        else
                            str2 = "18V";
                        str += str2;
                        str += "\t";

                        if (Memory[i, 14] == 0)
                            str2 = "Off";
                        else
                            str2 = "On";
                        str += str2;
                        str += "\t";

                        j = Memory[i, 22];
                        // Type bytes with no name print as Not Defined.
                        if (j > LNBItems) j = 0;
                        str2 = LNBName[j];
                        str += str2;
                        str += "\t";

                        // The IF frequency is printed as stored, without conversion.
                        j = 256 * Memory[i, 11] + Memory[i, 12];
                        str2 = Convert.ToString(j);
                        str += str2;
                        str += "\t";

                        str2 = ConvertFEC_to_string(Memory[i, 15]);
                        str += str2;
                        str += "\t";
                        sw.WriteLine(str);

                    }
                }

                sw.WriteLine();
                // Profiles come from rows 101-105: a name of at most 9 bytes, then presets 1-5
                // from bytes 9-13 as raw numbers, so an erased preset prints 255.
                for (i = 1+100; i < 5+100+1; i++)
                {
                    str2 = "";
                    // Reads at most 9 name bytes and stops after a 0.
                    for (j = 0; j < 9; j++)
                    { 
                        str2 += Convert.ToChar(Memory[i, j]);
                        if (Memory[i, j] == 0) break;
                    }
                    sw.WriteLine(str2);
                    for (j = 0; j < 5; j++)
                    {
                      sw.Write(Memory[i, 9 + j] + "\t");
                            }
                    
                    sw.WriteLine();
                    sw.WriteLine();
                }

                sw.Close();
            }
        }
        /// <summary>
        /// Writes a report for the 250-row layout, whose fields sit at other bytes. Row 10 bytes
        /// 32-47 hold version and date, byte 0 is an operator code (255 = empty), 1-12 the name, 14
        /// the angle, 16-17 the frequency, 18 the polarisation, 19-20 the symbol rate unscaled, 21
        /// the modulation, 22 the voltage and 23 the 22kHz flag. The profile comes from row 1 bytes
        /// 41-46.
        /// </summary>
        private void SaveTextFileUS()
        {

            saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog1.Title = "Save a MicroHD Satellite Data File";
            saveFileDialog1.ShowDialog();
            if (saveFileDialog1.FileName != "")
            {
                int i, j;
                String str, str2;
                StreamWriter sw = new StreamWriter(saveFileDialog1.FileName);
                sw.Write("Version: ");
                str2 = "";
                for (i = 32; i < 40; i++)
                {
                    if ((Memory[10, i] == 0) || (Memory[10, i] > 127)) break;
                    str2 += Convert.ToChar(Memory[10, i]);
                }
                sw.Write(str2); sw.Write("  ");
                str2 = "";
                for (i = 40; i < 48; i++)
                {
                    if ((Memory[10, i] == 0) || (Memory[10, i] > 127)) break;
                    str2 += Convert.ToChar(Memory[10, i]);
                }
                sw.WriteLine(str2);
                sw.WriteLine("");

                sw.WriteLine("  Posn  Operator  Satellite   Angle  Frequency Pol   Symbol  modulationMode          13V/18V 22kHz  ");
                sw.WriteLine("----------------------------------------------------------------------------------------------------");
                sw.WriteLine("");
                for (i = 1; i < 251; i++)
                {
                    str = "   " + String.Format("{0:D3}: ", i);
                    if (Memory[i, 0] != 255)
                    {
                        // Operator codes 1-5 have names; any other value except 255 prints
                        // Unknown.
                        switch (Memory[i, 0])
                        {
                            case 1:
                                str += "DirecTV\t  ";
                                break;
                            case 2:
                                str += "Dish\t  ";
                                break;
                            case 3:
                                str += "Bell\t  ";
                                break;
                            case 4:
                                str += "Shaw\t  ";
                                break;
                            case 5:
                                str += "General\t  ";
                                break;
                            default:
                                str += "Unknown\t  ";
                                break;
                        }
                        str2 = "";
                        for (j = 0; j < 12; j++)
                        {
                            if ((Memory[i, 1 + j] > 32) && (Memory[i, 1 + j] < 127))

                                str2 += Convert.ToChar(Memory[i, 1 + j]);
                            else
                                str2 += " ";
                        }
                        str += str2;
                        str += "\t";

                        // The angle byte is printed with a W suffix.
                        j = Memory[i, 14]; str2 = Convert.ToString(j);
                        str += str2;
                        str += "W\t";

                        j = 256 * Memory[i, 16] + Memory[i, 17]; str2 = Convert.ToString(j);
                        str += str2;
                        str += "\t";

                        j = Memory[i, 18];
                        // Values 0-3 all print V; any other value leaves the column blank.
                        switch (j)
                        {
                            case 0:
                                str += "V\t";
                                break;
                            case 1:
                                str += "V\t";
                                break;
                            case 2:
                                str += "V\t";
                                break;
                            case 3:
                                str += "V\t";
                                break;
                            default:
                                str += " \t";
                                break;
                        }
                        j = 256 * Memory[i, 19] + Memory[i, 20]; str2 = Convert.ToString(j);
                        str += str2;
                        str += "\t";

                        // Modulation uses ConvertModulation_to_string, whose codes are the hex
                        // values in the labels, not the codes 16 higher that ConvertFEC_to_string
                        // uses.
                        j = Memory[i, 21];
                        str2 = ConvertModulation_to_string(j);
                        str += str2;
                        str += "\t";

                        if (Memory[i, 22] == 0)
                            str2 = "13V";
                        else
                            str2 = "18V";
                        str += str2;
                        str += "\t";

                        if (Memory[i, 23] == 0)
                            str2 = "Off";
                        else
                            str2 = "On";
                        str += str2;
                        str += "\t";

                        sw.WriteLine(str);
                    }
                }

                sw.WriteLine();
                sw.WriteLine("Profile");
                str = "     ";
                // Presets are decoded as in PopulateProfileBoxUS, except that 255 is not mapped to
                // 0 first. Values above 3 lose 3 and values 0-3 are negated, so 7 prints 4, 2
                // prints -2 and 255 prints 252.
                for (j = 41; j < 47; j++)
                {
                    int k = Memory[1, j];
                    if (k > 3) k -= 3; else k = -k;
                    sw.Write(k + "\t");
                }
                sw.WriteLine();
                sw.WriteLine();
                sw.Close();
            }
        }
        /// <summary>
        /// Rows row+1..100 shift up by one and row 100 becomes empty. Only bytes 0-31 move, so
        /// bytes 32-47 stay with the physical row. Profile preset bytes 9-13 that point above the
        /// deleted row are decremented so they still name the same satellite. Erased presets (255)
        /// stay as they are.
        /// </summary>
        private void DeleteRow(int row)
        {
            // Walks down from the deleted row so each row copies its lower neighbour before that
            // neighbour is overwritten. Deleting 3 copies 4 to 3, 5 to 4, and so on up to 100 to
            // 99.
            for (int i = row; i < 100; i++)
                for (int j = 0; j < 32; j++)
                    Memory[i, j] = Memory[i + 1, j];
            for (int j = 0; j < 32; j++)
                Memory[100, j] = 255;
            for (int i = 100 + 1; i < 106; i++)
                for (int j = 9; j < 14; j++)
                {
                    if (Memory[i,j] == 255) continue;
                    // A preset naming the deleted row itself keeps its number and so names the row
                    // that moved up into it. Deleting 3 leaves presets 2 and 3 alone and turns 4
                    // into 3.
                    if (Memory[i,j] > row) Memory[i,j] -= 1;
                    if (Memory[i,j] < 0) Memory[i,j] = 0;
                }
 
        }
        /// <summary>
        /// Inserting at row 100 just blanks the last row. Otherwise rows row..99 shift down and row
        /// 100's old contents are lost. Presets at or after the insertion point are incremented,
        /// and the result is capped at 100 so they stay in the satellite range. Erased presets
        /// (255) stay as they are.
        /// </summary>
        private void InsertRow(int row)
        {
            if (row == 100)
            {
                for (int j = 0; j < 32; j++)
                    Memory[100, j] = 255;
            }

            else
            {
                // Copies from the bottom up, 99 to 100 first, so no row is overwritten before it
                // has moved.
                for (int i = 99; i >= row; i--)
                    for (int j = 0; j < 32; j++)
                        Memory[i + 1, j] = Memory[i, j];
                for (int j = 0; j < 32; j++)
                    Memory[row, j] = 255;
                for (int i = 100 + 1; i < (100 + 5 + 1); i++)
                    for (int j = 9; j < 14; j++)
                    {
                        if (Memory[i, j] == 255) continue;
                        // Inserting at 10 turns presets 10 and 25 into 11 and 26 and leaves 9
                        // alone; preset 100 stays 100 because of the cap.
                        if (Memory[i, j] >= row) Memory[i, j] += 1;
                        if (Memory[i, j] > 100) Memory[i, j] = 100;
                    }
            }

        }
        /// <summary>
        /// Swaps satellite bytes 0-31 of row and row - 1, then swaps preset references between the
        /// two numbers so profiles still name the same satellites. Bytes 32-47 stay in place. The
        /// button passes 2-100.
        /// </summary>
        private void MoveUp(int row)
        {
            if (row == 0) return;
            for (int j = 0; j < 32; j++)
            {
                byte tmp = Memory[row - 1, j];
                Memory[row - 1, j] = Memory[row, j];
                Memory[row, j] = tmp;
            }
            for (int i = 100 + 1; i < (100 + 5 + 1); i++)
                for (int j = 9; j < 14; j++)
                {
                    // The else keeps a preset that was just changed from matching the second test
                    // and being swapped back.
                    if (Memory[i, j] == row) Memory[i, j] = (byte)(row - 1);
                    else if (Memory[i, j] == (row - 1)) Memory[i, j] = (byte)row;
                }

        }
        /// <summary>
        /// Mirror of MoveUp: swaps bytes 0-31 of row and row + 1 and exchanges presets naming
        /// either one. The button passes 1-99.
        /// </summary>
        private void MoveDown(int row)
        {
            if (row == 100) return;
            for (int j = 0; j < 32; j++)
            {
                byte tmp = Memory[row + 1, j];
                Memory[row + 1, j] = Memory[row, j];
                Memory[row, j] = tmp;
            }
            for (int i = 100 + 1; i < (100 + 5 + 1); i++)
                for (int j = 9; j < 14; j++)
                {
                    // As in MoveUp, the else stops a preset that was just moved from being swapped
                    // back.
                    if (Memory[i, j] == row) Memory[i, j] = (byte)(row + 1);
                    else if (Memory[i, j] == (row + 1)) Memory[i, j] = (byte)row;
                }
        }
        /// <summary>
        /// Turns a stored IF frequency into the satellite frequency in MHz for an LNB type. Ku
        /// types add their LO, the C-band types 13 and 14 subtract the IF from the LO, and types 15
        /// and 16 return it unchanged. Types 1 and 17 pick the low or high LO from the 22kHz byte,
        /// and any other type, 0 included, follows type 1. IF 1178 on type 1 with 22kHz on gives
        /// 11778; type 13 with IF 1350 gives 5150 - 1350 = 3800.
        /// </summary>
        private int ConvertIFtoSatFreq(int LNB_type, int freq, int sig22kHz)
        {
            switch (LNB_type)
            {
                case 1:
                   if (sig22kHz == 0) freq += 9750; else freq += 10600;
                    break;
                case 2:
                    freq += 9750;
                    break;
                case 3:
                    freq += 10000;
                    break;
                case 4:
                    freq += 10050;
                    break;
                case 5:
                    freq += 10600;
                    break;
                case 6:
                    freq += 10700;
                    break;
                case 7:
                    freq += 10750;
                    break;
                case 8:
                    freq += 11000;
                    break;
                case 9:
                    freq += 11200;
                    break;
                case 10:
                    freq += 11250;
                    break;
                case 11:
                    freq += 11300;
                    break;
                case 12:
                    freq += 11475;
                    break;
                case 13:
                    freq = 5150 - freq;
                    break;
                case 14:
                    freq = 5950 - freq;
                    break;
                case 17:
                    if (sig22kHz == 0) freq += 9750; else freq += 10700;
                    break;
                case 15:
                    break;
                case 16:
                    break;
                default:    // Universal KU
                    if (sig22kHz == 0) freq += 9750;
                    else freq += 10600;
                    break;
            }
            return freq;
        }
        /// <summary>
        /// Inverse of ConvertIFtoSatFreq, used when an edit is saved. Type 1 picks its LO from the
        /// band argument (1 = 22kHz on), while type 17 and unknown types pick the high LO for
        /// frequencies above 11900. 11778 on type 1 with band 1 gives 1178; the same frequency on
        /// type 0 gives 11778 - 9750 = 2028.
        /// </summary>
        private int ConvertSattoIFFreq(int LNB_type,int band, int freq)
        {
            switch (LNB_type)
            {
                case 1:
                    if (band == 1) freq -= 10600; else freq -= 9750;
                    break;
                case 2:
                    freq -=  9750;
                    break;
                case 3:
                    freq -= 10000;
                    break;
                case 4:
                    freq -= 10050;
                    break;
                case 5:
                    freq -= 10600;
                    break;
                case 6:
                    freq -= 10700;
                    break;
                case 7:
                    freq -= 10750;
                    break;
                case 8:
                    freq -= 11000;
                    break;
                case 9:
                    freq -= 11200;
                    break;
                case 10:
                    freq -= 11250;
                    break;
                case 11:
                    freq -= 11300;
                    break;
                case 12:
                    freq -= 11475;
                    break;
                case 13:
                    freq = 5150 - freq;
                    break;
                case 14:
                    freq = 5950 - freq;
                    break;
                case 17:
                    if (freq> 11900) freq -= 10700; else freq -= 9750;
                    break;
                case 15:
                    break;
                case 16:
                    break;
                default:
                    if (freq > 11900) freq -= 10600;
                    else  freq -= 9750;
                    break;
            }

            // The result is forced into 920-2150 MHz, so an out-of-range input is stored as the
            // nearer limit rather than rejected: 10700 on type 5 gives 100, which is raised to
            // 920.
            if (freq < 920) freq = 920;
            if (freq > 2150) freq = 2150;

            return freq;
        }
        /// <summary>
        /// Single refresh point for the satellite list. It always builds the 100-position layout,
        /// whichever model is selected.
        /// </summary>
        private void PopulateListBox()
        {
            PopulateListBoxEuro();
            Controls.Add(listViewSatelliteEuro);
            listViewSatelliteEuro.Visible = true;
        }
        /// <summary>
        /// Rebuilds 100 items from Memory rows 1-100 and refreshes the version boxes from row 101.
        /// Each item's text is its position, and its sub-items follow the columns: name, satellite
        /// frequency, symbol rate, FEC, voltage, 22kHz, IF frequency, LNB and type.
        /// </summary>
        private void PopulateListBoxEuro()
        {
            listViewSatelliteEuro.Items.Clear(); //remove all existing items
            String str;
            String str2;
            for (int i = 1; i < 101; i++)
            {
                listViewSatelliteEuro.Items.Add(Convert.ToString(i));
                // Free rows first get ten blank sub-items, one per column. The values decoded
                // below are appended after them, past the tenth column, so such a row shows its
                // number and blanks.
                if ((Memory[i, 0] != 85) && (Memory[i, 0] != 170))
                {
                    listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add("");
                    listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add("");
                    listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add("");
                    listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add("");
                    listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add("");
                    listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add("");
                    listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add("");
                    listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add("");
                    listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add("");
                    listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add("");
                }
                str2 = "";
                bool nameEnded = false;
                // Name bytes 1-8, read up to a 0.
                for (int j = 0; j < 8; j++)
                {
                        str2 += Convert.ToChar(Memory[i, 1 + j]);
                    if (Memory[i, 1 + j] == 0)
                    {
                        nameEnded = true;
                        break;
                    }
                }
                // HD names continue into bytes 25-28 only when the first 8 bytes had no 0. A
                // 10-character name keeps 8 characters in bytes 1-8 and 2 in bytes 25-26.
                if (SatlookHDradioButton.Checked && !nameEnded)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        if ((Memory[i, 25 + j] == 0) || (Memory[i, 25 + j] > 127))
                            break;
                        str2 += Convert.ToChar(Memory[i, 25 + j]);
                    }
                }

                listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add(str2);

                int temp = 256 * Memory[i, 23] + Memory[i, 24];
                int type = Memory[i, 22];
                // Same rule as the text report: a stored satellite frequency in 3001-13624 is
                // shown as is; otherwise the frequency is derived from the IF and the LNB type.
                if ((temp > 3000) && (temp < 13625))
                {
                    str = Convert.ToString(temp);
                    if (type == 1)
                    {
                        if (Memory[i, 13] == 0) str += "V";
                    else
                        str += "H";
                    }
                    listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add(str);
                }
                else
                {
                    int freq = 256 * Memory[i, 11] + Memory[i, 12];
                    freq = ConvertIFtoSatFreq(type, freq, Memory[i, 14]);
                    str = Convert.ToString(freq);
                    if (type == 1)
                    {
                        if (Memory[i, 13] == 0) str += "V";
                        else
                            str += "H";
                    }
                    listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add(str);
                }

                temp = 256 * Memory[i, 16] + Memory[i, 17];
                // Undoes the 1.024 scaling and rounds, so 28160 shows as 27500.
                temp = (int)(temp / 1.024 + 0.5);
                listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add(Convert.ToString(temp));

                str = ConvertFEC_to_string(Memory[i, 15]);
                listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add(str);

                if (Memory[i, 13] == 0) str = "13V"; else str = "18V";
                listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add(str);

                if (Memory[i, 14] == 0) str = "Off"; else str = "On";
                listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add(str);

                temp = 256 * Memory[i, 11] + Memory[i, 12]; str = Convert.ToString(temp);
                listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add(str);


                temp = Memory[i, 22];
                // Type bytes above LNBItems show as Not Defined.
                if (temp > LNBItems) temp = 0;
                str = LNBName[temp];
                listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add(str);

                // Type column: 85 shows DVB, 170 shows DSS and anything else shows Free. Free rows
                // skip the final field.
                switch (Memory[i, 0])
                {
                    case 85:
                        listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add("DVB");
                        break;
                    case 170:
                        listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add("DSS");
                        break;
                    default:
                        listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add("Free");

                        continue;

                }

                // Bytes 19-20 become an eleventh sub-item, beyond the ten columns.
                temp = 256 * Memory[i, 19] + Memory[i, 20]; str = Convert.ToString(temp);
                listViewSatelliteEuro.Items[listViewSatelliteEuro.Items.Count - 1].SubItems.Add(str);
            }
            // Setting these boxes runs their TextChanged handlers, which write the text back into
            // row 101 whenever it differs from what the box held.
            String str3 = "";
            for (int i = 16; i < 24; i++)
            {
                if ((Memory[101, i] == 0) || (Memory[101, i] > 127)) break;
                str3 += Convert.ToChar(Memory[101, i]);
            }
            VersiontextBox.Text = str3; 
            str3 = "";
            for (int i = 24; i < 32; i++)
            {
                if ((Memory[101, i] == 0) || (Memory[101, i] > 127)) break;
                str3 += Convert.ToChar(Memory[101, i]);
            }
            VersionDatetextBox.Text = str3;          
        }
        /// <summary>
        /// Lists profiles 1-5 from rows 101-105. The name has at most 9 bytes and is emptied if a
        /// 255 comes before any 0. The six presets come from bytes 9-14, with 255 shown as 0.
        /// </summary>
        private void PopulateProfileBox()
        {
            listViewProfile.Items.Clear();
            for (int i = 1; i < 5 + 1; i++)
            {
                listViewProfile.Items.Add(Convert.ToString(i));
                String str = "";
                for (int j = 0; j < 9; j++)
                {
                    // An erased byte in the name means the profile is unset, so the name shows
                    // blank.
                    if (Memory[100 + i, j] == 255)
                    {
                        str = "";
                        break;
                    }
                    else
                        str += Convert.ToChar(Memory[100 + i, j]);
                    if (Memory[100 + i, j] == 0)
                        break;
                }
                listViewProfile.Items[listViewProfile.Items.Count - 1].SubItems.Add(str);
                int t;
                // Erased presets (255) display as 0.
                t = (Memory[100 + i, 9] != 255) ? Memory[100 + i, 9] : 0;

                listViewProfile.Items[listViewProfile.Items.Count - 1].SubItems.Add(Convert.ToString(t));
                t = (Memory[100 + i, 10] != 255) ? Memory[100 + i, 10] : 0;
                listViewProfile.Items[listViewProfile.Items.Count - 1].SubItems.Add(Convert.ToString(t));
                t = (Memory[100 + i, 11] != 255) ? Memory[100 + i, 11] : 0;
                listViewProfile.Items[listViewProfile.Items.Count - 1].SubItems.Add(Convert.ToString(t));
                t = (Memory[100 + i, 12] != 255) ? Memory[100 + i, 12] : 0;
                listViewProfile.Items[listViewProfile.Items.Count - 1].SubItems.Add(Convert.ToString(t));
                t = (Memory[100 + i, 13] != 255) ? Memory[100 + i, 13] : 0;
                listViewProfile.Items[listViewProfile.Items.Count - 1].SubItems.Add(Convert.ToString(t));
                t = (Memory[100 + i, 14] != 255) ? Memory[100 + i, 14] : 0;
                listViewProfile.Items[listViewProfile.Items.Count - 1].SubItems.Add(Convert.ToString(t));
            }
        }
        /// <summary>
        /// Shows the single profile of the 250-row layout from row 1: the name from bytes 32-40 and
        /// presets from 41-46. A preset of 255 becomes 0, values above 3 lose 3 and the rest are
        /// negated, so 5 shows 2 and 3 shows -3.
        /// </summary>
        private void PopulateProfileBoxUS()
        {
            listViewProfile.Items.Clear();
            listViewProfile.Items.Add("1");
            String str = "";
            for (int i = 32; i < 41; i++)
            {
                if (Memory[1, i] == 255)
                {
                    str = "";
                    break;
                }
                else
                    str += Convert.ToChar(Memory[1, i]);
                if (Memory[1, i] == 0)
                    break;
            }
            listViewProfile.Items[listViewProfile.Items.Count - 1].SubItems.Add(str);
            int t;
            for (int i = 41; i < 47; i++)
            {
                t = Memory[1, i];
                if (t == 255) t = 0;
                if (t > 3) t -= 3; else t = -t;
                listViewProfile.Items[listViewProfile.Items.Count - 1].SubItems.Add(Convert.ToString(t));
            }
        }
        /// <summary>
        /// Opens the profile panel with the 250-row profile from row 1, decoded the same way as
        /// PopulateProfileBoxUS.
        /// </summary>
        private void PopulateProfileEditBoxUS(int i)
        {
            panelProfileUpdate.Visible = true;
            panelProfileUpdate.Enabled = true;
            listViewSatelliteUS.Enabled = false;
            DisableButtons(); 
            ProfileNumbertextBox.Text = Convert.ToString(i);
            String str = "";
            for (int j = 32; j < 41; j++)
            {
                if (Memory[1, j] == 255)
                {
                    str = "";
                    break;
                }
                else
                    str += Convert.ToChar(Memory[1, j]);
                if (Memory[1, j] == 0)
                    break;
            }
            ProfileNametextBox.Text = str;
            int t;
            t = Memory[1, 41];
            if (t == 255) t = 0;
            if (t > 3) t -= 3; else t = -t;
            Preset1textBox.Text = Convert.ToString(t);
            t = Memory[1, 42];
            if (t == 255) t = 0;
            if (t > 3) t -= 3; else t = -t;
            Preset2textBox.Text = Convert.ToString(t);
            t = Memory[1, 43];
            if (t == 255) t = 0;
            if (t > 3) t -= 3; else t = -t;
            Preset3textBox.Text = Convert.ToString(t);
            t = Memory[1, 44];
            if (t == 255) t = 0;
            if (t > 3) t -= 3; else t = -t;
            Preset4textBox.Text = Convert.ToString(t);
            t = Memory[1, 45];
            if (t == 255) t = 0;
            if (t > 3) t -= 3; else t = -t;
            Preset5textBox.Text = Convert.ToString(t);
            t = Memory[1, 46];
            if (t == 255) t = 0;
            if (t > 3) t -= 3; else t = -t;
            Preset6textBox.Text = Convert.ToString(t);
        }
        /// <summary>
        /// Writes the profile panel to row 100 + profile number. The name is cut to 8 characters
        /// and ended with a 0, and presets 1-6 go to bytes 9-14. An empty, non-numeric or above-255
        /// preset is stored as 0.
        /// </summary>
        private void SaveProfileEditBox()
        {
            int i = Convert.ToInt32(ProfileNumbertextBox.Text);
            String str = ProfileNametextBox.Text;
            if (str.Length > 8) str = str.Substring(0, 8);
            for (int j = 0; j < str.Length; j++)
            {
                char t = Convert.ToChar(str.Substring(j, 1));
                Memory[100 + i, j] = Convert.ToByte(t);
            }
            // A full 8-character name puts its 0 at byte 8, the last name byte before the presets.
            Memory[100 + i, str.Length] = 0;
            try { Memory[100 + i, 9] = Convert.ToByte(Preset1textBox.Text); }
            catch { Memory[100 + i, 9] = 0; }
            try { Memory[100 + i, 10] = Convert.ToByte(Preset2textBox.Text); }
            catch { Memory[100 + i, 10] = 0; }
            try { Memory[100 + i, 11] = Convert.ToByte(Preset3textBox.Text); }
            catch { Memory[100 + i, 11] = 0; }
            try { Memory[100 + i, 12] = Convert.ToByte(Preset4textBox.Text); }
            catch { Memory[100 + i, 12] = 0; }
            try { Memory[100 + i, 13] = Convert.ToByte(Preset5textBox.Text); }
            catch { Memory[100 + i, 13] = 0; }
            try { Memory[100 + i, 14] = Convert.ToByte(Preset6textBox.Text); }
            catch { Memory[100 + i, 14] = 0; }

        }

        /// <summary>
        /// Fills the edit panel for position i. The FEC list is rebuilt for the selected model
        /// first, so the text set below matches an item whenever the stored code belongs to that
        /// model.
        /// </summary>
        private void PopulateEditBoxEuro(int i)
        {

            int temp;
            int LNB;
            String str;

            // G2 gets only the six plain rates, codes 0-5. HD gets the DVB QPSK and HD entries.
            if (SatlookG2radioButton.Checked)
            {
                FEClabel.Text = "FEC";
                FECcomboBox.Items.Clear();
                FECcomboBox.Items.AddRange(new object[] {
            "1/2",
            "2/3",
            "3/4",
            "5/6",
            "6/7",
            "7/8"});
            }
            else if (SatlookHDradioButton.Checked)
            {
                FEClabel.Text = "Modulation";
                FECcomboBox.Items.Clear();
                FECcomboBox.Items.AddRange(new object[] {
            "DVB QPSK 1/2 (0x01)",
            "DVB QPSK 2/3 (0x02)",
            "DVB QPSK 3/4 (0x03)",
            "DVB QPSK 5/6 (0x04)",
            "DVB QPSK 7/8 (0x05)",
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
            "HD 8PSK 9/10 (0x2e)"
            });
            }

            MemPostextBox.Text = Convert.ToString(i);

            temp = Memory[i, 0];
            // Only 85 shows as DVB. Every other value, 170 included, shows Free and blanks the
            // fields below.
            if (temp == 85) DVBcomboBox.Text = "DVB"; else DVBcomboBox.Text = "Free";

            if (DVBcomboBox.Text == "Free")
                SatellitetextBox.Text = "";
            else
            {
                str = "";
                bool nameEnded = false;
                for (int j = 0; j < 8; j++)
                {
                    str += Convert.ToChar(Memory[i, 1 + j]);
                    if (Memory[i, 1 + j] == 0)
                    {
                        nameEnded = true;
                        break;
                    }
                }

                if (SatlookHDradioButton.Checked && !nameEnded)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        if ((Memory[i, 25 + j] == 0) || (Memory[i, 25 + j] > 127))
                            break;
                        str += Convert.ToChar(Memory[i, 25 + j]);
                    }
                }
                SatellitetextBox.Text = str;
            }

            LNB = Memory[i, 22];
            // Types outside 1..LNBItems fall back to the first LNB entry for display.
            if ((LNB < 1) || (LNB > LNBItems)) LNB_LOcomboBox.Text = Convert.ToString(LNB_LOcomboBox.Items[0]);
            else LNB_LOcomboBox.Text = Convert.ToString(LNB_LOcomboBox.Items[LNB - 1]);

            if (DVBcomboBox.Text == "Free")
                FrequencytextBox.Text = "";
            else
            {
                temp = 256 * Memory[i, 11] + Memory[i, 12];
                // LNB is the raw type byte even when the combo box fell back to item 0, so the
                // frequency follows ConvertIFtoSatFreq's rule for that byte.
                temp = ConvertIFtoSatFreq(LNB, temp, Memory[i, 14]);
                str = Convert.ToString(temp);

                // Type 1 adds the polarisation letter: H when byte 13 is 1, V otherwise.
                if (LNB == 1)
                {
                    if (Memory[i, 13] == 1) str += "H"; else str += "V";
                }

                FrequencytextBox.Text = str;
            }

            if (DVBcomboBox.Text == "Free")
                PolarisationcomboBox.Text = "";
            else if (Memory[i, 13] == 0) PolarisationcomboBox.Text = "13V"; else PolarisationcomboBox.Text = "18V";

            if (DVBcomboBox.Text == "Free")
                BandcomboBox.Text = "";
            else if (Memory[i, 14] == 0) BandcomboBox.Text = "Off"; else BandcomboBox.Text = "On";


            if (DVBcomboBox.Text == "Free")
                FECcomboBox.Text = "";
            else
            {
                str = ConvertFEC_to_string(Memory[i, 15]);
                FECcomboBox.Text = str;
            }

            if (DVBcomboBox.Text == "Free")
                SRtextBox.Text = "";
            else
            {
                // Undoes the 1.024 scaling, as in the list.
                temp = 256 * Memory[i, 16] + Memory[i, 17];
                temp = (int)(temp / 1.024 + 0.5);
                SRtextBox.Text = Convert.ToString(temp);
            }

        }
        /// <summary>
        /// Opens the profile panel with raw bytes. The name takes up to 9 bytes and ends after a 0,
        /// and presets are shown as stored, so an erased preset shows 255 here while the list shows
        /// 0.
        /// </summary>
        private void PopulateProfileEditBoxEU(int i)
        {
            panelProfileUpdate.Visible = true;
            panelProfileUpdate.Enabled = true;
            listViewSatelliteEuro.Enabled = false;
            DisableButtons();
            ProfileNumbertextBox.Text = Convert.ToString(i);
            String str = "";
            for (int j = 0; j < 9; j++)
            {
                str += Convert.ToChar(Memory[100 + i, j]);
                if (Memory[100 + i, j] == 0)
                    break;
            }
            ProfileNametextBox.Text = str;
            Preset1textBox.Text = Convert.ToString(Memory[100 + i, 9]);
            Preset2textBox.Text = Convert.ToString(Memory[100 + i, 10]);
            Preset3textBox.Text = Convert.ToString(Memory[100 + i, 11]);
            Preset4textBox.Text = Convert.ToString(Memory[100 + i, 12]);
            Preset5textBox.Text = Convert.ToString(Memory[100 + i, 13]);
            Preset6textBox.Text = Convert.ToString(Memory[100 + i, 14]);
        }
        /// <summary>
        /// Writes the edit panel into row pos. Choosing Free erases all 48 bytes and stops.
        /// Otherwise it writes the name, LNB type, both frequencies, voltage, 22kHz, FEC code and
        /// symbol rate, and leaves the other bytes as they were.
        /// </summary>
        private void SaveEditBoxEuro()
        {

            no_data_loaded = false;
            int pos = Convert.ToUInt16(MemPostextBox.Text);

            // Type text other than DVB, DSS or Free leaves byte 0 unchanged.
            if (DVBcomboBox.Text == "DVB") Memory[pos, 0] = 85;
            if (DVBcomboBox.Text == "DSS") Memory[pos, 0] = 170;

            if (DVBcomboBox.Text == "Free")
            {
                for (int i = 0; i < 48; i++)
                    Memory[pos, i] = 255;
                return;
            }

            int freq;
            int LNB;
            int SR;
            String str = SatellitetextBox.Text;
            if (str.Length > 8)
                str = str.Substring(0, 8);
            // Name bytes 1-8, ended with a 0 when the name is shorter than 8.
            for (int j = 0; j < str.Length; j++)
            {
                char t = Convert.ToChar(str.Substring(j, 1));
                Memory[pos, 1 + j] = Convert.ToByte(t);
            }
            if (str.Length < 8)
                Memory[pos, 1 + str.Length] = 0;
            str = SatellitetextBox.Text;
            // In HD the box holds the whole name, so a name of exactly 8 characters ends the
            // extra bytes too. G2 shows only the first 8 and leaves them as they are.
            if ((str.Length > 8) || ((str.Length == 8) && SatlookHDradioButton.Checked))
            {
                // Characters 9-12 go to bytes 25-28 and are ended with a 0 when fewer than 4. An
                // exactly 8-character HD name writes only the 0 at byte 25.
                str = str.Substring(8);
                if (str.Length > 4)
                    str = str.Substring(0, 4);
                for (int j = 0; j < str.Length; j++)
                {
                    char t = Convert.ToChar(str.Substring(j, 1));
                    Memory[pos, 25 + j] = Convert.ToByte(t);
                }
                if (str.Length != 4)
                    Memory[pos, 25 + str.Length] = 0;

            }
            // Combo item k stores type k + 1. With no item selected, SelectedIndex is -1, so type
            // 0 is stored.
            Memory[pos, 22] = (byte)(LNB_LOcomboBox.SelectedIndex + 1);

            str = FrequencytextBox.Text;
            if (str.EndsWith("H") || str.EndsWith("V") || str.EndsWith("h") || str.EndsWith("v"))
                str = str.Substring(0, str.Length - 1);
            // Text that is not an integer from 0 to 65535 stores 11900.
            try { freq = Convert.ToUInt16(str); }
            catch { freq = 11900; }
            // The satellite frequency is stored as typed, high byte then low: 11778 stores 46 and
            // 2.
            Memory[pos, 23] = Convert.ToByte(freq / 256);
            Memory[pos, 24] = Convert.ToByte(freq % 256);

            LNB = LNB_LOcomboBox.SelectedIndex + 1;
            // The LNB type and band are worked out from the combo boxes here, not read back from
            // Memory. Band is 1 only when the 22kHz box says On.
            freq = ConvertSattoIFFreq(LNB, (BandcomboBox.Text == "On") ? 1 : 0, freq);
            Memory[pos, 11] = Convert.ToByte(freq / 256);
            Memory[pos, 12] = Convert.ToByte(freq % 256);
            if (str.EndsWith("V") || str.EndsWith("v") || str.EndsWith("R") || str.EndsWith("r"))
            {
                PolarisationcomboBox.Text = "13V";
            }
            if (str.EndsWith("H") || str.EndsWith("h") || str.EndsWith("L") || str.EndsWith("l"))
            {
                PolarisationcomboBox.Text = "18V";
            }
            // Any voltage text except 13V stores 1.
            if (PolarisationcomboBox.Text == "13V") Memory[pos, 13] = 0;
            else Memory[pos, 13] = 1;
            // Any 22kHz text except Off stores 1.
            if (BandcomboBox.Text == "Off") Memory[pos, 14] = 0;
            else Memory[pos, 14] = 1;

            // The six G2 rates store 0-5. For the labelled entries, the stored code is the hex
            // value in the label plus 16, for example 0x21 + 16 = 49. Text that matches no entry
            // stores 0, which reads back as 1/2.
            Memory[pos, 15] = 0;
            if (FECcomboBox.Text == "1/2") Memory[pos, 15] = 0;
            if (FECcomboBox.Text == "2/3") Memory[pos, 15] = 1;
            if (FECcomboBox.Text == "3/4") Memory[pos, 15] = 2;
            if (FECcomboBox.Text == "5/6") Memory[pos, 15] = 3;
            if (FECcomboBox.Text == "6/7") Memory[pos, 15] = 4;
            if (FECcomboBox.Text == "7/8") Memory[pos, 15] = 5;

            if (FECcomboBox.Text == "DVB QPSK 1/2 (0x01)") Memory[pos, 15] = 17;
            if (FECcomboBox.Text == "DVB QPSK 2/3 (0x02)") Memory[pos, 15] = 18;
            if (FECcomboBox.Text == "DVB QPSK 3/4 (0x03)") Memory[pos, 15] = 19;
            if (FECcomboBox.Text == "DVB QPSK 5/6 (0x04)") Memory[pos, 15] = 20;
            if (FECcomboBox.Text == "DVB QPSK 7/8 (0x05)") Memory[pos, 15] = 21;
            if (FECcomboBox.Text == "DirecTV QPSK 1/2 (0x07)") Memory[pos, 15] = 23;
            if (FECcomboBox.Text == "DirecTV QPSK 2/3 (0x08)") Memory[pos, 15] = 24;
            if (FECcomboBox.Text == "DirecTV QPSK 6/7 (0x09)") Memory[pos, 15] = 25;
            if (FECcomboBox.Text == "DCII QPSK 1/2 (0x0b)") Memory[pos, 15] = 27;
            if (FECcomboBox.Text == "DCII QPSK 2/3 (0x0c)") Memory[pos, 15] = 28;
            if (FECcomboBox.Text == "DCII QPSK 3/4 (0x0d)") Memory[pos, 15] = 29;
            if (FECcomboBox.Text == "DCII QPSK 5/6 (0x0e)") Memory[pos, 15] = 30;
            if (FECcomboBox.Text == "DCII QPSK 7/8 (0x0f)") Memory[pos, 15] = 31;
            if (FECcomboBox.Text == "DCII QPSK 5/11 (0x10)") Memory[pos, 15] = 32;
            if (FECcomboBox.Text == "DCII QPSK 3/5 (0x11)") Memory[pos, 15] = 33;
            if (FECcomboBox.Text == "DCII QPSK 4/5 (0x12)") Memory[pos, 15] = 34;
            if (FECcomboBox.Text == "HD QPSK 1/2 (0x21)") Memory[pos, 15] = 49;
            if (FECcomboBox.Text == "HD QPSK 3/5 (0x22)") Memory[pos, 15] = 50;
            if (FECcomboBox.Text == "HD QPSK 2/3 (0x23)") Memory[pos, 15] = 51;
            if (FECcomboBox.Text == "HD QPSK 3/4 (0x24)") Memory[pos, 15] = 52;
            if (FECcomboBox.Text == "HD QPSK 4/5 (0x25)") Memory[pos, 15] = 53;
            if (FECcomboBox.Text == "HD QPSK 5/6 (0x26)") Memory[pos, 15] = 54;
            if (FECcomboBox.Text == "HD QPSK 8/9 (0x27)") Memory[pos, 15] = 55;
            if (FECcomboBox.Text == "HD QPSK 9/10 (0x28)") Memory[pos, 15] = 56;
            if (FECcomboBox.Text == "HD 8PSK 3/5 (0x29)") Memory[pos, 15] = 57;
            if (FECcomboBox.Text == "HD 8PSK 2/3 (0x2a)") Memory[pos, 15] = 58;
            if (FECcomboBox.Text == "HD 8PSK 3/4 (0x2b)") Memory[pos, 15] = 59;
            if (FECcomboBox.Text == "HD 8PSK 5/6 (0x2c)") Memory[pos, 15] = 60;
            if (FECcomboBox.Text == "HD 8PSK 8/9 (0x2d)") Memory[pos, 15] = 61;
            if (FECcomboBox.Text == "HD 8PSK 9/10 (0x2e)") Memory[pos, 15] = 62;
            if (FECcomboBox.Text == "Turbo QPSK 1/2 (0x31)") Memory[pos, 15] = 65;
            if (FECcomboBox.Text == "Turbo QPSK 2/3 (0x32)") Memory[pos, 15] = 66;
            if (FECcomboBox.Text == "Turbo QPSK 3/4 (0x33)") Memory[pos, 15] = 67;
            if (FECcomboBox.Text == "Turbo QPSK 5/6 (0x34)") Memory[pos, 15] = 68;
            if (FECcomboBox.Text == "Turbo QPSK 7/8 (0x35)") Memory[pos, 15] = 69;
            if (FECcomboBox.Text == "Turbo 8PSK 2/3 (0x36)") Memory[pos, 15] = 70;
            if (FECcomboBox.Text == "Turbo 8PSK 3/4 (0x37)") Memory[pos, 15] = 71;
            if (FECcomboBox.Text == "Turbo 8PSK 4/5 (0x38)") Memory[pos, 15] = 72;
            if (FECcomboBox.Text == "Turbo 8PSK 5/6 (0x39)") Memory[pos, 15] = 73;
            if (FECcomboBox.Text == "Turbo 8PSK 8/9 (0x3a)") Memory[pos, 15] = 74;

            try
            {
                SR = Convert.ToUInt16(SRtextBox.Text);
                // Stored multiplied by 1.024 and rounded: 27500 becomes 28160, which is bytes 110
                // and 0. Text that does not parse as 0-65535 stores 0 in both bytes.
                SR = (int)(SR * 1.024 + 0.5);
                Memory[pos, 16] = (byte)(SR / 256);
                Memory[pos, 17] = (byte)(SR % 256);
            }
            catch { Memory[pos, 16] = 0; Memory[pos, 17] = 0; }
        }
        /// <summary>
        /// Maps byte 15 to the texts of the FEC combo box, the reverse of SaveEditBoxEuro's table.
        /// Codes not listed give unknown.
        /// </summary>
        private string ConvertFEC_to_string(int FEC)
        {
            switch (FEC)
            {
                case 0:
                    return "1/2";
                case 1:
                    return "2/3";
                case 2:
                    return "3/4";
                case 3:
                    return "5/6";
                case 4:
                    return "6/7";
                case 5:
                    return "7/8";


                case 17:
                   return "DVB QPSK 1/2 (0x01)";
                case 18:
                    return "DVB QPSK 2/3 (0x02)";
                case 19:
                    return "DVB QPSK 3/4 (0x03)";
                case 20:
                    return "DVB QPSK 5/6 (0x04)";
                case 21:
                    return "DVB QPSK 7/8 (0x05)";
                case 23:
                    return "DirecTV QPSK 1/2 (0x07)";
                case 24:
                    return "DirecTV QPSK 2/3 (0x08)";
                case 25:
                    return "DirecTV QPSK 6/7 (0x09)";
                case 27:
                    return "DCII QPSK 1/2 (0x0b)";
                case 28:
                    return "DCII QPSK 2/3 (0x0c)";
                case 29:
                    return "DCII QPSK 3/4 (0x0d)";
                case 30:
                    return "DCII QPSK 5/6 (0x0e)";
                case 31:
                    return "DCII QPSK 7/8 (0x0f)";
                case 32:
                    return "DCII QPSK 5/11 (0x10)";
                case 33:
                    return "DCII QPSK 3/5 (0x11)";
                case 34:
                    return "DCII QPSK 4/5 (0x12)";
                case 49:
                    return "HD QPSK 1/2 (0x21)";
                case 50:
                    return "HD QPSK 3/5 (0x22)";
                case 51:
                    return "HD QPSK 2/3 (0x23)";
                case 52:
                    return "HD QPSK 3/4 (0x24)";
                case 53:
                    return "HD QPSK 4/5 (0x25)";
                case 54:
                    return "HD QPSK 5/6 (0x26)";
                case 55:
                    return "HD QPSK 8/9 (0x27)";
                case 56:
                    return "HD QPSK 9/10 (0x28)";
                case 57:
                    return "HD 8PSK 3/5 (0x29)";
                case 58:
                    return "HD 8PSK 2/3 (0x2a)";
                case 59:
                    return "HD 8PSK 3/4 (0x2b)";
                case 60:
                    return "HD 8PSK 5/6 (0x2c)";
                case 61:
                    return "HD 8PSK 8/9 (0x2d)";
                case 62:
                    return "HD 8PSK 9/10 (0x2e)";
                case 65:
                    return "Turbo QPSK 1/2 (0x31)";
                case 66:
                    return "Turbo QPSK 2/3 (0x32)";
                case 67:
                    return "Turbo QPSK 3/4 (0x33)";
                case 68:
                    return "Turbo QPSK 5/6 (0x34)";
                case 69:
                    return "Turbo QPSK 7/8 (0x35)";
                case 70:
                    return "Turbo 8PSK 2/3 (0x36)";
                case 71:
                    return "Turbo 8PSK 3/4 (0x37)";
                case 72:
                    return "Turbo 8PSK 4/5 (0x38)";
                case 73:
                    return "Turbo 8PSK 5/6 (0x39)";
                case 74:
                    return "Turbo 8PSK 8/9 (0x3a)";


                default:
                    return "unknown";

            }

        }
        /// <summary>
        /// Same labels, keyed by the hex value shown in each label, for the 250-row layout's byte
        /// 21. ConvertFEC_to_string keys the same labels 16 higher.
        /// </summary>
        private string ConvertModulation_to_string(int Modulation)
        {
            switch (Modulation)
            {
                case 1:
                    return "DVB QPSK 1/2 (0x01)";
                case 2:
                    return "DVB QPSK 2/3 (0x02)";
                case 3:
                    return "DVB QPSK 3/4 (0x03)";
                case 4:
                    return "DVB QPSK 5/6 (0x04)";
                case 5:
                    return "DVB QPSK 7/8 (0x05)";
                case 7:
                    return "DirecTV QPSK 1/2 (0x07)";
                case 8:
                    return "DirecTV QPSK 2/3 (0x08)";
                case 9:
                    return "DirecTV QPSK 6/7 (0x09)";
                case 11:
                    return "DCII QPSK 1/2 (0x0b)";
                case 12:
                    return "DCII QPSK 2/3 (0x0c)";
                case 13:
                    return "DCII QPSK 3/4 (0x0d)";
                case 14:
                    return "DCII QPSK 5/6 (0x0e)";
                case 15:
                    return "DCII QPSK 7/8 (0x0f)";
                case 16:
                    return "DCII QPSK 5/11 (0x10)";
                case 17:
                    return "DCII QPSK 3/5 (0x11)";
                case 18:
                    return "DCII QPSK 4/5 (0x12)";
                case 33:
                    return "HD QPSK 1/2 (0x21)";
                case 34:
                    return "HD QPSK 3/5 (0x22)";
                case 35:
                    return "HD QPSK 2/3 (0x23)";
                case 36:
                    return "HD QPSK 3/4 (0x24)";
                case 37:
                    return "HD QPSK 4/5 (0x25)";
                case 38:
                    return "HD QPSK 5/6 (0x26)";
                case 39:
                    return "HD QPSK 8/9 (0x27)";
                case 40:
                    return "HD QPSK 9/10 (0x28)";
                case 41:
                    return "HD 8PSK 3/5 (0x29)";
                case 42:
                    return "HD 8PSK 2/3 (0x2a)";
                case 43:
                    return "HD 8PSK 3/4 (0x2b)";
                case 44:
                    return "HD 8PSK 5/6 (0x2c)";
                case 45:
                    return "HD 8PSK 8/9 (0x2d)";
                case 46:
                    return "HD 8PSK 9/10 (0x2e)";
                case 49:
                    return "Turbo QPSK 1/2 (0x31)";
                case 50:
                    return "Turbo QPSK 2/3 (0x32)";
                case 51:
                    return "Turbo QPSK 3/4 (0x33)";
                case 52:
                    return "Turbo QPSK 5/6 (0x34)";
                case 53:
                    return "Turbo QPSK 7/8 (0x35)";
                case 54:
                    return "Turbo 8PSK 2/3 (0x36)";
                case 55:
                    return "Turbo 8PSK 3/4 (0x37)";
                case 56:
                    return "Turbo 8PSK 4/5 (0x38)";
                case 57:
                    return "Turbo 8PSK 5/6 (0x39)";
                case 58:
                    return "Turbo 8PSK 8/9 (0x3a)";
                default:
                    return "unknown";

            }

        }

        /// <summary>
        /// For the Universal Ku item only, keeps the frequency box's letter in step with the
        /// voltage: 18V gives H and anything else gives V, replacing any existing letter, so
        /// "11778" becomes "11778H". It also runs when PopulateEditBoxEuro sets the voltage, after
        /// the LNB and frequency are already filled.
        /// </summary>
        private void PolarisationcomboBox_TextChanged(object sender, EventArgs e)
        {

            if (LNB_LOcomboBox.SelectedIndex + 1 == 1)
            {
                String str;
                str = FrequencytextBox.Text;
                if (str.EndsWith("V") || str.EndsWith("H") || str.EndsWith("v") || str.EndsWith("h"))
                    str = str.Substring(0, str.Length - 1);
                if (PolarisationcomboBox.Text == "18V") str += "H";
                else str += "V";
                FrequencytextBox.Text = str;
                // Repaints the panel at once rather than waiting for the next paint cycle.
                panelMemoryUpdateEuro.Update();

            }
        }

        /// <summary>
        /// For Universal LNBs, pulls the frequency into the chosen band: On raises it to at least
        /// 11520 and Off lowers it to at most 11900, with the letter kept in upper case. "11000v"
        /// with On becomes "11520V". Text that does not parse counts as 10670.
        /// </summary>
        private void BandcomboBox_TextChanged(object sender, EventArgs e)
        {
            String str;
            String str2 = "";

            str = FrequencytextBox.Text;
            if (str.EndsWith("V") || str.EndsWith("H") || str.EndsWith("v") || str.EndsWith("h"))
            {
                str2 = str.Substring(str.Length - 1, 1);
                str = str.Substring(0, str.Length - 1);
                if (str2 == "v") str2 = "V";
                if (str2 == "h") str2 = "H";
            }
            int temp;
            try
            { temp = Convert.ToUInt16(str); }
            catch
            { temp = 10670; }
            if (LNB_LOcomboBox.Text.StartsWith("Universal"))
            {
                // Frequencies already inside the band are left as they are, so 11700 stays 11700
                // with either setting.
                if (BandcomboBox.Text.StartsWith("On")) { if (temp < 11520) temp = 11520;}
                if (BandcomboBox.Text.StartsWith("Off")) { if (temp > 11900) temp = 11900; }
                str = Convert.ToString(temp);
                FrequencytextBox.Text = str + str2;
                panelMemoryUpdateEuro.Update();
            }
        }
        private void BandcomboBox_MouseLeave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Normalises the frequency when focus leaves the box. It clamps the value to 3000-13750,
        /// and for Universal LNBs to 10670-12750, with the 22kHz box following the band. "12100h"
        /// on Universal Ku gives band On, 18V and "12100H".
        /// </summary>
        private void FrequencytextBox_Leave(object sender, EventArgs e)
        {
            int temp;
            String str;
            String str2 = "";

            str = FrequencytextBox.Text;
            if (str.EndsWith("V") || str.EndsWith("H") || str.EndsWith("v") || str.EndsWith("h"))
            {
                str2 = str.Substring(str.Length - 1, 1);
                str = str.Substring(0, str.Length - 1);
                if (str2 == "v") str2 = "V";
                if (str2 == "h") str2 = "H";
            }
            try
            { temp = Convert.ToUInt16(str); }
            catch
            { temp = 10670; }
            // "2500" becomes 3000, and on a Universal LNB it then becomes 10670.
            if (temp > 13750) temp = 13750;
            if (temp < 3000) temp = 3000;

            if (LNB_LOcomboBox.Text.StartsWith("Universal"))
            {
                if (temp > 12750) temp = 12750;
                if (temp < 10670) temp = 10670;

                // Above 11900 forces On and below 11520 forces Off; in between, the box keeps its
                // setting unless it holds neither word. Setting these texts runs the band and
                // polarisation TextChanged handlers, which rewrite the box from the old text. The
                // assignment at the end overwrites those results.
                if (temp > 11900) BandcomboBox.Text = "On";
                if (temp < 11520) BandcomboBox.Text = "Off";
                if ((BandcomboBox.Text != "Off") && (BandcomboBox.Text != "On")) BandcomboBox.Text = "Off";

            }
            if ((str2 == "") && (LNB_LOcomboBox.SelectedIndex + 1 == 1))
            {
                if (PolarisationcomboBox.Text == "18V") str2 = "H";
                else str2 = "V";
            }

            // Because this polarisation update runs after the suffix is settled, the polarisation
            // always follows the suffix. No suffix leaves it as it is.
            if (str2 == "H") PolarisationcomboBox.Text = "18V";
            else if (str2 == "V") PolarisationcomboBox.Text = "13V";

            str = Convert.ToString(temp);
            FrequencytextBox.Text = str + str2;
            panelMemoryUpdateEuro.Update();

        }
        /// <summary>
        /// Appends a time-stamped line, scrolls to it, and drops the oldest line once there are
        /// more than 5000. Update repaints at once, so messages appear even while a transfer loop
        /// is running.
        /// </summary>
        private void StatusBoxPrint(String LogText)
        {
            StatusBox.Items.Add(System.DateTime.Now + "  " + LogText);
            StatusBox.TopIndex = StatusBox.Items.Count - 1;
            if (StatusBox.Items.Count > 5000)
            {
                StatusBox.Items.RemoveAt(0);
            }
            StatusBox.Update();

        }
        private void EditorForm_Load(object sender, EventArgs e)
        {
            // Turns off the WinForms check that throws when a control is used from a thread other
            // than the one that created it.
            CheckForIllegalCrossThreadCalls = false;
        }
        private void FECcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Writes the version text into row 101 bytes 16-23 on every change, ended with a 0 when
        /// shorter than 8, so saving needs no extra step. PopulateListBoxEuro's assignment also
        /// runs this handler: after ClearMemory the decoded text is empty, so if the box held text
        /// before, byte 16 becomes 0.
        /// </summary>
        private void VersiontextBox_TextChanged(object sender, EventArgs e)
        {
            String str = VersiontextBox.Text;
            if (str.Length > 8) str = str.Substring(0, 8);
            for (int j = 0; j < str.Length; j++)
            {
                char t = Convert.ToChar(str.Substring(j, 1));
                Memory[101, j + 16] = Convert.ToByte(t);
            }
            if (str.Length < 8)
                Memory[101, str.Length + 16] = 0;
        }
        /// <summary>
        /// Same as VersiontextBox_TextChanged for the date, in row 101 bytes 24-31.
        /// </summary>
        private void VersionDatetextBox_TextChanged(object sender, EventArgs e)
        {
            String str = VersionDatetextBox.Text;
            if (str.Length > 8) str = str.Substring(0, 8);
            for (int j = 0; j < str.Length; j++)
            {
                char t = Convert.ToChar(str.Substring(j, 1));
                Memory[101, j + 24] = Convert.ToByte(t);
            }
            if (str.Length < 8)
                Memory[101, str.Length + 24] = 0;
        }

        private void listViewProfile_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The selected index plus 1 is the profile number, whose bytes live in row 100 +
            // number.
            int line_number = listViewProfile.SelectedIndices[0] + 1;
            listViewProfile.Enabled = false;
            PopulateProfileEditBoxEU(line_number);
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            HelpForm helpForm1 = new HelpForm();

            // Show is non-modal, so the help window stays open beside the editor.
            helpForm1.Show();
        }

        /// <summary>
        /// The maximum is Memory_length, matching the highest position index used in a transfer.
        /// </summary>
        private void StartProgressBar()
        {
            // With Memory_length 105, a value of 53 puts the bar about halfway.
            progressBar1.Minimum = 0;
            progressBar1.Maximum = Memory_length;
            progressBar1.Visible = true;
        }
        private void StopProgressBar()
        {
            progressBar1.Visible = false;
        }
        //*********************************************************************
        // Initializes the port with ttty setting
        //*********************************************************************
        private bool InitializePort()
        {
            // Applies fixed link settings to the port named by port: 57600 baud, 8 data bits, no
            // parity, one stop bit, 700 ms timeouts and XOn/XOff flow control. An exception from
            // any setter, such as changing PortName on an open port, shows the connection message
            // and returns false.
            try
            {
                SerialPort1.PortName = port;
                SerialPort1.BaudRate =57600;
                SerialPort1.DataBits = 8;
                SerialPort1.Parity = Parity.None;
                SerialPort1.StopBits = StopBits.One;
                SerialPort1.ReadTimeout = 700;
                SerialPort1.WriteTimeout = 700;
                SerialPort1.DtrEnable = true;
                SerialPort1.RtsEnable = true;
                // XOn/XOff handshaking means the device can pause transmission with flow-control
                // characters rather than hardware lines.
                SerialPort1.Handshake = Handshake.XOnXOff;
                SerialPort1.ReadBufferSize = 16384;
                // WriteLine appends this, and ReadLine waits for it.
                SerialPort1.NewLine = "\r\n";
            }
            catch
            {
                StatusBoxPrint("Is the Satlook Connected ?");
                MessageBox.Show("Is the Satlook Turned on and Connected ?\nDisplay the menu to stop all tuning functions. ");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Swallows open failures. FindPort then meets a closed port when DiscardInBuffer throws
        /// and moves on to the next name.
        /// </summary>
        public void PortOpen()
        {
            try
             {
                 SerialPort1.Open();
             }
            catch
             {
             }
        }
        /// <summary>
        /// Tries COM1 to COM9 in turn. It opens each port, sends V, and accepts the port when the
        /// next two lines read are V and 2. The matching port is left open for the caller and the
        /// others are closed. A failure in InitializePort ends the whole scan.
        /// </summary>
        private bool FindPort()
        {
            for (int i = 1; i < 10; i++)
            {
                port = "COM" + Convert.ToString(i);
                if (!InitializePort()) return false;
                try
                {
                    if (!SerialPort1.IsOpen)
                        PortOpen();

                    // Discards old input so the first line read is the reply to V. It throws when
                    // the port did not open, which skips this name.
                    SerialPort1.DiscardInBuffer();
                }

                catch
                {
                    continue;
                }
                SendPort("V");
                // A silent port yields empty strings after the 700 ms timeout instead of throwing.
                string input = GetLine();
                if (input == "V")
                {
                    input = GetLine();
                    if (input == "2")
                    {
                        StatusBoxPrint("Satlook Micro G2/HD Connected on " + port);
                        return true;
                    }
                }
                try
                {
                    SerialPort1.Close();
                }
                catch
                {
                }
            }
            StatusBoxPrint("Cannot find Satlook Micro G2/HD on any serial ports");
            MessageBox.Show("Is the Satlook Turned on and Connected ?\nDisplay the menu to stop all tuning functions. ");
            return false;
        }
        /// <summary>
        /// WriteLine adds \r\n. A write failure or timeout is reported to the user and returns
        /// false.
        /// </summary>
        bool SendPort(string output)
        {
            try
            {
                SerialPort1.WriteLine(output);
                return true;
            }
            catch
            {
                StatusBoxPrint("Is the Satlook Connected ?");
                MessageBox.Show("Is the Satlook Turned on and Connected ?\nDisplay the menu to stop all tuning functions. ");
                return false;

            }
 
        }
        /// <summary>
        /// Returns one line without its \r\n, or an empty string on timeout or any other failure,
        /// so callers see a lost reply as text that does not match.
        /// </summary>
        String GetLine()
        {
            try
            {
                return SerialPort1.ReadLine();
            }
             catch
             {
                 return "";
             }
 
        }
        /// <summary>
        /// Sends rows 1 to Memory_length one command at a time and waits for each to be confirmed.
        /// After each send, the second line read must contain the command and the third must
        /// contain Ok. One retry counter covers both checks and resets only after an Ok, so a row
        /// that already failed its Ok check has fewer echo retries left.
        /// </summary>
        private void SendMemorytoMicro()
        {
            int line_number, i;
            int retry = 0;
            String str = "";

        if (!FindPort()) return;
            // Controls stay disabled for the whole loop, because Application.DoEvents below lets
            // user input run between rows.
            DisableButtons();

            StartProgressBar();
            StatusBoxPrint("Sending to Satlook");
            for (line_number = 1; line_number < Memory_length + 1; line_number++)
          {
              bool sent = false;
              while (!sent)
              {
                  // A command is M, the 3-digit row and its 48 bytes as space-separated hex pairs:
                  // 4 + 48 × 3 = 148 characters.
                  output = "M" + String.Format("{0:D3}", line_number);
                  for (i = 0; i < 48; i++)
                  {
                      output += String.Format(" {0:X2}", Memory[line_number, i]);
                  }

                  SendPort(output);

                  // The first line read is discarded; the echo is expected on the second.
                  str = GetLine(); str = GetLine();
                  if (!str.Contains(output))
                  {
                      if (retry < 3)
                      {
                          retry++;
                          StatusBoxPrint("Trying Memory Position " + line_number + " again.");
                          // continue resends the same row because sent is still false.
                          continue;
                      }
                      else
                      {
                          try
                          {
                              SerialPort1.Close();
                          }
                          catch
                          {
                          }
                          StopProgressBar();
                          EnableButtons();
                          StatusBoxPrint("Too many retries");
                          MessageBox.Show("Is the Satlook Turned on and Connected ?\nDisplay the menu to stop all tuning functions. ");
                          return;
                    }
                  }
                  else
                  {
                      str = GetLine();
                      if (str.Contains("Ok"))
                      {
                          progressBar1.Value = line_number;
                          progressBar1.Update();
                          // Lets the form repaint and handle input between rows; the progress bar
                          // moves to the row just confirmed.
                          Application.DoEvents();
                          // The counter is reset only after a row is confirmed, so retries count
                          // per row from here.
                          retry = 0;
                          sent = true;
                      }
                      else
                      {
                          if (retry < 5)
                          {
                              retry++;
                              StatusBoxPrint("Trying Memory Position " + line_number + " again.");
                              continue;
                          }
                          else
                          {
                              try
                              {
                                  SerialPort1.Close();
                              }
                              catch
                              {
                              }
                              StopProgressBar();
                              EnableButtons();
                              StatusBoxPrint("Too many retries");
                              return;
                          }
                      }
                  }
              }
          }
          // Closes the port that FindPort left open.
          try
          {
              SerialPort1.Close();
          }
          catch
          {
          }
            StopProgressBar();
            EnableButtons();
            StatusBoxPrint("Send Complete");
        }
        /// <summary>
        /// Reads the whole 105-row image from the meter in two parts: command 3 returns rows 1-50
        /// and command 4 returns rows 51-105. Each row arrives as a record in the .smd file layout
        /// and must carry the expected position. Any mismatch closes the port and stops, leaving
        /// the rows already read in Memory and no_data_loaded as it was.
        /// </summary>
        private void LoadMemoryfromMicro()
        {

            int line_number, i;
            String str = "";

            if (!FindPort()) return;
            DisableButtons();

            StartProgressBar();

            SendPort("3");

            // The first line is discarded; the second must contain 3.
            str = GetLine(); str = GetLine();
            if (!str.Contains("3"))
            {

                try
                {
                    SerialPort1.Close();
                }
                catch
                {
                }
                
                StopProgressBar();
                EnableButtons();

                StatusBoxPrint("Is the Satlook Connected ?");
                MessageBox.Show("Is the Satlook Turned on and Connected ?\nDisplay the menu to stop all tuning functions. ");
                return;
            }

            StatusBoxPrint("Loading from Satlook");
            for (line_number = 1; line_number < 51; line_number++ )
            {
                str = GetLine();

                // The position in the prefix must equal the row expected next, so a missing or
                // reordered line stops the load. Bytes are parsed at 12 + 3i, as in LoadFile.
                if (str.StartsWith(" &&<Pos:" + String.Format("{0:D3}", line_number) + ">"))
                {
                    for (i = 0; i < 48; i++)
                        Memory[line_number, i] = Byte.Parse(str.Substring(12 + (3 * i), 2), System.Globalization.NumberStyles.HexNumber);
                    progressBar1.Value = line_number;
                    progressBar1.Update();
                    Application.DoEvents();
                }
                else
                {
                    try
                    {
                        SerialPort1.Close();
                    }
                    catch
                    {
                    }
                    StopProgressBar();
                    EnableButtons();
                    StatusBoxPrint("Data Corruption - Reading line " + line_number);
                    MessageBox.Show("Data Corruption - Reading line " + line_number);
                    return;
                }
            }
            // The second part is requested only after all 50 rows of the first have parsed.
            SendPort("4");
            str = GetLine();
            str = GetLine();
            if (!str.Contains("4"))
            {
                   try
                    {
                        SerialPort1.Close();
                    }
                    catch
                    {
                    }
                StopProgressBar();
                EnableButtons();
                StatusBoxPrint("Is the Satlook Connected ?");
                MessageBox.Show("Is the Satlook Turned on and Connected ?\nDisplay the menu to stop all tuning functions. ");
                return;
            }

            // Rows 51-105 include the five profile rows and row 101's version text.
            for (line_number = 51; line_number < 106; line_number++)
            {
                str = GetLine();

                if (str.StartsWith(" &&<Pos:" + String.Format("{0:D3}", line_number) + ">"))
                {
                    for (i = 0; i < 48; i++)
                        Memory[line_number, i] = Byte.Parse(str.Substring(12 + (3 * i), 2), System.Globalization.NumberStyles.HexNumber);
                    progressBar1.Value = line_number;
                    progressBar1.Update();
                    Application.DoEvents();
                }
                else
                {
                    try
                    {
                        SerialPort1.Close();
                    }
                    catch
                    {
                    }
                    StopProgressBar();
                    EnableButtons();
                    StatusBoxPrint("Data Corruption - Reading line " + line_number);
                    MessageBox.Show("Data Corruption - Reading line " + line_number);
                    return;
                }
            }
            // Reached only after all 105 rows have parsed. Only then are the views rebuilt and the
            // data marked loaded.
            Memory_length = 105;
            PopulateListBox();
            PopulateProfileBox();
            no_data_loaded = false;
            try
            {
                SerialPort1.Close();
            }
            catch
            {
            }
            StopProgressBar();
            EnableButtons();
            StatusBoxPrint("Loading Complete");
        }
    }
}
