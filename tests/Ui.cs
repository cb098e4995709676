// Test helpers: run Form1 on an STA thread as the program does, answer its dialogs the way a
// user would, reach its controls, and build save files with the program's own format rules.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RB3SaveScoresViewer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Ui
{
    /// <summary>Runs the body on its own STA thread, as Windows Forms wants.</summary>
    public static void Sta(Action body)
    {
        Exception error = null;
        Thread thread = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
        if (error != null)
            throw new Exception("UI thread failed", error);
    }

    /// <summary>
    /// Answers each dialog that opens, in turn, with the next answer, and records its caption.
    /// Dialogs beyond the answers given are answered with their accept button.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        readonly Queue<Action<Form>> answers;
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        readonly HashSet<Form> seen = new HashSet<Form>();
        public readonly List<string> Captions = new List<string>();

        public Dialogs(params Action<Form>[] answers)
        {
            this.answers = new Queue<Action<Form>>(answers);
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (dialog == null)
                    return;
                seen.Add(dialog);
                Captions.Add(dialog.Text);
                Action<Form> answer = this.answers.Count > 0 ? this.answers.Dequeue() : Press(null);
                // Posted, so that a dialog the answer opens is answered in turn.
                dialog.BeginInvoke(answer, dialog);
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>Presses the button with this text, or the accept button when null.</summary>
    public static Action<Form> Press(string text)
    {
        return dialog =>
        {
            IButtonControl button = text == null ? dialog.AcceptButton
                : All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == text);
            button.PerformClick();
        };
    }

    /// <summary>Types a file name into a file dialog and presses Open or Save.</summary>
    public static Action<Form> Type(string fileName)
    {
        return dialog =>
        {
            All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
            dialog.AcceptButton.PerformClick();
        };
    }

    static IEnumerable<Control> All(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control grandchild in All(child))
                yield return grandchild;
        }
    }

    /// <summary>Makes and shows the main window, answering the start-up messages first.</summary>
    public static Form1 Start(params Action<Form>[] answers)
    {
        Form1 form;
        using (new Dialogs(answers))
            form = new Form1();
        form.Show();
        Application.DoEvents();
        return form;
    }

    /// <summary>Writes the save into a new folder, starts the program and opens the save in it.</summary>
    public static void WithSave(string fileName, byte[] save, Action<Form1, string> body)
    {
        string dir = TempDir();
        File.WriteAllBytes(Path.Combine(dir, fileName), save);
        Sta(() =>
        {
            Form1 form = Start();
            Open(form, Path.Combine(dir, fileName));
            body(form, dir);
            form.Dispose();
        });
        Directory.Delete(dir, true);
    }

    public static T Get<T>(Form1 form, string field)
    {
        return (T)typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    public static List<Form1.Score> Scores(Form1 form) => Get<List<Form1.Score>>(form, "ScoresList");

    public static List<byte[]> Blocks(Form1 form) => Get<List<byte[]>>(form, "originalScoresBytesList");

    /// <summary>Raises a control's event as Windows Forms does when the user acts.</summary>
    public static void Raise(Control control, string onEvent, EventArgs args)
    {
        typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
    }

    /// <summary>Does what the user does, answering the dialogs it opens; returns their captions.</summary>
    public static List<string> Answering(Action act, params Action<Form>[] answers)
    {
        using (Dialogs dialogs = new Dialogs(answers))
        {
            act();
            return dialogs.Captions;
        }
    }

    public static List<string> Click(Form1 form, string item, params Action<Form>[] answers)
    {
        return Answering(() => Get<ToolStripItem>(form, item).PerformClick(), answers);
    }

    /// <summary>Opens the File menu, which enables Save As after changes, and clicks Save As.</summary>
    public static List<string> SaveAs(Form1 form, params Action<Form>[] answers)
    {
        Click(form, "fileToolStripMenuItem");
        return Click(form, "saveAsToolStripMenuItem", answers);
    }

    /// <summary>Opens a save through File > Open, typing its name into the dialog.</summary>
    public static List<string> Open(Form1 form, string path, params Action<Form>[] more)
    {
        return Click(form, "openToolStripMenuItem", new[] { Type(path) }.Concat(more).ToArray());
    }

    /// <summary>Selects these rows alone, as clicking (and Ctrl-clicking) them does.</summary>
    public static void Select(Form1 form, params int[] rows)
    {
        ListView list = Get<ListView>(form, "listView_entries");
        list.SelectedItems.Clear();
        foreach (int row in rows)
            list.Items[row].Selected = true;
    }

    /// <summary>Moves into a control, changes it and moves out again, as a user edits a field.</summary>
    public static void Edit<T>(Form1 form, string name, Action<T> change) where T : Control
    {
        T control = Get<T>(form, name);
        form.ActiveControl = control;
        change(control);
        form.ActiveControl = Get<ListView>(form, "listView_entries");
    }

    public static string[] Rows(Form1 form)
    {
        return Get<ListView>(form, "listView_entries").Items.Cast<ListViewItem>()
            .Select(i => i.SubItems[1].Text + "|" + i.SubItems[2].Text).ToArray();
    }

    public static string TempDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), "scores-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    // ---- save files, built with the program's own format rules ----------------------------

    public const int WiiLength = 12582912, XboxLength = 4434217, PS3Length = 4434333;

    /// <summary>One score block for a song, with the given fields set through Score.</summary>
    public static byte[] Block(uint songID, bool wii, Action<Form1.Score> set = null)
    {
        byte[] raw = new byte[wii ? 470 : 474];
        BitConverter.GetBytes(songID).CopyTo(raw, 0);
        if (!wii)
            BitConverter.GetBytes(songID).CopyTo(raw, 4);
        Form1.Score score = Form1.BytesToScore(raw, wii);
        set?.Invoke(score);
        return Form1.ScoreToBytes(score, raw, wii);
    }

    /// <summary>A Wii band3.dat: each profile's name and its songs' blocks.</summary>
    public static byte[] WiiSave(params (string name, byte[][] blocks)[] profiles)
    {
        byte[] save = new byte[WiiLength];
        for (int p = 0; p < profiles.Length; p++)
        {
            Encoding.ASCII.GetBytes(profiles[p].name).CopyTo(save, 124 + p * 59);
            for (int i = 0; i < profiles[p].blocks.Length; i++)
                profiles[p].blocks[i].CopyTo(save, Form1.GetProfileScoresOffset(p) + i * 470);
        }
        return save;
    }

    /// <summary>An Xbox 360 save.dat or decrypted PS3 SAVE.DAT holding the band's songs.</summary>
    public static byte[] XboxPS3Save(bool ps3, string band, params byte[][] blocks)
    {
        byte[] save = new byte[ps3 ? PS3Length : XboxLength];
        byte[] section = new byte[0x15B338];
        BitConverter.GetBytes(blocks.Length).CopyTo(section, 0);
        for (int i = 0; i < blocks.Length; i++)
            blocks[i].CopyTo(section, 4 + i * 474);
        for (int i = 1422004; i < section.Length; i++)
            section[i] = 0x5A;
        Form1.DTB_encrypt(section, 0x1234567).CopyTo(save, ps3 ? 0x2C7197 : 0x2C7123);
        Encoding.ASCII.GetBytes(band).CopyTo(save, ps3 ? 0x43A7E7 : 0x43A773);
        return save;
    }

    /// <summary>A package in the layout of the package stand-in in stubs/.</summary>
    public static byte[] Package(string name, byte[] data)
    {
        return Encoding.ASCII.GetBytes("CON ").Concat(BitConverter.GetBytes(name.Length))
            .Concat(Encoding.ASCII.GetBytes(name)).Concat(BitConverter.GetBytes(data.Length)).Concat(data).ToArray();
    }
}

/// <summary>
/// Runs a scenario in a new process started from a chosen folder, which the program then sees as
/// its own folder (Application.StartupPath): the folder holds copies of this exe and the program.
/// </summary>
static class BesideProgram
{
    public static string Run(string folder, string scenario, params string[] args)
    {
        string here = AppDomain.CurrentDomain.BaseDirectory;
        foreach (string file in Directory.GetFiles(here, "*.exe").Concat(Directory.GetFiles(here, "xunit*.dll")))
            if (Path.GetDirectoryName(Path.GetFullPath(file)) != Path.GetFullPath(folder))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)), true);
        ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(folder, "ScoresEditor.Tests.exe") + "\" " + scenario + " " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
        };
        start.EnvironmentVariables["MONO_IOMAP"] = "all";
        using (Process process = Process.Start(start))
        {
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.True(process.ExitCode == 0, output);
            return output.Trim();
        }
    }

    [STAThread]
    static int Main(string[] args)
    {
        try
        {
            Console.Write(typeof(JobTests).GetMethod(args[0]).Invoke(null, args.Skip(1).ToArray()));
            return 0;
        }
        catch (Exception e)
        {
            Console.Write(e);
            return 1;
        }
    }
}
