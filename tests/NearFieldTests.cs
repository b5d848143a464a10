/*
 * Drives the near-field run end to end on the sample project. Each test opens a main window and a
 * new project, builds the sample tree, and clicks the start button. It then checks the messages,
 * the jets' disks, the SUSPEND and UDF files and the simulation flags. Jets and RunNearField are
 * also used by the view tests, which need a finished run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using raltelin;
using Xunit;

public class NearFieldTests : UiTest
{
    /// <summary>
    /// Lists the jets in tree order. A child of an outfall is either a riser, whose jets are taken
    /// in turn, or a jet itself. For the sample this gives the four riser jets of the first
    /// outfall, then the three jets of the second, seven in all.
    /// </summary>
    internal static List<JetNode> Jets(frmMain main)
    {
        List<JetNode> jets = new List<JetNode>();
        foreach (TreeNode of in App.Get<TreeView>(main, "tvOutfall").Nodes)
            foreach (TreeNode child in of.Nodes)
                if (child is RiserNode) foreach (JetNode jt in child.Nodes) jets.Add(jt);
                else jets.Add((JetNode)child);
        return jets;
    }

    public static List<string> RunNearField(frmMain main)
    {
        // Pumps messages until m_VJsimulating falls back to false, and returns the texts of any
        // message boxes shown meanwhile, so an empty list means the run raised none.
        return App.Run(() => App.Click(main, "tsbStartSimVJ"), () => !GlobalData.m_VJsimulating);
    }

    [Fact]
    public void RunGivesEveryJetItsStepsPlusOneDisks()
    {
        frmMain main = App.Main();
        string file = App.NewProject(main);
        ProjectTests.BuildSample(main);
        Assert.Empty(RunNearField(main));

        // The SUSPEND file must hold one NUMBER OF STEPS line per jet, in the order Jets returns
        // them; a jet with 40 steps must end up with 41 disks.
        MatchCollection steps = Regex.Matches(File.ReadAllText(Path.Combine(Path.GetDirectoryName(file), "SUSPEND")), "NUMBER OF STEPS = (\\d+)");
        List<JetNode> jets = Jets(main);
        Assert.Equal(7, steps.Count);
        for (int i = 0; i < jets.Count; i++)
            Assert.Equal(int.Parse(steps[i].Groups[1].Value) + 1, jets[i].m_disks.Count);
        Assert.False(GlobalData.m_simrequired);
        Assert.Equal("Ready", App.Get<ToolStripStatusLabel>(main, "toolStripStatusLabel1").Text);
    }

    [Fact]
    public void ChangingAJetAngleChangesItsDisks()
    {
        frmMain main = App.Main();
        App.NewProject(main);
        ProjectTests.BuildSample(main);
        RunNearField(main);
        // Index 4 is the first jet of the outfall without risers. The squared horizontal distance
        // of its last disk from the origin must change once its vertical angle is changed and the
        // run repeated.
        JetNode jet = Jets(main)[4];
        JetDisk before = (JetDisk)jet.m_disks[jet.m_disks.Count - 1];
        ProjectTests.Select(main, jet);
        ProjectTests.Type(main, "txtJTVAngle", "10");
        Assert.True(GlobalData.m_simrequired);
        RunNearField(main);
        JetDisk after = (JetDisk)Jets(main)[4].m_disks[Jets(main)[4].m_disks.Count - 1];
        Assert.NotEqual(before.m_x * before.m_x + before.m_y * before.m_y, after.m_x * after.m_x + after.m_y * after.m_y);
    }

    [Fact]
    public void SuspendFileIsShownReadOnly()
    {
        frmMain main = App.Main();
        string file = App.NewProject(main);
        ProjectTests.BuildSample(main);
        RunNearField(main);
        TextBox report = null;
        App.Run(() => App.Click(main, "viewSUSPENDFileToolStripMenuItem"), null, f =>
        {
            report = App.Find<TextBox>(f, 0);
            // Returning true lets Run close the viewer once its text box has been captured.
            return true;
        });
        Assert.True(report.ReadOnly);
        Assert.Contains("NUMBER OF STEPS", report.Text);
    }

    [Fact]
    public void ZeroFlowIsReportedFullyDiluted()
    {
        frmMain main = App.Main();
        App.NewProject(main);
        ProjectTests.BuildSample(main);
        ProjectTests.Select(main, App.Get<TreeView>(main, "tvOutfall").Nodes[1]);
        ProjectTests.Type(main, "txtOFTotalFlow", "0");
        // This must be the only message, and the flag stays set because no run completed.
        Assert.Equal(new string[] { "The plume is fully diluted." }, RunNearField(main));
        Assert.True(GlobalData.m_simrequired);
    }

    [Fact]
    public void UnparsableAmbientAngleWritesNoUdf()
    {
        frmMain main = App.Main();
        string file = App.NewProject(main);
        ProjectTests.BuildSample(main);
        // Set straight on the box, without its Leave handler, so only the check at run start sees
        // the unparsable text.
        App.Get<TextBox>(main, "txtAmbientAngle").Text = "north";
        Assert.Equal(new string[] { "Please define ambient current angle before simulation." }, RunNearField(main));
        Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(file), "UDF")));
    }

    [Fact]
    public void MissingModelIsReportedNotFound()
    {
        frmMain main = App.Main();
        App.NewProject(main);
        ProjectTests.BuildSample(main);
        string model = Path.Combine(App.Bin, "sys", "JETLAG2K.EXE");
        // Moved aside and moved back in finally, so later tests find the model again even when the
        // assertion fails.
        File.Move(model, model + ".away");
        try
        {
            Assert.Equal(new string[] { "JETLAG simulator jetlag2k.exe not found." }, App.Run(() => App.Click(main, "tsbStartSimVJ")));
        }
        finally
        {
            File.Move(model + ".away", model);
            // Cleared here because RunNearField in later tests waits for this flag to be false.
            GlobalData.m_VJsimulating = false;
        }
    }
}
