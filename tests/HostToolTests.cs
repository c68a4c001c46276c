/*
 * Drives two host-connected tools: the ETABS envelope combination form and the STAAD support
 * reaction extractor. Each form first reports a failed connection or asks to connect. Its private
 * host fields are then set to in-memory models, so its buttons work against known data. The
 * envelope test moves combinations between two list boxes and exports them as a new combination.
 * The reaction test fills load cases, selected nodes and reactions, then reads the grid and
 * status. The nested classes answer only the node selection calls, to exercise the extractor's
 * Selection route.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using ETABSv1;
using OpenSTAAD;
using Xunit;

namespace valroria.Tests
{
    /// <summary>The ETABS and STAAD tools, with the stand-in hosts handed to the forms' own fields.</summary>
    public class HostToolTests
    {
        [Fact]
        public void EnvelopeCombinationIsExportedToEtabs()
        {
            Ui.Run(() =>
            {
                var form = new frmCreateLCEnvelope();
                // Showing the form tries to connect and reports exactly one error.
                var opened = Ui.Dialogs(form.Show);
                Assert.StartsWith("Error connecting to ETABS", Assert.Single(opened));

                var model = new InMemoryModel("DL", "LL", "ULS1", "ULS2");
                // The model replaces the form's host only after that failed connect; it starts
                // with four combination names.
                Ui.SetField(form, "myETABSModel", model);
                var left = Ui.Field<ListBox>(form, "listBox1");
                var right = Ui.Field<ListBox>(form, "listBox2");
                var name = Ui.Field<TextBox>(form, "txtLoadCombinationName");
                Button Button(string field) => Ui.Field<Button>(form, field);

                Assert.Equal(new[] { "Importing data from ETABS complete!" }, Ui.Dialogs(Button("btnImportFromETABS").PerformClick));
                // Import lists the model's names in the order they were given.
                Assert.Equal(new object[] { "DL", "LL", "ULS1", "ULS2" }, left.Items.Cast<object>());

                // Indices 2 and 3 are ULS1 and ULS2; moving them also removes them from the left
                // list.
                left.SetSelected(2, true);
                left.SetSelected(3, true);
                Button("btnMoveToListBox2").PerformClick();
                Assert.Equal(new object[] { "ULS1", "ULS2" }, right.Items.Cast<object>());
                Assert.Equal(new object[] { "DL", "LL" }, left.Items.Cast<object>());

                // A name made only of a space counts as missing, and the model keeps its four
                // existing combinations untouched.
                name.Text = " ";
                Assert.Equal(new[] { "Please enter a load combination name." }, Ui.Dialogs(Button("btnExportToETABS").PerformClick));
                Assert.Equal(4, model.Combinations.Count);

                name.Text = "ENV-ULS";
                Assert.Equal(new[] { "Exporting data to ETABS complete!" }, Ui.Dialogs(Button("btnExportToETABS").PerformClick));
                Combination envelope = model.Combinations["ENV-ULS"];
                // The new combination has ComboType 1 and lists each moved name as a load
                // combination with scale factor 1.0.
                Assert.Equal(1, envelope.ComboType);
                Assert.Equal(new[] { (eCNameType.LoadCombo, "ULS1", 1.0), (eCNameType.LoadCombo, "ULS2", 1.0) }, envelope.Cases);

                // Exporting the same name a second time is reported as an error.
                Assert.Equal(new[] { "Error creating new combination in ETABS." }, Ui.Dialogs(Button("btnExportToETABS").PerformClick));
                form.Dispose();
            });
        }

        [Fact]
        public void SupportReactionsAreExtractedForSelectedNodes()
        {
            Ui.Run(() =>
            {
                using (var form = new frmSTAADBaseReactionExtractor())
                {
                    form.Show();
                    SimpleButton Button(string field) => Ui.Field<SimpleButton>(form, field);
                    // Before the host fields are set, extraction stops with a prompt to connect.
                    Assert.Equal(new[] { "Connect to STAAD first." }, Ui.Dialogs(Button("btnExtract").PerformClick));

                    var staad = new StaadModel();
                    // _os, _osGeometry and _osOutput are set to the model and its own Geometry and
                    // Output, so all three refer to one StaadModel.
                    Ui.SetField(form, "_os", staad);
                    Ui.SetField(form, "_osGeometry", staad.Geometry);
                    Ui.SetField(form, "_osOutput", staad.Output);
                    var cases = Ui.Field<ComboBoxEdit>(form, "cboLoadCase");
                    // No primary case, and the stand-in has no GetLoadCaseCount: the case may be typed.
                    Assert.StartsWith("Load cases could not be auto-detected", Assert.Single(Ui.Dialogs(Button("btnRefreshCases").PerformClick)));
                    Assert.Equal(TextEditStyles.Standard, cases.Properties.TextEditStyle);

                    // Cases are added out of order as 5, 1, 2, but the combo must list them as 1,
                    // 2, 5 and select 1.
                    staad.PrimaryLoadCases[5] = "WIND";
                    staad.PrimaryLoadCases[1] = "DEAD";
                    staad.PrimaryLoadCases[2] = "LIVE";
                    staad.SelectedNodes.AddRange(new[] { 7, 3 });
                    // Only node 3 under case 1 has a reaction; node 7 has none, so
                    // GetSupportReaction throws for it.
                    staad.SupportReactions[(3, 1)] = new[] { 1.5, 120.0, -2.0, 0.25, 0.0, -0.75 };

                    Button("btnRefreshCases").PerformClick();
                    Assert.Equal(new object[] { 1, 2, 5 }, cases.Properties.Items.Cast<object>());
                    Assert.Equal("1", cases.Text);

                    Button("btnExtract").PerformClick();
                    // Rows come sorted by node, 3 before 7, although the selection order is 7, 3.
                    // The first row holds the load case, the node and the six values Fx to Mz.
                    var rows = ((DataTable)Ui.Field<GridControl>(form, "grid").DataSource).Rows.Cast<DataRow>().ToList();
                    Assert.Equal(2, rows.Count);
                    Assert.Equal(new object[] { 1, 3, 1.5, 120.0, -2.0, 0.25, 0.0, -0.75 }, rows[0].ItemArray);
                    Assert.Equal(7, rows[1]["Node"]);
                    // Node 7's throw does not abort the read: its row is kept with NaN values, and
                    // the status still counts both nodes.
                    Assert.True(double.IsNaN((double)rows[1]["Ry (kN)"]));
                    Assert.Equal("Status: Extracted reactions for 2 node(s) @ LC 1.", Ui.Field<LabelControl>(form, "lblStatus").Text);

                    // A host that fills only the array it is handed, yet counts every selected node:
                    // the Selection route then gives them all.
                    Ui.SetField(form, "_os", new SelectionHost());
                    Ui.SetField(form, "_osGeometry", new FixedArrayGeometry());
                    // The Selection route's array { 7, 3 } comes back sorted as 3, 7.
                    Assert.Equal(new[] { "Selected support node(s): 3, 7" }, Ui.Dialogs(Button("btnGetSelection").PerformClick));
                }
            });
        }

        public class FixedArrayGeometry
        {
            /// <summary>
            /// Writes into the caller's array, so it needs one of at least one element. It reports
            /// two nodes although only index 0 is filled.
            /// </summary>
            public void GetSelectedNodes(ref int[] nodes, ref int count) { nodes[0] = 7; count = 2; }
        }

        public class SelectionHost
        {
            public NodeSelection Selection { get; } = new NodeSelection();
        }

        public class NodeSelection
        {
            /// <summary>
            /// Replaces the ref object with a new int array holding both nodes.
            /// </summary>
            public void GetSelectedNodes(ref object nodes, ref int count) { nodes = new[] { 7, 3 }; count = 2; }
        }
    }
}
