/*
 * Exercises position and profile editing end to end. Most tests start from Loaded, act on controls
 * and menu items by their field names through Ui calls, and then compare grid cells, the raw
 * 48-byte rows of the memory image, status lines and profile presets. Row 101 holds profile 1, so
 * its bytes 9 to 11 are the presets that must be renumbered whenever positions are inserted,
 * deleted or moved.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BrideNor;
using Xunit;

public class EditTests
{
    /// <summary>
    /// Joins the grid text of column 1 for positions 1 to count, so an empty position shows as
    /// nothing between two commas, as in "ASTRA19E,,HOTBIRD3".
    /// </summary>
    static string Names(EditorForm form, int count)
    {
        return string.Join(",", Enumerable.Range(1, count).Select(position => Ui.Cell(form, position, 1)));
    }

    /// <summary>
    /// Reads the first three presets of profile 1, bytes 9, 10 and 11 of row 101, as a comma list.
    /// </summary>
    static string Presets(EditorForm form)
    {
        byte[,] memory = Ui.Memory(form);
        return string.Join(",", Enumerable.Range(9, 3).Select(j => memory[101, j]));
    }

    /// <summary>
    /// Copies all 48 bytes of one position so a whole row can be compared before and after an edit.
    /// </summary>
    static byte[] Row(EditorForm form, int position)
    {
        byte[,] memory = Ui.Memory(form);
        return Enumerable.Range(0, 48).Select(j => memory[position, j]).ToArray();
    }

    /// <summary>
    /// A big-endian 16-bit value at bytes first and first + 1 of a position.
    /// </summary>
    static int Word(EditorForm form, int position, int first)
    {
        // For example, bytes 0x07 and 0x9E give 256 * 7 + 158 = 1950.
        return 256 * Ui.Memory(form)[position, first] + Ui.Memory(form)[position, first + 1];
    }

    static string Text(byte[] row, int first, int count)
    {
        // Bytes are read as ASCII, so a zero byte comes back as a NUL character in the string.
        return Encoding.ASCII.GetString(row, first, count);
    }

    /// <summary>
    /// Three named positions and profile 1 naming positions 1, 2 and 3.
    /// </summary>
    static EditorForm Loaded()
    {
        EditorForm form = Ui.Start();
        byte[] profile = new byte[48];
        // The presets name positions 1, 2 and 3; the other profile bytes stay zero.
        profile[9] = 1; profile[10] = 2; profile[11] = 3;
        Ui.Open(form, Ui.Record(1, Ui.Satellite("ASTRA19E", 2, 1200, 0, 10950)) + Ui.Record(2, Ui.Satellite("HOTBIRD3", 2, 1000, 0, 10750)) +
            Ui.Record(3, Ui.Satellite("THOR0.8W", 2, 1100, 0, 10850)) + Ui.Record(101, profile));
        return form;
    }

    static void EditPosition(EditorForm form, int position)
    {
        // The row is selected first because the double-click handler edits the selected row; it is
        // called with null sender and event arguments.
        Ui.Select(form, position);
        Ui.Call(form, "listViewSatelliteEuro_MouseDoubleClick", null, null);
    }

    static void Set(EditorForm form, string control, string text)
    {
        // Serves text boxes and combo boxes alike; for a combo box the text names the entry to
        // choose.
        Ui.Get<Control>(form, control).Text = text;
    }

    static string Value(EditorForm form, string control)
    {
        return Ui.Get<Control>(form, control).Text;
    }

    [Fact]
    public void EditMenuInsertsAndDeletesAtTheSelectedRow()
    {
        using (EditorForm form = Loaded())
        {
            Ui.Select(form, 2);
            // Insert at row 2 pushes HOTBIRD3 and THOR0.8W down one row and leaves row 2 empty.
            Ui.Click(form, "insertPositionToolStripMenuItem");
            Assert.Equal("ASTRA19E,,HOTBIRD3,THOR0.8W", Names(form, 4));
            Assert.EndsWith("New Memory Position Inserted at 2", Ui.Status(form).Last());
            // Delete on the still-selected row 2 pulls them back up, leaving row 4 empty.
            Ui.Click(form, "deletePositionToolStripMenuItem");
            Assert.Equal("ASTRA19E,HOTBIRD3,THOR0.8W,", Names(form, 4));
            Assert.EndsWith("Memory Position 2 Deleted", Ui.Status(form).Last());
        }
    }

    [Fact]
    public void ButtonsMoveRowsAndPresetsFollowThem()
    {
        using (EditorForm form = Loaded())
        {
            // With no row selected the buttons and the Edit menu do nothing.
            foreach (string item in new[] { "Insertbutton", "Deletebutton", "MoveUpbutton", "MoveDownbutton", "insertPositionToolStripMenuItem", "deletePositionToolStripMenuItem" })
                Ui.Click(form, item);
            // The names are unchanged, so none of the six clicks acted.
            Assert.Equal("ASTRA19E,HOTBIRD3,THOR0.8W", Names(form, 3));
            Ui.Select(form, 2);
            Ui.Click(form, "Insertbutton");
            Assert.Equal("ASTRA19E,,HOTBIRD3,THOR0.8W", Names(form, 4));
            // Inserting at 2 raises every preset naming position 2 or above by one, so 1,2,3
            // becomes 1,3,4 while preset 1 stays.
            Assert.Equal("1,3,4", Presets(form));
            Ui.Click(form, "Deletebutton");
            Assert.Equal("ASTRA19E,HOTBIRD3,THOR0.8W", Names(form, 3));
            Assert.Equal("1,2,3", Presets(form));
            Ui.Select(form, 3);
            // Moving row 3 up swaps it with row 2, and presets naming 2 and 3 swap as well: 1,2,3
            // becomes 1,3,2.
            Ui.Click(form, "MoveUpbutton");
            Assert.Equal("ASTRA19E,THOR0.8W,HOTBIRD3", Names(form, 3));
            Assert.Equal("1,3,2", Presets(form));
            Ui.Select(form, 1);
            // Moving row 1 down swaps positions 1 and 2, so those presets trade: 1,3,2 becomes
            // 2,3,1.
            Ui.Click(form, "MoveDownbutton");
            Assert.Equal("THOR0.8W,ASTRA19E,HOTBIRD3", Names(form, 3));
            Assert.Equal("2,3,1", Presets(form));
            // The profile grid's first item shows the new first preset in sub-item 2, so that list
            // is refreshed along with the memory image.
            Assert.Equal("2", Ui.Get<ListView>(form, "listViewProfile").Items[0].SubItems[2].Text);
        }
    }

    [Fact]
    public void PresetRenumberingAtTheEdges()
    {
        using (EditorForm form = Loaded())
        {
            // The third preset is set to 100, the last position, and the fourth preset byte to
            // 255, so both edges of the preset range are covered.
            Ui.Memory(form)[101, 11] = 100;
            Ui.Memory(form)[101, 12] = 255;
            // The deleted row's own preset is left on the row that moves into its place.
            Ui.Select(form, 2);
            Ui.Click(form, "Deletebutton");
            // Deleting row 2 keeps preset 2 at 2 and lowers 100 to 99: 1,2,100 becomes 1,2,99.
            Assert.Equal("1,2,99", Presets(form));
            // Presets are capped at 100 on insert.
            Ui.Memory(form)[101, 11] = 100;
            Ui.Select(form, 1);
            // Inserting at row 1 raises 1 to 2 and 2 to 3, but the preset at 100 has no higher
            // position to go to and stays 100.
            Ui.Click(form, "Insertbutton");
            Assert.Equal("2,3,100", Presets(form));
            // Row 1 does not move up, and the Insert button does nothing at row 100.
            Ui.Select(form, 1);
            Ui.Click(form, "MoveUpbutton");
            Ui.Select(form, 100);
            Ui.Click(form, "Insertbutton");
            // Only the row-1 insert took effect: row 1 is empty, followed by ASTRA19E and THOR0.8W
            // left from the earlier delete.
            Assert.Equal(",ASTRA19E,THOR0.8W", Names(form, 3));
            Assert.Equal("2,3,100", Presets(form));
            // An erased preset stays erased through the delete and the insert.
            Assert.Equal(255, Ui.Memory(form)[101, 12]);
        }
    }

    [Fact]
    public void EditPositionSavesEveryFieldOrNothing()
    {
        using (EditorForm form = Loaded())
        {
            EditPosition(form, 1);
            Assert.True(Ui.Get<Panel>(form, "panelMemoryUpdateEuro").Visible);
            Assert.Equal("10950", Value(form, "FrequencytextBox"));
            // A 12-character name is longer than the 8 bytes at 1 to 8, so the save must put the
            // rest into bytes 25 to 28.
            Set(form, "SatellitetextBox", "ASTRA 19.2E1");
            Ui.Get<ComboBox>(form, "LNB_LOcomboBox").SelectedIndex = 16;
            Set(form, "BandcomboBox", "On");
            Set(form, "FrequencytextBox", "11700");
            Set(form, "PolarisationcomboBox", "18V");
            Set(form, "FECcomboBox", "HD QPSK 3/4 (0x24)");
            Set(form, "SRtextBox", "27500");
            Ui.Click(form, "Savebutton");
            byte[] row = Row(form, 1);
            Assert.Equal("ASTRA 19", Text(row, 1, 8));
            Assert.Equal(".2E1", Text(row, 25, 4));
            // After the save, bytes 11-12 hold 0x079E = 1950, bytes 23-24 hold 0x2DB4 = 11700 from
            // the frequency box, bytes 16-17 hold 0x6E00 = 28160, which is 27500 times 1.024, and
            // byte 22 holds 17 after combo index 16 was chosen.
            Assert.Equal(new byte[] { 0x07, 0x9E, 1, 1, 52, 0x6E, 0x00 }, row.Skip(11).Take(7));
            Assert.Equal(new byte[] { 17, 0x2D, 0xB4 }, row.Skip(22).Take(3));
            Assert.Equal(0xFF, row[9]);
            Assert.False(Ui.Get<Panel>(form, "panelMemoryUpdateEuro").Visible);
            // The grid shows the whole name joined from both byte ranges.
            Assert.Equal("ASTRA 19.2E1", Ui.Cell(form, 1, 1));

            EditPosition(form, 1);
            Set(form, "SatellitetextBox", "CHANGED");
            Set(form, "SRtextBox", "1000");
            Ui.Click(form, "DontSavebutton");
            // Don't Save leaves all 48 bytes as the first save wrote them, even though the name
            // and symbol rate boxes were changed.
            Assert.Equal(row, Row(form, 1));
            Assert.EndsWith("Memory Position Not Saved", Ui.Status(form).Last());

            // A name of exactly 8 characters ends the extra name bytes.
            EditPosition(form, 1);
            Set(form, "SatellitetextBox", "ASTRA 19");
            Ui.Click(form, "Savebutton");
            Assert.Equal("ASTRA 19", Ui.Cell(form, 1, 1));
            // Byte 25 is written as 0, so the earlier ".2E1" tail is no longer added to the shown
            // name.
            Assert.Equal(new byte[] { 0xFF, 0 }, new[] { Row(form, 1)[9], Row(form, 1)[25] });
        }
    }

    [Fact]
    public void FreeBlanksTheWholePosition()
    {
        using (EditorForm form = Loaded())
        {
            EditPosition(form, 2);
            Set(form, "DVBcomboBox", "Free");
            Ui.Click(form, "Savebutton");
            // Choosing Free makes Save write 0xFF to all 48 bytes instead of the edited fields,
            // and the grid name goes blank.
            Assert.All(Row(form, 2), value => Assert.Equal(0xFF, value));
            Assert.Equal("", Ui.Cell(form, 2, 1));
        }
    }

    [Fact]
    public void LnbTypes16And17ReopenAsThemselves()
    {
        using (EditorForm form = Ui.Start())
        {
            // Both records carry LNB type bytes 16 and 17 and a frequency word of 0xFFFF.
            Ui.Open(form, Ui.Record(1, Ui.Satellite("UNICABLE", 16, 1400, 0, 0xFFFF)) + Ui.Record(2, Ui.Satellite("UNIV10.7", 17, 1950, 0, 0xFFFF)));
            EditPosition(form, 1);
            Assert.Equal("UniCable", Value(form, "LNB_LOcomboBox"));
            Ui.Click(form, "Savebutton");
            EditPosition(form, 2);
            Assert.Equal("Universal 10.7", Value(form, "LNB_LOcomboBox"));
            // With the stored frequency out of range, the box is filled from the IF instead,
            // giving 11700 for this type.
            Assert.Equal("11700", Value(form, "FrequencytextBox"));
            Ui.Click(form, "Savebutton");
            // Saving unchanged keeps byte 22 at 16 and 17 and the IF words at 0x0578 = 1400 and
            // 0x079E = 1950, so both types survive a round trip through the combo box.
            Assert.Equal(new byte[] { 16, 0x05, 0x78 }, new[] { Row(form, 1)[22], Row(form, 1)[11], Row(form, 1)[12] });
            Assert.Equal(new byte[] { 17, 0x07, 0x9E }, new[] { Row(form, 2)[22], Row(form, 2)[11], Row(form, 2)[12] });
        }
    }

    [Fact]
    public void IfAndSatelliteFrequenciesConvertWithTheClamp()
    {
        using (EditorForm form = Ui.Start())
        {
            Ui.Open(form, Ui.Record(1, Ui.Satellite("CBAND", 13, 1200, 0, 0xFFFF)) + Ui.Record(2, Ui.Satellite("HIGH10.7", 17, 1950, 1, 0xFFFF)));
            // Column 2 shows a satellite frequency derived from the IF and LNB type, because both
            // stored frequency words are 0xFFFF.
            Assert.Equal("3950", Ui.Cell(form, 1, 2));
            Assert.Equal("12650", Ui.Cell(form, 2, 2));
            // Each call reopens position 1, picks an LNB index, band and frequency text, saves,
            // and returns the IF word from bytes 11-12.
            Func<int, string, string, int> saved = (lnb, band, frequency) =>
            {
                EditPosition(form, 1);
                Ui.Get<ComboBox>(form, "LNB_LOcomboBox").SelectedIndex = lnb;
                Set(form, "BandcomboBox", band);
                Set(form, "FrequencytextBox", frequency);
                Ui.Click(form, "Savebutton");
                return Word(form, 1, 11);
            };
            // With index 1 and band Off, 12000 gives IF 2150 and 10000 gives 920; the last case,
            // "12000H" with band On on index 0, gives 1400 and stores 12000 in bytes 23-24, so the
            // H suffix is not part of the stored number.
            Assert.Equal(2150, saved(1, "Off", "12000"));
            Assert.Equal(920, saved(1, "Off", "10000"));
            Assert.Equal(1200, saved(12, "Off", "3950"));
            Assert.Equal(1400, saved(0, "On", "12000H"));
            Assert.Equal(12000, Word(form, 1, 23));
        }
    }

    [Fact]
    public void SymbolRateIsStoredTimes1024()
    {
        using (EditorForm form = Loaded())
        {
            EditPosition(form, 1);
            Set(form, "SRtextBox", "29900");
            Ui.Click(form, "Savebutton");
            // 29900 times 1.024 is 30617.6, stored as 30618, while grid column 3 still shows
            // 29900.
            Assert.Equal(30618, Word(form, 1, 16));
            Assert.Equal("29900", Ui.Cell(form, 1, 3));
            EditPosition(form, 1);
            Set(form, "SRtextBox", "fast");
            Ui.Click(form, "Savebutton");
            // A symbol rate that is not a number is saved as 0.
            Assert.Equal(0, Word(form, 1, 16));
        }
    }

    [Fact]
    public void FrequencyBoxClampsAndSetsBandAndPolarisation()
    {
        using (EditorForm form = Loaded())
        {
            EditPosition(form, 1);
            // Sets the frequency text, runs the Leave handler directly, and returns frequency,
            // polarisation and band joined by spaces, so each assertion reads as one state of the
            // three boxes.
            Func<string, string> left = text =>
            {
                Set(form, "FrequencytextBox", text);
                Ui.Call(form, "FrequencytextBox_Leave", null, EventArgs.Empty);
                return Value(form, "FrequencytextBox") + " " + Value(form, "PolarisationcomboBox") + " " + Value(form, "BandcomboBox");
            };
            // With the LNB that position 1 was loaded with, 20000 is brought down to 13750 and
            // 100h up to 3000H; the h suffix becomes upper case and switches the polarisation to
            // 18V.
            Assert.Equal("13750 13V Off", left("20000"));
            Assert.Equal("3000H 18V Off", left("100h"));
            // Without a suffix a non-Universal LNB keeps the polarisation.
            Assert.Equal("11000 18V Off", left("11000"));
            // Index 0 brings other limits and sets the band: 13000 becomes 12750H with band On,
            // and 9000v becomes 10670V with 13V and band Off.
            Ui.Get<ComboBox>(form, "LNB_LOcomboBox").SelectedIndex = 0;
            Assert.Equal("12750H 18V On", left("13000"));
            Assert.Equal("10670V 13V Off", left("9000v"));
            // Band and polarisation changes move the text with them.
            Set(form, "BandcomboBox", "On");
            // Band On moves 10670V to 11520V, and choosing 18V turns the V suffix into H.
            Assert.Equal("11520V", Value(form, "FrequencytextBox"));
            Set(form, "PolarisationcomboBox", "18V");
            Assert.Equal("11520H", Value(form, "FrequencytextBox"));
            Set(form, "FrequencytextBox", "12500H");
            Set(form, "BandcomboBox", "Off");
            // Turning the band Off from 12500H gives 11900H.
            Assert.Equal("11900H", Value(form, "FrequencytextBox"));
        }
    }

    [Fact]
    public void EditProfileSavesNameAndPresetsOrNothing()
    {
        using (EditorForm form = Loaded())
        {
            ListView profiles = Ui.Get<ListView>(form, "listViewProfile");
            // The second profile row is selected, so the double-click edits profile 2, which lives
            // in row 102.
            profiles.Items[1].Selected = true;
            Ui.Call(form, "listViewProfile_MouseDoubleClick", null, null);
            Assert.True(Ui.Get<Panel>(form, "panelProfileUpdate").Visible);
            Assert.Equal("2", Value(form, "ProfileNumbertextBox"));
            Set(form, "ProfileNametextBox", "FAVOURITES");
            for (int i = 1; i <= 6; i++) Set(form, "Preset" + i + "textBox", i < 6 ? Convert.ToString(10 * i) : "x");
            Ui.Click(form, "SaveProfilebutton");
            byte[] row = Row(form, 102);
            // The name is cut to 8 bytes with a zero byte after it, and the sixth preset "x" is
            // not a number, so it is stored as 0.
            Assert.Equal("FAVOURIT\0", Text(row, 0, 9));
            Assert.Equal(new byte[] { 10, 20, 30, 40, 50, 0 }, row.Skip(9).Take(6));
            Assert.Equal("FAVOURIT\0", profiles.Items[1].SubItems[1].Text);

            profiles.Items[2].Selected = true;
            Ui.Call(form, "listViewProfile_MouseDoubleClick", null, null);
            byte[] before = Row(form, 103);
            Set(form, "ProfileNametextBox", "OTHER");
            Set(form, "Preset1textBox", "7");
            Ui.Click(form, "DontSaveProfilebutton");
            // Don't Save leaves row 103 as it was and hides the panel.
            Assert.Equal(before, Row(form, 103));
            Assert.False(Ui.Get<Panel>(form, "panelProfileUpdate").Visible);
        }
    }

    [Fact]
    public void VersionBoxesWriteRow101()
    {
        using (EditorForm form = Loaded())
        {
            // No button is pressed: changing the text boxes alone writes row 101.
            Set(form, "VersiontextBox", "V2.10");
            Set(form, "VersionDatetextBox", "14.12.2026");
            byte[] row = Row(form, 101);
            // The version goes from byte 16 on with a zero after it; the date is cut to the 8
            // bytes 24 to 31 and byte 32 stays 0.
            Assert.Equal("V2.10\0", Text(row, 16, 6));
            Assert.Equal("14.12.20", Text(row, 24, 8));
            Assert.Equal(0, row[32]);
        }
    }

    [Fact]
    public void G2AndHdChooseTheEditPanelLists()
    {
        using (EditorForm form = Ui.Start())
        {
            // A 12-character name, loaded while HD is the chosen mode.
            Ui.Open(form, Ui.Record(1, Ui.Satellite("EUTELSAT13BC", 2, 1200, 0, 10950)));
            EditPosition(form, 1);
            // In HD mode the panel labels the list Modulation, offers 19 entries and shows the
            // whole name.
            Assert.Equal("Modulation", Value(form, "FEClabel"));
            Assert.Equal(19, Ui.Get<ComboBox>(form, "FECcomboBox").Items.Count);
            Assert.Equal("EUTELSAT13BC", Value(form, "SatellitetextBox"));
            Ui.Click(form, "DontSavebutton");
            // After switching to G2 and reopening, the label reads FEC, the list has 6 entries and
            // the name box holds only the first 8 characters.
            Ui.Get<RadioButton>(form, "SatlookG2radioButton").PerformClick();
            EditPosition(form, 1);
            Assert.Equal("FEC", Value(form, "FEClabel"));
            Assert.Equal(6, Ui.Get<ComboBox>(form, "FECcomboBox").Items.Count);
            Assert.Equal("EUTELSAT", Value(form, "SatellitetextBox"));
        }
    }
}
