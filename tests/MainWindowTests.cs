/*
 * Drives the main window's wizard in xUnit tests, reaching its private designer fields by
 * reflection and pressing buttons with PerformClick. Each test gets a fresh window and a fresh
 * temp folder holding one subfolder with a file and one top-level file, and Dispose closes the
 * window and deletes that folder. The tests check the folder tree shown after step 1, the report
 * for a missing path, the export caption as format and option change, and the values listed for
 * sample presets.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ObmeRio.Tests
{
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts with its own window and
        /// its own random folder.
        /// </summary>
        private readonly MainWindow window = new MainWindow();
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public MainWindowTests()
        {
            Directory.CreateDirectory(Path.Combine(folder, "Archive"));
            File.WriteAllText(Path.Combine(folder, "Archive", "old.mbox"), "");
            File.WriteAllText(Path.Combine(folder, "Inbox.mbox"), "");
            // The form must be shown because Visible reads false for the controls of a hidden
            // form, which would break the visibility asserts.
            window.Show();
        }

        public void Dispose()
        {
            window.Dispose();
            Directory.Delete(folder, true);
        }

        private T Field<T>(string name)
        {
            // A renamed or missing field makes GetField return null, and the read then throws.
            return (T)typeof(MainWindow).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
        }

        private TreeView Tree => Field<TreeView>("folderTree");
        private TabControl Tabs => Field<TabControl>("wizardTabs");
        private Label Caption => Field<Label>("exportCaptionLabel");

        private void GoToStep3(string path)
        {
            Field<TextBox>("folderTextBox").Text = path;
            Field<Button>("folderNextButton").PerformClick();
        }

        [Fact]
        public void Step1NextShowsTheFolderTree()
        {
            GoToStep3(folder);

            TreeNode root = Tree.Nodes.Cast<TreeNode>().Single();
            Assert.Equal(Path.GetFileName(folder), root.Text);
            Assert.Equal(new[] { "Archive", "Inbox.mbox" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("old.mbox", root.Nodes[0].Nodes.Cast<TreeNode>().Single().Text);
            Assert.True(root.IsExpanded && root.Nodes[0].IsExpanded);
            Assert.True(Tree.Visible);
            Assert.Equal("CleverMonkeys364", Tabs.TabPages[0].Text);
            Assert.Single(Tabs.TabPages);
            Assert.False(Field<TextBox>("folderTextBox").Visible);
            Assert.False(Field<Button>("folderNextButton").Visible);
        }

        [Fact]
        public void AnUnreadablePathIsReported()
        {
            Form dialog = null;
            // The report dialog blocks PerformClick until it is closed, so this timer ticks inside
            // the dialog's message loop, takes the last open form and closes it.
            Timer closer = new Timer { Interval = 100, Enabled = true };
            closer.Tick += (sender, e) => { closer.Stop(); dialog = Application.OpenForms.Cast<Form>().Last(); dialog.Close(); };
            GoToStep3(Path.Combine(folder, "missing"));

            Assert.NotNull(dialog);
            Assert.NotSame(window, dialog);
            Assert.Empty(Tree.Nodes);
            Assert.True(Tree.Visible);
        }

        [Fact]
        public void Step3NextShowsTheExportPanelWhoseCaptionFollowsFormatAndOption()
        {
            GoToStep3(folder);
            Field<Button>("treeNextButton").PerformClick();

            Assert.True(Field<Panel>("exportPanel").Visible);
            Assert.True(Caption.Visible);
            Assert.False(Tree.Visible);
            Assert.Equal("CleverMonkeys422", Caption.Text);

            NumericUpDown format = Field<NumericUpDown>("formatUpDown");
            CheckBox option = Field<CheckBox>("exportOptionCheckBox");
            format.Value = 21;
            option.Checked = true;
            Assert.Equal("CleverMonkeys422", Caption.Text);

            // Only CheckedChanged refreshes the caption, while setting the format just stores it,
            // so the option is cleared and set again after choosing 22.
            option.Checked = false;
            format.Value = 22;
            option.Checked = true;
            Assert.Equal("CleverMonkeys439", Caption.Text);
        }

        [Fact]
        public void ChoosingASamplePresetListsItsValues()
        {
            TabPage samplesPage = Field<TabPage>("samplesPage");
            ComboBox presets = samplesPage.Controls.OfType<ComboBox>().Single();
            Label values = samplesPage.Controls.OfType<Label>().Single();

            presets.SelectedIndex = 0;
            Assert.Equal("31589\n31624\n31645\n31668\n31687\n31718\n31731", values.Text);

            presets.SelectedIndex = 4;
            // Preset 4 has an empty fifth line in its expected list.
            Assert.Equal("32224\n32247\n32260\n32273\n\n32020\n32286", values.Text);
        }
    }
}
