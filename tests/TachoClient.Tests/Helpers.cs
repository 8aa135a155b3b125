using System.Diagnostics;
using System.Reflection;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TachoClient.Tests;

/// <summary>
/// What the tests need around the program: its message boxes answered, the company card stand-in
/// put in and taken out of the reader, and the download folder chosen.
/// </summary>
static class Helpers
{
    public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", ".."));
    static Process card;

    /// <summary>Runs action, closing each message box that it shows; returns their texts.</summary>
    public static List<string> ClosingMessageBoxes(Action action)
    {
        var texts = new List<string>();
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Close();
            }
        };
        timer.Start();
        try { action(); }
        finally { timer.Stop(); }
        return texts;
    }

    /// <summary>Puts the card stand-in into the reader or takes it out, and waits until getCardData sees it.</summary>
    public static void Card(bool inserted)
    {
        if (inserted && card == null)
        {
            card = Process.Start(new ProcessStartInfo("/usr/bin/python3", Path.Combine(Root, "stubs", "card.py")) { UseShellExecute = false });
        }
        if (!inserted)
        {
            // Every card stand-in, also one left from an earlier run: a waiting one would take its place.
            Process.Start("pkill", "-f stubs/card.py").WaitForExit();
            card = null;
        }
        for (int i = 0; i < 100; i++)
        {
            TachoDownloadClient.getCardData(TachoDownloadClient.mainf);
            if (TachoDownloadClient.getCardAvailable() == inserted) break;
            Thread.Sleep(200);
        }
    }

    /// <summary>A new empty download folder, set as the one the user chose.</summary>
    public static string NewDownloadFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "tacho-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        typeof(TachoDownloadClient).GetField("filepath", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, folder);
        return folder;
    }

    public static string Text(string control) => TachoDownloadClient.mainf.Controls[control].Text;

    public static Image Light() => ((PictureBox)TachoDownloadClient.mainf.Controls["StatusIcon"]).Image;
}
