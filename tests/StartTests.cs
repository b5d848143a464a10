/*
 * Checks how the designer and the controller start and stop over the controller's TCP remoting
 * endpoint. Also checks that the main window comes up ready with the locations loaded, and that
 * the About box names the product.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using raltelin;
using Xunit;

public class StartTests : UiTest
{
    [Fact]
    public void DesignerStartsTheControllerWhichTerminatesOnRequest()
    {
        // Any running controller is ended first and given time to go, so the one answering
        // afterwards has been started anew.
        App.Controller().Terminate();
        Thread.Sleep(2000);
        Process designer = App.Mono(System.IO.Path.Combine(App.Bin, "raltelin.exe"));
        try
        {
            Assert.Equal(0, App.Controller().GetSimulationCount());
        }
        finally
        {
            designer.Kill();
        }
        // A plain proxy rather than App.Controller, which would start a controller again. After
        // Terminate, any call through it must throw.
        CommServer c = (CommServer)Activator.GetObject(typeof(CommServer), "tcp://localhost:10326/CommServer");
        c.Terminate();
        Thread.Sleep(2000);
        Assert.ThrowsAny<Exception>(() => c.GetSimulationCount());
    }

    [Fact]
    public void SecondControllerFindsThePortTakenAndExitsQuietly()
    {
        App.Controller();
        Process second = App.Mono(System.IO.Path.Combine(App.Bin, "vjsimcon.exe"));
        // The second copy must exit by itself with code 0 within 20 seconds, while the first keeps
        // answering.
        Assert.True(second.WaitForExit(20000));
        Assert.Equal(0, second.ExitCode);
        Assert.Equal(0, App.Controller().GetSimulationCount());
    }

    [Fact]
    public unsafe void MainWindowLoadsLocationsAndIsReady()
    {
        frmMain main = App.Main();
        Assert.Equal("Ready", App.Get<ToolStripStatusLabel>(main, "toolStripStatusLabel1").Text);
        Assert.Same(main, GlobalData.m_mainform);
        // Entry 1 of m_locations is a native pointer to the preset location record, whose name and
        // folder are char arrays.
        Location* preset = (Location*)(IntPtr)GlobalData.m_locations[1];
        Assert.Equal("Sample Bay", new string(preset->name));
        Assert.Equal("locations\\sample", new string(preset->folder));
        Assert.Equal(500f, preset->X);
        Assert.True(GlobalData.m_i64Frequency > 0);
        Assert.False(App.Get<frmSplash>(main, "splash").Visible);
    }

    [Fact]
    public void AboutShowsProductAndCloses()
    {
        frmMain main = App.Main();
        string text = null;
        App.Run(() => App.Click(main, "aboutToolStripMenuItem"), null, f =>
        {
            text = App.Find<Label>(f, 0).Text;
            App.Find<Button>(f, 0).PerformClick();
            return false;
        });
        Assert.Equal("Visjet 3.0", text);

    }
}
