/*
 * Runs the STAAD read tools against an in-memory StaadModel: node labels, intermediate storey
 * heights, column rebar and shear wall rebar. Model builds five nodes in one plane and selects
 * them out of numeric order, so the tests can check that the forms sort their output. Read opens a
 * form, sets the three host fields when a model is given, and passes the body a click on the
 * form's read button and the grid's DataTable. A null model leaves the host fields unset.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using OpenSTAAD;
using Xunit;

namespace valroria.Tests
{
    /// <summary>The STAAD tools, with the in-memory STAAD.Pro handed to the forms' own fields.</summary>
    public class StaadToolTests
    {
        private static StaadModel Model()
        {
            var staad = new StaadModel();
            // Nodes sit at x = 0 or 6 and y = 0, 3.5 or 6.5; node 12 is alone on the top level.
            staad.Nodes[1] = (0, 0, 0);
            staad.Nodes[2] = (6, 0, 0);
            staad.Nodes[5] = (0, 3.5, 0);
            staad.Nodes[9] = (6, 3.5, 0);
            staad.Nodes[12] = (0, 6.5, 0);
            // The selection order 12, 1, 5, 9, 2 is not numeric, and the node list test expects it
            // back sorted.
            staad.SelectedNodes.AddRange(new[] { 12, 1, 5, 9, 2 });
            return staad;
        }

        /// <summary>Opens the form, hands it the model (if any), and gives the body its read button and grid rows.</summary>
        private static void Read(frmSTAADToolBase form, StaadModel staad, Action<Func<string[]>, DataTable> body)
        {
            Ui.Run(() =>
            {
                using (form)
                {
                    form.Show();
                    // The read button is taken as the last SimpleButton among the form's direct
                    // controls, and the grid as its only GridControl, so both lookups depend on
                    // each form's control layout.
                    var read = form.Controls.OfType<SimpleButton>().Last();
                    Func<string[]> click = () => Ui.Dialogs(read.PerformClick).ToArray();
                    if (staad != null)
                    {
                        Ui.SetField(form, "_os", staad);
                        Ui.SetField(form, "_osGeometry", staad.Geometry);
                        Ui.SetField(form, "_osOutput", staad.Output);
                    }
                    body(click, (DataTable)form.Controls.OfType<GridControl>().Single().DataSource);
                }
            });
        }

        [Fact]
        public void NodeLabelsListSelectedNodesWithCoordinates()
        {
            Read(new frmSTAADNodeLabelExtractor(), null, (click, rows) =>
                Assert.Equal(new[] { "Connect to STAAD first." }, click()));

            var staad = Model();
            Read(new frmSTAADNodeLabelExtractor(), staad, (click, rows) =>
            {
                // A successful read raises no dialog and lists the nodes sorted by number.
                Assert.Empty(click());
                Assert.Equal(new[] { 1, 2, 5, 9, 12 }, rows.Rows.Cast<DataRow>().Select(r => (int)r["Node"]));
                // Row index 3 is node 9 with its coordinates (6, 3.5, 0).
                Assert.Equal(new object[] { 9, 6.0, 3.5, 0.0 }, rows.Rows[3].ItemArray);

                staad.SelectedNodes.Clear();
                Assert.Equal(new[] { "No nodes are currently selected in STAAD. Select them and try again." }, click());
            });
        }

        [Fact]
        public void IntermediateHeightsFromSelectedNodeLevels()
        {
            // Moving node 12 to y = 9.1 and node 9 to y = 6.4 leaves four distinct levels: 0, 3.5,
            // 6.4 and 9.1. Nodes 1 and 2 share y = 0 and form one level.
            var staad = Model();
            staad.Nodes[12] = (0, 9.1, 0);
            staad.Nodes[9] = (6, 6.4, 0);
            Read(new frmIntermediateHeightCalculator(), staad, (click, rows) =>
            {
                Assert.Empty(click());
                Assert.Equal(4, rows.Rows.Count);
                // Each row holds the level number, its elevation, the height above the level
                // below, and a fourth value equal to the elevation. The 2.9 and 2.7 are 6.4 − 3.5
                // and 9.1 − 6.4. Plain double subtraction gives neither value exactly, so the
                // exact equality here holds only for rounded values.
                Assert.Equal(new object[] { 1, 0.0, 0.0, 0.0 }, rows.Rows[0].ItemArray);
                Assert.Equal(new object[] { 2, 3.5, 3.5, 3.5 }, rows.Rows[1].ItemArray);
                Assert.Equal(new object[] { 3, 6.4, 2.9, 6.4 }, rows.Rows[2].ItemArray);
                Assert.Equal(new object[] { 4, 9.1, 2.7, 9.1 }, rows.Rows[3].ItemArray);
            });
        }

        [Fact]
        public void ColumnRebarFromDesignTable()
        {
            var staad = Model();
            // Beams 40, 31 and 77 are selected, but the design table has rows only for 31 and 40.
            staad.SelectedBeams.AddRange(new[] { 40, 31, 77 });
            staad.Tables["Column Design"] = new[] { new object[] { 31, 2450.0, 8, 20.0 }, new object[] { 40, 1810.0, 4, 25.0 } }.ToList();
            Read(new frmSTAADColumnRebarExtractor(), staad, (click, rows) =>
            {
                Assert.Empty(click());
                // Rows come sorted by member, and the bar count stored as int 8 comes back as
                // double 8.0.
                Assert.Equal(new object[] { 31, 2450.0, 8.0, 20.0 }, rows.Rows[0].ItemArray);
                Assert.Equal(new object[] { 40, 1810.0, 4.0, 25.0 }, rows.Rows[1].ItemArray);
                // Member 77 is missing from the table but still gets a row, with NaN in place of
                // its values.
                Assert.Equal(77, rows.Rows[2]["Member"]);
                Assert.True(double.IsNaN((double)rows.Rows[2]["Required As (mm²)"]));
            });
        }

        [Fact]
        public void ShearwallRebarFromDesignTable()
        {
            var staad = Model();
            // Plate 105 with one table row yields exactly one grid row carrying all five cells as
            // given.
            staad.SelectedPlates.Add(105);
            staad.Tables["Shear Wall Design"] = new[] { new object[] { 105, 16.0, 200.0, 12.0, 250.0 } }.ToList();
            Read(new frmSTAADShearwallRebar(), staad, (click, rows) =>
            {
                Assert.Empty(click());
                Assert.Equal(new object[] { 105, 16.0, 200.0, 12.0, 250.0 }, Assert.Single(rows.Rows.Cast<DataRow>()).ItemArray);
            });
        }
    }
}
