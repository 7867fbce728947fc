/*
 * The sign-on prompt as a supervisor's approval: the supervisor types a clerk code, and OK is
 * given only when that clerk holds SupervisorRequiredPermission; clerkid, storeid and ClerkName
 * then name the supervisor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CustomControls;

namespace PosFront
{
    public partial class frmLogin
    {
        private TextBox txtPassCode;

        public frmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the first clerk found with the typed code is checked. db_GetClerkPermission is then
        /// asked about that clerk and SupervisorRequiredPermission, and OK needs its first row's
        /// Allowed to be true. clerkid, storeid and ClerkName are set even when the clerk is
        /// refused.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            bool allowed = false;
            using (SQLCtrl sql = new SQLCtrl())
            {
                sql.AddParam(txtPassCode.Text, "@PassCode", SqlDbType.NVarChar);
                sql.ReaderQuery("select ClerkID, StoreID, dbo.GetClerkName(ClerkID, StoreID) as ClerkName from Clerks with (nolock) where PassCode = @PassCode");
                if (sql.sqlReader.Read())
                {
                    clerkid = sql.sqlReader["ClerkID"].ConvertToInt();
                    storeid = sql.sqlReader["StoreID"].ConvertToInt();
                    ClerkName = sql.sqlReader["ClerkName"].ToString();
                    // Clears the pass-code parameter so that the procedure gets only its three
                    // parameters.
                    sql.Parameters.Clear();
                    sql.AddParam(clerkid, "@ClerkID", SqlDbType.Int);
                    sql.AddParam(storeid, "@ClerkStoreID", SqlDbType.Int);
                    sql.AddParam(SupervisorRequiredPermission, "@PermissionCode", SqlDbType.NVarChar);
                    sql.RunProc("db_GetClerkPermission");
                    allowed = sql.sqlReader.Read() && Convert.ToBoolean(sql.sqlReader["Allowed"]);
                }
            }
            if (allowed)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            // The dialog stays open, and the code is selected so that typing replaces it.
            lblChoose.Text = "Wrong code, or that clerk lacks this permission.";
            txtPassCode.SelectAll();
            txtPassCode.Focus();
        }

        /// <summary>
        /// AcceptButton makes Enter run btnOk_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPleaseSignOn = new Label();
            this.txtPassCode = new TextBox();
            this.lblChoose = new Label();
            this.btnOk = new CustomButton();
            this.btnCancel = new CustomButton();
            this.SuspendLayout();
            this.lblPleaseSignOn.AutoSize = true;
            this.lblPleaseSignOn.Location = new System.Drawing.Point(12, 15);
            this.lblPleaseSignOn.Name = "lblPleaseSignOn";
            this.lblPleaseSignOn.Text = "Supervisor code:";
            this.txtPassCode.Location = new System.Drawing.Point(120, 12);
            this.txtPassCode.Name = "txtPassCode";
            this.txtPassCode.Size = new System.Drawing.Size(160, 20);
            this.txtPassCode.UseSystemPasswordChar = true;
            this.lblChoose.Location = new System.Drawing.Point(12, 42);
            this.lblChoose.Name = "lblChoose";
            this.lblChoose.Size = new System.Drawing.Size(268, 18);
            this.btnOk.Location = new System.Drawing.Point(124, 66);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 26);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(205, 66);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(294, 104);
            this.Controls.AddRange(new Control[] { this.lblPleaseSignOn, this.txtPassCode, this.lblChoose, this.btnOk, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
