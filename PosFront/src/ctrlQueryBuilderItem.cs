/*
 * Builds one condition of the query builder, as SQL and as a readable caption, from the chosen
 * field, the operator loaded by the SelectedOperator key and the ValueString text.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using CustomControls;


namespace PosFront
{
    public partial class ctrlQueryBuilderItem : System.Windows.Forms.UserControl
    {
        private ArrayList selectedValues;
        private InputBoxInteger txtFromValue;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip;
        public string SelectedOperator;
        public System.Windows.Forms.RadioButton rbtFocus;
        public System.Windows.Forms.NumericUpDown nudPriority;
        public CustomControls.CustomComboBox cmbOperator;
        public CustomControls.CustomComboBox cmbField;
        public CustomControls.CustomComboBox cmbAndOr;
        public CustomControls.CustomComboBox CValue;
        public System.Windows.Forms.DateTimePicker DValue;
        public CustomControls.InputBoxDecimal NValue;
        public CustomControls.CustomComboBox BValue;
        public string QueryItemString 
        {
			get
			{
                // The stored "MSSQL" format receives the field's SelectedValue, the operator's
                // MSSQL text and ValueString as format arguments 0, 1 and 2. The outer parentheses
                // keep the result a single group.
                return "(" + String.Format(CommonLib.MfgInfo.GetRegFormat("MSSQL"), this.cmbField.SelectedValue, BellarenLib.Operators.Load(this.SelectedOperator).MSSQL, this.ValueString) + ")";
	        }
        }

        public string QueryItemStringToDisplay
        {
            get
            {
                // This uses the field's visible Text instead of its SelectedValue, joins the parts
                // with spaces and adds no parentheses. With Text "Price", operator text ">" and
                // ValueString "10", the caption reads "Price > 10".
                return this.cmbField.Text + " " + BellarenLib.Operators.Load(this.SelectedOperator).MSSQL + " " + this.ValueString;
            }
        }

        // The value of the box shown for the field: a number as it is, a date or text as a quoted
        // SQL literal.
        public string ValueString
        {
            get
            {
                if (this.NValue.Visible)
                    return decimal.Parse(this.NValue.Text).ToString(System.Globalization.CultureInfo.InvariantCulture);
                if (this.DValue.Visible)
                    return "'" + this.DValue.Value.ToString("yyyyMMdd") + "'";
                return "'" + (this.BValue.Visible ? this.BValue.Text : this.CValue.Text).Replace("'", "''") + "'";
            }
        }
	}
}
