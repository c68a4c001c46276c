/*
 * Reads the selected STAAD members and fills one row per member from the "Column Design" output
 * table. Connecting, reading and table lookup are all done by the base class.
 */
using System.Collections.Generic;
using System.Data;

namespace valroria
{
    /// <summary>STAAD column rebar: the concrete design result of each selected member.</summary>
    public class frmSTAADColumnRebarExtractor : frmSTAADToolBase
    {
        public frmSTAADColumnRebarExtractor()
            : base("STAAD — Column Rebar Extractor", "Get Selected Members", "members",
                   Columns("Member", "Required As (mm²)", "Number of bars", "Bar Ø (mm)")) { }

        protected override int[] GetSelection(ref int count)
        {
            // The array is passed by ref with count; the base keeps only the first count entries,
            // dropping zeros and duplicates.
            int[] members = new int[1];
            _osGeometry.GetSelectedBeams(ref members, ref count);
            return members;
        }

        protected override void AddRows(DataTable results, List<int> selection)
            => AddTableRows(results, "Column Design", selection);
    }
}
