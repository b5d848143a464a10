/*
 * Tests the project side of the main window: making projects through the New dialog, saving,
 * reopening, editing properties, and adding or deleting nodes. Type and Select act as a user
 * would. Type writes a box and fires its Leave handler; Select changes the tree's selection.
 * BuildSample uses both to make the seven-jet sample that the near-field and view tests also build
 * on. Snapshot reads back every node's boxes, so a reopened project can be compared value for
 * value with the saved one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using raltelin;
using Xunit;

public class ProjectTests : UiTest
{
    public static void Type(frmMain main, string box, string text)
    {
        // The box is written and then its Leave handler, named box plus _Leave, is called with the
        // window as sender, so the value is taken in as when focus leaves the box. A box without
        // such a handler makes the reflection lookup return null and the call throw.
        App.Get<TextBox>(main, box).Text = text;
        App.Call(main, box + "_Leave", main, EventArgs.Empty);
    }

    public static void Select(frmMain main, TreeNode node)
    {
        // Snapshot reads the boxes right after this, so it counts on the selection change to
        // refill them with the node's values.
        App.Get<TreeView>(main, "tvOutfall").SelectedNode = node;
    }

    // every box of every node, in tree order, and the ambient grid
    static List<string> Snapshot(frmMain main)
    {
        List<string> values = new List<string>();
        TreeView tv = App.Get<TreeView>(main, "tvOutfall");
        // Outfalls, their risers or jets, and each riser's jets are gathered depth first, so the
        // order follows the tree and stays the same across save and reopen.
        List<TreeNode> nodes = new List<TreeNode>();
        foreach (TreeNode of in tv.Nodes)
        {
            nodes.Add(of);
            foreach (TreeNode child in of.Nodes)
            {
                nodes.Add(child);
                foreach (TreeNode jet in child.Nodes) nodes.Add(jet);
            }
        }
        foreach (TreeNode node in nodes)
        {
            Select(main, node);
            // The full path and image index are recorded too, so a node renamed, moved or shown
            // with another icon changes the snapshot.
            values.Add(node.FullPath + " " + node.ImageIndex);
            // Which boxes are read follows the node's type; any node that is neither an outfall
            // nor a riser is read as a jet.
            string[] boxes = node is OutfallNode
                ? new string[] { "txtOFx", "txtOFy", "txtOFz", "txtOFAngle", "txtOFTotalFlow", "txtOFTemperature", "txtOFSalinity", "txtOFDye", "txtOFLength", "txtOFWidth", "txtOFDistance" }
                : node is RiserNode
                ? new string[] { "txtRIFlow", "txtRIDistance", "txtRIHeight", "txtRITopRadius", "txtRIBottomRadius" }
                : new string[] { "txtJTFlow", "txtJTDiameter", "txtJTPortHeight", "txtJTVAngle", "txtJTHAngle" };
            foreach (string box in boxes)
                values.Add(box + "=" + App.Get<TextBox>(main, box).Text);
        }
        DataGridView grid = App.Get<DataGridView>(main, "gridAmbient");
        for (int r = 0; r < grid.RowCount - 1; r++)
            for (int c = 0; c < 4; c++) values.Add("amb" + r + c + "=" + grid.Rows[r].Cells[c].Value);
        // Parsed, so the angle compares as a number: 45 read back as 45 or as 45.0 gives the same
        // entry.
        values.Add("angle=" + float.Parse(App.Get<TextBox>(main, "txtAmbientAngle").Text));
        return values;
    }

    /// <summary>
    /// One outfall with two risers of two jets, one outfall with three jets, three ambient
    /// layers and an angle; the values that differ from the defaults go through the boxes.
    /// </summary>
    public static void BuildSample(frmMain main)
    {
        // Each new node becomes the selection, which is why the Type calls right after a click
        // fill in the node just made.
        TreeView tv = App.Get<TreeView>(main, "tvOutfall");
        App.Click(main, "btnCreateOutfallWithRiser");
        OutfallNode withRiser = (OutfallNode)tv.SelectedNode;
        Type(main, "txtOFTotalFlow", "1.2");
        Type(main, "txtOFAngle", "30");
        for (int r = 0; r < 2; r++)
        {
            // The outfall is selected again before each riser, since making a riser or jet moves
            // the selection onto it; riser distances come out as 20 and 60.
            Select(main, withRiser);
            App.Click(main, "btnNewRiserInOutfall");
            Type(main, "txtRIDistance", (20 + 40 * r).ToString());
            for (int j = 0; j < 2; j++)
            {
                // Each riser gets two jets with horizontal angles 0 and 90, both at a vertical
                // angle of 45.
                Select(main, withRiser.Nodes[r]);
                App.Click(main, "btnNewJetInRiser");
                Type(main, "txtJTHAngle", (90 * j).ToString());
                Type(main, "txtJTVAngle", "45");
            }
        }
        // The second outfall, tree node 1, gets three jets at port heights 0, 30 and 60.
        App.Click(main, "btnCreateOutfallWithoutRiser");
        OutfallNode withoutRiser = (OutfallNode)tv.SelectedNode;
        Type(main, "txtOFTotalFlow", "0.6");
        Type(main, "txtOFx", "300");
        for (int j = 0; j < 3; j++)
        {
            Select(main, withoutRiser);
            App.Click(main, "btnNewJetInOutfall");
            Type(main, "txtJTPortHeight", (30 * j).ToString());
            Type(main, "txtJTDiameter", "0.2");
            Type(main, "txtJTVAngle", "60");
        }
        // Three ambient rows are added; only the fourth cell of the second row is changed, and the
        // angle box is written without a Leave handler.
        for (int i = 0; i < 3; i++) App.Click(main, "btnNewAmbient");
        DataGridView grid = App.Get<DataGridView>(main, "gridAmbient");
        grid.Rows[1].Cells[3].Value = "0.2";
        App.Get<TextBox>(main, "txtAmbientAngle").Text = "45";
    }

    [Fact]
    public void NewProjectCopiesTheTemplateAndMakesTheScenario()
    {
        frmMain main = App.Main();
        string file = App.NewProject(main);
        // The preset location, id 1, supplies the grid and cycle values checked here, and the
        // template's grid.inp must be copied beside the project file.
        Scenario s = GlobalData.m_current_scenario;
        Assert.Equal(Path.GetFileName(file), s.GetProjectFilename());
        Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(file), "grid.inp")));
        Assert.Equal(1, s.m_locid);
        Assert.Equal(new int[] { 10, 8, 3, 2, 480 }, new int[] { s.gridx, s.gridy, s.gridz, s.m_cycles, s.m_steps_per_cycle });
        Assert.Equal(44712f, s.m_cycletime);
        Assert.True(App.Get<SplitContainer>(main, "splitContainer1").Panel1.Enabled);
        Assert.Equal("Visjet 3.0 - project.raltelin", main.Text);
    }

    [Fact]
    public unsafe void CustomGridProjectCountsItsFilesAndKeepsThemOnReopen()
    {
        string dir = Path.Combine(Path.GetTempPath(), "raltelin-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        // Five vertex lines and three triangle lines, so after reopening the custom grid must
        // start with the counts 5 and 3.
        File.WriteAllLines(Path.Combine(dir, "v.txt"), new string[] { "0 0 1", "1 0 1", "0 1 1", "1 1 1", "2 2 1" });
        File.WriteAllLines(Path.Combine(dir, "t.txt"), new string[] { "0 1 2", "1 2 3", "2 3 4" });
        frmMain main = App.Main();
        App.Run(() => App.Click(main, "newToolStripMenuItem"), null, f =>
        {
            // The first list entry picks a custom grid, which must give location id 0 rather than
            // a preset.
            App.Find<ListBox>(f, 0).SelectedIndex = 0;
            App.Find<TextBox>(f, 0).Text = Path.Combine(dir, "v.txt");
            App.Find<TextBox>(f, 1).Text = Path.Combine(dir, "t.txt");
            App.Find<TextBox>(f, 2).Text = Path.Combine(dir, "custom");
            App.Find<TextBox>(f, 3).Text = "custom";
            App.Find<Button>(f, 3).PerformClick();
            return false;
        });
        Assert.Equal(0, GlobalData.m_current_scenario.m_locid);
        BuildSample(main);
        App.Click(main, "saveToolStripMenuItem");
        main.Close();

        frmMain reopened = App.Main();
        App.Open(reopened, Path.Combine(dir, "custom", "custom.raltelin"));
        Scenario s = GlobalData.m_current_scenario;
        Assert.Equal(Path.Combine(dir, "t.txt"), s.tfile);
        // m_customgrid is read as raw ints: the vertex count first, then the triangle count.
        Assert.Equal(5, *(int*)s.m_customgrid);
        Assert.Equal(3, *((int*)s.m_customgrid + 1));
        // With a custom grid the current location must be the entry at index 0 of m_locations.
        Assert.True(GlobalData.m_current_location == (Location*)(IntPtr)GlobalData.m_locations[0]);
    }

    [Fact]
    public void NewProjectWithoutFolderKeepsTheDialogOpen()
    {
        frmMain main = App.Main();
        bool open = false;
        List<string> messages = App.Run(() => App.Click(main, "newToolStripMenuItem"), null, f =>
        {
            // The folder box is left empty. Later spreads the steps over timer ticks. First the
            // click opens the warning, which Run's watcher closes and records. Then the dialog's
            // visibility is noted, and last the dialog is closed. Returning false keeps Run from
            // closing the dialog itself.
            App.Find<TextBox>(f, 3).Text = "project";
            App.Later(() => App.Find<Button>(f, 3).PerformClick(), () => open = f.Visible, f.Close);
            return false;
        });
        Assert.Equal(new string[] { "Please enter a project folder." }, messages);
        Assert.True(open);
    }

    [Fact]
    public void SavedProjectReopensWithTheSameTreeAndValues()
    {
        frmMain main = App.Main();
        string file = App.NewProject(main);
        BuildSample(main);
        App.Click(main, "saveToolStripMenuItem");
        // Taken after saving, so it records exactly what the file should bring back.
        List<string> saved = Snapshot(main);
        main.Close();

        frmMain reopened = App.Main();
        // The open must raise no message box, and the tree and every value must match the saved
        // snapshot.
        Assert.Empty(App.Open(reopened, file));
        Assert.Equal(saved, Snapshot(reopened));
        Assert.Equal(3, App.Get<TreeView>(reopened, "tvOutfall").Nodes[1].Nodes.Count);
    }

    [Fact]
    public void SaveWithoutOutfallOrAmbientShowsWhyAndWritesNothing()
    {
        frmMain main = App.Main();
        string file = App.NewProject(main);
        // The outfall check comes first, so with neither defined only its message shows; once an
        // outfall exists, the ambient message follows.
        Assert.Equal(new string[] { "Please define outfall structure before saving." },
            App.Run(() => App.Click(main, "saveToolStripMenuItem")));
        App.Click(main, "btnCreateOutfallWithoutRiser");
        Assert.Equal(new string[] { "Please define ambient current conditions before saving." },
            App.Run(() => App.Click(main, "saveToolStripMenuItem")));
        // Neither refused save may create the project file.
        Assert.False(File.Exists(file));
    }

    [Fact]
    public void PropertiesChangeOnOkOnlyAndSurviveSaveAndOpen()
    {
        frmMain main = App.Main();
        string file = App.NewProject(main);
        BuildSample(main);
        // Fills in the same values each time and presses OK, button 0, or Cancel, button 1;
        // returning false leaves closing the dialog to that button.
        Func<Form, bool> edit(string button) => f =>
        {
            App.Find<TextBox>(f, 0).Text = "harbour outfall";
            App.Find<ComboBox>(f, 0).SelectedIndex = 2;
            App.Find<CheckBox>(f, 0).Checked = true;
            App.Find<TextBox>(f, 1).Text = "2500";
            App.Find<Button>(f, button == "OK" ? 0 : 1).PerformClick();
            return false;
        };
        App.Run(() => App.Click(main, "propertiesToolStripMenuItem"), null, edit("Cancel"));
        // Cancel must leave the description empty.
        Assert.Equal("", GlobalData.m_current_scenario.m_desc);
        App.Run(() => App.Click(main, "propertiesToolStripMenuItem"), null, edit("OK"));
        App.Click(main, "saveToolStripMenuItem");
        main.Close();

        frmMain reopened = App.Main();
        App.Open(reopened, file);
        Scenario s = GlobalData.m_current_scenario;
        Assert.Equal("harbour outfall", s.m_desc);
        // Combo index 2 is expected to come back as the sediment scene type.
        Assert.Equal(SCENE_TYPE.SCENE_SEDIMENT, s.m_type);
        Assert.True(s.defaultclip);
        Assert.Equal(2500f, s.defaultplayspeed);
    }

    [Fact]
    public void NewRiserCopiesTheSelectedRisersJets()
    {
        frmMain main = App.Main();
        App.NewProject(main);
        BuildSample(main);
        TreeNode outfall = App.Get<TreeView>(main, "tvOutfall").Nodes[0];
        // Adding a riser while the second riser is selected must give a third riser named Riser
        // #03. Its jets must be new objects whose fields equal those of the source jets, not the
        // same objects.
        Select(main, outfall.Nodes[1]);
        App.Click(main, "btnNewRiser");
        RiserNode copy = (RiserNode)outfall.Nodes[2];
        Assert.Equal("Riser #03", copy.Text);
        for (int i = 0; i < 2; i++)
        {
            JetNode source = (JetNode)outfall.Nodes[1].Nodes[i], jet = (JetNode)copy.Nodes[i];
            Assert.NotSame(source, jet);
            Assert.Equal(new object[] { source.m_name, source.m_type, source.m_diameter, source.m_portheight, source.m_verticalangle, source.m_horizontalangle },
                new object[] { jet.m_name, jet.m_type, jet.m_diameter, jet.m_portheight, jet.m_verticalangle, jet.m_horizontalangle });
        }
    }

    [Fact]
    public void DeletingANodeSelectsTheNextSiblingElseThePreviousElseTheParent()
    {
        frmMain main = App.Main();
        App.NewProject(main);
        BuildSample(main);
        TreeView tv = App.Get<TreeView>(main, "tvOutfall");
        TreeNode outfall = tv.Nodes[1];
        // The outfall without risers holds Jet #01 to #03. Deleting #02 selects the next sibling,
        // #03. Deleting #03, now last, selects the previous sibling, #01. Deleting the only jet
        // left selects the outfall.
        Select(main, outfall.Nodes[1]);
        App.Click(main, "btnDeleteJet");
        Assert.Equal("Jet #03", tv.SelectedNode.Text);
        App.Click(main, "btnDeleteJet");
        Assert.Equal("Jet #01", tv.SelectedNode.Text);
        App.Click(main, "btnDeleteJet");
        Assert.Same(outfall, tv.SelectedNode);
    }
}
