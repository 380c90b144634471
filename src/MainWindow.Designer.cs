using System.Drawing;
using System.Windows.Forms;

namespace ObmeRio
{
    partial class MainWindow
    {
        private TabControl c6fc3044dc02fd691389c3e4e1fccc7da;
        private TabPage cf467c3fcae4e4b1ffedd28c72d7f7939;
        private Label c75bc17709bd4a061dfd167e835048a8a;
        private TextBox cd20b34af84fa221671e8177b1a273e58;
        private Button c9bf865836bdaf70df8c63a822a9e3acc;
        private Label c1ee0bebcd839d22bd589f21c080accff;
        private NumericUpDown cc0dd3ebcaef03a321ebc251a2ec02785;
        private Button cc84d4095efdf5222d8c213d503699f28;
        private TreeView c42e510f3701190e4b6c37531dec6415a;
        private Panel ca869087493266bc8d3731210a42a5a14;
        private Button cf8a58b33e529092cd5add70ae35a35bb;
        private Panel ce3159448884c38e9acf547475f1ccf02;
        private CheckBox c6f9f9cab250c9bc1bae766aea5222e0d;
        private Label c19bc7ff7176261160300d50f3271cbf9;

        private void InitializeComponent()
        {
            var wizardPage = new TabPage("Wizard");
            var wizardFlow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            var presets = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(8, 8) };
            var samples = new Label { AutoSize = true, Location = new Point(8, 40) };
            c6fc3044dc02fd691389c3e4e1fccc7da = new TabControl { Dock = DockStyle.Fill };
            cf467c3fcae4e4b1ffedd28c72d7f7939 = new TabPage("Samples");
            c75bc17709bd4a061dfd167e835048a8a = new Label { Text = "Mail folder", AutoSize = true };
            cd20b34af84fa221671e8177b1a273e58 = new TextBox { Width = 400 };
            c9bf865836bdaf70df8c63a822a9e3acc = new Button { Text = "Browse..." };
            c1ee0bebcd839d22bd589f21c080accff = new Label { Text = "Format", AutoSize = true };
            cc0dd3ebcaef03a321ebc251a2ec02785 = new NumericUpDown { Minimum = 0, Maximum = 24 };
            cc84d4095efdf5222d8c213d503699f28 = new Button { Text = "Next" };
            c42e510f3701190e4b6c37531dec6415a = new TreeView { Size = new Size(400, 260), Visible = false };
            ca869087493266bc8d3731210a42a5a14 = new Panel { Size = new Size(400, 32), Visible = false };
            cf8a58b33e529092cd5add70ae35a35bb = new Button { Text = "Next" };
            ce3159448884c38e9acf547475f1ccf02 = new Panel { Size = new Size(400, 32), Visible = false };
            c6f9f9cab250c9bc1bae766aea5222e0d = new CheckBox { Text = "Option" };
            c19bc7ff7176261160300d50f3271cbf9 = new Label { AutoSize = true, Visible = false };

            c9bf865836bdaf70df8c63a822a9e3acc.Click += (sender, e) => BrowseForFolder();
            cc0dd3ebcaef03a321ebc251a2ec02785.ValueChanged += (sender, e) => cebcb44cb9f73271a89faa6a9615858a7 = (int)cc0dd3ebcaef03a321ebc251a2ec02785.Value;
            cc84d4095efdf5222d8c213d503699f28.Click += (sender, e) => UpdateStepView(3);
            cf8a58b33e529092cd5add70ae35a35bb.Click += (sender, e) => UpdateStepView(4);
            c6f9f9cab250c9bc1bae766aea5222e0d.CheckedChanged += (sender, e) => UpdateStepView(4);
            presets.Items.AddRange(new object[] { 0, 1, 2, 3, 4, 5, 6 });
            presets.SelectedIndexChanged += (sender, e) => samples.Text = SampleFieldsText(presets.SelectedIndex);

            ca869087493266bc8d3731210a42a5a14.Controls.Add(cf8a58b33e529092cd5add70ae35a35bb);
            ce3159448884c38e9acf547475f1ccf02.Controls.Add(c6f9f9cab250c9bc1bae766aea5222e0d);
            wizardFlow.Controls.AddRange(new Control[] {
                c75bc17709bd4a061dfd167e835048a8a, cd20b34af84fa221671e8177b1a273e58, c9bf865836bdaf70df8c63a822a9e3acc,
                c1ee0bebcd839d22bd589f21c080accff, cc0dd3ebcaef03a321ebc251a2ec02785, cc84d4095efdf5222d8c213d503699f28,
                c42e510f3701190e4b6c37531dec6415a, ca869087493266bc8d3731210a42a5a14, ce3159448884c38e9acf547475f1ccf02,
                c19bc7ff7176261160300d50f3271cbf9 });
            wizardPage.Controls.Add(wizardFlow);
            cf467c3fcae4e4b1ffedd28c72d7f7939.Controls.Add(presets);
            cf467c3fcae4e4b1ffedd28c72d7f7939.Controls.Add(samples);
            c6fc3044dc02fd691389c3e4e1fccc7da.TabPages.Add(wizardPage);
            c6fc3044dc02fd691389c3e4e1fccc7da.TabPages.Add(cf467c3fcae4e4b1ffedd28c72d7f7939);

            ClientSize = new Size(440, 440);
            Controls.Add(c6fc3044dc02fd691389c3e4e1fccc7da);
            Text = "ObmeRio";
        }
    }
}
