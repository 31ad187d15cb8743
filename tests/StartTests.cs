/*
 * Starts the program through its non-public Main, found by reflection, and checks the opening
 * state, Exit, Help, About and the G2/HD switch. RunMain and the About test pass two delegates to
 * Ui.Modal: one makes the blocking call, the other returns false until the wanted form is open,
 * then inspects or closes it and returns true.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrideNor;
using Xunit;

public class StartTests
{
    static void RunMain(Action<EditorForm> whileRunning)
    {
        // Main is looked up by name on BrideNor.Program with non-public static binding and invoked
        // with no arguments.
        MethodInfo main = typeof(EditorForm).Assembly.GetType("BrideNor.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
        Ui.Modal(() => main.Invoke(null, null), () =>
        {
            EditorForm form = Application.OpenForms.OfType<EditorForm>().FirstOrDefault();
            if (form == null) return false;
            // whileRunning runs only once an EditorForm is listed in Application.OpenForms.
            whileRunning(form);
            return true;
        });
    }

    [Fact]
    public void MainShowsTheEmptyImage()
    {
        int rows = 0, profiles = 0;
        bool hd = false;
        string status = "";
        RunMain(form =>
        {
            rows = Ui.Get<ListView>(form, "listViewSatelliteEuro").Items.Count;
            profiles = Ui.Get<ListView>(form, "listViewProfile").Items.Count;
            hd = Ui.Get<RadioButton>(form, "SatlookHDradioButton").Checked;
            // Single fails unless there is exactly one status line, so startup writes only the
            // clearing message.
            status = Ui.Status(form).Single();
            form.Close();
        });
        // Even the empty image lists all 100 positions and the 5 profiles.
        Assert.Equal(100, rows);
        Assert.Equal(5, profiles);
        Assert.True(hd);
        Assert.EndsWith("Memory Cleared", status);
    }

    [Fact]
    public void ExitEndsTheProgram()
    {
        EditorForm running = null;
        RunMain(form =>
        {
            running = form;
            Ui.Click(form, "exitToolStripMenuItem");
        });
        Assert.False(Application.OpenForms.OfType<EditorForm>().Any());
        // running keeps the form so its visibility can be checked after Main has returned.
        Assert.False(running.Visible);
    }

    [Fact]
    public void HelpOpensTheHelpWindow()
    {
        using (EditorForm form = Ui.Start())
        {
            Ui.Click(form, "helpToolStripMenuItem1");
            HelpForm help = Application.OpenForms.OfType<HelpForm>().Single();
            Assert.True(help.Visible);
            help.Close();
        }
    }

    [Fact]
    public void AboutShowsNameAndVersionUntilOk()
    {
        string text = null;
        using (EditorForm form = Ui.Start())
            Ui.Modal(() => Ui.Click(form, "aboutToolStripMenuItem"), () =>
            {
                AboutBox about = Application.OpenForms.OfType<AboutBox>().FirstOrDefault();
                if (about == null) return false;
                text = Ui.Get<Label>(about, "labelProductName").Text + " " + Ui.Get<Label>(about, "labelVersion").Text;
                Ui.Get<Button>(about, "okButton").PerformClick();
                return true;
            });
        // Name and version are read before OK is clicked; the expected version is the assembly
        // version.
        Assert.Equal("BrideNor Version " + typeof(AboutBox).Assembly.GetName().Version, text);
        Assert.False(Application.OpenForms.OfType<AboutBox>().Any());
    }

    [Fact]
    public void G2AndHdRefreshTheNames()
    {
        using (EditorForm form = Ui.Start())
        {
            Ui.Open(form, Ui.Record(1, Ui.Satellite("EUTELSAT13BC", 2, 1200, 0, 10950)));
            Assert.Equal("EUTELSAT13BC", Ui.Cell(form, 1, 1));
            Ui.Get<RadioButton>(form, "SatlookG2radioButton").PerformClick();
            // Switching to G2 cuts the shown name to 8 characters, and switching back to HD
            // restores all 12 without reopening anything.
            Assert.Equal("EUTELSAT", Ui.Cell(form, 1, 1));
            Ui.Get<RadioButton>(form, "SatlookHDradioButton").PerformClick();
            Assert.Equal("EUTELSAT13BC", Ui.Cell(form, 1, 1));
        }
    }
}
