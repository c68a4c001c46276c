using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;   // Marshal / ActiveObject (OpenSTAAD)
using System.Windows.Forms;
using DevExpress.Utils;                // DefaultBoolean
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls; // TextEditStyles
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace valroria
{
    /// <summary>
    /// frmSTAADBaseReactionExtractor
    ///
    /// Reads the CURRENT PostProcessing selection (nodes) in a running STAAD.Pro instance
    /// and extracts Support Reaction components (Fx, Fy, Fz, Mx, My, Mz) for a user specified
    /// Load Case (primary load case) using OpenSTAAD.
    ///
    /// Preconditions:
    ///   • STAAD.Pro is OPEN and a model is open.
    ///   • In STAAD select your support nodes in the **Postprocessing** mode (so they are
    ///     actually in the OpenSTAAD selection).
    ///
    /// What it does:
    ///   1) Attach to the running STAAD instance (Marshal.GetActiveObject("StaadPro.OpenSTAAD")).
    ///   2) Geometry.GetSelectedNodes() ⇒ node IDs you selected in postprocessing.
    ///   3) Output.GetSupportReaction(node, lc, ...) for each node.
    ///       (Falls back to other signatures and the table API if the direct call fails.)
    ///   4) Shows results in a grid. Also populates a load-case picker from
    ///       Output.GetPrimaryLoadCaseCount() / GetPrimaryLoadCase().
    ///
    /// Call example:
    ///   var frm = new frmSTAADBaseReactionExtractor();
    ///   frm.ShowDialog(this);   // after you open a model in STAAD
    /// </summary>
    public class frmSTAADBaseReactionExtractor : XtraForm
    {
        // OpenSTAAD interfaces (bound late so no assembly references are required)
        private dynamic _os;        // OpenSTAAD
        /// <summary>
        /// Held as dynamic, so member names are resolved at run time; a missing member or signature
        /// throws RuntimeBinderException, and the try/catch chains below rely on that to fall
        /// through to the next variant.
        /// </summary>
        private dynamic _osGeometry; // Geometry using GetSelectedNodes
        private dynamic _osOutput;   // Output using GetSupportReaction

        // UI
        private SimpleButton btnConnect;
        private SimpleButton btnGetSelection;
        private SimpleButton btnExtract;
        private SimpleButton btnRefreshCases;
        private ComboBoxEdit cboLoadCase;
        private LabelControl lblStatus;
        private GridControl grid;
        private GridView view;

        private System.ComponentModel.IContainer components = null;

        public frmSTAADBaseReactionExtractor()
        {
            // InitializeComponent runs first so the title and size set in BuildUi override the
            // defaults it assigns.
            InitializeComponent();
            BuildUi();
        }

        private void BuildUi()
        {
            Text = "STAAD — Selected Support Reactions";            Width = 980; Height = 680;

            btnConnect = new SimpleButton { Text = "Connect to STAAD (running)", Location = new System.Drawing.Point(12, 12), Width = 220 };
            btnConnect.Click += (_, __) => ConnectToStaad();

            btnRefreshCases = new SimpleButton { Text = "Refresh Load Cases", Location = new System.Drawing.Point(244, 12), Width = 180 };
            btnRefreshCases.Click += (_, __) => RefreshLoadCases();

            cboLoadCase = new ComboBoxEdit { Location = new System.Drawing.Point(432, 12), Width = 160 };
            // The picker is list-only at first; typing is enabled only after load-case enumeration
            // fails.
            cboLoadCase.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            cboLoadCase.Properties.NullValuePrompt = "Pick Load Case";

            btnGetSelection = new SimpleButton { Text = "Get Selected Supports", Location = new System.Drawing.Point(602, 12), Width = 170 };
            btnGetSelection.Click += (_, __) => ShowSelectedSupports();

            btnExtract = new SimpleButton { Text = "Extract Reactions", Location = new System.Drawing.Point(780, 12), Width = 170 };
            btnExtract.Click += (_, __) => ExtractReactions();

            lblStatus = new LabelControl { Location = new System.Drawing.Point(12, 46), AutoSizeMode = LabelAutoSizeMode.Vertical, Width = 940, Text = "Status: Ready." };

            grid = new GridControl { Location = new System.Drawing.Point(12, 72), Size = new System.Drawing.Size(940, 560) };
            view = new GridView(grid);
            grid.MainView = view;
            grid.ViewCollection.Add(view);

            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
            view.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            view.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            var dt = new DataTable();
            dt.Columns.Add("LoadCase",  typeof(int));
            dt.Columns.Add("Node",      typeof(int));
            dt.Columns.Add("Rx (kN)",   typeof(double));
            dt.Columns.Add("Ry (kN)",   typeof(double));
            dt.Columns.Add("Rz (kN)",   typeof(double));
            dt.Columns.Add("Mx (kN-m)", typeof(double));
            dt.Columns.Add("My (kN-m)", typeof(double));
            dt.Columns.Add("Mz (kN-m)", typeof(double));
            grid.DataSource = dt;

            Controls.AddRange(new Control[]
            {
                btnConnect, btnRefreshCases, cboLoadCase, btnGetSelection, btnExtract, lblStatus, grid
            });
        }

        /// <summary>Attach to a running STAAD.Pro instance via its OpenSTAAD COM ProgID.</summary>
        private void ConnectToStaad()
        {
            try
            {
                _os = Marshal.GetActiveObject("StaadPro.OpenSTAAD");
                // GetGeometry() is tried only when the property yields null; if the property
                // cannot be bound at all, the exception goes to the general catch below instead.
                _osGeometry = _os?.Geometry ?? _os?.GetGeometry();
                _osOutput = _os?.Output ?? _os?.GetOutput();

                lblStatus.Text = "Status: Connected to running STAAD.Pro instance.";
            }
            catch (COMException)
            {
                // Marshal.GetActiveObject throws COMException when no object with this ProgID is
                // registered as running, which is the "STAAD not open" case.
                XtraMessageBox.Show(
                    this,
                    "No running STAAD.Pro instance found. Open your model first, then click Connect.",
                    "OpenSTAAD",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                lblStatus.Text = "Status: Not connected.";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, "OpenSTAAD", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lblStatus.Text = "Status: Error connecting.";
            }
        }

        /// <summary>Enumerate primary load cases from STAAD and fill the picker.</summary>
        private void RefreshLoadCases()
        {
            if (_osOutput == null)
            {
                XtraMessageBox.Show(this, "Connect to STAAD first.", "OpenSTAAD", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            cboLoadCase.Properties.Items.Clear();

            try
            {
                var cases = TryGetPrimaryLoadCases();
                // Items are boxed ints, so their display text is the plain number that
                // ExtractReactions later parses from cboLoadCase.Text.
                foreach (int lc in cases)
                    cboLoadCase.Properties.Items.Add(lc);

                if (cboLoadCase.Properties.Items.Count > 0)
                    cboLoadCase.SelectedIndex = 0;

                lblStatus.Text = $"Status: Found {cboLoadCase.Properties.Items.Count} primary load case(s).";
            }
            catch (Exception ex)
            {
                // Allow manual entry so the user isn't blocked.
                lblStatus.Text = "Status: Could not enumerate load cases (enter manually).";
                XtraMessageBox.Show(this, "Load cases could not be auto-detected on this build. You can still type a case number manually in the box.\n\nDetails: " + ex.Message, "OpenSTAAD", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Nothing resets this to HideTextEditor, so manual typing stays enabled for the
                // rest of the form's life.
                cboLoadCase.Properties.TextEditStyle = TextEditStyles.Standard;
            }
        }

        /// <summary>Return a sorted list of primary load case numbers in the current STAAD model.</summary>
        private List<int> TryGetPrimaryLoadCases()
        {
            var list = new List<int>();

            // First, try the primary load case count
            int count = 0;
            // If the call or the cast fails, count stays 0 and the load-case-type fallback runs.
            try { count = (int)_osOutput.GetPrimaryLoadCaseCount(); }
            catch { /* fall through to 2nd method */ }

            if (count > 0)
            {
                for (int i = 1; i <= count; i++)
                {
                    int lcNum = 0; string lcName = string.Empty;
                    // On failure lcNum is forced back to 0 so that index is skipped rather than
                    // adding a stale number.
                    try { _osOutput.GetPrimaryLoadCase(i, ref lcNum, ref lcName); } catch { lcNum = 0; }
                    if (lcNum > 0) list.Add(lcNum);
                }
            }

            // Fallback: enumerate all load cases and keep those of type 0
            if (list.Count == 0)
            {
                // Runs only when the primary-case route produced nothing. Load cases of type 0 are
                // treated as primary. An exception partway through keeps the cases already added;
                // one before any case was found goes to the caller, which allows manual typing.
                try
                {
                    int total = (int)_osOutput.GetLoadCaseCount();
                    for (int i = 1; i <= total; i++)
                    {
                        int lcNum = (int)_osOutput.GetLoadCaseNumber(i);
                        int lcType = (int)_osOutput.GetLoadCaseType(lcNum);
                        if (lcType == 0) list.Add(lcNum);
                    }
                }
                catch { if (list.Count == 0) throw; }
            }

            // Unique + sort
            return list.Distinct().OrderBy(x => x).ToList();
        }

        /// <summary>Get selected nodes in STAAD and list their node numbers.</summary>
        private void ShowSelectedSupports()
        {
            if (_osGeometry == null)
            {
                XtraMessageBox.Show(this, "Connect to STAAD first.", "OpenSTAAD", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                // Errors inside GetSelectedNodeNumbers are caught there, so an empty list is the
                // usual sign of failure, not an exception.
                var nodes = GetSelectedNodeNumbers();
                if (nodes.Count == 0)
                {
                    XtraMessageBox.Show(this,
                        "No nodes are currently selected in STAAD. In the Postprocessing mode, select your support nodes and try again.",
                        "OpenSTAAD", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                XtraMessageBox.Show(this, "Selected support node(s): " + string.Join(", ", nodes), "OpenSTAAD", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, "OpenSTAAD", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Return node IDs selected (in Postprocessing) in the current model.</summary>
        private List<int> GetSelectedNodeNumbers()
        {
            var ids = new List<int>();

            try
            {
                // Signature with an int array and a count by reference
                int[] arr = new int[1];
                int count = 0;
                try
                {
                    // Passing arr by ref lets the callee replace it with a larger array; count
                    // decides how many entries are read.
                    _osGeometry.GetSelectedNodes(ref arr, ref count);
                }
                catch
                {
                    // Try a variant that fills an object
                    object v = null; int vCount = 0;
                    _osGeometry.GetSelectedNodes(ref v, ref vCount);
                    // This variant takes its count from the returned array's length, and vCount is
                    // not used.
                    if (v is System.Array a)
                    {
                        arr = new int[a.Length];
                        for (int i = 0; i < a.Length; i++) arr[i] = Convert.ToInt32(a.GetValue(i));
                        count = arr.Length;
                    }
                }

                if (count > 0)
                {
                    // Only positive IDs are kept. An index beyond arr's length throws to the outer
                    // catch, which empties ids, so the Selection route below is then tried.
                    for (int i = 0; i < count; i++)
                        if (arr[i] > 0) ids.Add(arr[i]);
                }
            }
            catch { ids.Clear(); }

            // Fallback: Some builds expose Selection accessors
            if (ids.Count == 0)
            {
                try
                {
                    // Runs whenever the Geometry route yields no IDs. It reads every element and
                    // does not apply the positive-ID filter.
                    var sel = _os.Selection;
                    object tmp = null;
                    int count = 0;
                    sel.GetSelectedNodes(ref tmp, ref count);
                    if (tmp is System.Array a)
                    {
                        foreach (var v in a) ids.Add(Convert.ToInt32(v));
                    }
                }
                catch { }
            }

            // Duplicates are removed and the IDs sorted, e.g. {12, 4, 12} becomes {4, 12}.
            return ids.Distinct().OrderBy(x => x).ToList();
        }

        /// <summary>Extract reactions for all selected supports at the chosen load case, and display them.</summary>
        private void ExtractReactions()
        {
            if (_osOutput == null)
            {
                XtraMessageBox.Show(this, "Connect to STAAD first.", "OpenSTAAD", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A value may come from the list (EditValue) or from typed text once manual entry is
            // enabled; both empty means nothing was chosen.
            if (cboLoadCase.EditValue == null && string.IsNullOrWhiteSpace(cboLoadCase.Text))
            {
                XtraMessageBox.Show(this, "Pick (or type) a primary Load Case number.", "OpenSTAAD", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int lc;
            // The number is parsed from Text, not EditValue, so picked and typed cases go through
            // the same check.
            if (!int.TryParse(cboLoadCase.Text, out lc))
            {
                XtraMessageBox.Show(this, "Load Case must be an integer.", "OpenSTAAD", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var nodes = GetSelectedNodeNumbers();
            if (nodes.Count == 0)
            {
                XtraMessageBox.Show(this,
                    "No selected support nodes detected. Select support nodes in STAAD (Postprocessing) and try again.",
                    "OpenSTAAD", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Set up grid
            var dt = (DataTable)grid.DataSource;
            // The DataTable created in BuildUi is reused; clearing it makes each extraction
            // replace the previous results.
            dt.Rows.Clear();

            // Extract reactions
            foreach (int n in nodes)
            {
                double rx, ry, rz, mx, my, mz;

                if (TryGetSupportReactions(n, lc, out rx, out ry, out rz, out mx, out my, out mz))
                {
                    // The argument order must match the column order set in BuildUi: LoadCase,
                    // Node, then the three forces and three moments.
                    dt.Rows.Add(lc, n, rx, ry, rz, mx, my, mz);
                }
                else
                {
                    // keep a row, mark as unknown so the tech can see which node lacked support reaction data
                    dt.Rows.Add(lc, n, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN);
                }
            }

            view.BestFitColumns();
            lblStatus.Text = $"Status: Extracted reactions for {nodes.Count} node(s) @ LC {lc}.";
        }

        /// <summary>Attempt multiple signatures for Output.GetSupportReaction().</summary>
        private bool TryGetSupportReactions(int node, int lc, out double rx, out double ry, out double rz,
                                            out double mx, out double my, out double mz)
        {
            // Outputs start as NaN so that any path that returns false leaves NaN values.
            rx = ry = rz = mx = my = mz = double.NaN;

            // Signature A (array out)
            try
            {
                var arr = new double[6];
                // The array is passed by ref so the callee may replace it. A returned array with
                // fewer than 6 entries falls through to the next signature.
                _osOutput.GetSupportReaction(node, lc, ref arr);
                if (arr.Length >= 6)
                {
                    rx = arr[0]; ry = arr[1]; rz = arr[2];
                    mx = arr[3]; my = arr[4]; mz = arr[5];
                    return true;
                }
            }
            catch { }

            // Signature B (6 doubles)
            try
            {
                double a = 0, b = 0, c = 0, d = 0, e = 0, f = 0;
                // This is a different method name (plural) with six separate ref doubles, read in
                // the order forces X, Y, Z, then moments X, Y, Z.
                _osOutput.GetSupportReactions(node, lc, ref a, ref b, ref c, ref d, ref e, ref f);
                rx = a; ry = b; rz = c; mx = d; my = e; mz = f;
                return true;
            }
            catch { }

            // Signature C (GetBaseReaction, 6 doubles)
            try
            {
                double a = 0, b = 0, c = 0, d = 0, e = 0, f = 0;
                _osOutput.GetBaseReaction(node, lc, ref a, ref b, ref c, ref d, ref e, ref f);
                rx = a; ry = b; rz = c; mx = d; my = e; mz = f;
                return true;
            }
            catch { }

            // Fallback: table approach
            // Find the row whose column 1 is the node and read the six reaction values from columns 3–8.
            try
            {
                // Table rows and columns are 1-based here. Column 1 holds the node, columns 3 to 8
                // the six values, and column 2 is not read.
                var tbl = _osOutput.GetTable("Support Reactions", lc);
                int rows = (int)tbl.GetRowCount();
                // The first row matching the node wins; later rows for the same node are ignored.
                for (int r = 1; r <= rows; r++)
                {
                    int nodeRow = Convert.ToInt32(tbl.GetCellInt(r, 1));
                    if (nodeRow != node) continue;
                    rx = Convert.ToDouble(tbl.GetCellDouble(r, 3));
                    ry = Convert.ToDouble(tbl.GetCellDouble(r, 4));
                    rz = Convert.ToDouble(tbl.GetCellDouble(r, 5));
                    mx = Convert.ToDouble(tbl.GetCellDouble(r, 6));
                    my = Convert.ToDouble(tbl.GetCellDouble(r, 7));
                    mz = Convert.ToDouble(tbl.GetCellDouble(r, 8));
                    return true;
                }
            }
            catch { }

            // Reached only when all four routes fail or the table has no row for this node; the
            // caller then adds a NaN row.
            return false;
        }

        
        protected override void Dispose(bool disposing)
        {
            // components holds only the container made in InitializeComponent. The controls built
            // in BuildUi are children in Controls, and base.Dispose disposes those.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "frmSTAADBaseReactionExtractor";
        }
    }
}
