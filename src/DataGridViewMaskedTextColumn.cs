/*
 * Defines a grid column whose cells keep a string value but are edited in a
 * MaskedTextBoxEditingControl with a 00/00/0000 mask validated as DateTime. The column constructor
 * installs the cell as its template, the grid creates the editing control from the cell's
 * EditType, and InitializeEditingControl configures that control each time editing starts.
 */
using System;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
    public class DataGridViewMaskedTextBoxCell : DataGridViewTextBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            var editingControl = this.DataGridView.EditingControl as MaskedTextBoxEditingControl;
            editingControl.Mask = "00/00/0000";
            editingControl.ValidatingType = typeof(DateTime);
            // A null cell value shows as empty text, so a new row opens with a blank mask.
            editingControl.Text = this.Value?.ToString() ?? string.Empty;
        }

        public override Type EditType => typeof(MaskedTextBoxEditingControl);

        public override Type ValueType => typeof(string);

        public override object DefaultNewRowValue => string.Empty;
    }

    public class DataGridViewMaskedTextBoxColumn : DataGridViewColumn
    {
        public DataGridViewMaskedTextBoxColumn() : base(new DataGridViewMaskedTextBoxCell())
        {
        }

        public override DataGridViewCell CellTemplate
        {
            get => base.CellTemplate;
            set
            {
                if (value != null && !value.GetType().IsAssignableFrom(typeof(DataGridViewMaskedTextBoxCell)))
                    throw new InvalidCastException("Deve ser uma DataGridViewMaskedTextBoxCell");
                base.CellTemplate = value;
            }
        }
    }
}
