/*
 * Runs Load and Send against a Python script started for each test, which works on COM3 with a
 * data file in a temp folder. Meter starts the script, waits for its first output line and then
 * switches the current folder there; Dispose restores the folder before stopping the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using BrideNor;
using Xunit;

/// <summary>
/// Load and Send through the meter stand-in in stubs/meter, linked as COM3 in the working folder.
/// The test command preloads stubs/meter/modemlines.so so that the serial port opens.
/// </summary>
public class MeterTests
{
    sealed class Meter : IDisposable
    {
        public readonly string File;
        readonly Process process;
        readonly string previous = Directory.GetCurrentDirectory();

        public Meter(string contents)
        {
            File = Ui.TempFile("meter.smd", contents);
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the folder of the test binaries until one contains
            // stubs/meter/meter.py.
            while (!System.IO.File.Exists(Path.Combine(folder, "stubs", "meter", "meter.py")))
                folder = Path.GetDirectoryName(folder);
            ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + Path.Combine(folder, "stubs", "meter", "meter.py") + "\" COM3 meter.smd");
            start.WorkingDirectory = Path.GetDirectoryName(File);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            // Blocks until the script writes its first line, so the form does not open the port
            // before the script is ready.
            process.StandardOutput.ReadLine();
            // The editor resolves COM3 in the current folder, so the folder is switched to the
            // script's folder.
            Directory.SetCurrentDirectory(start.WorkingDirectory);
        }

        public void Dispose()
        {
            // The folder is restored first, so other tests run in the original folder even if
            // stopping the process throws.
            Directory.SetCurrentDirectory(previous);
            process.Kill();
            process.WaitForExit();
        }
    }

    [Fact]
    public void LoadFillsTheGridFromTheMeter()
    {
        // Position 60 shows that a position far from the first also crosses the serial line.
        using (Meter meter = new Meter(Ui.Record(1, Ui.Satellite("ASTRA19E", 2, 1200, 0, 10950)) + Ui.Record(60, Ui.Satellite("HOTBIRD3", 2, 1000, 0, 10750))))
        using (EditorForm form = Ui.Start())
        {
            Ui.Click(form, "loadFromSatlookToolStripMenuItem");
            Assert.Equal("ASTRA19E", Ui.Cell(form, 1, 1));
            Assert.Equal("HOTBIRD3", Ui.Cell(form, 60, 1));
            // Position 2 was not in the meter file and stays empty.
            Assert.Equal("", Ui.Cell(form, 2, 1));
            Assert.EndsWith("Loading Complete", Ui.Status(form).Last());
        }
    }

    [Fact]
    public void SendPutsThePositionsIntoTheMeter()
    {
        using (Meter meter = new Meter(""))
        using (EditorForm form = Ui.Start())
        {
            string image = Ui.Record(1, Ui.Satellite("ASTRA19E", 2, 1200, 0, 10950)) + Ui.Record(2, Ui.Satellite("HOTBIRD3", 2, 1000, 0, 10750));
            Ui.Open(form, image);
            Ui.Click(form, "sendToSatlookToolStripMenuItem");
            Assert.EndsWith("Send Complete", Ui.Status(form).Last());
            // After Send the meter file holds all 105 records; empty pieces are dropped, so the
            // final terminator adds no entry.
            string[] records = File.ReadAllText(meter.File).Split(new[] { "\r\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(105, records.Length);
            Assert.Equal(image, records[0] + "\r\r\n" + records[1] + "\r\r\n");
        }
    }

    [Fact]
    public void LoadWithoutAMeterSaysItCannotFindOne()
    {
        string previous = Directory.GetCurrentDirectory();
        // An empty temp folder has no COM3 link, so Load cannot reach a meter; finally puts the
        // folder back even when an assertion fails.
        Directory.SetCurrentDirectory(Path.GetDirectoryName(Ui.TempFile("none", null)));
        try
        {
            using (EditorForm form = Ui.Start())
            {
                Assert.True(Ui.CloseMessage(() => Ui.Click(form, "loadFromSatlookToolStripMenuItem")));
                Assert.Contains(Ui.Status(form), line => line.Contains("Cannot find"));
            }
        }
        finally
        {
            Directory.SetCurrentDirectory(previous);
        }
    }
}
