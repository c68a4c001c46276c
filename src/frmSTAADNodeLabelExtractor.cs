/*
 * Lists each selected STAAD node with its X, Y and Z coordinates, read from the model geometry
 * after the base class connects and gathers the selection.
 */
using System.Collections.Generic;
using System.Data;

namespace valroria
{
    /// <summary>STAAD node labels: the selected nodes with their coordinates.</summary>
    public class frmSTAADNodeLabelExtractor : frmSTAADToolBase
    {
        public frmSTAADNodeLabelExtractor()
            : base("STAAD — Node Labels", "Get Selected Nodes", "nodes", Columns("Node", "X", "Y", "Z")) { }

        protected override int[] GetSelection(ref int count)
        {
            int[] nodes = new int[1];
            _osGeometry.GetSelectedNodes(ref nodes, ref count);
            return nodes;
        }

        protected override void AddRows(DataTable results, List<int> selection)
        {
            foreach (int node in selection)
            {
                // The coordinates start at zero and are filled by ref through the late-bound
                // geometry call. Rows follow the base's ascending order with duplicates removed.
                double x = 0, y = 0, z = 0;
                _osGeometry.GetNodeCoordinates(node, ref x, ref y, ref z);
                results.Rows.Add(node, x, y, z);
            }
        }
    }
}
