using System.Drawing;
using System.Windows.Forms;

namespace ObmeRio
{
    partial class MainWindow
    {
        private TabControl wizardTabs;
        private TabPage samplesPage;
        private Label folderLabel;
        private TextBox folderTextBox;
        private Button browseButton;
        private Label formatLabel;
        private NumericUpDown formatUpDown;
        private Button folderNextButton;
        private TreeView folderTree;
        private Panel treeNextPanel;
        private Button treeNextButton;
        private Panel exportPanel;
        private CheckBox exportOptionCheckBox;
        private Label exportCaptionLabel;

        private void InitializeComponent()
        {
            var wizardPage = new TabPage("Wizard");
            var wizardFlow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            var presets = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(8, 8) };
            var samples = new Label { AutoSize = true, Location = new Point(8, 40) };
            wizardTabs = new TabControl { Dock = DockStyle.Fill };
            samplesPage = new TabPage("Samples");
            folderLabel = new Label { Text = "Mail folder", AutoSize = true };
            folderTextBox = new TextBox { Width = 400 };
            browseButton = new Button { Text = "Browse..." };
            formatLabel = new Label { Text = "Format", AutoSize = true };
            formatUpDown = new NumericUpDown { Minimum = 0, Maximum = 24 };
            folderNextButton = new Button { Text = "Next" };
            folderTree = new TreeView { Size = new Size(400, 260), Visible = false };
            treeNextPanel = new Panel { Size = new Size(400, 32), Visible = false };
            treeNextButton = new Button { Text = "Next" };
            exportPanel = new Panel { Size = new Size(400, 32), Visible = false };
            exportOptionCheckBox = new CheckBox { Text = "Option" };
            exportCaptionLabel = new Label { AutoSize = true, Visible = false };

            browseButton.Click += (sender, e) => BrowseForFolder();
            formatUpDown.ValueChanged += (sender, e) => exportFormat = (int)formatUpDown.Value;
            folderNextButton.Click += (sender, e) => UpdateStepView(3);
            treeNextButton.Click += (sender, e) => UpdateStepView(4);
            exportOptionCheckBox.CheckedChanged += (sender, e) => UpdateStepView(4);
            presets.Items.AddRange(new object[] { 0, 1, 2, 3, 4, 5, 6 });
            presets.SelectedIndexChanged += (sender, e) => samples.Text = SampleFieldsText(presets.SelectedIndex);

            treeNextPanel.Controls.Add(treeNextButton);
            exportPanel.Controls.Add(exportOptionCheckBox);
            wizardFlow.Controls.AddRange(new Control[] {
                folderLabel, folderTextBox, browseButton,
                formatLabel, formatUpDown, folderNextButton,
                folderTree, treeNextPanel, exportPanel,
                exportCaptionLabel });
            wizardPage.Controls.Add(wizardFlow);
            samplesPage.Controls.Add(presets);
            samplesPage.Controls.Add(samples);
            wizardTabs.TabPages.Add(wizardPage);
            wizardTabs.TabPages.Add(samplesPage);

            ClientSize = new Size(440, 440);
            Controls.Add(wizardTabs);
            Text = "ObmeRio";
        }
    }
}
