/*
 * A Windows Forms wizard window that switches its first tab between steps, shows a folder's
 * contents as a tree, lets the user pick that folder and formats sample field values.
 * UpdateStepView can be called from any thread and moves itself onto the UI thread. Step 3 reads
 * the path in folderTextBox, which BrowseForFolder fills, so a path should be chosen before that
 * step. exportFormat and samplePreset hold state that the step view and the sample fields read.
 */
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
        /// <summary>
        /// Matches UpdateStepView's signature so the method can be passed to Invoke when it is
        /// called off the UI thread.
        /// </summary>
        private delegate void UpdateStepViewCallback(int step);

        /// <summary>The export format code (0 to 24) chosen in step 1.</summary>
        private int exportFormat;

        /// <summary>The sample preset (0 to 6) that FillSampleFields reads.</summary>
        private int samplePreset;

        public MainWindow()
        {
            // Creates the designer controls, so every method that touches them depends on this
            // having run.
            InitializeComponent();
        }

        /// <summary>
        /// Handles only steps 3 and 4; any other step value changes nothing, and any exception is
        /// shown in a message box rather than thrown.
        /// </summary>
        private void UpdateStepView(int step)
        {
            try
            {
                if (wizardTabs.InvokeRequired)
                {
                    UpdateStepViewCallback callback = UpdateStepView;
                    // Re-enters this method on the window's thread; Invoke blocks until that call
                    // finishes.
                    this.Invoke(callback, new object[] { step });
                }
                else
                {
                    if (step == 3)
                    {
                        wizardTabs.TabPages[0].Text = LanguageData.Get("CleverMonkeys364");
                        wizardTabs.TabPages.Remove(samplesPage);
                        folderTree.Visible = true;
                        treeNextPanel.Visible = true;
                        folderLabel.Visible = false;
                        folderTextBox.Visible = false;
                        browseButton.Visible = false;
                        formatLabel.Visible = false;
                        formatUpDown.Visible = false;
                        folderNextButton.Visible = false;
                        exportPanel.Visible = false;
                        exportCaptionLabel.Visible = false;
                        // Hiding folderTextBox keeps its text, so the tree is built from the
                        // chosen path; a missing or empty path throws, and the catch below reports
                        // it.
                        PopulateFolderTree();
                    }
                    else if (step == 4)
                    {
                        wizardTabs.TabPages[0].Text = LanguageData.Get("CleverMonkeys393");
                        exportPanel.Visible = true;
                        folderTree.Visible = false;
                        treeNextButton.Visible = false;
                        exportCaptionLabel.Visible = true;
                        exportCaptionLabel.Text = LanguageData.Get("CleverMonkeys422");
                        // Only formats 22 to 24 with the option checked get this caption; all
                        // others keep the one set just above.
                        if (exportFormat == 22 || exportFormat == 23 || exportFormat == 24)
                        {
                            if (exportOptionCheckBox.Checked)
                            {
                                exportCaptionLabel.Text = LanguageData.Get("CleverMonkeys439");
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
            // Clearing first stops repeated visits to step 3 from stacking extra roots.
            folderTree.Nodes.Clear();
            folderTree.Nodes.Add(FolderNode(new DirectoryInfo(folderTextBox.Text)));
            folderTree.ExpandAll();
        }

        /// <summary>
        /// Recurses depth first, so a folder A holding subfolder B and file c.txt gives A with
        /// child B (and B's contents) and then c.txt; one unreadable subfolder throws and aborts
        /// the whole tree.
        /// </summary>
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
                // A cancelled dialog leaves the earlier path in place.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    folderTextBox.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// Selects sample preset and returns the seven values FillSampleFields gives for it, one a line.
        /// </summary>
        private string SampleFieldsText(int preset)
        {
            // Set before FillSampleFields runs, because that method reads it; the field stays at
            // this preset afterwards.
            samplePreset = preset;
            // The ref arguments must be assigned before the call, hence the empty starting values.
            string owner = "", organization = "", dateRange = "", subject = "", dateRangeLabel = "", contact = "", subjectLabel = "";
            FillSampleFields(ref owner, ref organization, ref dateRange, ref subject, ref dateRangeLabel, ref contact, ref subjectLabel);
            // Keeps the parameter order, so the seven values give seven lines joined by six
            // newline characters.
            return string.Join("\n", owner, organization, dateRange, subject, dateRangeLabel, contact, subjectLabel);
        }
    }
}
