// Stand-in for the DevExpress grid and its editors, a control suite no registry serves: only the
// types and members this program calls. GridControl holds a Windows Forms DataGridView whose
// columns its GridView makes at EndInit.
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Combo,
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using DevExpress.XtraEditors.Controls;

    public class RepositoryItem : Component, ISupportInitialize
    {
        public bool AutoHeight { get; set; }

        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A drop-down of fixed Items.</summary>
    public class RepositoryItemComboBox : RepositoryItem
    {
        public List<object> Items { get; } = new List<object>();
    }
}

namespace DevExpress.XtraGrid.Repository
{
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>A drop-down that stores ValueMember and shows DisplayMember of DataSource.</summary>
    public class RepositoryItemGridLookUpEdit : RepositoryItem
    {
        public object DataSource { get; set; }

        public string DisplayMember { get; set; }

        public string ValueMember { get; set; }

        public GridView View { get; set; }
    }
}

namespace DevExpress.XtraGrid
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Base;

    /// <summary>
    /// A DataGridView under a new-item row. Mono's own new row of a bound DataGridView starts items
    /// unasked and shows committed ones twice, so a click on the new-item row adds a row to the
    /// bound table and makes it the current one.
    /// </summary>
    public class GridControl : Panel, ISupportInitialize
    {
        internal readonly DataGridView Luoi = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
        internal readonly Button DongMoi = new Button { Dock = DockStyle.Top, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };

        public GridControl()
        {
            this.Controls.Add(this.Luoi);
            this.Controls.Add(this.DongMoi);
            this.DongMoi.Click += (s, e) =>
            {
                var nguon = (BindingSource)this.DataSource;
                DataTable bang = ((DataView)nguon.List).Table;
                bang.Rows.Add(bang.NewRow());
                nguon.Position = nguon.Count - 1;
                this.Luoi.Focus();
            };
        }

        public object DataSource { get => this.Luoi.DataSource; set => this.Luoi.DataSource = value; }

        public BaseView MainView { get; set; }

        public IDXMenuManager MenuManager { get; set; }

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    using DevExpress.XtraEditors.Repository;

    public class GridColumn
    {
        public string Caption { get; set; }

        public RepositoryItem ColumnEdit { get; set; }

        public string FieldName { get; set; }

        public string Name { get; set; }

        public ColumnOptions OptionsColumn { get; } = new ColumnOptions();

        public bool Visible { get; set; }

        public int VisibleIndex { get; set; }

        public int Width { get; set; }
    }

    public class ColumnOptions
    {
        public bool ReadOnly { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    using System.ComponentModel;

    public class BaseView : Component
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Repository;
    using DevExpress.XtraGrid.Views.Base;

    public enum NewItemRowPosition
    {
        Top,
    }

    public enum DrawFocusRectStyle
    {
        RowFocus,
    }

    public class ViewOptions
    {
        public NewItemRowPosition NewItemRowPosition { get; set; }

        public bool ShowAutoFilterRow { get; set; }

        public bool ShowGroupPanel { get; set; }
    }

    public class SelectionOptions
    {
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    /// <summary>
    /// The columns of a GridControl; a row handle is the index of a grid row, in grid order.
    /// </summary>
    public class GridView : BaseView, ISupportInitialize
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();

        public DrawFocusRectStyle FocusRectStyle { get; set; }

        /// <summary>The current row, -1 where there is none.</summary>
        public int FocusedRowHandle => this.Luoi.CurrentCellAddress.Y;

        public GridControl GridControl { get; set; }

        public string GroupPanelText { get; set; }

        public string Name { get; set; }

        public string NewItemRowText { get => this.GridControl.DongMoi.Text; set => this.GridControl.DongMoi.Text = value; }

        public SelectionOptions OptionsSelection { get; } = new SelectionOptions();

        public ViewOptions OptionsView { get; } = new ViewOptions();

        public int RowCount => this.Luoi.Rows.Count;

        public List<GridColumn> VisibleColumns => this.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        private DataGridView Luoi => this.GridControl.Luoi;

        public void BeginInit()
        {
        }

        /// <summary>Makes a grid column for each visible column, with a drop-down for a ColumnEdit.</summary>
        public void EndInit()
        {
            if (this.GridControl == null)
            {
                return;
            }

            this.Luoi.AutoGenerateColumns = false;
            foreach (GridColumn cot in this.VisibleColumns)
            {
                DataGridViewColumn moi;
                if (cot.ColumnEdit is RepositoryItemComboBox danhSach)
                {
                    var hop = new DataGridViewComboBoxColumn();
                    hop.Items.AddRange(danhSach.Items.ToArray());
                    moi = hop;
                }
                else if (cot.ColumnEdit is RepositoryItemGridLookUpEdit tim)
                {
                    moi = new DataGridViewComboBoxColumn { CellTemplate = new TraCuuCell(), DataSource = tim.DataSource, DisplayMember = tim.DisplayMember, ValueMember = tim.ValueMember };
                }
                else
                {
                    moi = new DataGridViewTextBoxColumn();
                }

                moi.Name = moi.DataPropertyName = cot.FieldName;
                moi.HeaderText = cot.Caption;
                moi.ReadOnly = cot.OptionsColumn.ReadOnly;
                this.Luoi.Columns.Add(moi);
            }
        }

        public DataRow GetDataRow(int rowHandle) =>
            rowHandle < 0 ? null : (this.Luoi.Rows[rowHandle].DataBoundItem as DataRowView)?.Row;

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) =>
            System.Convert.ToString(this.Luoi.Rows[rowHandle].Cells[column.FieldName].FormattedValue);

        public object GetRowCellValue(int rowHandle, GridColumn column) =>
            this.Luoi.Rows[rowHandle].Cells[column.FieldName].Value;

        public int[] GetSelectedRows() =>
            this.Luoi.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToArray();
    }

    /// <summary>
    /// Mono's combo box cell shows and stores the text of its DataSource's items: this one shows
    /// the item's DisplayMember and stores its ValueMember.
    /// </summary>
    internal class TraCuuCell : DataGridViewComboBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter) =>
            this.Doi(formattedValue, this.DisplayMember, this.ValueMember) ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context) =>
            this.Doi(value, this.ValueMember, this.DisplayMember) ?? base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);

        /// <summary>The field tu of the item whose field tim holds giaTri; null where none does.</summary>
        private object Doi(object giaTri, string tim, string tu)
        {
            var nguon = (BindingSource)this.DataSource;
            int i = giaTri == null ? -1 : nguon.Find(tim, giaTri);
            return i < 0 ? null : TypeDescriptor.GetProperties(nguon[i])[tu].GetValue(nguon[i]);
        }
    }
}
