/*
 * Loads a delimited text file (CSV, or tab-separated) into a database table: each column of the
 * table gets a box choosing the file column it takes (matched by name to begin with), and OK
 * inserts every row of the file into the table in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using Microsoft.VisualBasic.FileIO;

namespace PosFront
{
    public partial class frmImportMatchColumns
    {
        /// <summary>
        /// Name of the table that receives the imported rows, put inside brackets with any "]"
        /// doubled when the insert statement is built.
        /// </summary>
        private readonly string tableName;

        /// <summary>
        /// table: the table that receives the rows; importID: the caller's number for the kind of
        /// import (the matching needs no more than the names); file: the file.
        /// </summary>
        public frmImportMatchColumns(string table, int importID, string file)
        {
            tableName = table;
            csvFile = file;
            InitializeComponent();
            // readFile throws NotSupportedException for a .xls or .xlsx file, so the constructor
            // throws before any boxes are built.
            dtCSV = readFile(file);
            fileHeaderCount = dtCSV.Columns.Count;
            List<string> tableColumns = new List<string>();
            using (SQLCtrl sql = new SQLCtrl())
            {
                sql.AddParam(table, "@Table", SqlDbType.NVarChar);
                // Column names come back in the table's own column order, so the rows of labels
                // follow it; a table name with no columns gives no rows at all.
                sql.ReaderQuery("select COLUMN_NAME from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = @Table order by ORDINAL_POSITION");
                while (sql.sqlReader.Read())
                    tableColumns.Add(sql.sqlReader["COLUMN_NAME"].ToString());
            }
            lblMyLabels = new Label[tableColumns.Count];
            myComboBoxes = new ComboBox[tableColumns.Count];
            for (int i = 0; i < tableColumns.Count; i++)
            {
                // Row i puts its label at y = 12 + i*30 and its box at y = 10 + i*30, so i = 2
                // gives 72 and 70; the box sits ControlMinWidth + 20 pixels from the left, just
                // after the label.
                lblMyLabels[i] = new Label { Text = tableColumns[i], Location = new System.Drawing.Point(10, 12 + i * 30), Size = new System.Drawing.Size(ControlMinWidth, 20) };
                myComboBoxes[i] = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(20 + ControlMinWidth, 10 + i * 30), Width = ControlMinWidth };
                // The empty first item stands for "take nothing from the file"; btnMatchOK_Click
                // leaves out every box whose selection is empty.
                myComboBoxes[i].Items.Add("");
                myComboBoxes[i].Items.AddRange(dtCSV.Columns.Cast<DataColumn>().Select(c => (object)c.ColumnName).ToArray());
                panel1.Controls.Add(lblMyLabels[i]);
                panel1.Controls.Add(myComboBoxes[i]);
            }
            // Runs the name matching once, with no sender or event args, so the boxes open already
            // filled in.
            btnMatch_Click(null, null);
        }

        // The file's rows under its first line's names; tab-separated when that line holds a tab.
        private static DataTable readFile(string file)
        {
            string extension = Path.GetExtension(file).ToLowerInvariant();
            if (extension == ".xls" || extension == ".xlsx")
                throw new NotSupportedException("Please save the spreadsheet as a CSV file and import that file.");
            DataTable table = new DataTable();
            // The first line is read on its own only to choose the delimiter; an empty file gives
            // "" and so a comma.
            string firstLine = File.ReadLines(file).FirstOrDefault() ?? "";
            using (TextFieldParser parser = new TextFieldParser(file) { TextFieldType = FieldType.Delimited, HasFieldsEnclosedInQuotes = true })
            {
                parser.SetDelimiters(firstLine.Contains("\t") ? "\t" : ",");
                // A header name that repeats gets the current column count added, so
                // "Name,Qty,Name" gives the columns Name, Qty and Name2. An empty file gives no
                // columns and no rows.
                foreach (string name in parser.ReadFields() ?? new string[0])
                    table.Columns.Add(table.Columns.Contains(name.Trim()) ? name.Trim() + table.Columns.Count : name.Trim());
                while (!parser.EndOfData)
                {
                    string[] fields = parser.ReadFields();
                    // Rows whose fields are all blank are skipped, and fields past the header's
                    // count are dropped.
                    if (fields != null && fields.Any(f => f.Trim().Length > 0))
                        table.Rows.Add(fields.Take(table.Columns.Count).Cast<object>().ToArray());
                }
            }
            return table;
        }

        // Chooses for each table column the file column of the same name, ignoring case and spaces.
        private void btnMatch_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < myComboBoxes.Length; i++)
            {
                string wanted = lblMyLabels[i].Text.Replace(" ", "");
                // Matching ignores spaces and case, so the label "Unit Price" picks the file
                // column "unitprice". The length test keeps the empty item from matching, and a
                // column with no match is set back to "".
                object match = myComboBoxes[i].Items.Cast<object>().FirstOrDefault(c => string.Equals(c.ToString().Replace(" ", ""), wanted, StringComparison.OrdinalIgnoreCase) && c.ToString().Length > 0);
                myComboBoxes[i].SelectedItem = match ?? "";
            }
        }

        private void btnMatchOK_Click(object sender, EventArgs e)
        {
            List<int> matched = Enumerable.Range(0, myComboBoxes.Length).Where(i => (myComboBoxes[i].SelectedItem?.ToString() ?? "").Length > 0).ToList();
            if (matched.Count == 0)
            {
                CustomMessageBox.Show("Please choose a file column for at least one field.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Parameters are named after the box index, so choosing boxes 0 and 3 gives "insert
            // into [T] ([A], [D]) values (@p0, @p3)".
            string insert = "insert into [" + tableName.Replace("]", "]]") + "] (" + string.Join(", ", matched.Select(i => "[" + lblMyLabels[i].Text.Replace("]", "]]") + "]"))
                + ") values (" + string.Join(", ", matched.Select(i => "@p" + i)) + ")";
            using (SQLCtrl sql = new SQLCtrl(false, false, 10))
            {
                try
                {
                    // All rows go in one transaction. Parameters are cleared for each row and
                    // every value is sent as NVarChar, leaving the conversion to the column type
                    // to the server. One failing row rolls back every row inserted so far.
                    sql.BeginTransaction();
                    foreach (DataRow row in dtCSV.Rows)
                    {
                        sql.Parameters.Clear();
                        foreach (int i in matched)
                            sql.AddParam(row[myComboBoxes[i].SelectedItem.ToString()], "@p" + i, SqlDbType.NVarChar);
                        sql.ExecuteNonQuery(insert);
                    }
                    sql.Commit();
                }
                catch (Exception ex)
                {
                    sql.Rollback();
                    // The form stays open after an error so the user can change the choices and
                    // try again.
                    exceptionMessage1 = ex.Message;
                    HelperMethods.addErrorLog("frmImportMatchColumns " + tableName + ": " + ex.Message);
                    CustomMessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // Setting DialogResult closes the modal dialog with OK, and this happens only after
            // the commit.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// panel1 scrolls the rows of labels and boxes, and panel2 holds the buttons along the
        /// bottom. Cancel and Esc close the dialog with DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.btnMatch = new CustomButton();
            this.btnMatchOK = new CustomButton();
            this.btnCancel = new CustomButton();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            this.panel1.AutoScroll = true;
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.btnMatch.Location = new System.Drawing.Point(8, 8);
            this.btnMatch.Name = "btnMatch";
            this.btnMatch.Size = new System.Drawing.Size(90, 28);
            this.btnMatch.Text = "Match";
            this.btnMatch.Click += new EventHandler(this.btnMatch_Click);
            this.btnMatchOK.Location = new System.Drawing.Point(104, 8);
            this.btnMatchOK.Name = "btnMatchOK";
            this.btnMatchOK.Size = new System.Drawing.Size(90, 28);
            this.btnMatchOK.Text = "OK";
            this.btnMatchOK.Click += new EventHandler(this.btnMatchOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(200, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.Text = "Cancel";
            this.panel2.Controls.AddRange(new Control[] { this.btnMatch, this.btnMatchOK, this.btnCancel });
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Height = 44;
            this.panel2.Name = "panel2";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(2 * ControlMinWidth + 50, 400);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "frmImportMatchColumns";
            this.Text = "Match Columns";
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
