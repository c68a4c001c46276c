/*
 * Reads the selected STAAD plates and fills one row per plate from the "Shear Wall Design" output
 * table. A plate missing from that table gets NaN in every value column.
 */
using System.Collections.Generic;
using System.Data;

namespace valroria
{
    /// <summary>STAAD shear-wall rebar: the vertical and horizontal bars of each selected plate.</summary>
    public class frmSTAADShearwallRebar : frmSTAADToolBase
    {
        public frmSTAADShearwallRebar()
            : base("STAAD — Shearwall Rebar Extractor", "Get Selected Plates", "plates",
                   Columns("Plate", "Vertical Ø (mm)", "Vertical spacing (mm)", "Horizontal Ø (mm)", "Horizontal spacing (mm)")) { }

        protected override int[] GetSelection(ref int count)
        {
            // The base uses only the first count entries of this array, dropping non-positive
            // numbers and duplicates.
            int[] plates = new int[1];
            _osGeometry.GetSelectedPlates(ref plates, ref count);
            return plates;
        }

        protected override void AddRows(DataTable results, List<int> selection)
            => AddTableRows(results, "Shear Wall Design", selection);
    }
}
