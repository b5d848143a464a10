/*
 * Exercises the drawing side of the main window: the frame timer, the growing-jets clock, and
 * picking a disk from hit records after a near-field run. It also checks how the OpenGL control
 * turns raw window messages into button and move events.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using OpenGLView;
using raltelin;
using Xunit;

public class ViewTests : UiTest
{
    [Fact]
    public void FrameTimerKeepsDrawingWithDataPointsOn()
    {
        frmMain main = App.Main();
        App.NewProject(main);
        App.Click(main, "dataPointToolStripMenuItem");
        Assert.True(App.Get<ToolStripMenuItem>(main, "dataPointToolStripMenuItem").Checked);
        Stopwatch sw = Stopwatch.StartNew();
        // With no action, Run only pumps messages for three seconds; no message box may appear and
        // the frame timer must still be enabled.
        Assert.Empty(App.Run(null, () => sw.ElapsedMilliseconds > 3000));
        Assert.True(App.Get<Timer>(main, "timer1").Enabled);
    }

    [Fact]
    public void GrowingJetsToggleStartsTheAnimationClock()
    {
        frmMain main = App.Main();
        long before = Stopwatch.GetTimestamp();
        App.Click(main, "tsbGrowingJets");
        Assert.True(App.Get<ToolStripButton>(main, "tsbGrowingJets").Checked);
        // The begin count must be a Stopwatch timestamp taken during the click, and the begin time
        // must be that count in seconds, that is the count divided by the frequency.
        Assert.InRange(GlobalData.m_i64BeginCount, before, Stopwatch.GetTimestamp());
        Assert.Equal((float)((double)GlobalData.m_i64BeginCount / GlobalData.m_i64Frequency), GlobalData.m_jetanimbegintime);
        App.Click(main, "tsbGrowingJets");
        Assert.False(App.Get<ToolStripButton>(main, "tsbGrowingJets").Checked);
    }

    [Fact]
    public unsafe void PickedDiskNearestTheViewIsSelectedAndShown()
    {
        frmMain main = App.Main();
        App.NewProject(main);
        ProjectTests.BuildSample(main);
        NearFieldTests.RunNearField(main);
        App.Call(main, "OpenGL_OnPickRender");
        // The pick pass must number all seven sample jets.
        Assert.Equal(7, GlobalData.m_jetidcount);

        // two hit records: names, depth range, jet id, disk id; the second lies nearer
        uint* hits = stackalloc uint[] { 2, 900, 950, 3, 2, 2, 400, 450, 5, 1 };
        // The record with the smaller depth range, 400 to 450, wins. Its jet id 5 and disk id 1
        // select disk 1 of the sixth jet in tree order, while jet 3 from the farther record stays
        // unselected at -1.
        Assert.True((bool)App.Call(main, "OpenGL_OnAfterPick", 2, (IntPtr)hits));
        JetNode jet = NearFieldTests.Jets(main)[5];
        JetDisk disk = (JetDisk)jet.m_disks[1];
        Assert.Same(disk, App.Get<JetDisk>(main, "m_selecteddisk"));
        Assert.Equal(1, jet.m_selecteddisk);
        Assert.Equal(-1, NearFieldTests.Jets(main)[3].m_selecteddisk);

        // Picking opens the disk property window; its list shows the radius in row 3 and the
        // dilution in row 4, and closing the window must clear the field.
        Form shown = App.Get<Form>(main, "m_diskprop");
        ListView values = App.Find<ListView>(shown, 0);
        Assert.Equal(disk.m_radius.ToString("#0.###"), values.Items[3].SubItems[1].Text);
        Assert.Equal(disk.m_dilution.ToString("#0.##"), values.Items[4].SubItems[1].Text);
        shown.Close();
        Assert.Null(App.Get<Form>(main, "m_diskprop"));
    }

    [Fact]
    public void WindowMessagesRaiseButtonAndMoveEvents()
    {
        Form parent = new Form();
        parent.Show();
        OpenGLControl view = new OpenGLControl(parent, 0, 0, 200, 100);
        List<string> events = new List<string>();
        view.OnLeftButtonDown += (x, y) => events.Add("down " + x + "," + y);
        view.OnLeftButtonUp += (x, y, moved) => events.Add("up " + x + "," + y + " " + moved);
        view.OnMouseMove += (x, y) => { events.Add("move " + x + "," + y); return 0; };
        // 0x201, 0x202 and 0x200 are the Windows left button down, left button up and mouse move
        // messages. lParam packs y in the high word and x in the low word, so { 0x201, 10, 20 } is
        // a press at 10,20.
        foreach (int[] m in new int[][] { new int[] { 0x201, 10, 20 }, new int[] { 0x202, 10, 20 }, new int[] { 0x200, 12, 20 },
            new int[] { 0x201, 10, 20 }, new int[] { 0x202, 15, 20 } })
        {
            Message msg = Message.Create(view.Handle, m[0], IntPtr.Zero, (IntPtr)(m[2] << 16 | m[1]));
            App.Call(view, "WndProc", msg);
        }
        // An up event's moved flag is false when the release lands where the press began, and true
        // for the release at 15,20 after the press at 10,20.
        Assert.Equal(new string[] { "down 10,20", "up 10,20 False", "move 12,20", "down 10,20", "up 15,20 True" }, events);
    }
}
