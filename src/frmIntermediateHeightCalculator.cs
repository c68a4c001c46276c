using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace valroria
{
    /// <summary>
    /// STAAD intermediate heights: the distinct elevations (Y) of the selected nodes in ascending
    /// order, each with its height above the previous level and above the lowest one.
    /// </summary>
    public class frmIntermediateHeightCalculator : frmSTAADToolBase
    {
        public frmIntermediateHeightCalculator()
            : base("STAAD — Intermediate Height Calculator", "Get Selected Nodes", "nodes",
                   Columns("Level", "Elevation", "Height above previous", "Height above lowest")) { }

        protected override int[] GetSelection(ref int count)
        {
            int[] nodes = new int[1];
            _osGeometry.GetSelectedNodes(ref nodes, ref count);
            return nodes;
        }

        protected override void AddRows(DataTable results, List<int> selection)
        {
            var levels = new List<double>();
            foreach (int node in selection)
            {
                double x = 0, y = 0, z = 0;
                _osGeometry.GetNodeCoordinates(node, ref x, ref y, ref z);
                levels.Add(Math.Round(y, 6));
            }
            levels = levels.Distinct().OrderBy(y => y).ToList();
            for (int i = 0; i < levels.Count; i++)
                results.Rows.Add(i + 1, levels[i], i == 0 ? 0 : Math.Round(levels[i] - levels[i - 1], 6),
                                 Math.Round(levels[i] - levels[0], 6));
        }
    }
}
