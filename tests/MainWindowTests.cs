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
        private readonly MainWindow window = new MainWindow();
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public MainWindowTests()
        {
            Directory.CreateDirectory(Path.Combine(folder, "Archive"));
            File.WriteAllText(Path.Combine(folder, "Archive", "old.mbox"), "");
            File.WriteAllText(Path.Combine(folder, "Inbox.mbox"), "");
            window.Show();
        }

        public void Dispose()
        {
            window.Dispose();
            Directory.Delete(folder, true);
        }

        private T Field<T>(string name)
        {
            return (T)typeof(MainWindow).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
        }

        private TreeView Tree => Field<TreeView>("c42e510f3701190e4b6c37531dec6415a");
        private TabControl Tabs => Field<TabControl>("c6fc3044dc02fd691389c3e4e1fccc7da");
        private Label Caption => Field<Label>("c19bc7ff7176261160300d50f3271cbf9");

        private void GoToStep3(string path)
        {
            Field<TextBox>("cd20b34af84fa221671e8177b1a273e58").Text = path;
            Field<Button>("cc84d4095efdf5222d8c213d503699f28").PerformClick();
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
            Assert.False(Field<TextBox>("cd20b34af84fa221671e8177b1a273e58").Visible);
            Assert.False(Field<Button>("cc84d4095efdf5222d8c213d503699f28").Visible);
        }

        [Fact]
        public void AnUnreadablePathIsReported()
        {
            Form dialog = null;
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
            Field<Button>("cf8a58b33e529092cd5add70ae35a35bb").PerformClick();

            Assert.True(Field<Panel>("ce3159448884c38e9acf547475f1ccf02").Visible);
            Assert.True(Caption.Visible);
            Assert.False(Tree.Visible);
            Assert.Equal("CleverMonkeys422", Caption.Text);

            NumericUpDown format = Field<NumericUpDown>("cc0dd3ebcaef03a321ebc251a2ec02785");
            CheckBox option = Field<CheckBox>("c6f9f9cab250c9bc1bae766aea5222e0d");
            format.Value = 21;
            option.Checked = true;
            Assert.Equal("CleverMonkeys422", Caption.Text);

            option.Checked = false;
            format.Value = 22;
            option.Checked = true;
            Assert.Equal("CleverMonkeys439", Caption.Text);
        }

        [Fact]
        public void ChoosingASamplePresetListsItsValues()
        {
            TabPage samplesPage = Field<TabPage>("cf467c3fcae4e4b1ffedd28c72d7f7939");
            ComboBox presets = samplesPage.Controls.OfType<ComboBox>().Single();
            Label values = samplesPage.Controls.OfType<Label>().Single();

            presets.SelectedIndex = 0;
            Assert.Equal("31589\n31624\n31645\n31668\n31687\n31718\n31731", values.Text);

            presets.SelectedIndex = 4;
            Assert.Equal("32224\n32247\n32260\n32273\n\n32020\n32286", values.Text);
        }
    }
}
