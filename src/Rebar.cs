using System.Windows.Forms;
using ClosedXML.Excel;

namespace valroria
{
    /// <summary>
    /// Represents a single longitudinal bar: its (X, Y) position and area.
    /// </summary>
    public class Rebar
    {
        /// <summary>
        /// The setters accept any value; nothing here checks sign or range.
        /// </summary>
        public double X { get; set; }
        public double Y { get; set; }
        public double Area { get; set; }
        public Rebar() { }
    }
}
