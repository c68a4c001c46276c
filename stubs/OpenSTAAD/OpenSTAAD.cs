// Stand-in for STAAD.Pro (a structural analysis host program that cannot run here): a plain
// in-memory model whose Geometry and Output objects answer the late-bound OpenSTAAD calls that
// the STAAD forms make. Only the tests reference it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace OpenSTAAD
{
    /// <summary>The model: nodes, selections, primary load cases, support reactions and result tables.</summary>
    public class StaadModel
    {
        public Dictionary<int, (double X, double Y, double Z)> Nodes = new Dictionary<int, (double, double, double)>();
        public List<int> SelectedNodes = new List<int>();
        public List<int> SelectedBeams = new List<int>();
        public List<int> SelectedPlates = new List<int>();
        public Dictionary<int, string> PrimaryLoadCases = new Dictionary<int, string>();
        public Dictionary<(int Node, int LoadCase), double[]> SupportReactions = new Dictionary<(int, int), double[]>();
        public Dictionary<string, List<object[]>> Tables = new Dictionary<string, List<object[]>>();

        public StaadModel()
        {
            Geometry = new Geometry(this);
            Output = new Output(this);
        }

        public Geometry Geometry { get; }
        public Output Output { get; }
    }

    public class Geometry
    {
        private readonly StaadModel model;

        internal Geometry(StaadModel model) { this.model = model; }

        public void GetSelectedNodes(ref int[] nodes, ref int count) => Copy(model.SelectedNodes, ref nodes, ref count);
        public void GetSelectedBeams(ref int[] beams, ref int count) => Copy(model.SelectedBeams, ref beams, ref count);
        public void GetSelectedPlates(ref int[] plates, ref int count) => Copy(model.SelectedPlates, ref plates, ref count);

        public void GetNodeCoordinates(int node, ref double x, ref double y, ref double z)
        {
            if (!model.Nodes.TryGetValue(node, out var c)) throw new ArgumentException("No node " + node);
            x = c.X; y = c.Y; z = c.Z;
        }

        private static void Copy(List<int> selection, ref int[] array, ref int count)
        {
            array = selection.ToArray();
            count = array.Length;
        }
    }

    public class Output
    {
        private readonly StaadModel model;

        internal Output(StaadModel model) { this.model = model; }

        public int GetPrimaryLoadCaseCount() => model.PrimaryLoadCases.Count;

        /// <summary>The index-th primary case (1-based), in the order the model holds them.</summary>
        public void GetPrimaryLoadCase(int index, ref int number, ref string name)
        {
            var entry = model.PrimaryLoadCases.ElementAt(index - 1);
            number = entry.Key;
            name = entry.Value;
        }

        /// <summary>Fx, Fy, Fz, Mx, My, Mz at a support; throws when the node has none for the case.</summary>
        public void GetSupportReaction(int node, int loadCase, ref double[] reactions)
        {
            if (!model.SupportReactions.TryGetValue((node, loadCase), out double[] values))
                throw new ArgumentException($"No support reaction at node {node} for load case {loadCase}");
            reactions = (double[])values.Clone();
        }

        public Table GetTable(string name, int loadCase = 0)
        {
            if (!model.Tables.TryGetValue(name, out List<object[]> rows)) throw new ArgumentException("No table " + name);
            return new Table(rows);
        }
    }

    /// <summary>A result table read by 1-based row and column.</summary>
    public class Table
    {
        private readonly List<object[]> rows;

        internal Table(List<object[]> rows) { this.rows = rows; }

        public int GetRowCount() => rows.Count;
        public int GetCellInt(int row, int column) => Convert.ToInt32(rows[row - 1][column - 1]);
        public double GetCellDouble(int row, int column) => Convert.ToDouble(rows[row - 1][column - 1]);
    }
}
