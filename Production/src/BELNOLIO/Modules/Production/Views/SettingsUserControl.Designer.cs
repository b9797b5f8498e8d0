namespace BELNOLIO.Modules.Production.Views
{
    partial class SettingsUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SettingsBS = new System.Windows.Forms.BindingSource(this.components);
            this.WorkCostRelatedGB = new System.Windows.Forms.GroupBox();
            this.AccountingCodeItemsDGV = new System.Windows.Forms.DataGridView();
            this.standardDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.activeDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.codeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sortOrderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountingCodeItemsBS = new System.Windows.Forms.BindingSource(this.components);
            this.AccountingCodeItemsLabel = new System.Windows.Forms.Label();
            this.VerificationSeriesTB = new System.Windows.Forms.TextBox();
            this.VerificationSeriesLabel = new System.Windows.Forms.Label();
            this.StandardDiscardAccountTB = new System.Windows.Forms.TextBox();
            this.StandardDiscardAccountLabel = new System.Windows.Forms.Label();
            this.StandardCreditAccountTB = new System.Windows.Forms.TextBox();
            this.StandardCreditAccountLabel = new System.Windows.Forms.Label();
            this.StandardDebetAccountTB = new System.Windows.Forms.TextBox();
            this.StandardDebitAccountLabel = new System.Windows.Forms.Label();
            this.UseWorkCostsCombo = new System.Windows.Forms.ComboBox();
            this.UseWorkCostsLabel = new System.Windows.Forms.Label();
            this.ReservationOrderGB = new System.Windows.Forms.GroupBox();
            this.CreateReservationOrderBtn = new System.Windows.Forms.Button();
            this.ReservationOrderNumberTB = new System.Windows.Forms.TextBox();
            this.ReservationOrderNumberLabel = new System.Windows.Forms.Label();
            this.UseReserfationOrderChk = new System.Windows.Forms.CheckBox();
            this.BatchIdentityRelatedGB = new System.Windows.Forms.GroupBox();
            this.BatchDatePatternTB = new System.Windows.Forms.TextBox();
            this.BatchDatePatternLabel = new System.Windows.Forms.Label();
            this.BatchNumberPatternTB = new System.Windows.Forms.TextBox();
            this.BatchNumberPatternLabel = new System.Windows.Forms.Label();
            this.InPriceGB = new System.Windows.Forms.GroupBox();
            this.UseFIFOAsInpriceRadio = new System.Windows.Forms.RadioButton();
            this.CalculateInPriceRadio = new System.Windows.Forms.RadioButton();
            this.IncludeCalcOtherChk = new System.Windows.Forms.CheckBox();
            this.IncludeCalcCargoChk = new System.Windows.Forms.CheckBox();
            this.IncludeCalcInPriceChk = new System.Windows.Forms.CheckBox();
            this.IncludeFromCalcPriceLabel = new System.Windows.Forms.Label();
            this.PriorityDownBtn = new System.Windows.Forms.Button();
            this.PriorityUpBtn = new System.Windows.Forms.Button();
            this.PriceBasedOnLB = new System.Windows.Forms.ListBox();
            this.PriceBasePriorityLabel = new System.Windows.Forms.Label();
            this.NonStockGoodsIncludedInPriceChk = new System.Windows.Forms.CheckBox();
            this.DiscardsIncludedInPriceChk = new System.Windows.Forms.CheckBox();
            this.UseBaseArtEstimatedPriceRadio = new System.Windows.Forms.RadioButton();
            this.PriceCalcRulesBS = new System.Windows.Forms.BindingSource(this.components);
            this.PricePriorityListBS = new System.Windows.Forms.BindingSource(this.components);
            this.UpdateEstPriceChk = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsBS)).BeginInit();
            this.WorkCostRelatedGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccountingCodeItemsDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountingCodeItemsBS)).BeginInit();
            this.ReservationOrderGB.SuspendLayout();
            this.BatchIdentityRelatedGB.SuspendLayout();
            this.InPriceGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PriceCalcRulesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PricePriorityListBS)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkCostRelatedGB
            // 
            this.WorkCostRelatedGB.Controls.Add(this.AccountingCodeItemsDGV);
            this.WorkCostRelatedGB.Controls.Add(this.AccountingCodeItemsLabel);
            this.WorkCostRelatedGB.Controls.Add(this.VerificationSeriesTB);
            this.WorkCostRelatedGB.Controls.Add(this.VerificationSeriesLabel);
            this.WorkCostRelatedGB.Controls.Add(this.StandardDiscardAccountTB);
            this.WorkCostRelatedGB.Controls.Add(this.StandardDiscardAccountLabel);
            this.WorkCostRelatedGB.Controls.Add(this.StandardCreditAccountTB);
            this.WorkCostRelatedGB.Controls.Add(this.StandardCreditAccountLabel);
            this.WorkCostRelatedGB.Controls.Add(this.StandardDebetAccountTB);
            this.WorkCostRelatedGB.Controls.Add(this.StandardDebitAccountLabel);
            this.WorkCostRelatedGB.Controls.Add(this.UseWorkCostsCombo);
            this.WorkCostRelatedGB.Controls.Add(this.UseWorkCostsLabel);
            this.WorkCostRelatedGB.Location = new System.Drawing.Point(8, 8);
            this.WorkCostRelatedGB.Name = "WorkCostRelatedGB";
            this.WorkCostRelatedGB.Size = new System.Drawing.Size(710, 216);
            this.WorkCostRelatedGB.TabIndex = 0;
            this.WorkCostRelatedGB.TabStop = false;
            this.WorkCostRelatedGB.Text = "Arbetskostnader";
            // 
            // AccountingCodeItemsDGV
            // 
            this.AccountingCodeItemsDGV.AccessibleName = "Artikelkonteringar";
            this.AccountingCodeItemsDGV.AutoGenerateColumns = false;
            this.AccountingCodeItemsDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AccountingCodeItemsDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.standardDataGridViewCheckBoxColumn,
            this.activeDataGridViewCheckBoxColumn,
            this.codeDataGridViewTextBoxColumn,
            this.textDataGridViewTextBoxColumn,
            this.debitDataGridViewTextBoxColumn,
            this.creditDataGridViewTextBoxColumn,
            this.sortOrderDataGridViewTextBoxColumn});
            this.AccountingCodeItemsDGV.DataSource = this.AccountingCodeItemsBS;
            this.AccountingCodeItemsDGV.Location = new System.Drawing.Point(264, 47);
            this.AccountingCodeItemsDGV.Name = "AccountingCodeItemsDGV";
            this.AccountingCodeItemsDGV.Size = new System.Drawing.Size(428, 150);
            this.AccountingCodeItemsDGV.StandardTab = true;
            this.AccountingCodeItemsDGV.TabIndex = 12;
            // 
            // standardDataGridViewCheckBoxColumn
            // 
            this.standardDataGridViewCheckBoxColumn.DataPropertyName = "Standard";
            this.standardDataGridViewCheckBoxColumn.HeaderText = "Std";
            this.standardDataGridViewCheckBoxColumn.Name = "standardDataGridViewCheckBoxColumn";
            this.standardDataGridViewCheckBoxColumn.Width = 30;
            // 
            // activeDataGridViewCheckBoxColumn
            // 
            this.activeDataGridViewCheckBoxColumn.DataPropertyName = "Active";
            this.activeDataGridViewCheckBoxColumn.HeaderText = "Aktiv";
            this.activeDataGridViewCheckBoxColumn.Name = "activeDataGridViewCheckBoxColumn";
            this.activeDataGridViewCheckBoxColumn.Width = 40;
            // 
            // codeDataGridViewTextBoxColumn
            // 
            this.codeDataGridViewTextBoxColumn.DataPropertyName = "Code";
            this.codeDataGridViewTextBoxColumn.HeaderText = "Kod";
            this.codeDataGridViewTextBoxColumn.Name = "codeDataGridViewTextBoxColumn";
            this.codeDataGridViewTextBoxColumn.Width = 40;
            // 
            // textDataGridViewTextBoxColumn
            // 
            this.textDataGridViewTextBoxColumn.DataPropertyName = "Text";
            this.textDataGridViewTextBoxColumn.HeaderText = "Text";
            this.textDataGridViewTextBoxColumn.Name = "textDataGridViewTextBoxColumn";
            // 
            // debitDataGridViewTextBoxColumn
            // 
            this.debitDataGridViewTextBoxColumn.DataPropertyName = "Debit";
            this.debitDataGridViewTextBoxColumn.HeaderText = "Debet";
            this.debitDataGridViewTextBoxColumn.Name = "debitDataGridViewTextBoxColumn";
            this.debitDataGridViewTextBoxColumn.Width = 50;
            // 
            // creditDataGridViewTextBoxColumn
            // 
            this.creditDataGridViewTextBoxColumn.DataPropertyName = "Credit";
            this.creditDataGridViewTextBoxColumn.HeaderText = "Kredit";
            this.creditDataGridViewTextBoxColumn.Name = "creditDataGridViewTextBoxColumn";
            this.creditDataGridViewTextBoxColumn.Width = 50;
            // 
            // sortOrderDataGridViewTextBoxColumn
            // 
            this.sortOrderDataGridViewTextBoxColumn.DataPropertyName = "SortOrder";
            this.sortOrderDataGridViewTextBoxColumn.HeaderText = "Sortering";
            this.sortOrderDataGridViewTextBoxColumn.Name = "sortOrderDataGridViewTextBoxColumn";
            this.sortOrderDataGridViewTextBoxColumn.Width = 40;
            // 
            // AccountingCodeItemsBS
            // 
            this.AccountingCodeItemsBS.DataSource = new BELNOLIO.Modules.Production.DataTypes.AccountingCodesItems[0];
            // 
            // AccountingCodeItemsLabel
            // 
            this.AccountingCodeItemsLabel.AutoSize = true;
            this.AccountingCodeItemsLabel.Location = new System.Drawing.Point(261, 19);
            this.AccountingCodeItemsLabel.Name = "AccountingCodeItemsLabel";
            this.AccountingCodeItemsLabel.Size = new System.Drawing.Size(94, 15);
            this.AccountingCodeItemsLabel.TabIndex = 11;
            this.AccountingCodeItemsLabel.Text = "Konteringskoder";
            // 
            // VerificationSeriesTB
            // 
            this.VerificationSeriesTB.Location = new System.Drawing.Point(11, 174);
            this.VerificationSeriesTB.Name = "VerificationSeriesTB";
            this.VerificationSeriesTB.Size = new System.Drawing.Size(50, 23);
            this.VerificationSeriesTB.TabIndex = 10;
            // 
            // VerificationSeriesLabel
            // 
            this.VerificationSeriesLabel.AutoSize = true;
            this.VerificationSeriesLabel.Location = new System.Drawing.Point(8, 156);
            this.VerificationSeriesLabel.Name = "VerificationSeriesLabel";
            this.VerificationSeriesLabel.Size = new System.Drawing.Size(95, 15);
            this.VerificationSeriesLabel.TabIndex = 9;
            this.VerificationSeriesLabel.Text = "Verifikationsserie";
            // 
            // StandardDiscardAccountTB
            // 
            this.StandardDiscardAccountTB.Location = new System.Drawing.Point(11, 130);
            this.StandardDiscardAccountTB.Name = "StandardDiscardAccountTB";
            this.StandardDiscardAccountTB.Size = new System.Drawing.Size(50, 23);
            this.StandardDiscardAccountTB.TabIndex = 8;
            // 
            // StandardDiscardAccountLabel
            // 
            this.StandardDiscardAccountLabel.AutoSize = true;
            this.StandardDiscardAccountLabel.Location = new System.Drawing.Point(8, 112);
            this.StandardDiscardAccountLabel.Name = "StandardDiscardAccountLabel";
            this.StandardDiscardAccountLabel.Size = new System.Drawing.Size(93, 15);
            this.StandardDiscardAccountLabel.TabIndex = 7;
            this.StandardDiscardAccountLabel.Text = "Kassationskonto";
            // 
            // StandardCreditAccountTB
            // 
            this.StandardCreditAccountTB.Location = new System.Drawing.Point(86, 86);
            this.StandardCreditAccountTB.Name = "StandardCreditAccountTB";
            this.StandardCreditAccountTB.Size = new System.Drawing.Size(50, 23);
            this.StandardCreditAccountTB.TabIndex = 6;
            // 
            // StandardCreditAccountLabel
            // 
            this.StandardCreditAccountLabel.AutoSize = true;
            this.StandardCreditAccountLabel.Location = new System.Drawing.Point(83, 64);
            this.StandardCreditAccountLabel.Name = "StandardCreditAccountLabel";
            this.StandardCreditAccountLabel.Size = new System.Drawing.Size(69, 15);
            this.StandardCreditAccountLabel.TabIndex = 5;
            this.StandardCreditAccountLabel.Text = "Kreditkonto";
            // 
            // StandardDebetAccountTB
            // 
            this.StandardDebetAccountTB.Location = new System.Drawing.Point(11, 86);
            this.StandardDebetAccountTB.Name = "StandardDebetAccountTB";
            this.StandardDebetAccountTB.Size = new System.Drawing.Size(50, 23);
            this.StandardDebetAccountTB.TabIndex = 4;
            // 
            // StandardDebitAccountLabel
            // 
            this.StandardDebitAccountLabel.AutoSize = true;
            this.StandardDebitAccountLabel.Location = new System.Drawing.Point(8, 64);
            this.StandardDebitAccountLabel.Name = "StandardDebitAccountLabel";
            this.StandardDebitAccountLabel.Size = new System.Drawing.Size(69, 15);
            this.StandardDebitAccountLabel.TabIndex = 3;
            this.StandardDebitAccountLabel.Text = "Debetkonto";
            // 
            // UseWorkCostsCombo
            // 
            this.UseWorkCostsCombo.Location = new System.Drawing.Point(11, 38);
            this.UseWorkCostsCombo.Name = "UseWorkCostsCombo";
            this.UseWorkCostsCombo.Size = new System.Drawing.Size(50, 23);
            this.UseWorkCostsCombo.TabIndex = 2;
            // 
            // UseWorkCostsLabel
            // 
            this.UseWorkCostsLabel.AutoSize = true;
            this.UseWorkCostsLabel.Location = new System.Drawing.Point(8, 19);
            this.UseWorkCostsLabel.Name = "UseWorkCostsLabel";
            this.UseWorkCostsLabel.Size = new System.Drawing.Size(135, 15);
            this.UseWorkCostsLabel.TabIndex = 1;
            this.UseWorkCostsLabel.Text = "Använd arbetskostnader";
            // 
            // ReservationOrderGB
            // 
            this.ReservationOrderGB.BackColor = System.Drawing.SystemColors.Control;
            this.ReservationOrderGB.Controls.Add(this.CreateReservationOrderBtn);
            this.ReservationOrderGB.Controls.Add(this.ReservationOrderNumberTB);
            this.ReservationOrderGB.Controls.Add(this.ReservationOrderNumberLabel);
            this.ReservationOrderGB.Controls.Add(this.UseReserfationOrderChk);
            this.ReservationOrderGB.Location = new System.Drawing.Point(8, 230);
            this.ReservationOrderGB.Name = "ReservationOrderGB";
            this.ReservationOrderGB.Size = new System.Drawing.Size(220, 95);
            this.ReservationOrderGB.TabIndex = 1;
            this.ReservationOrderGB.TabStop = false;
            this.ReservationOrderGB.Text = "Reservationsorder";
            // 
            // CreateReservationOrderBtn
            // 
            this.CreateReservationOrderBtn.Location = new System.Drawing.Point(117, 61);
            this.CreateReservationOrderBtn.Name = "CreateReservationOrderBtn";
            this.CreateReservationOrderBtn.Size = new System.Drawing.Size(75, 23);
            this.CreateReservationOrderBtn.TabIndex = 3;
            this.CreateReservationOrderBtn.Text = "Skapa ny";
            this.CreateReservationOrderBtn.UseVisualStyleBackColor = true;
            this.CreateReservationOrderBtn.Click += new System.EventHandler(this.CreateReservationOrderBtn_Click);
            // 
            // ReservationOrderNumberTB
            // 
            this.ReservationOrderNumberTB.Location = new System.Drawing.Point(8, 62);
            this.ReservationOrderNumberTB.Name = "ReservationOrderNumberTB";
            this.ReservationOrderNumberTB.Size = new System.Drawing.Size(100, 23);
            this.ReservationOrderNumberTB.TabIndex = 2;
            // 
            // ReservationOrderNumberLabel
            // 
            this.ReservationOrderNumberLabel.AutoSize = true;
            this.ReservationOrderNumberLabel.Location = new System.Drawing.Point(5, 44);
            this.ReservationOrderNumberLabel.Name = "ReservationOrderNumberLabel";
            this.ReservationOrderNumberLabel.Size = new System.Drawing.Size(83, 15);
            this.ReservationOrderNumberLabel.TabIndex = 1;
            this.ReservationOrderNumberLabel.Text = "Ordernummer";
            // 
            // UseReserfationOrderChk
            // 
            this.UseReserfationOrderChk.AutoSize = true;
            this.UseReserfationOrderChk.Location = new System.Drawing.Point(8, 19);
            this.UseReserfationOrderChk.Name = "UseReserfationOrderChk";
            this.UseReserfationOrderChk.Size = new System.Drawing.Size(161, 19);
            this.UseReserfationOrderChk.TabIndex = 0;
            this.UseReserfationOrderChk.Text = "Använd reservationsorder";
            this.UseReserfationOrderChk.UseVisualStyleBackColor = true;
            // 
            // BatchIdentityRelatedGB
            // 
            this.BatchIdentityRelatedGB.BackColor = System.Drawing.SystemColors.Control;
            this.BatchIdentityRelatedGB.Controls.Add(this.BatchDatePatternTB);
            this.BatchIdentityRelatedGB.Controls.Add(this.BatchDatePatternLabel);
            this.BatchIdentityRelatedGB.Controls.Add(this.BatchNumberPatternTB);
            this.BatchIdentityRelatedGB.Controls.Add(this.BatchNumberPatternLabel);
            this.BatchIdentityRelatedGB.Location = new System.Drawing.Point(272, 230);
            this.BatchIdentityRelatedGB.Name = "BatchIdentityRelatedGB";
            this.BatchIdentityRelatedGB.Size = new System.Drawing.Size(428, 95);
            this.BatchIdentityRelatedGB.TabIndex = 2;
            this.BatchIdentityRelatedGB.TabStop = false;
            this.BatchIdentityRelatedGB.Text = "Batch";
            // 
            // BatchDatePatternTB
            // 
            this.BatchDatePatternTB.Location = new System.Drawing.Point(224, 61);
            this.BatchDatePatternTB.Name = "BatchDatePatternTB";
            this.BatchDatePatternTB.Size = new System.Drawing.Size(120, 23);
            this.BatchDatePatternTB.TabIndex = 3;
            // 
            // BatchDatePatternLabel
            // 
            this.BatchDatePatternLabel.AutoSize = true;
            this.BatchDatePatternLabel.Location = new System.Drawing.Point(221, 27);
            this.BatchDatePatternLabel.Name = "BatchDatePatternLabel";
            this.BatchDatePatternLabel.Size = new System.Drawing.Size(107, 15);
            this.BatchDatePatternLabel.TabIndex = 2;
            this.BatchDatePatternLabel.Text = "Mönster för datum";
            // 
            // BatchNumberPatternTB
            // 
            this.BatchNumberPatternTB.Location = new System.Drawing.Point(11, 45);
            this.BatchNumberPatternTB.Name = "BatchNumberPatternTB";
            this.BatchNumberPatternTB.Size = new System.Drawing.Size(200, 23);
            this.BatchNumberPatternTB.TabIndex = 1;
            // 
            // BatchNumberPatternLabel
            // 
            this.BatchNumberPatternLabel.AutoSize = true;
            this.BatchNumberPatternLabel.Location = new System.Drawing.Point(8, 27);
            this.BatchNumberPatternLabel.Name = "BatchNumberPatternLabel";
            this.BatchNumberPatternLabel.Size = new System.Drawing.Size(148, 15);
            this.BatchNumberPatternLabel.TabIndex = 0;
            this.BatchNumberPatternLabel.Text = "Mönster för batchnummer";
            // 
            // InPriceGB
            // 
            this.InPriceGB.BackColor = System.Drawing.SystemColors.Control;
            this.InPriceGB.Controls.Add(this.UpdateEstPriceChk);
            this.InPriceGB.Controls.Add(this.UseFIFOAsInpriceRadio);
            this.InPriceGB.Controls.Add(this.CalculateInPriceRadio);
            this.InPriceGB.Controls.Add(this.IncludeCalcOtherChk);
            this.InPriceGB.Controls.Add(this.IncludeCalcCargoChk);
            this.InPriceGB.Controls.Add(this.IncludeCalcInPriceChk);
            this.InPriceGB.Controls.Add(this.IncludeFromCalcPriceLabel);
            this.InPriceGB.Controls.Add(this.PriorityDownBtn);
            this.InPriceGB.Controls.Add(this.PriorityUpBtn);
            this.InPriceGB.Controls.Add(this.PriceBasedOnLB);
            this.InPriceGB.Controls.Add(this.PriceBasePriorityLabel);
            this.InPriceGB.Controls.Add(this.NonStockGoodsIncludedInPriceChk);
            this.InPriceGB.Controls.Add(this.DiscardsIncludedInPriceChk);
            this.InPriceGB.Controls.Add(this.UseBaseArtEstimatedPriceRadio);
            this.InPriceGB.Location = new System.Drawing.Point(8, 331);
            this.InPriceGB.Name = "InPriceGB";
            this.InPriceGB.Size = new System.Drawing.Size(800, 162);
            this.InPriceGB.TabIndex = 3;
            this.InPriceGB.TabStop = false;
            this.InPriceGB.Text = "Beräkning av inpris för producerade artiklar";
            // 
            // UseFIFOAsInpriceRadio
            // 
            this.UseFIFOAsInpriceRadio.AutoSize = true;
            this.UseFIFOAsInpriceRadio.Location = new System.Drawing.Point(9, 37);
            this.UseFIFOAsInpriceRadio.Name = "UseFIFOAsInpriceRadio";
            this.UseFIFOAsInpriceRadio.Size = new System.Drawing.Size(203, 19);
            this.UseFIFOAsInpriceRadio.TabIndex = 1;
            this.UseFIFOAsInpriceRadio.TabStop = true;
            this.UseFIFOAsInpriceRadio.Text = "Använd ingrediensernas FIFO-pris";
            this.UseFIFOAsInpriceRadio.UseVisualStyleBackColor = true;
            this.UseFIFOAsInpriceRadio.CheckedChanged += new System.EventHandler(this.UseBaseArtEstimatedPriceChk_CheckedChanged);
            // 
            // CalculateInPriceRadio
            // 
            this.CalculateInPriceRadio.AutoSize = true;
            this.CalculateInPriceRadio.Location = new System.Drawing.Point(8, 62);
            this.CalculateInPriceRadio.Name = "CalculateInPriceRadio";
            this.CalculateInPriceRadio.Size = new System.Drawing.Size(134, 19);
            this.CalculateInPriceRadio.TabIndex = 2;
            this.CalculateInPriceRadio.TabStop = true;
            this.CalculateInPriceRadio.Text = "Beräkna inköpspriset";
            this.CalculateInPriceRadio.UseVisualStyleBackColor = true;
            this.CalculateInPriceRadio.CheckedChanged += new System.EventHandler(this.UseBaseArtEstimatedPriceChk_CheckedChanged);
            // 
            // IncludeCalcOtherChk
            // 
            this.IncludeCalcOtherChk.AutoSize = true;
            this.IncludeCalcOtherChk.Location = new System.Drawing.Point(476, 97);
            this.IncludeCalcOtherChk.Name = "IncludeCalcOtherChk";
            this.IncludeCalcOtherChk.Size = new System.Drawing.Size(116, 19);
            this.IncludeCalcOtherChk.TabIndex = 13;
            this.IncludeCalcOtherChk.Text = "Övriga kostnader";
            this.IncludeCalcOtherChk.UseVisualStyleBackColor = true;
            // 
            // IncludeCalcCargoChk
            // 
            this.IncludeCalcCargoChk.AutoSize = true;
            this.IncludeCalcCargoChk.Location = new System.Drawing.Point(476, 69);
            this.IncludeCalcCargoChk.Name = "IncludeCalcCargoChk";
            this.IncludeCalcCargoChk.Size = new System.Drawing.Size(52, 19);
            this.IncludeCalcCargoChk.TabIndex = 12;
            this.IncludeCalcCargoChk.Text = "Frakt";
            this.IncludeCalcCargoChk.UseVisualStyleBackColor = true;
            // 
            // IncludeCalcInPriceChk
            // 
            this.IncludeCalcInPriceChk.AutoSize = true;
            this.IncludeCalcInPriceChk.Location = new System.Drawing.Point(476, 44);
            this.IncludeCalcInPriceChk.Name = "IncludeCalcInPriceChk";
            this.IncludeCalcInPriceChk.Size = new System.Drawing.Size(80, 19);
            this.IncludeCalcInPriceChk.TabIndex = 11;
            this.IncludeCalcInPriceChk.Text = "Inköpspris";
            this.IncludeCalcInPriceChk.UseVisualStyleBackColor = true;
            // 
            // IncludeFromCalcPriceLabel
            // 
            this.IncludeFromCalcPriceLabel.AutoSize = true;
            this.IncludeFromCalcPriceLabel.Location = new System.Drawing.Point(473, 20);
            this.IncludeFromCalcPriceLabel.Name = "IncludeFromCalcPriceLabel";
            this.IncludeFromCalcPriceLabel.Size = new System.Drawing.Size(117, 15);
            this.IncludeFromCalcPriceLabel.TabIndex = 10;
            this.IncludeFromCalcPriceLabel.Text = "Kalkylpriset består av";
            // 
            // PriorityDownBtn
            // 
            this.PriorityDownBtn.Location = new System.Drawing.Point(375, 122);
            this.PriorityDownBtn.Name = "PriorityDownBtn";
            this.PriorityDownBtn.Size = new System.Drawing.Size(60, 23);
            this.PriorityDownBtn.TabIndex = 9;
            this.PriorityDownBtn.Text = "Ner";
            this.PriorityDownBtn.UseVisualStyleBackColor = true;
            this.PriorityDownBtn.Click += new System.EventHandler(this.PriorityUpBtn_Click);
            // 
            // PriorityUpBtn
            // 
            this.PriorityUpBtn.Location = new System.Drawing.Point(309, 122);
            this.PriorityUpBtn.Name = "PriorityUpBtn";
            this.PriorityUpBtn.Size = new System.Drawing.Size(60, 23);
            this.PriorityUpBtn.TabIndex = 8;
            this.PriorityUpBtn.Text = "Upp";
            this.PriorityUpBtn.UseVisualStyleBackColor = true;
            this.PriorityUpBtn.Click += new System.EventHandler(this.PriorityUpBtn_Click);
            // 
            // PriceBasedOnLB
            // 
            this.PriceBasedOnLB.FormattingEnabled = true;
            this.PriceBasedOnLB.ItemHeight = 15;
            this.PriceBasedOnLB.Location = new System.Drawing.Point(309, 37);
            this.PriceBasedOnLB.Name = "PriceBasedOnLB";
            this.PriceBasedOnLB.Size = new System.Drawing.Size(150, 79);
            this.PriceBasedOnLB.TabIndex = 7;
            // 
            // PriceBasePriorityLabel
            // 
            this.PriceBasePriorityLabel.AutoSize = true;
            this.PriceBasePriorityLabel.Location = new System.Drawing.Point(306, 19);
            this.PriceBasePriorityLabel.Name = "PriceBasePriorityLabel";
            this.PriceBasePriorityLabel.Size = new System.Drawing.Size(99, 15);
            this.PriceBasePriorityLabel.TabIndex = 6;
            this.PriceBasePriorityLabel.Text = "Basera inpriset på";
            // 
            // NonStockGoodsIncludedInPriceChk
            // 
            this.NonStockGoodsIncludedInPriceChk.AutoSize = true;
            this.NonStockGoodsIncludedInPriceChk.Location = new System.Drawing.Point(28, 112);
            this.NonStockGoodsIncludedInPriceChk.Name = "NonStockGoodsIncludedInPriceChk";
            this.NonStockGoodsIncludedInPriceChk.Size = new System.Drawing.Size(181, 19);
            this.NonStockGoodsIncludedInPriceChk.TabIndex = 4;
            this.NonStockGoodsIncludedInPriceChk.Text = "Icke lagervaror ingår i inpriset";
            this.NonStockGoodsIncludedInPriceChk.UseVisualStyleBackColor = true;
            // 
            // DiscardsIncludedInPriceChk
            // 
            this.DiscardsIncludedInPriceChk.AutoSize = true;
            this.DiscardsIncludedInPriceChk.Location = new System.Drawing.Point(28, 87);
            this.DiscardsIncludedInPriceChk.Name = "DiscardsIncludedInPriceChk";
            this.DiscardsIncludedInPriceChk.Size = new System.Drawing.Size(164, 19);
            this.DiscardsIncludedInPriceChk.TabIndex = 3;
            this.DiscardsIncludedInPriceChk.Text = "Kassationer ingår i inpriset";
            this.DiscardsIncludedInPriceChk.UseVisualStyleBackColor = true;
            // 
            // UseBaseArtEstimatedPriceRadio
            // 
            this.UseBaseArtEstimatedPriceRadio.AutoSize = true;
            this.UseBaseArtEstimatedPriceRadio.Location = new System.Drawing.Point(8, 19);
            this.UseBaseArtEstimatedPriceRadio.Name = "UseBaseArtEstimatedPriceRadio";
            this.UseBaseArtEstimatedPriceRadio.Size = new System.Drawing.Size(236, 19);
            this.UseBaseArtEstimatedPriceRadio.TabIndex = 0;
            this.UseBaseArtEstimatedPriceRadio.Text = "Använd försäljningsartikelns kalkylinpris";
            this.UseBaseArtEstimatedPriceRadio.UseVisualStyleBackColor = true;
            this.UseBaseArtEstimatedPriceRadio.CheckedChanged += new System.EventHandler(this.UseBaseArtEstimatedPriceChk_CheckedChanged);
            // 
            // UpdateEstPriceChk
            // 
            this.UpdateEstPriceChk.AutoSize = true;
            this.UpdateEstPriceChk.Location = new System.Drawing.Point(28, 137);
            this.UpdateEstPriceChk.Name = "UpdateEstPriceChk";
            this.UpdateEstPriceChk.Size = new System.Drawing.Size(262, 19);
            this.UpdateEstPriceChk.TabIndex = 5;
            this.UpdateEstPriceChk.Text = "Uppdatera kalkylinpris på försäljningsartikeln";
            this.UpdateEstPriceChk.UseVisualStyleBackColor = true;
            // 
            // SettingsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.InPriceGB);
            this.Controls.Add(this.BatchIdentityRelatedGB);
            this.Controls.Add(this.ReservationOrderGB);
            this.Controls.Add(this.WorkCostRelatedGB);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SettingsUserControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.Tag = "Produktion";
            this.Load += new System.EventHandler(this.SettingsUserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SettingsBS)).EndInit();
            this.WorkCostRelatedGB.ResumeLayout(false);
            this.WorkCostRelatedGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccountingCodeItemsDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountingCodeItemsBS)).EndInit();
            this.ReservationOrderGB.ResumeLayout(false);
            this.ReservationOrderGB.PerformLayout();
            this.BatchIdentityRelatedGB.ResumeLayout(false);
            this.BatchIdentityRelatedGB.PerformLayout();
            this.InPriceGB.ResumeLayout(false);
            this.InPriceGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PriceCalcRulesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PricePriorityListBS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource SettingsBS;
        private System.Windows.Forms.GroupBox WorkCostRelatedGB;
        private System.Windows.Forms.ComboBox UseWorkCostsCombo;
        private System.Windows.Forms.Label UseWorkCostsLabel;
        private System.Windows.Forms.TextBox StandardCreditAccountTB;
        private System.Windows.Forms.Label StandardCreditAccountLabel;
        private System.Windows.Forms.TextBox StandardDebetAccountTB;
        private System.Windows.Forms.Label StandardDebitAccountLabel;
        private System.Windows.Forms.TextBox StandardDiscardAccountTB;
        private System.Windows.Forms.Label StandardDiscardAccountLabel;
        private System.Windows.Forms.TextBox VerificationSeriesTB;
        private System.Windows.Forms.Label VerificationSeriesLabel;
        private System.Windows.Forms.DataGridView AccountingCodeItemsDGV;
        private System.Windows.Forms.Label AccountingCodeItemsLabel;
        private System.Windows.Forms.BindingSource AccountingCodeItemsBS;
        private System.Windows.Forms.DataGridViewCheckBoxColumn standardDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn activeDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn textDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn debitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn creditDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sortOrderDataGridViewTextBoxColumn;
        private System.Windows.Forms.GroupBox ReservationOrderGB;
        private System.Windows.Forms.Button CreateReservationOrderBtn;
        private System.Windows.Forms.TextBox ReservationOrderNumberTB;
        private System.Windows.Forms.Label ReservationOrderNumberLabel;
        private System.Windows.Forms.CheckBox UseReserfationOrderChk;
        private System.Windows.Forms.GroupBox BatchIdentityRelatedGB;
        private System.Windows.Forms.Label BatchNumberPatternLabel;
        private System.Windows.Forms.TextBox BatchNumberPatternTB;
        private System.Windows.Forms.GroupBox InPriceGB;
        private System.Windows.Forms.CheckBox DiscardsIncludedInPriceChk;
        private System.Windows.Forms.RadioButton UseBaseArtEstimatedPriceRadio;
        private System.Windows.Forms.CheckBox NonStockGoodsIncludedInPriceChk;
        private System.Windows.Forms.CheckBox IncludeCalcOtherChk;
        private System.Windows.Forms.CheckBox IncludeCalcCargoChk;
        private System.Windows.Forms.CheckBox IncludeCalcInPriceChk;
        private System.Windows.Forms.Label IncludeFromCalcPriceLabel;
        private System.Windows.Forms.Button PriorityDownBtn;
        private System.Windows.Forms.Button PriorityUpBtn;
        private System.Windows.Forms.ListBox PriceBasedOnLB;
        private System.Windows.Forms.Label PriceBasePriorityLabel;
        private System.Windows.Forms.Label BatchDatePatternLabel;
        private System.Windows.Forms.TextBox BatchDatePatternTB;
        private System.Windows.Forms.BindingSource PriceCalcRulesBS;
        private System.Windows.Forms.BindingSource PricePriorityListBS;
        private System.Windows.Forms.RadioButton CalculateInPriceRadio;
        private System.Windows.Forms.RadioButton UseFIFOAsInpriceRadio;
        private System.Windows.Forms.CheckBox UpdateEstPriceChk;
    }
}
