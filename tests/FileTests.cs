/*
 * Checks the File menu: opening an image made of records, clearing it, saving it back as records,
 * writing the text listing, and refusing to save or send when nothing is loaded. Image holds
 * positions 1 and 3 and profile 1, leaving position 2 unused so gaps are covered.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrideNor;
using Xunit;

public class FileTests
{
    static readonly string Image =
        Ui.Record(1, Ui.Satellite("ASTRA 1", 2, 1200, 0, 10950)) +
        Ui.Record(3, Ui.Satellite("HOTBIRD", 1, 1000, 1, 0xFFFF)) +
        Ui.Record(101, Profile("SKY", 1, 3, "V1.2", "2026"));

    /// <summary>
    /// Builds a 48-byte zero row with the name from byte 0, the first two presets at bytes 9 and
    /// 10, the version from byte 16 and the date from byte 24; each character is cast straight to a
    /// byte.
    /// </summary>
    static byte[] Profile(string name, byte first, byte second, string version, string date)
    {
        byte[] row = Enumerable.Repeat((byte)0, 48).ToArray();
        for (int i = 0; i < name.Length; i++) row[i] = (byte)name[i];
        row[9] = first; row[10] = second;
        for (int i = 0; i < version.Length; i++) row[16 + i] = (byte)version[i];
        for (int i = 0; i < date.Length; i++) row[24 + i] = (byte)date[i];
        return row;
    }

    [Fact]
    public void NewClearsTheImage()
    {
        using (EditorForm form = Ui.Start())
        {
            Ui.Open(form, Image);
            Ui.Click(form, "newToolStripMenuItem");
            Assert.Equal("", Ui.Cell(form, 1, 1));
            // New resets the profile bytes too: byte 9 of row 101, the first preset, becomes 0xFF.
            Assert.Equal(0xFF, Ui.Memory(form)[101, 9]);
            Assert.EndsWith("Memory Cleared", Ui.Status(form).Last());
        }
    }

    [Fact]
    public void OpenFillsPositionsProfilesAndVersion()
    {
        using (EditorForm form = Ui.Start())
        {
            Ui.Open(form, Image);
            // Columns 0 to 9 of position 1; the name keeps the zero byte that follows "ASTRA 1" in
            // its 8-byte field, and column 8 carries trailing spaces.
            Assert.Equal(new[] { "1", "ASTRA 1\0", "10950", "27500", "DVB QPSK 3/4 (0x03)", "13V", "Off", "1200", "9.75       ", "DVB" },
                Enumerable.Range(0, 10).Select(column => Ui.Cell(form, 1, column)));
            // Bytes 23-24 out of range: the frequency comes from the IF through the high oscillator.
            Assert.Equal("11600V", Ui.Cell(form, 3, 2));
            Assert.Equal("", Ui.Cell(form, 2, 1));
            ListViewItem profile = Ui.Get<ListView>(form, "listViewProfile").Items[0];
            // Sub-items 1 to 4 are the name and the first three presets; Profile left the third
            // preset byte at 0.
            Assert.Equal(new[] { "SKY\0", "1", "3", "0" }, profile.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Take(4).Select(cell => cell.Text));
            Assert.Equal("V1.2", Ui.Get<TextBox>(form, "VersiontextBox").Text);
            Assert.Equal("2026", Ui.Get<TextBox>(form, "VersionDatetextBox").Text);
            // A cancelled dialog keeps the image and its loaded state.
            Ui.PickFile(form, "openToolStripMenuItem", "openFileDialog1", null);
            Assert.Equal("ASTRA 1\0", Ui.Cell(form, 1, 1));
            Assert.False(Ui.Get<bool>(form, "no_data_loaded"));
        }
    }

    [Fact]
    public void OpenStopsAtALineThatIsNotARecord()
    {
        using (EditorForm form = Ui.Start())
        {
            string contents = Ui.Record(1, Ui.Satellite("ASTRA 1", 2, 1200, 0, 10950)) + "garbage\r\n" + Ui.Record(2, Ui.Satellite("HOTBIRD", 2, 1000, 0, 10750));
            // The bad line must bring up a message for CloseMessage to return true.
            Assert.True(Ui.CloseMessage(() => Ui.Open(form, contents)));
            Assert.Contains(Ui.Status(form), line => line.EndsWith("Unexpected file format !"));
            // Position 1, before the bad line, was filled, while position 2, after it, is still
            // 0xFF.
            Assert.Equal(85, Ui.Memory(form)[1, 0]);
            Assert.Equal(0xFF, Ui.Memory(form)[2, 0]);
            // The part read before the bad line is not taken as loaded data.
            Assert.True(Ui.Get<bool>(form, "no_data_loaded"));
        }
    }

    [Fact]
    public void SaveWritesEveryPositionAsARecord()
    {
        using (EditorForm form = Ui.Start())
        {
            Ui.Open(form, Image);
            string path = Ui.TempFile("saved.smd", null);
            Ui.PickFile(form, "saveToolStripMenuItem", "saveFileDialog1", path);
            // Each record ends in "\r\r\n", so splitting gives 105 records plus an empty tail: 100
            // positions and 5 profiles.
            string[] records = File.ReadAllText(path).Split(new[] { "\r\r\n" }, System.StringSplitOptions.None);
            Assert.Equal(106, records.Length);
            Assert.Equal("", records[105]);
            Assert.Equal(Ui.Record(1, Ui.Satellite("ASTRA 1", 2, 1200, 0, 10950)), records[0] + "\r\r\n");
            // Unused position 2 is still written, as a record of 48 0xFF bytes.
            Assert.Equal(Ui.Record(2, Enumerable.Repeat((byte)0xFF, 48).ToArray()), records[1] + "\r\r\n");
            // Position 101 is written as hex byte pairs, starting with the profile name bytes and
            // the zero after them.
            Assert.StartsWith(" &&<Pos:101>53 4B 59 00 ", records[100]);
        }
    }

    [Fact]
    public void SaveSaveTextAndSendRefuseWithoutData()
    {
        using (EditorForm form = Ui.Start())
        {
            foreach (string item in new[] { "saveToolStripMenuItem", "saveTextFileToolStripMenuItem", "sendToSatlookToolStripMenuItem" })
                Assert.True(Ui.CloseMessage(() => Ui.Click(form, item)));
            // Each of the three refusals adds its own status line.
            Assert.Equal(3, Ui.Status(form).Count(line => line.EndsWith("No data loaded !")));
        }
    }

    [Fact]
    public void SaveTextFileListsUsedPositionsAndProfiles()
    {
        using (EditorForm form = Ui.Start())
        {
            Ui.Open(form, Image);
            string path = Ui.TempFile("list.txt", null);
            Ui.PickFile(form, "saveTextFileToolStripMenuItem", "saveFileDialog1", path);
            string[] lines = File.ReadAllLines(path);
            Assert.Equal("Version: V1.2  2026", lines[0]);
            Assert.Equal("   001: ASTRA 1     \t10950\t27500\t13V\tOff\t9.75       \t1200\tDVB QPSK 3/4 (0x03)\t", lines[5]);
            Assert.Equal("   003: HOTBIRD     \t11600V\t27500\t13V\tOn\tUniv Ku    \t1000\tDVB QPSK 3/4 (0x03)\t", lines[6]);
            Assert.Equal("SKY\0", lines[8]);
            Assert.Equal("1\t3\t0\t0\t0\t", lines[9]);
            // 23 lines in all.
            Assert.Equal(8 + 5 * 3, lines.Length);
        }
    }

    [Fact]
    public void CancelledSaveDialogsWriteNothing()
    {
        using (EditorForm form = Ui.Start())
        {
            Ui.Open(form, Image);
            string path = Ui.TempFile("kept.smd", null);
            Ui.PickFile(form, "saveToolStripMenuItem", "saveFileDialog1", path);
            string saved = File.ReadAllText(path);
            Ui.Click(form, "newToolStripMenuItem");
            Ui.Open(form, Ui.Record(1, Ui.Satellite("OTHER", 2, 1200, 0, 10950)));
            Ui.PickFile(form, "saveTextFileToolStripMenuItem", "saveFileDialog1", null);
            Ui.PickFile(form, "saveToolStripMenuItem", "saveFileDialog1", null);
            // Both cancelled dialogs leave the earlier file as it was, even though a different
            // image is now loaded.
            Assert.Equal(saved, File.ReadAllText(path));
        }
    }
}
