// Stand-in for the DevExpress WinForms library (a commercial UI suite that no registry serves):
// the grid control and its view, built on the Windows Forms DataGridView.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>Shows the rows of its DataSource; its MainView sets the options.</summary>
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            AllowUserToAddRows = false;
            RowHeadersVisible = false;
        }

        public GridView MainView { get; set; }
        public List<GridView> ViewCollection { get; } = new List<GridView>();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        private readonly DataGridView grid;

        internal GridOptionsBehavior(DataGridView grid) { this.grid = grid; }

        public bool Editable
        {
            get => !grid.ReadOnly;
            set => grid.ReadOnly = !value;
        }
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class GridView
    {
        private readonly GridControl grid;

        public GridView(GridControl grid)
        {
            this.grid = grid;
            OptionsBehavior = new GridOptionsBehavior(grid);
        }

        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        public void BestFitColumns() => grid.AutoResizeColumns();
    }
}
