/*
 * Checks the two outside programs the main window launches: the far-field viewer, which it refuses
 * to start before a finished run, and the help reader it finds on PATH. Running reads process
 * command lines from /proc to see what was launched.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using raltelin;
using Xunit;

public class ViewerTests : UiTest
{
    // the command lines of the running processes that mention text
    static List<string> Running(string text)
    {
        List<string> found = new List<string>();
        foreach (string dir in Directory.GetDirectories("/proc"))
        {
            try
            {
                // Each cmdline separates arguments with NUL bytes and ends with one, so after the
                // replace every argument is followed by a space. Entries without a readable
                // cmdline, or processes that end during the scan, throw and are skipped.
                string cmdline = File.ReadAllText(Path.Combine(dir, "cmdline")).Replace('\0', ' ');
                if (cmdline.Contains(text)) found.Add(cmdline);
            }
            catch (Exception) { }
        }
        return found;
    }

    [Fact]
    public void VisualizationNeedsAFinishedRunThenStartsTheViewerWithTheVjx()
    {
        frmMain main = App.Main();
        string file = App.NewProject(main);
        Assert.Equal(new string[] { "Simulation is either not complete or ended prematurely. Please do the simulation again." },
            App.Run(() => App.Click(main, "farfieldVisualizationToolStripMenuItem")));
        ProjectTests.BuildSample(main);
        // With the VJX written and an empty _sim.txt beside the project, Visualize is expected to
        // start the viewer.
        GlobalData.m_current_scenario.WriteVJX(App.Get<System.Windows.Forms.TreeView>(main, "tvOutfall"));
        File.WriteAllText(Path.Combine(Path.GetDirectoryName(file), "_sim.txt"), "");
        App.Click(main, "tsbVisualize");
        List<string> viewers = new List<string>();
        // Polls up to 50 times, 100 ms apart, for the viewer to appear; its last argument must be
        // the project's .vjx path, followed by the trailing space that Running leaves.
        for (int i = 0; i < 50 && viewers.Count == 0; i++, Thread.Sleep(100)) viewers = Running("vjvisualizer.exe");
        Assert.Single(viewers);
        Assert.EndsWith(" " + Path.ChangeExtension(file, ".vjx") + " ", viewers[0].Replace('\\', '/'));
        // Every viewer process is killed, so none outlives the test.
        foreach (string dir in Directory.GetDirectories("/proc"))
            if (File.Exists(Path.Combine(dir, "cmdline")) && File.ReadAllText(Path.Combine(dir, "cmdline")).Contains("vjvisualizer.exe"))
                System.Diagnostics.Process.GetProcessById(int.Parse(Path.GetFileName(dir))).Kill();
    }

    [Fact]
    public void HelpContentsOpensHelpPdfWithAcrobatFromThePath()
    {
        frmMain main = App.Main();
        string path = Environment.GetEnvironmentVariable("PATH");
        string reader = Path.Combine(Path.GetTempPath(), "raltelin-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(reader);
        // The reader is a shell script that loops through its arguments and writes the last one to
        // the file named opened.
        File.WriteAllText(Path.Combine(reader, "Acrobat.exe"), "#!/bin/sh\nfor a; do :; done\necho \"$a\" > " + Path.Combine(reader, "opened") + "\n");
        System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(reader, "Acrobat.exe")).WaitForExit();
        try
        {
            // With PATH cut down to the system folders no Acrobat.exe is found. With the script's
            // folder in front it is found, and Run waits until opened exists. PATH is restored in
            // finally either way.
            Environment.SetEnvironmentVariable("PATH", "/usr/bin:/bin");
            Assert.Equal(new string[] { "Acrobat reader is not found. Please install Acrobat reader downloadable from www.adobe.com." },
                App.Run(() => App.Click(main, "contentsToolStripMenuItem")));
            Environment.SetEnvironmentVariable("PATH", reader + ":" + path);
            Assert.Empty(App.Run(() => App.Click(main, "contentsToolStripMenuItem"), () => File.Exists(Path.Combine(reader, "opened"))));
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
        }
        // Backslashes become slashes so the path compares with the one built from App.Bin.
        string pdf = File.ReadAllText(Path.Combine(reader, "opened")).Trim().Replace('\\', '/');
        Assert.Equal(Path.Combine(App.Bin, "help.pdf"), pdf);
    }
}
