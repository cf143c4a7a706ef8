// Stand-in for Telerik RadGridView: a DataGridView that copies the rows of its template's data source into the template's columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum RadSortOrder { None, Ascending, Descending }

    public class GridViewTextBoxColumn
    {
        public string FieldName { get; set; }
        public string FieldAlias { get; set; }
        public string UniqueName { get; set; }
        public string HeaderText { get; set; }
        public bool IsVisible { get; set; } = true;
        public int Width { get; set; } = 100;
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public RadSortOrder SortOrder { get; set; }
    }

    public class GridSortField
    {
        public string FieldName { get; set; }
        public string FieldAlias { get; set; }
        public RadSortOrder SortOrder { get; set; }
    }

    public class RootRadElement
    {
        public Rectangle ControlBounds { get; set; }
        public Color ForeColor { get; set; }
        public Padding Padding { get; set; }
    }

    /// <summary>
    /// The columns, data source and sort order of the grid. The rows are copied whenever the
    /// source's list changes, because the source may be a data reader that is closed right after.
    /// </summary>
    public class GridViewTemplate : ISupportInitialize
    {
        private readonly RadGridView grid;
        private object dataSource;
        private IList lastList;

        public GridViewTemplate(RadGridView grid)
        {
            this.grid = grid;
        }

        public List<GridViewTextBoxColumn> Columns { get; } = new List<GridViewTextBoxColumn>();
        public List<GridSortField> SortExpressions { get; } = new List<GridSortField>();
        /// <summary>
        /// EnableFiltering and EnableGrouping are only stored in this stub; Telerik shows a filter
        /// row and allows grouping when they are set.
        /// </summary>
        public bool EnableFiltering { get; set; }
        public bool EnableGrouping { get; set; }

        public bool AllowAddNewRow
        {
            get { return grid.AllowUserToAddRows; }
            set { grid.AllowUserToAddRows = value; }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (dataSource is IBindingList)
                    ((IBindingList)dataSource).ListChanged += OnListChanged;
                if (dataSource is BindingSource)
                    ((BindingSource)dataSource).DataSourceChanged += OnDataSourceChanged;
                Fill();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Fill();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            Fill();
        }

        // Mono's BindingSource keeps its previous list when given an empty enumerable (a data
        // reader with no rows); the grid then shows no rows rather than the old ones.
        private void OnDataSourceChanged(object sender, EventArgs e)
        {
            var bs = (BindingSource)sender;
            bool kept = bs.List == lastList && bs.DataSource is IEnumerable && !(bs.DataSource is IList) && !(bs.DataSource is IListSource);
            lastList = bs.List;
            if (kept)
                grid.Rows.Clear();
        }

        private static object Read(object item, string field)
        {
            PropertyDescriptor pd = TypeDescriptor.GetProperties(item).Find(field, true);
            return pd == null ? null : pd.GetValue(item);
        }

        private static int CompareValues(object a, object b)
        {
            bool aNull = a == null || a is DBNull, bNull = b == null || b is DBNull;
            if (aNull || bNull)
                return aNull == bNull ? 0 : aNull ? -1 : 1;
            return Comparer.Default.Compare(a, b);
        }

        private void Fill()
        {
            if (grid.Columns.Count != Columns.Count)
            {
                grid.Columns.Clear();
                foreach (var col in Columns)
                {
                    var c = new DataGridViewTextBoxColumn();
                    c.Name = col.UniqueName;
                    c.HeaderText = col.HeaderText;
                    c.Visible = col.IsVisible;
                    c.Width = col.Width;
                    c.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)(int)col.TextAlignment;
                    grid.Columns.Add(c);
                }
            }
            grid.Rows.Clear();
            var list = dataSource is IListSource ? ((IListSource)dataSource).GetList() : dataSource as IList;
            if (list == null || Columns.Count == 0)
                return;
            var rows = list.Cast<object>().Select(item => Columns.Select(col => Read(item, col.FieldName)).ToArray()).ToList();
            foreach (var sort in Enumerable.Reverse(SortExpressions))
            {
                int i = Columns.FindIndex(col => col.UniqueName == sort.FieldName || col.FieldName == sort.FieldName);
                if (i < 0 || sort.SortOrder == RadSortOrder.None)
                    continue;
                int sign = sort.SortOrder == RadSortOrder.Descending ? -1 : 1;
                rows = rows.OrderBy(r => r[i], Comparer<object>.Create((a, b) => sign * CompareValues(a, b))).ToList();
            }
            foreach (var r in rows)
                grid.Rows.Add(r);
            grid.ClearSelection();
            var first = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
            if (rows.Count > 0 && first != null)
            {
                grid.CurrentCell = grid.Rows[0].Cells[first.Index];
                grid.Rows[0].Selected = true;
            }
        }
    }

    public class RadGridView : DataGridView
    {
        public RadGridView()
        {
            AutoGenerateColumns = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            MasterGridViewTemplate = new GridViewTemplate(this);
        }

        public GridViewTemplate MasterGridViewTemplate { get; }
        public RootRadElement RootElement { get; } = new RootRadElement();
        /// <summary>
        /// ThemeName and the Show flags below change nothing in this stub, whereas Telerik applies
        /// the theme and shows or hides the group panel, item tooltips and the no-data text.
        /// </summary>
        public string ThemeName { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool EnableHotTracking { get; set; }
        public bool ShowItemToolTips { get; set; }
        public bool ShowNoDataText { get; set; }
    }
}
