using System.IO;
using Microsoft.Win32;
using NReco.PdfGenerator;
using System.Windows.Forms;
using Aspose.Email.Storage.Pst;
using Aspose.Email.Storage.Mbox;
using System.Collections.Generic;
using Aspose.Email.Storage.Pst.PropertyCollections.Tc;

namespace ObmeRio
{
    public partial class MainWindow : Form
    {
        private delegate void DelegateAsync(int step);

        /// <summary>The export format code (0 to 24) chosen in step 1.</summary>
        private int cebcb44cb9f73271a89faa6a9615858a7;

        /// <summary>The sample preset (0 to 6) that FillSampleFields reads.</summary>
        private int c3ca4040073a86de342fd3a70731b2589;

        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Switches the window to wizard step 3 (folder tree) or step 4 (export panel); any other
        /// step value changes nothing.
        /// </summary>
        private void UpdateStepView(int step)
        {
            try
            {
                // WinForms controls may only be touched on the thread that created them, so calls
                // from a worker thread are marshalled back through Invoke and re-enter this method
                // there.
                if (c6fc3044dc02fd691389c3e4e1fccc7da.InvokeRequired)
                {
                    DelegateAsync a = UpdateStepView;
                    // Invoke blocks until the UI thread has run the re-entered call.
                    this.Invoke(a, new object[] { step });
                }
                else
                {
                    if (step == 3)
                    {
                        c6fc3044dc02fd691389c3e4e1fccc7da.TabPages[0].Text = LanguageData.Get("CleverMonkeys364");
                        // Removing a page that is no longer in the collection does nothing, so
                        // repeating step 3 is harmless.
                        c6fc3044dc02fd691389c3e4e1fccc7da.TabPages.Remove(cf467c3fcae4e4b1ffedd28c72d7f7939);
                        c42e510f3701190e4b6c37531dec6415a.Visible = true;
                        ca869087493266bc8d3731210a42a5a14.Visible = true;
                        c75bc17709bd4a061dfd167e835048a8a.Visible = false;
                        cd20b34af84fa221671e8177b1a273e58.Visible = false;
                        c9bf865836bdaf70df8c63a822a9e3acc.Visible = false;
                        c1ee0bebcd839d22bd589f21c080accff.Visible = false;
                        cc0dd3ebcaef03a321ebc251a2ec02785.Visible = false;
                        cc84d4095efdf5222d8c213d503699f28.Visible = false;
                        ce3159448884c38e9acf547475f1ccf02.Visible = false;
                        c19bc7ff7176261160300d50f3271cbf9.Visible = false;
                        // Built last, after the other panels are hidden.
                        PopulateFolderTree();
                    }
                    else if (step == 4)
                    {
                        c6fc3044dc02fd691389c3e4e1fccc7da.TabPages[0].Text = LanguageData.Get("CleverMonkeys393");
                        ce3159448884c38e9acf547475f1ccf02.Visible = true;
                        c42e510f3701190e4b6c37531dec6415a.Visible = false;
                        cf8a58b33e529092cd5add70ae35a35bb.Visible = false;
                        c19bc7ff7176261160300d50f3271cbf9.Visible = true;
                        c19bc7ff7176261160300d50f3271cbf9.Text = LanguageData.Get("CleverMonkeys422");
                        // For formats 22, 23 and 24, a checked option box replaces the default
                        // caption set just above.
                        if (cebcb44cb9f73271a89faa6a9615858a7 == 22 || cebcb44cb9f73271a89faa6a9615858a7 == 23 || cebcb44cb9f73271a89faa6a9615858a7 == 24)
                        {
                            if (c6f9f9cab250c9bc1bae766aea5222e0d.Checked)
                            {
                                c19bc7ff7176261160300d50f3271cbf9.Text = LanguageData.Get("CleverMonkeys439");
                            }
                        }
                    }
                }
            }
            catch (System.Exception error)
            {
                MessageBox.Show(this, error.Message);
            }
        }

        /// <summary>
        /// Fills the folder tree with the folder in the path box as its root: under each folder its
        /// subfolders, then its files, all levels, expanded.
        /// </summary>
        private void PopulateFolderTree()
        {
            c42e510f3701190e4b6c37531dec6415a.Nodes.Clear();
            c42e510f3701190e4b6c37531dec6415a.Nodes.Add(FolderNode(new DirectoryInfo(cd20b34af84fa221671e8177b1a273e58.Text)));
            c42e510f3701190e4b6c37531dec6415a.ExpandAll();
        }

        private static TreeNode FolderNode(DirectoryInfo folder)
        {
            TreeNode node = new TreeNode(folder.Name);
            foreach (DirectoryInfo subfolder in folder.GetDirectories())
                node.Nodes.Add(FolderNode(subfolder));
            foreach (FileInfo file in folder.GetFiles())
                node.Nodes.Add(file.Name);
            return node;
        }

        private void BrowseForFolder()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    cd20b34af84fa221671e8177b1a273e58.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// Selects sample preset and returns the seven values FillSampleFields gives for it, one a line.
        /// </summary>
        private string SampleFieldsText(int preset)
        {
            c3ca4040073a86de342fd3a70731b2589 = preset;
            string owner = "", organization = "", dateRange = "", subject = "", dateRangeLabel = "", contact = "", subjectLabel = "";
            FillSampleFields(ref owner, ref organization, ref dateRange, ref subject, ref dateRangeLabel, ref contact, ref subjectLabel);
            return string.Join("\n", owner, organization, dateRange, subject, dateRangeLabel, contact, subjectLabel);
        }
    }
}
