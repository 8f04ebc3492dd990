/*
 * A MaskedTextBox that a DataGridView hosts as its cell editor. The grid copies the cell style in
 * and reads Text back as the formatted value. Each text change marks the value as changed and
 * flags the grid's current cell as dirty.
 */
using System;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
    /// <summary>
    /// The editor that DataGridViewMaskedTextBoxCell opens: a MaskedTextBox that the grid hosts.
    /// </summary>
    public class MaskedTextBoxEditingControl : MaskedTextBox, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }
        /// <summary>
        /// A null value becomes an empty string, and the getter returns the masked Text as typed.
        /// </summary>
        public object EditingControlFormattedValue { get => Text; set => Text = value?.ToString() ?? ""; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor => Cursors.IBeam;
        public bool RepositionEditingControlOnValueChange => false;

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            BackColor = dataGridViewCellStyle.BackColor;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Masking with KeyCode drops Shift, Ctrl and Alt, so Shift+Left still matches the Left
            // case.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left: case Keys.Right: case Keys.Home: case Keys.End: case Keys.Delete: case Keys.Back:
                    return true;
                default:
                    // The editor keeps every other key only when the grid does not want it.
                    return !dataGridViewWantsInputKey;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => Text;

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll) SelectAll();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditingControlValueChanged = true;
            // The null check covers text changes made before the grid has set this property.
            EditingControlDataGridView?.NotifyCurrentCellDirty(true);
        }
    }
}
