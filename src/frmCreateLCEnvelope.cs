/*
 * Attaches to a running ETABS instance through COM and builds a new response combination from
 * combinations that already exist there. The two fields hold the API object and model and are
 * shared by every handler. Loading the form connects, import lists every combination name in
 * listBox1, and the arrow buttons move names between the two lists. Export creates a combination
 * named by the text box and adds each listBox2 name to it with a scale of 1. Export reuses the
 * stored model without reconnecting, so it relies on an earlier load or import having connected.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ETABSv1;
using DevExpress.XtraEditors;

namespace valroria
{
    public partial class frmCreateLCEnvelope : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the load handler or by import; stays null until a connection succeeds.
        /// </summary>
        private cOAPI myETABSObject;
        /// <summary>
        /// Import reconnects whenever this is null, so a failed load can be recovered by pressing
        /// import.
        /// </summary>
        private cSapModel myETABSModel;


        public frmCreateLCEnvelope()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Failures only show a message; the form stays open with the fields as they were.
        /// </summary>
        private void EnvelopeLoadCombination_Load(object sender, EventArgs e)
        {
            try
            {
                // Enable multiple selection for both listbox
                listBox1.SelectionMode = SelectionMode.MultiExtended;
                listBox2.SelectionMode = SelectionMode.MultiExtended;

                // Connect to the existing ETABS application
                myETABSObject = (cOAPI)Marshal.GetActiveObject("CSI.ETABS.API.ETABSObject");
                if (myETABSObject == null)
                {
                    MessageBox.Show("Unable to connect to ETABS. Make sure ETABS is running.");
                    return;
                }

                // Get the SapModel from the ETABS object
                myETABSModel = myETABSObject.SapModel;
                if (myETABSModel == null)
                {
                    MessageBox.Show("Unable to access the ETABS model.");
                    return;
                }

                MessageBox.Show("Connected to ETABS successfully!");
            }
            catch (Exception ex)
            {
                // GetActiveObject throws when no ETABS instance is registered, so that case
                // arrives here rather than at the null checks.
                MessageBox.Show("Error connecting to ETABS: " + ex.Message);
            }
        }

        private void btnImportFromETABS_Click(object sender, EventArgs e)
        {
            try
            {
                // Check if the model connection is still active
                if (myETABSModel == null)
                {
                    myETABSObject = (cOAPI)Marshal.GetActiveObject("CSI.ETABS.API.ETABSObject");
                    if (myETABSObject == null)
                    {
                        MessageBox.Show("Unable to connect to ETABS. Please ensure ETABS is running and try again.");
                        return;
                    }
                    myETABSModel = myETABSObject.SapModel;
                    if (myETABSModel == null)
                    {
                        MessageBox.Show("Unable to access the ETABS model. Please ensure ETABS is running and try again.");
                        return;
                    }
                    MessageBox.Show("Successfully reconnected to ETABS.");
                }

                int numberNames = 0;
                string[] comboNames = null;

                // Get the combinations from ETABS
                int ret = myETABSModel.RespCombo.GetNameList(ref numberNames, ref comboNames);

                // Clear and populate listBox1 with the combination names
                listBox1.Items.Clear();
                for (int i = 0; i < numberNames; i++)
                {
                    listBox1.Items.Add(comboNames[i]);
                }

                MessageBox.Show("Importing data from ETABS complete!");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error importing from ETABS: " + ex.Message);
            }
        }

        private void btnMoveToListBox2_Click(object sender, EventArgs e)
        {
            // Move selected items from listBox1 to listBox2
            foreach (var item in listBox1.SelectedItems)
            {
                listBox2.Items.Add(item);
            }

            // Remove the selected items from listBox1
            for (int i = listBox1.SelectedItems.Count - 1; i >= 0; i--)
            {
                listBox1.Items.Remove(listBox1.SelectedItems[i]);
            }
        }

        private void btnMoveToListBox1_Click(object sender, EventArgs e)
        {
            // Move selected items from listBox2 to listBox1
            foreach (var item in listBox2.SelectedItems)
            {
                listBox1.Items.Add(item);
            }

            // Remove the selected items from listBox2
            for (int i = listBox2.SelectedItems.Count - 1; i >= 0; i--)
            {
                listBox2.Items.Remove(listBox2.SelectedItems[i]);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clear both Listboxes and textbox
            listBox1.Items.Clear();
            listBox2.Items.Clear();
            // With the name emptied, export refuses to run until a new name is typed.
            txtLoadCombinationName.Text = "";
        }

        private void btnExportToETABS_Click(object sender, EventArgs e)
        {
            try
            {

                // A blank or whitespace-only name is rejected before anything is sent to ETABS.
                if (string.IsNullOrWhiteSpace(txtLoadCombinationName.Text))
                {
                    MessageBox.Show("Please enter a load combination name.");
                    return;
                }

                // Define combination name and properties
                string comboName = txtLoadCombinationName.Text;

                // Add a new envelope combination in ETABS
                int ret = myETABSModel.RespCombo.Add(comboName, 1);
                if (ret != 0)
                {
                    MessageBox.Show("Error creating new combination in ETABS.");
                    return;
                }

                // Add load cases to the combination from the listBox2 items
                for (int i = 0; i < listBox2.Items.Count; i++)
                {
                    string loadCaseName = listBox2.Items[i].ToString();
                    double scaleFactor = 1.0; // Default scale factor
                    // Each entry is sent as a combination rather than a load case, matching the
                    // names that import lists.
                    eCNameType loadCaseType = eCNameType.LoadCombo;
                    ret = myETABSModel.RespCombo.SetCaseList(comboName, ref loadCaseType, loadCaseName, scaleFactor);
                    if (ret != 0)
                    {
                        MessageBox.Show("Error adding load combination: " + loadCaseName);
                        return;
                    }
                }


                MessageBox.Show("Exporting data to ETABS complete!");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error exporting to ETABS: " + ex.Message);
            }
        }
    }
}
