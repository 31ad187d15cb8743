using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BrideNor;
using Xunit;

// Every test drives a window on the test thread, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Reaches the editor's private controls, handlers and memory image the way its own code does,
/// and answers the modal dialogs that its handlers open.
/// </summary>
static class Ui
{
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

    public static EditorForm Start()
    {
        EditorForm form = new EditorForm();
        form.Show();
        return form;
    }

    public static T Get<T>(object owner, string name)
    {
        for (Type type = owner.GetType(); type != null; type = type.BaseType)
        {
            FieldInfo field = type.GetField(name, Private);
            if (field != null) return (T)field.GetValue(owner);
        }
        throw new MissingFieldException(name);
    }

    public static object Call(object owner, string name, params object[] args)
    {
        return owner.GetType().GetMethod(name, Private).Invoke(owner, args);
    }

    public static byte[,] Memory(EditorForm form)
    {
        return Get<byte[,]>(form, "Memory");
    }

    public static void Click(EditorForm form, string name)
    {
        object item = Get<object>(form, name);
        if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
        else ((Button)item).PerformClick();
    }

    public static void Select(EditorForm form, int position)
    {
        Get<ListView>(form, "listViewSatelliteEuro").Items[position - 1].Selected = true;
    }

    public static string Cell(EditorForm form, int position, int column)
    {
        return Get<ListView>(form, "listViewSatelliteEuro").Items[position - 1].SubItems[column].Text;
    }

    public static List<string> Status(EditorForm form)
    {
        return Get<ListBox>(form, "StatusBox").Items.Cast<object>().Select(item => item.ToString()).ToList();
    }

    /// <summary>
    /// Runs open, which shows a modal dialog; answer runs in the dialog's loop until it returns true.
    /// </summary>
    public static void Modal(Action open, Func<bool> answer)
    {
        Timer timer = new Timer();
        timer.Interval = 100;
        timer.Tick += (sender, e) => { if (answer()) timer.Stop(); };
        timer.Start();
        try { open(); }
        finally { timer.Stop(); }
    }

    /// <summary>
    /// Clicks a menu item that opens the form's file dialog and picks path in it, or cancels it
    /// when path is null.
    /// </summary>
    public static void PickFile(EditorForm form, string menuItem, string dialog, string path)
    {
        FileDialog fileDialog = Get<FileDialog>(form, dialog);
        Modal(() => Click(form, menuItem), () =>
        {
            if (!Get<Form>(fileDialog, "form").Visible) return false;
            if (path == null)
                Get<Button>(fileDialog, "cancelButton").PerformClick();
            else
            {
                Get<ComboBox>(fileDialog, "fileNameComboBox").Text = path;
                Get<Button>(fileDialog, "openSaveButton").PerformClick();
            }
            return true;
        });
    }

    /// <summary>
    /// Runs open and closes the message box it shows; returns whether one was shown.
    /// </summary>
    public static bool CloseMessage(Action open)
    {
        bool shown = false;
        Modal(open, () =>
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
            if (box == null) return false;
            shown = true;
            box.Close();
            return true;
        });
        return shown;
    }

    /// <summary>
    /// One position in the .smd record form: " &&<Pos:NNN>", 48 bytes as "XX ", CR CR LF.
    /// </summary>
    public static string Record(int position, byte[] row)
    {
        return " &&<Pos:" + position.ToString("D3") + ">" + string.Concat(row.Select(b => b.ToString("X2") + " ")) + "\r\r\n";
    }

    /// <summary>
    /// A used DVB position: name, LNB type, IF, 22 kHz and satellite frequency; 0xFF elsewhere.
    /// </summary>
    public static byte[] Satellite(string name, byte lnb, int intermediate, byte band, int frequency)
    {
        byte[] row = Enumerable.Repeat((byte)0xFF, 48).ToArray();
        row[0] = 85;
        for (int i = 0; i < 8; i++) row[1 + i] = i < name.Length ? (byte)name[i] : (byte)0;
        for (int i = 8; i < name.Length && i < 12; i++) row[17 + i] = (byte)name[i];
        row[11] = (byte)(intermediate / 256); row[12] = (byte)(intermediate % 256);
        row[13] = 0; row[14] = band; row[15] = 19;
        row[16] = 0x6E; row[17] = 0x00;
        row[22] = lnb;
        row[23] = (byte)(frequency / 256); row[24] = (byte)(frequency % 256);
        return row;
    }

    public static string TempFile(string name, string contents)
    {
        string folder = Path.Combine(Path.GetTempPath(), "bridenor-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        string path = Path.Combine(folder, name);
        if (contents != null) File.WriteAllText(path, contents, Encoding.ASCII);
        return path;
    }

    /// <summary>
    /// Opens a file of the given records through File > Open.
    /// </summary>
    public static void Open(EditorForm form, string contents)
    {
        PickFile(form, "openToolStripMenuItem", "openFileDialog1", TempFile("image.smd", contents));
    }
}
