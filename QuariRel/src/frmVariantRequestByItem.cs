/*
 * Loads comic series into the series combo box and, for the selected series, fills the available
 * and subscribed customer grids from stored procedures through SQLCtrl, then lets staff move rows
 * between the two grids. The constructor builds the controls, fills the combo and then both grids,
 * in that order, because the grid loaders read the combo's selected key and the find text box.
 * Changing the series reloads both grids and discards any moves made so far. The ">" and "<"
 * buttons move one row, "<<" moves every subscribed row back, and every move changes only the
 * grids.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CustomControls;
using System.Data.SqlClient;
using System.Data;

namespace QuariRel
{
    public partial class frmVariantRequestByItem : Form
    {
        #region Constructor


        public frmVariantRequestByItem()
        {
            
            // InitializeComponent must run first: the loaders below use controls it creates, and
            // it wires the combo's SelectedIndexChanged to a handler that also reloads both grids.
            InitializeComponent();
            PopulateSeries();
            GetAvailableCustomers();
            GetSubscribedCustomers();
        }


        #endregion Constructor

        #region Private Methods

        private void PopulateSeries()
        {
            // Fills the combo only once; a later call that finds items already present does
            // nothing.
            if ( cbFindSeries.Items.Count == 0 )
            {
                Dictionary<string, string> dictSeries = new Dictionary<string, string>();
                cbFindSeries.Items.Clear();

                using ( SQLCtrl sqlCtrl = new SQLCtrl( DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999 ) )
                {
                    // Fixed filter values for db_GetSeriesList; the status type is the
                    // Subscription transaction type passed as its int value.
                    sqlCtrl.AddParam( 0, "@CustomerID", SqlDbType.Int );
                    sqlCtrl.AddParam( string.Empty, "@SearchFor", SqlDbType.NVarChar );
                    sqlCtrl.AddParam( null, "@IsActive", SqlDbType.Bit );
                    sqlCtrl.AddParam( Convert.ToInt32( CustomerInfo.TransactionType.Subscription ), "@StatusTypeId", SqlDbType.Int );
                    sqlCtrl.AddParam( string.Empty, "@Category", SqlDbType.NVarChar );
                    sqlCtrl.RunProc( "db_GetSeriesList" );

                    while ( sqlCtrl.sqlReader.Read() )
                    {
                        // The key is the series code and the shown text is description plus code,
                        // e.g. SeriesCode "ABC" with Description "Sample" shows "Sample - ABC" and
                        // selects by "ABC". Dictionary.Add throws ArgumentException if the
                        // procedure returns the same code twice.
                        dictSeries.Add( sqlCtrl.sqlReader[ "SeriesCode" ].ToString(),
                            sqlCtrl.sqlReader[ "Description" ].ToString() + " - " + sqlCtrl.sqlReader[ "SeriesCode" ].ToString() );
                    }

                    sqlCtrl.Close();
                }

                // Binding the dictionary makes each item a KeyValuePair<string, string>, which the
                // grid loaders cast SelectedItem back to. Index 0 is selected so that a key is
                // present for them; an empty result leaves nothing selected.
                if ( !( dictSeries.Count > 0 ) ) return;
                cbFindSeries.DataSource = new BindingSource( dictSeries, null );
                cbFindSeries.DisplayMember = "Value";
                cbFindSeries.ValueMember = "Key";
                cbFindSeries.SelectedIndex = 0;
            }
        }

        private void GetAvailableCustomers()
        {
            // Clearing first makes each call replace the grid's rows rather than append to them.
            dataGridViewAvailableCustomer.Rows.Clear();
            if ( cbFindSeries.SelectedItem == null )
                return;

            using ( SQLCtrl sqlCtrl = new SQLCtrl( DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999 ) )
            {
                // Reads the combo's KeyValuePair key, so PopulateSeries must have run first; the
                // search text is passed exactly as typed in the find box, empty included.
                sqlCtrl.AddParam( ( ( KeyValuePair<string, string> )cbFindSeries.SelectedItem ).Key, "@SeriesCode", SqlDbType.NVarChar );
                sqlCtrl.AddParam( tbxFindItem.Text, "@SearchText", SqlDbType.NVarChar );
                sqlCtrl.RunProc( "db_GetCustomerBySeriesCode" );

                while ( sqlCtrl.sqlReader.Read() )
                {
                    // Values go in the grid's column order: account, "LastName, FirstName",
                    // address, email, phone. Convert.ToInt32 throws if CustomerID is DBNull.
                    dataGridViewAvailableCustomer.Rows.Add( Convert.ToInt32( sqlCtrl.sqlReader[ "CustomerID" ] ),
                        sqlCtrl.sqlReader[ "LastName" ].ToString() + ", " + sqlCtrl.sqlReader[ "FirstName" ].ToString(),
                        sqlCtrl.sqlReader[ "Address" ].ToString(), sqlCtrl.sqlReader[ "Email" ].ToString(),
                        sqlCtrl.sqlReader[ "Phone1" ].ToString() );
                }

                // With AllowUserToAddRows off the grid has no blank new row, so Rows.Count counts
                // only real customers, which the "<<" handler relies on.
                dataGridViewAvailableCustomer.AutoGenerateColumns = false;
                dataGridViewAvailableCustomer.AllowUserToAddRows = false;
                sqlCtrl.Close();
            }
        }

        private void GetSubscribedCustomers()
        {
            // Like GetAvailableCustomers, but lists the series' subscribed customers
            // (db_GetSubscritionCustomer) in the subscribed grid.
            dataGridViewSubscribedCustomer.Rows.Clear();
            if ( cbFindSeries.SelectedItem == null )
                return;

            using ( SQLCtrl sqlCtrl = new SQLCtrl( DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999 ) )
            {
                sqlCtrl.AddParam( ( ( KeyValuePair<string, string> )cbFindSeries.SelectedItem ).Key, "@SeriesCode", SqlDbType.NVarChar );
                sqlCtrl.RunProc( "db_GetSubscritionCustomer" );

                while ( sqlCtrl.sqlReader.Read() )
                {
                    dataGridViewSubscribedCustomer.Rows.Add( Convert.ToInt32( sqlCtrl.sqlReader[ "CustomerID" ] ),
                        sqlCtrl.sqlReader[ "LastName" ].ToString() + ", " + sqlCtrl.sqlReader[ "FirstName" ].ToString(),
                        sqlCtrl.sqlReader[ "Address" ].ToString(), sqlCtrl.sqlReader[ "Email" ].ToString(),
                        sqlCtrl.sqlReader[ "Phone1" ].ToString() );
                }

                dataGridViewSubscribedCustomer.AutoGenerateColumns = false;
                dataGridViewSubscribedCustomer.AllowUserToAddRows = false;
                sqlCtrl.Close();
            }
        }

        #endregion Private Methods

        #region Events

        /// <summary>
        /// Runs on every series change, so any moves made between the grids are replaced by freshly
        /// loaded rows.
        /// </summary>
        private void cbFindSeries_SelectedIndexChanged( object sender, EventArgs e )
        {
            GetAvailableCustomers();
            GetSubscribedCustomers();
        }

        /// <summary>
        /// Handler for "&gt;": copies the current row of the available grid into the subscribed
        /// grid by reading cells through the VRBI column names. Rows.Add places values by position,
        /// so both grids must keep the same column order.
        /// </summary>
        private void btnMSBSCreate_Click( object sender, EventArgs e )
        {
            // Counts selected rows, not the current cell; with nothing selected the user gets a
            // message and nothing moves.
            int iSelectedRowsCount = dataGridViewAvailableCustomer.Rows.GetRowCount( DataGridViewElementStates.Selected );
            if ( iSelectedRowsCount > 0 )
            {
                DataGridViewRow Row = dataGridViewAvailableCustomer.CurrentRow;
                dataGridViewSubscribedCustomer.Rows.Add( Row.Cells[ "ColumnVRBIAccount" ].Value,
                    Row.Cells[ "ColumnVRBICustomer" ].Value, Row.Cells[ "ColumnVRBIAddress" ].Value,
                    Row.Cells[ "ColumnVRBIEmailId" ].Value, Row.Cells[ "ColumnVRBIPhone" ].Value );

                // Removes the selected rows by always taking SelectedRows[0], because each
                // RemoveAt shrinks that collection; with MultiSelect off in the designer this is
                // at most one row.
                for ( int i = 0; i < iSelectedRowsCount; i++ )
                {
                    dataGridViewAvailableCustomer.Rows.RemoveAt( dataGridViewAvailableCustomer.SelectedRows[ 0 ].Index );
                }
            }
            else
            {
                CustomMessageBox.Show( "Please select atleast one record.",
                                        "Info",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information,
                                        MessageBoxDefaultButton.Button1 );
            }
        }

        private void btnVRBIBackward_Click( object sender, EventArgs e )
        {
            try
            {
                // Counts all rows, not only selected ones: "<<" moves the whole subscribed list.
                int iSelectedRowsCount = dataGridViewSubscribedCustomer.Rows.Count;
                if ( iSelectedRowsCount > 0 )
                {
                    // Copies every row first and removes afterwards, since removing inside the
                    // foreach would change the collection being enumerated.
                    foreach ( DataGridViewRow Row in dataGridViewSubscribedCustomer.Rows )
                    {
                        dataGridViewAvailableCustomer.Rows.Add( Row.Cells[ "ColumnSCAccount" ].Value, Row.Cells[ "ColumnSCCustomer" ].Value,
                            Row.Cells[ "ColumnSCAddress" ].Value, Row.Cells[ "ColumnSCEmailId" ].Value, Row.Cells[ "ColumnSCPhone" ].Value );
                    }

                    for ( int i = 0; i < iSelectedRowsCount; i++ )
                    {
                        // Index 0 each time: each removal shifts the remaining rows up, so after
                        // iSelectedRowsCount removals the grid is empty.
                        dataGridViewSubscribedCustomer.Rows.RemoveAt( 0 );
                    }
                }
                else
                {
                    CustomMessageBox.Show( "No record exits.",
                                            "Info",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information,
                                            MessageBoxDefaultButton.Button1 );
                }
            }
            catch ( Exception ex )
            {
                // Any failure while moving is written to the action log and shown to the user, and
                // the form stays open.
                HelperMethods.addActionLog( "frmVariantRequestByItem btnVRBIBackward_Click Error: " + ex.Message );
                CustomMessageBox.Show( ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1 );
            }
        }

        /// <summary>
        /// Handler for "&lt;": the reverse of the "&gt;" move, reading cells through the subscribed
        /// grid's SC column names.
        /// </summary>
        private void btnMSBSDelete_Click( object sender, EventArgs e )
        {
            int iSelectedRowsCount = dataGridViewSubscribedCustomer.Rows.GetRowCount( DataGridViewElementStates.Selected );
            if ( iSelectedRowsCount > 0 )
            {
                DataGridViewRow Row = dataGridViewSubscribedCustomer.CurrentRow;
                dataGridViewAvailableCustomer.Rows.Add( Row.Cells[ "ColumnSCAccount" ].Value, Row.Cells[ "ColumnSCCustomer" ].Value,
                    Row.Cells[ "ColumnSCAddress" ].Value, Row.Cells[ "ColumnSCEmailId" ].Value, Row.Cells[ "ColumnSCPhone" ].Value );

                for ( int i = 0; i < iSelectedRowsCount; i++ )
                {
                    dataGridViewSubscribedCustomer.Rows.RemoveAt( dataGridViewSubscribedCustomer.SelectedRows[ 0 ].Index );
                }
            }
            else
            {
                CustomMessageBox.Show( "Please select atleast one record.",
                                        "Info",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information,
                                        MessageBoxDefaultButton.Button1 );
            }
        }

        /// <summary>
        /// Ok, Save and Cancel each only close the form; the grids are loaded again from the
        /// database the next time the form is constructed.
        /// </summary>
        private void btnVRBIOk_Click( object sender, EventArgs e )
        {
            this.Close();
        }

        private void btnVRBISave_Click( object sender, EventArgs e )
        {
            this.Close();
        }

        private void btnVRBICancel_Click( object sender, EventArgs e )
        {
            this.Close();
        }

        #endregion Events
    }
}
