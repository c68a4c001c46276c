using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace valroria
{
    /// <summary>
    /// Base of the STAAD tools that follow frmSTAADBaseReactionExtractor: a Connect button that
    /// attaches to the running STAAD.Pro through OpenSTAAD (late-bound), a status label, a button
    /// that reads the current selection from the model, and a read-only grid of the results.
    /// </summary>
    public abstract class frmSTAADToolBase : XtraForm
    {
        // OpenSTAAD interfaces (bound late so no assembly references are required)
        protected dynamic _os;
        protected dynamic _osGeometry;
        protected dynamic _osOutput;

        private readonly string selectionName;
        private readonly SimpleButton btnConnect;
        private readonly SimpleButton btnRead;
        private readonly LabelControl lblStatus;
        private readonly GridControl grid;
        private readonly GridView view;

        protected frmSTAADToolBase(string title, string readText, string selectionName, DataTable results)
        {
            this.selectionName = selectionName;
            Text = title; Width = 760; Height = 560;

            btnConnect = new SimpleButton { Text = "Connect to STAAD (running)", Location = new System.Drawing.Point(12, 12), Width = 220 };
            btnConnect.Click += (_, __) => ConnectToStaad();

            btnRead = new SimpleButton { Text = readText, Location = new System.Drawing.Point(244, 12), Width = 220 };
            btnRead.Click += (_, __) => ReadSelection();

            lblStatus = new LabelControl { Location = new System.Drawing.Point(12, 46), AutoSizeMode = LabelAutoSizeMode.Vertical, Width = 720, Text = "Status: Ready." };

            grid = new GridControl { Location = new System.Drawing.Point(12, 72), Size = new System.Drawing.Size(720, 440) };
            view = new GridView(grid);
            grid.MainView = view;
            grid.ViewCollection.Add(view);
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            view.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            view.Appearance.Row.TextOptions.HAlignment = HorzAlignment.Center;
            grid.DataSource = results;

            Controls.AddRange(new Control[] { btnConnect, btnRead, lblStatus, grid });
        }

        /// <summary>The selected node, member or plate numbers in the model.</summary>
        protected abstract int[] GetSelection(ref int count);

        /// <summary>Adds the result rows for the selected numbers, sorted and without duplicates.</summary>
        protected abstract void AddRows(DataTable results, List<int> selection);

        /// <summary>Attach to a running STAAD.Pro instance via its OpenSTAAD COM ProgID.</summary>
        private void ConnectToStaad()
        {
            try
            {
                _os = Marshal.GetActiveObject("StaadPro.OpenSTAAD");
                _osGeometry = _os.Geometry;
                _osOutput = _os.Output;
                lblStatus.Text = "Status: Connected to running STAAD.Pro instance.";
            }
            catch (COMException)
            {
                XtraMessageBox.Show(this, "No running STAAD.Pro instance found. Open your model first, then click Connect.",
                    "OpenSTAAD", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                lblStatus.Text = "Status: Not connected.";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, "OpenSTAAD", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lblStatus.Text = "Status: Error connecting.";
            }
        }

        private void ReadSelection()
        {
            if (_osGeometry == null)
            {
                XtraMessageBox.Show(this, "Connect to STAAD first.", "OpenSTAAD", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                int count = 0;
                int[] ids = GetSelection(ref count);
                var selection = ids.Take(count).Where(id => id > 0).Distinct().OrderBy(id => id).ToList();
                if (selection.Count == 0)
                {
                    XtraMessageBox.Show(this, $"No {selectionName} are currently selected in STAAD. Select them and try again.",
                        "OpenSTAAD", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                var results = (DataTable)grid.DataSource;
                results.Rows.Clear();
                AddRows(results, selection);
                view.BestFitColumns();
                lblStatus.Text = $"Status: Read {selection.Count} {selectionName}, {results.Rows.Count} row(s).";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, "OpenSTAAD", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>A results table with the given column names; the first is an int, the others doubles.</summary>
        protected static DataTable Columns(params string[] names)
        {
            var table = new DataTable();
            table.Columns.Add(names[0], typeof(int));
            foreach (string name in names.Skip(1)) table.Columns.Add(name, typeof(double));
            return table;
        }

        /// <summary>
        /// One row per selected number from an OpenSTAAD output table whose column 1 holds the
        /// number and the next columns the values; NaN values for a number the table lacks.
        /// </summary>
        protected void AddTableRows(DataTable results, string tableName, List<int> selection)
        {
            var table = _osOutput.GetTable(tableName);
            int rows = (int)table.GetRowCount();
            int values = results.Columns.Count - 1;
            foreach (int id in selection)
            {
                var row = new object[values + 1];
                row[0] = id;
                for (int c = 1; c <= values; c++) row[c] = double.NaN;
                for (int r = 1; r <= rows; r++)
                {
                    if ((int)table.GetCellInt(r, 1) != id) continue;
                    for (int c = 1; c <= values; c++) row[c] = (double)table.GetCellDouble(r, c + 1);
                    break;
                }
                results.Rows.Add(row);
            }
        }
    }
}
