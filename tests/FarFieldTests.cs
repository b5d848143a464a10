/*
 * Drives the main form through far-field runs started with the controller from App.Controller.
 * Most tests build a sample project, run the near-field step and press Start, then check button
 * states, progress, the run's status rows in simrec.mdb and the binary files left in the project
 * folder. Ready sets the steps per cycle in the project's efdc.template, so 240-step runs finish
 * within the test while 4800-step runs stay alive long enough to be stopped, killed or adopted.
 * The last two tests call the controller directly on a scratch folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using raltelin;
using Xunit;

public class FarFieldTests : UiTest
{
    /// <summary>
    /// A project with a near-field result whose model runs stepsPerCycle steps a cycle, 2 cycles.
    /// </summary>
    static string Ready(frmMain main, int stepsPerCycle)
    {
        string file = App.NewProject(main);
        string template = Path.Combine(Path.GetDirectoryName(file), "efdc.template");
        // Replace changes only an exact "     2     480     44712" row and otherwise leaves the
        // template as it is. The cycle count 2 and the third figure are kept.
        File.WriteAllText(template, File.ReadAllText(template).Replace("     2     480     44712", "     2     " + stepsPerCycle + "     44712"));
        ProjectTests.BuildSample(main);
        NearFieldTests.RunNearField(main);
        return file;
    }

    static List<long> Status(int pid)
    {
        List<long> status = new List<long>();
        // simrec.mdb is an SQLite file in this setup, so the run table is read directly. Every row
        // for the pid is returned, so a one-element list also proves there is exactly one row.
        using (SqliteConnection cn = new SqliteConnection("Data Source=" + Path.Combine(App.Bin, "sys", "simrec.mdb")))
        {
            cn.Open();
            SqliteCommand cmd = new SqliteCommand("select sim_status from sim where sim_pid = @pid", cn);
            cmd.Parameters.AddWithValue("@pid", pid);
            // SQLite hands integers back as long, hence the cast.
            using (SqliteDataReader r = cmd.ExecuteReader()) while (r.Read()) status.Add((long)r[0]);
        }
        return status;
    }

    static int Start(frmMain main)
    {
        // App.Run collects the messages raised during the action, and a clean start must raise
        // none.
        Assert.Empty(App.Run(() => App.Click(main, "tsbStartSim")));
        return GlobalData.m_current_scenario.GetPID();
    }

    [Fact]
    public void RunGoesFromStartToFinishedFilesWithProgress()
    {
        CommServer c = App.Controller();
        frmMain main = App.Main();
        string folder = Path.GetDirectoryName(Ready(main, 240));
        int pid = Start(main);
        // Right after the start the run's single row has status 0. The stop test below expects 2
        // instead.
        Assert.Equal(new List<long> { 0 }, Status(pid));
        Assert.True(App.Get<ToolStripButton>(main, "tsbStopSim").Enabled);
        Assert.False(App.Get<ToolStripButton>(main, "tsbStartSim").Enabled);
        // \r is removed so that the pattern holds for either line ending. It requires exactly
        // seven rows of four integers between C27 and C27A, with the third in 1-3 and the fourth
        // in 1-7.
        Assert.Matches("C27 [^\n]*\n( +\\d+ +\\d+ +[1-3] +[1-7]\n){7}C27A", File.ReadAllText(Path.Combine(folder, "efdc.inp")).Replace("\r", ""));

        ToolStripProgressBar progress = App.Get<ToolStripProgressBar>(main, "tsProgress");
        List<int> seen = new List<int>();
        // The progress timer is ticked by hand until the process dies, recording the bar after
        // each tick, with a limit of 120000 ms.
        App.Run(null, () =>
        {
            App.Call(main, "progresstimer_Tick", main, EventArgs.Empty);
            seen.Add(progress.Value);
            return !c.IsAlive(pid);
        }, null, 120000);
        // At least one reading strictly between 0 and 1000 shows progress while the run was going.
        Assert.Contains(seen, v => v > 0 && v < 1000);
        // One more tick after the process has ended must reset the bar and re-enable Start.
        App.Call(main, "progresstimer_Tick", main, EventArgs.Empty);
        Assert.Equal(0, progress.Value);
        Assert.True(App.Get<ToolStripButton>(main, "tsbStartSim").Enabled);

        // The grid has 10 x 8 x 3 = 240 cells, and 2 cycles x 24 records gives 48 records. With
        // 4-byte floats, conc and salinity are 240 x 48 x 4 = 46080 bytes, flow is twice that for
        // two components, and level holds 80 columns, giving 15360 bytes.
        int cells = 10 * 8 * 3, records = 2 * 24;
        Assert.True(File.Exists(Path.Combine(folder, "_sim.txt")));
        Assert.Equal(cells * records * 4, new FileInfo(Path.Combine(folder, "_conc0.bin")).Length);
        Assert.Equal(cells * records * 4, new FileInfo(Path.Combine(folder, "_salinity.bin")).Length);
        Assert.Equal(2 * cells * records * 4, new FileInfo(Path.Combine(folder, "_flow.bin")).Length);
        Assert.Equal(10 * 8 * records * 4, new FileInfo(Path.Combine(folder, "_level.bin")).Length);
    }

    [Fact]
    public void StoppedRunIsMarkedCancelled()
    {
        CommServer c = App.Controller();
        frmMain main = App.Main();
        Ready(main, 4800);
        int pid = Start(main);
        List<string> asked = App.Run(() => App.Click(main, "tsbStopSim"), () => !c.IsAlive(pid));
        // Exactly one confirmation is asked before stopping.
        Assert.Single(asked);
        Assert.Equal(new List<long> { 2 }, Status(pid));
        Assert.True(App.Get<ToolStripButton>(main, "tsbStartSim").Enabled);
    }

    [Fact]
    public void RunKilledFromSimulationControlLeavesTheList()
    {
        CommServer c = App.Controller();
        frmMain main = App.Main();
        Ready(main, 4800);
        int pid = Start(main);
        int listed = 0, left = -1;
        App.Run(() => App.Click(main, "tsbSimControl"), null, f =>
        {
            // frmSimProcess adds Kill before Close, so the first Button found is expected to be
            // Kill.
            ListView list = App.Find<ListView>(f, 0);
            listed = list.Items.Count;
            list.Items[0].Selected = true;
            App.Find<Button>(f, 0).PerformClick();
            // btnKill_Click refreshes synchronously, so the count read right after the click
            // already reflects the kill.
            left = list.Items.Count;
            return true;
        });
        Assert.Equal(1, listed);
        Assert.Equal(0, left);
        Assert.False(c.IsAlive(pid));
    }

    [Fact]
    public void ReopeningDuringARunAdoptsIt()
    {
        CommServer c = App.Controller();
        frmMain main = App.Main();
        string file = Ready(main, 4800);
        int pid = Start(main);
        // The run outlives the form, and a fresh form opening the same project must take over its
        // pid and button states.
        main.Close();
        frmMain reopened = App.Main();
        try
        {
            Assert.Single(App.Open(reopened, file));
            Assert.Equal(pid, GlobalData.m_current_scenario.GetPID());
            Assert.False(App.Get<ToolStripButton>(reopened, "tsbStartSim").Enabled);
            Assert.True(App.Get<ToolStripButton>(reopened, "tsbStopSim").Enabled);
        }
        finally
        {
            // The kill is in finally so that a failed assertion cannot leave the long run going
            // into later tests.
            c.Kill(pid);
        }
    }

    [Fact]
    public void StartAfterAnEditAsksForTheNearFieldRunFirst()
    {
        frmMain main = App.Main();
        Ready(main, 24);
        // Editing a jet field invalidates the near-field result, so Start must refuse with a
        // single message.
        ProjectTests.Type(main, "txtJTVAngle", "20");
        List<string> messages = App.Run(() => App.Click(main, "tsbStartSim"));
        Assert.Single(messages);
        Assert.Contains("near-field", messages[0]);
        Assert.False(GlobalData.m_current_scenario.IsDESASimulating());
    }

    // a folder whose model runs one cycle of 24 steps
    static string ModelFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "raltelin-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        // The C7 row gives 1 cycle of 24 steps, so a conversion expects 24 records.
        File.WriteAllText(Path.Combine(folder, "efdc.template"), "C7   NTC   NTSPTC  TCON\n     1     24     100\n");
        return folder;
    }

    [Fact]
    public void MissingModelAddsNoRunToTheController()
    {
        CommServer c = App.Controller();
        string folder = ModelFolder();
        string model = Path.Combine(App.Bin, "sys", "efdc_desa_itf.exe");
        int count = c.GetSimulationCount();
        // The model is restored in finally so later tests still find it. The count is compared
        // afterwards to show that the failed start left no entry.
        File.Move(model, model + ".away");
        try
        {
            Assert.ThrowsAny<Exception>(() => c.NewSimulation(folder, 0));
        }
        finally
        {
            File.Move(model + ".away", model);
        }
        Assert.Equal(count, c.GetSimulationCount());
    }

    [Fact]
    public void ConversionAloneConvertsTheModelOutputOfAFolder()
    {
        CommServer c = App.Controller();
        string folder = ModelFolder();
        // A 2 x 1 x 1 grid with two wet cells gives two values per record, matching the two
        // numbers in each record line.
        File.WriteAllText(Path.Combine(folder, "grid.inp"), "2 1 1\n1\n1 1 0 0 1 1 5\n2 1 1 0 1 1 5\n");
        string record = " 1.5 -2\n";
        File.WriteAllText(Path.Combine(folder, "CONC.DAT"), string.Concat(System.Linq.Enumerable.Repeat(record, 24)));
        File.WriteAllText(Path.Combine(folder, "LEVEL.DAT"), string.Concat(System.Linq.Enumerable.Repeat(record, 24)));
        int pid = c.NewConversion(folder, 0);
        // The test waits at most 100 x 100 ms = 10 s for the conversion to end.
        for (int i = 0; i < 100 && c.IsAlive(pid); i++) Thread.Sleep(100);
        Assert.False(c.IsAlive(pid));
        Assert.True(File.Exists(Path.Combine(folder, "_sim.txt")));
        byte[] level = File.ReadAllBytes(Path.Combine(folder, "_level.bin"));
        Assert.Equal(24 * 2 * 4, level.Length);
        // Offset 4 is the second float of the first record, the -2 from " 1.5 -2". The level file
        // is 24 records x 2 cells x 4 bytes = 192 bytes.
        Assert.Equal(-2f, BitConverter.ToSingle(level, 4));
        Assert.Equal(24 * 2 * 4, new FileInfo(Path.Combine(folder, "_conc0.bin")).Length);
        // No UDAV.DAT was written to this folder, and no _flow.bin is expected.
        Assert.False(File.Exists(Path.Combine(folder, "_flow.bin")));
    }
}
