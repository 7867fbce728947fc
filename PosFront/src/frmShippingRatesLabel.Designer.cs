namespace PosFront {
    partial class frmShippingRatesLabel {

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.btnCalculate = new CustomControls.CustomButton();
            this.txtWeightLb = new CustomControls.InputBoxInteger();
            this.txtWeightOz = new CustomControls.InputBoxInteger();
            this.lblWeight = new System.Windows.Forms.Label();
            this.txtLength = new CustomControls.InputBoxInteger();
            this.lblLength = new System.Windows.Forms.Label();
            this.txtWidth = new CustomControls.InputBoxDecimal();
            this.lblWidth = new System.Windows.Forms.Label();
            this.lblHeight = new System.Windows.Forms.Label();
            this.txtInsuredValue = new CustomControls.InputBoxMoney();
            this.grbPackage = new System.Windows.Forms.GroupBox();
            this.chkSignature = new System.Windows.Forms.CheckBox();
            this.lblCarrier = new System.Windows.Forms.Label();
            this.lblService = new System.Windows.Forms.Label();
            this.lblDeliveryDays = new System.Windows.Forms.Label();
            this.btnAddRate = new CustomControls.CustomButton();
            this.lblRate = new System.Windows.Forms.Label();
            this.lblTax = new System.Windows.Forms.Label();
            this.grbRewards = new System.Windows.Forms.GroupBox();
            this.customColumnHeader3 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader4 = new CustomControls.CustomColumnHeader();
            this.ibiHeight = new CustomControls.InputBoxInteger();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.chkPrintLabel = new System.Windows.Forms.CheckBox();
            this.lblPrintStatus = new System.Windows.Forms.Label();
            this.cbLabelFormat = new System.Windows.Forms.ComboBox();
            this.ibiTagWidth = new CustomControls.InputBoxInteger();
            this.label5 = new System.Windows.Forms.Label();
            this.ibiTagLength = new CustomControls.InputBoxInteger();
            this.label3 = new System.Windows.Forms.Label();
            this.grbPackage.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCalculate
            // 
            this.btnCalculate.ButtonStyle = CustomControls.CustomButton.CustomButtonStyle.BlueLite;
            this.btnCalculate.CausesValidation = false;
            this.btnCalculate.Location = new System.Drawing.Point(383, 131);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(70, 28);
            this.btnCalculate.TabIndex = 335;
            this.btnCalculate.Text = "Refresh";
            this.toolTip.SetToolTip(this.btnCalculate, "Click here to calculate rates based on customer\'s mailing address.");
            this.btnCalculate.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // txtWeightLb
            // 
            this.txtWeightLb.AcceptsReturn = true;
            this.txtWeightLb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.txtWeightLb.Location = new System.Drawing.Point(329, 100);
            this.txtWeightLb.Name = "txtWeightLb";
            this.txtWeightLb.Size = new System.Drawing.Size(30, 23);
            this.txtWeightLb.TabIndex = 330;
            this.txtWeightLb.Text = "0";
            this.toolTip.SetToolTip(this.txtWeightLb, "Enter package weight, pounds.");
            // 
            // txtWeightOz
            // 
            this.txtWeightOz.AcceptsReturn = true;
            this.txtWeightOz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.txtWeightOz.Location = new System.Drawing.Point(150, 100);
            this.txtWeightOz.Name = "txtWeightOz";
            this.txtWeightOz.Size = new System.Drawing.Size(35, 23);
            this.txtWeightOz.TabIndex = 305;
            this.txtWeightOz.Text = "0";
            this.toolTip.SetToolTip(this.txtWeightOz, "Enter package width, inches.");
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(131, 102);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(17, 15);
            this.lblWeight.TabIndex = 306;
            this.lblWeight.Text = "W:";
            // 
            // txtLength
            // 
            this.txtLength.AcceptsReturn = true;
            this.txtLength.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.txtLength.Location = new System.Drawing.Point(70, 100);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(35, 23);
            this.txtLength.TabIndex = 304;
            this.txtLength.Text = "0";
            this.toolTip.SetToolTip(this.txtLength, "Enter package length, inches.");
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Location = new System.Drawing.Point(48, 102);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(18, 15);
            this.lblLength.TabIndex = 308;
            this.lblLength.Text = "L:";
            // 
            // txtWidth
            // 
            this.txtWidth.AcceptsReturn = true;
            this.txtWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.txtWidth.Location = new System.Drawing.Point(418, 100);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(35, 23);
            this.txtWidth.TabIndex = 331;
            this.txtWidth.Text = "0";
            this.toolTip.SetToolTip(this.txtWidth, "Enter package weight, ounces.");
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new System.Drawing.Point(458, 103);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(19, 15);
            this.lblWidth.TabIndex = 334;
            this.lblWidth.Text = "Oz";
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new System.Drawing.Point(361, 101);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(57, 15);
            this.lblHeight.TabIndex = 332;
            this.lblHeight.Text = "Weight: ";
            // 
            // txtInsuredValue
            // 
            this.txtInsuredValue.AcceptsReturn = true;
            this.txtInsuredValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.txtInsuredValue.BeforeFocusMessage = "";
            this.txtInsuredValue.CurrencySymbol = "$";
            this.txtInsuredValue.Location = new System.Drawing.Point(175, 74);
            this.txtInsuredValue.Name = "txtInsuredValue";
            this.txtInsuredValue.Size = new System.Drawing.Size(78, 23);
            this.txtInsuredValue.TabIndex = 309;
            this.txtInsuredValue.Text = "0.00";
            this.toolTip.SetToolTip(this.txtInsuredValue, "Enter shipping cost");
            // 
            // grbPackage
            // 
            this.grbPackage.Controls.Add(this.chkSignature);
            this.grbPackage.Controls.Add(this.lblCarrier);
            this.grbPackage.Controls.Add(this.lblService);
            this.grbPackage.Controls.Add(this.lblDeliveryDays);
            this.grbPackage.Location = new System.Drawing.Point(55, 25);
            this.grbPackage.Name = "grbPackage";
            this.grbPackage.Size = new System.Drawing.Size(398, 43);
            this.grbPackage.TabIndex = 337;
            this.grbPackage.TabStop = false;
            this.grbPackage.Text = "Choose carriage and charge add-ons";
            // 
            // chkSignature
            // 
            this.chkSignature.AutoSize = true;
            this.chkSignature.Location = new System.Drawing.Point(311, 16);
            this.chkSignature.Name = "chkSignature";
            this.chkSignature.Size = new System.Drawing.Size(75, 19);
            this.chkSignature.TabIndex = 3;
            this.chkSignature.Text = "Insurance";
            this.toolTip.SetToolTip(this.chkSignature, "Click here to add additional insurance");
            this.chkSignature.UseVisualStyleBackColor = true;
            // 
            // lblCarrier
            // 
            this.lblCarrier.AutoSize = true;
            this.lblCarrier.Location = new System.Drawing.Point(124, 18);
            this.lblCarrier.Name = "lblCarrier";
            this.lblCarrier.Size = new System.Drawing.Size(62, 15);
            this.lblCarrier.TabIndex = 2;
            this.lblCarrier.Text = "USPS Mail";
            this.lblCarrier.Visible = false;
            // 
            // lblService
            // 
            this.lblService.AutoSize = true;
            this.lblService.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.lblService.Location = new System.Drawing.Point(14, 18);
            this.lblService.Name = "lblService";
            this.lblService.Size = new System.Drawing.Size(104, 15);
            this.lblService.TabIndex = 0;
            this.lblService.Text = "Selected Carriage: ";
            // 
            // lblDeliveryDays
            // 
            this.lblDeliveryDays.AutoSize = true;
            this.lblDeliveryDays.BackColor = System.Drawing.Color.White;
            this.lblDeliveryDays.Location = new System.Drawing.Point(116, 18);
            this.lblDeliveryDays.Name = "lblDeliveryDays";
            this.lblDeliveryDays.Size = new System.Drawing.Size(29, 15);
            this.lblDeliveryDays.TabIndex = 1;
            this.lblDeliveryDays.Text = "n/a";
            // 
            // btnAddRate
            // 
            this.btnAddRate.ButtonStyle = CustomControls.CustomButton.CustomButtonStyle.BlueLite;
            this.btnAddRate.CausesValidation = false;
            this.btnAddRate.Enabled = false;
            this.btnAddRate.Location = new System.Drawing.Point(383, 286);
            this.btnAddRate.Name = "btnAddRate";
            this.btnAddRate.Size = new System.Drawing.Size(70, 28);
            this.btnAddRate.TabIndex = 328;
            this.btnAddRate.Text = "Add";
            this.toolTip.SetToolTip(this.btnAddRate, "Click here to add selected shipping option to this transaction.");
            this.btnAddRate.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Location = new System.Drawing.Point(22, 279);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(33, 15);
            this.lblRate.TabIndex = 75;
            this.lblRate.Text = "guid:";
            this.lblRate.Visible = false;
            // 
            // lblTax
            // 
            this.lblTax.AutoSize = true;
            this.lblTax.Location = new System.Drawing.Point(239, 13);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(185, 15);
            this.lblTax.TabIndex = 80;
            this.lblTax.Text = "56a7f060-693e-4075-8acf-51e455a74016";
            this.lblTax.Visible = false;
            // 
            // grbRewards
            // 
            this.grbRewards.Location = new System.Drawing.Point(98, 293);
            this.grbRewards.Name = "grbRewards";
            this.grbRewards.Size = new System.Drawing.Size(275, 48);
            this.grbRewards.TabIndex = 78;
            this.grbRewards.TabStop = false;
            this.grbRewards.Text = "Rewards Info";
            this.grbRewards.Visible = false;
            // 
            // customColumnHeader3
            // 
            this.customColumnHeader3.AutoSize = true;
            this.customColumnHeader3.Caption = "Rate";
            this.customColumnHeader3.DataColumn = "";
            this.customColumnHeader3.Location = new System.Drawing.Point(230, 285);
            this.customColumnHeader3.Name = "customColumnHeader3";
            this.customColumnHeader3.Size = new System.Drawing.Size(36, 15);
            this.customColumnHeader3.TabIndex = 76;
            // 
            // customColumnHeader4
            // 
            this.customColumnHeader4.AutoSize = true;
            this.customColumnHeader4.Caption = "Points";
            this.customColumnHeader4.DataColumn = "";
            this.customColumnHeader4.Location = new System.Drawing.Point(122, 285);
            this.customColumnHeader4.Name = "customColumnHeader4";
            this.customColumnHeader4.Size = new System.Drawing.Size(42, 15);
            this.customColumnHeader4.TabIndex = 77;
            // 
            // ibiHeight
            // 
            this.ibiHeight.AcceptsReturn = true;
            this.ibiHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ibiHeight.Location = new System.Drawing.Point(230, 100);
            this.ibiHeight.Name = "ibiHeight";
            this.ibiHeight.Size = new System.Drawing.Size(40, 23);
            this.ibiHeight.TabIndex = 310;
            this.ibiHeight.Text = "0";
            this.toolTip.SetToolTip(this.ibiHeight, "Enter package height, inches.");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(197, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 15);
            this.label2.TabIndex = 306;
            this.label2.Text = "H:";
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 200;
            this.toolTip.AutoPopDelay = 10000;
            this.toolTip.InitialDelay = 200;
            this.toolTip.ReshowDelay = 40;
            // 
            // chkPrintLabel
            // 
            this.chkPrintLabel.AutoSize = true;
            this.chkPrintLabel.Location = new System.Drawing.Point(282, 132);
            this.chkPrintLabel.Name = "chkPrintLabel";
            this.chkPrintLabel.Size = new System.Drawing.Size(92, 19);
            this.chkPrintLabel.TabIndex = 336;
            this.chkPrintLabel.Text = "On Account";
            this.toolTip.SetToolTip(this.chkPrintLabel, "En Account - Customer on account");
            this.chkPrintLabel.UseVisualStyleBackColor = true;
            // 
            // lblPrintStatus
            // 
            this.lblPrintStatus.AutoSize = true;
            this.lblPrintStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.lblPrintStatus.Location = new System.Drawing.Point(55, 133);
            this.lblPrintStatus.Name = "lblPrintStatus";
            this.lblPrintStatus.Size = new System.Drawing.Size(106, 15);
            this.lblPrintStatus.TabIndex = 307;
            this.lblPrintStatus.Text = "REQUIRED FIELDS";
            this.lblPrintStatus.Visible = false;
            // 
            // cbLabelFormat
            // 
            this.cbLabelFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLabelFormat.FormattingEnabled = true;
            this.cbLabelFormat.Location = new System.Drawing.Point(55, 184);
            this.cbLabelFormat.Name = "cbLabelFormat";
            this.cbLabelFormat.Size = new System.Drawing.Size(152, 23);
            this.cbLabelFormat.TabIndex = 329;
            this.toolTip.SetToolTip(this.cbLabelFormat, "4 * 6 inches label recommended");
            // 
            // ibiTagWidth
            // 
            this.ibiTagWidth.AcceptsReturn = true;
            this.ibiTagWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ibiTagWidth.Location = new System.Drawing.Point(262, 183);
            this.ibiTagWidth.Name = "ibiTagWidth";
            this.ibiTagWidth.Size = new System.Drawing.Size(37, 23);
            this.ibiTagWidth.TabIndex = 330;
            this.ibiTagWidth.Text = "4";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(224, 185);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 15);
            this.label5.TabIndex = 353;
            this.label5.Text = "Size:";
            // 
            // ibiTagLength
            // 
            this.ibiTagLength.AcceptsReturn = true;
            this.ibiTagLength.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ibiTagLength.Location = new System.Drawing.Point(340, 183);
            this.ibiTagLength.Name = "ibiTagLength";
            this.ibiTagLength.Size = new System.Drawing.Size(40, 23);
            this.ibiTagLength.TabIndex = 330;
            this.ibiTagLength.Text = "6";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(305, 186);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 15);
            this.label3.TabIndex = 352;
            this.label3.Text = "x Hi,";
            // 
            // frmShippingRatesLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(204, 38);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ibiTagLength);
            this.Controls.Add(this.chkPrintLabel);
            this.Controls.Add(this.ibiTagWidth);
            this.Controls.Add(this.cbLabelFormat);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.txtWeightLb);
            this.Controls.Add(this.txtWeightOz);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.txtLength);
            this.Controls.Add(this.lblLength);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.lblPrintStatus);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.txtInsuredValue);
            this.Controls.Add(this.grbPackage);
            this.Controls.Add(this.btnAddRate);
            this.Controls.Add(this.lblRate);
            this.Controls.Add(this.ibiHeight);
            this.Controls.Add(this.lblTax);
            this.Controls.Add(this.grbRewards);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.customColumnHeader3);
            this.Controls.Add(this.customColumnHeader4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frmShippingRatesLabel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Append Shipping Price";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmShippingRatesLabel_FormClosing);
            this.SizeChanged += new System.EventHandler(this.frmGiftcard_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmShippingRateLabel_KeyDown);
            this.grbPackage.ResumeLayout(false);
            this.grbPackage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
