using Production.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BELNOLIO.Modules.Production.Controllers;
using BELNOLIO.Modules.Production.Models;
using BELNOLIOCommonClasses.Logging;

namespace BELNOLIO.Modules.Production.Views
{
    partial class ArticlesView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            this.FilterPanel = new System.Windows.Forms.Panel();
            this.SelectViewButton = new System.Windows.Forms.Button();
            this.RefreshListBtn = new System.Windows.Forms.Button();
            this.StartProductionBtn = new System.Windows.Forms.Button();
            this.FilterSupplierTB = new System.Windows.Forms.TextBox();
            this.FilterSupplierLabel = new System.Windows.Forms.Label();
            this.FilterArtNoTB = new System.Windows.Forms.TextBox();
            this.FilterArtNoLabel = new System.Windows.Forms.Label();
            this.RefreshListTimer = new System.Windows.Forms.Timer(this.components);
            this.FilterTimer = new System.Windows.Forms.Timer(this.components);
            this.Splitbox = new System.Windows.Forms.SplitContainer();
            this.ArticlesList = new System.Windows.Forms.DataGridView();
            this.articleNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameXDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitcodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityinstockDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityToDeliverInDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.possibleToProduceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArticlesBS = new System.Windows.Forms.BindingSource(this.components);
            this.RecipeList = new System.Windows.Forms.DataGridView();
            this.articleNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyInStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisposableInStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainSupplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountingCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditAccountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitAccountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceEachCalcDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceTotalCalcDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shortnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecipeBS = new System.Windows.Forms.BindingSource(this.components);
            this.ProdArtTitleLabel = new System.Windows.Forms.Label();
            this.SyncRecipeTimer = new System.Windows.Forms.Timer(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectViewContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SelectBookingViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.keyboardShortcutsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LicenseInfoPanel = new System.Windows.Forms.Panel();
            this.LicenseInfoLabel = new System.Windows.Forms.Label();
            this.FilterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Splitbox)).BeginInit();
            this.Splitbox.Panel1.SuspendLayout();
            this.Splitbox.Panel2.SuspendLayout();
            this.Splitbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ArticlesList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArticlesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecipeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecipeBS)).BeginInit();
            this.SelectViewContextMenu.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.LicenseInfoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FilterPanel
            // 
            this.FilterPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.FilterPanel.Controls.Add(this.SelectViewButton);
            this.FilterPanel.Controls.Add(this.RefreshListBtn);
            this.FilterPanel.Controls.Add(this.StartProductionBtn);
            this.FilterPanel.Controls.Add(this.FilterSupplierTB);
            this.FilterPanel.Controls.Add(this.FilterSupplierLabel);
            this.FilterPanel.Controls.Add(this.FilterArtNoTB);
            this.FilterPanel.Controls.Add(this.FilterArtNoLabel);
            this.FilterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FilterPanel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.FilterPanel.Location = new System.Drawing.Point(0, 0);
            this.FilterPanel.Name = "FilterPanel";
            this.FilterPanel.Size = new System.Drawing.Size(1000, 59);
            this.FilterPanel.TabIndex = 1;
            // 
            // SelectViewButton
            // 
            this.SelectViewButton.AccessibleName = "Välj vy";
            this.SelectViewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectViewButton.BackColor = System.Drawing.SystemColors.Control;
            this.SelectViewButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SelectViewButton.Location = new System.Drawing.Point(942, 2);
            this.SelectViewButton.Name = "SelectViewButton";
            this.SelectViewButton.Size = new System.Drawing.Size(55, 55);
            this.SelectViewButton.TabIndex = 10;
            this.SelectViewButton.Text = "Vy";
            this.SelectViewButton.UseVisualStyleBackColor = false;
            this.SelectViewButton.Click += new System.EventHandler(this.SelectViewButton_Click);
            // 
            // RefreshListBtn
            // 
            this.RefreshListBtn.AccessibleName = "Uppdatera artikellistan";
            this.RefreshListBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RefreshListBtn.BackColor = System.Drawing.SystemColors.Control;
            this.RefreshListBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RefreshListBtn.Image = global::Production.Properties.Resources.refresh_2_32_black;
            this.RefreshListBtn.Location = new System.Drawing.Point(881, 2);
            this.RefreshListBtn.Name = "RefreshListBtn";
            this.RefreshListBtn.Size = new System.Drawing.Size(55, 55);
            this.RefreshListBtn.TabIndex = 9;
            this.RefreshListBtn.UseVisualStyleBackColor = false;
            this.RefreshListBtn.Click += new System.EventHandler(this.RefreshListBtn_Click);
            // 
            // StartProductionBtn
            // 
            this.StartProductionBtn.BackColor = System.Drawing.SystemColors.Control;
            this.StartProductionBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.StartProductionBtn.Location = new System.Drawing.Point(247, 20);
            this.StartProductionBtn.Name = "StartProductionBtn";
            this.StartProductionBtn.Size = new System.Drawing.Size(100, 25);
            this.StartProductionBtn.TabIndex = 4;
            this.StartProductionBtn.Text = "&Producera >";
            this.StartProductionBtn.UseVisualStyleBackColor = false;
            this.StartProductionBtn.Click += new System.EventHandler(this.StartProductionBtn_Click);
            // 
            // FilterSupplierTB
            // 
            this.FilterSupplierTB.Location = new System.Drawing.Point(125, 21);
            this.FilterSupplierTB.Name = "FilterSupplierTB";
            this.FilterSupplierTB.Size = new System.Drawing.Size(100, 23);
            this.FilterSupplierTB.TabIndex = 3;
            this.FilterSupplierTB.Visible = false;
            this.FilterSupplierTB.TextChanged += new System.EventHandler(this.FilterInfoChanged);
            // 
            // FilterSupplierLabel
            // 
            this.FilterSupplierLabel.AutoSize = true;
            this.FilterSupplierLabel.Location = new System.Drawing.Point(122, 3);
            this.FilterSupplierLabel.Name = "FilterSupplierLabel";
            this.FilterSupplierLabel.Size = new System.Drawing.Size(63, 15);
            this.FilterSupplierLabel.TabIndex = 2;
            this.FilterSupplierLabel.Text = "&Leverantör";
            this.FilterSupplierLabel.Visible = false;
            // 
            // FilterArtNoTB
            // 
            this.FilterArtNoTB.Location = new System.Drawing.Point(6, 21);
            this.FilterArtNoTB.Name = "FilterArtNoTB";
            this.FilterArtNoTB.Size = new System.Drawing.Size(100, 23);
            this.FilterArtNoTB.TabIndex = 1;
            this.FilterArtNoTB.TextChanged += new System.EventHandler(this.FilterInfoChanged);
            // 
            // FilterArtNoLabel
            // 
            this.FilterArtNoLabel.AutoSize = true;
            this.FilterArtNoLabel.Location = new System.Drawing.Point(3, 3);
            this.FilterArtNoLabel.Name = "FilterArtNoLabel";
            this.FilterArtNoLabel.Size = new System.Drawing.Size(87, 15);
            this.FilterArtNoLabel.TabIndex = 0;
            this.FilterArtNoLabel.Text = "A&rtikelnummer";
            // 
            // RefreshListTimer
            // 
            this.RefreshListTimer.Enabled = true;
            this.RefreshListTimer.Tick += new System.EventHandler(this.RefreshListTimer_Tick);
            // 
            // FilterTimer
            // 
            this.FilterTimer.Interval = 300;
            this.FilterTimer.Tick += new System.EventHandler(this.FilterTimer_Tick);
            // 
            // Splitbox
            // 
            this.Splitbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Splitbox.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.Splitbox.Location = new System.Drawing.Point(0, 109);
            this.Splitbox.Name = "Splitbox";
            // 
            // Splitbox.Panel1
            // 
            this.Splitbox.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.Splitbox.Panel1.Controls.Add(this.ArticlesList);
            // 
            // Splitbox.Panel2
            // 
            this.Splitbox.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.Splitbox.Panel2.Controls.Add(this.RecipeList);
            this.Splitbox.Panel2.Controls.Add(this.ProdArtTitleLabel);
            this.Splitbox.Panel2MinSize = 300;
            this.Splitbox.Size = new System.Drawing.Size(1000, 441);
            this.Splitbox.SplitterDistance = 500;
            this.Splitbox.TabIndex = 4;
            // 
            // ArticlesList
            // 
            this.ArticlesList.AccessibleName = "Försäljningsartiklar";
            this.ArticlesList.AllowUserToAddRows = false;
            this.ArticlesList.AllowUserToDeleteRows = false;
            this.ArticlesList.AllowUserToResizeRows = false;
            this.ArticlesList.AutoGenerateColumns = false;
            this.ArticlesList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ArticlesList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.articleNoDataGridViewTextBoxColumn1,
            this.nameDataGridViewTextBoxColumn,
            this.nameXDataGridViewTextBoxColumn,
            this.unitcodeDataGridViewTextBoxColumn,
            this.quantityinstockDataGridViewTextBoxColumn,
            this.quantityToDeliverInDataGridViewTextBoxColumn,
            this.possibleToProduceDataGridViewTextBoxColumn});
            this.ArticlesList.DataSource = this.ArticlesBS;
            this.ArticlesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ArticlesList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.ArticlesList.Location = new System.Drawing.Point(0, 0);
            this.ArticlesList.Name = "ArticlesList";
            this.ArticlesList.RowHeadersVisible = false;
            this.ArticlesList.RowHeadersWidth = 82;
            this.ArticlesList.ShowEditingIcon = false;
            this.ArticlesList.Size = new System.Drawing.Size(500, 441);
            this.ArticlesList.StandardTab = true;
            this.ArticlesList.TabIndex = 3;
            this.ArticlesList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ArticlesList_CellFormatting);
            // 
            // articleNoDataGridViewTextBoxColumn1
            // 
            this.articleNoDataGridViewTextBoxColumn1.DataPropertyName = "ArticleNo";
            this.articleNoDataGridViewTextBoxColumn1.HeaderText = "Artikelnr";
            this.articleNoDataGridViewTextBoxColumn1.MinimumWidth = 10;
            this.articleNoDataGridViewTextBoxColumn1.Name = "articleNoDataGridViewTextBoxColumn1";
            this.articleNoDataGridViewTextBoxColumn1.Width = 120;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Benämning";
            this.nameDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.Width = 200;
            // 
            // nameXDataGridViewTextBoxColumn
            // 
            this.nameXDataGridViewTextBoxColumn.DataPropertyName = "Name_X";
            this.nameXDataGridViewTextBoxColumn.HeaderText = "Annan benämning";
            this.nameXDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.nameXDataGridViewTextBoxColumn.Name = "nameXDataGridViewTextBoxColumn";
            this.nameXDataGridViewTextBoxColumn.Width = 130;
            // 
            // unitcodeDataGridViewTextBoxColumn
            // 
            this.unitcodeDataGridViewTextBoxColumn.DataPropertyName = "Unit_code";
            this.unitcodeDataGridViewTextBoxColumn.HeaderText = "Enhet";
            this.unitcodeDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.unitcodeDataGridViewTextBoxColumn.Name = "unitcodeDataGridViewTextBoxColumn";
            this.unitcodeDataGridViewTextBoxColumn.Width = 60;
            // 
            // quantityinstockDataGridViewTextBoxColumn
            // 
            this.quantityinstockDataGridViewTextBoxColumn.DataPropertyName = "Quantity_in_stock";
            this.quantityinstockDataGridViewTextBoxColumn.HeaderText = "I lager";
            this.quantityinstockDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.quantityinstockDataGridViewTextBoxColumn.Name = "quantityinstockDataGridViewTextBoxColumn";
            this.quantityinstockDataGridViewTextBoxColumn.Width = 80;
            // 
            // quantityToDeliverInDataGridViewTextBoxColumn
            // 
            this.quantityToDeliverInDataGridViewTextBoxColumn.DataPropertyName = "QuantityToDeliverIn";
            this.quantityToDeliverInDataGridViewTextBoxColumn.HeaderText = "Antal att leverera in";
            this.quantityToDeliverInDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.quantityToDeliverInDataGridViewTextBoxColumn.Name = "quantityToDeliverInDataGridViewTextBoxColumn";
            this.quantityToDeliverInDataGridViewTextBoxColumn.Visible = false;
            this.quantityToDeliverInDataGridViewTextBoxColumn.Width = 200;
            // 
            // possibleToProduceDataGridViewTextBoxColumn
            // 
            this.possibleToProduceDataGridViewTextBoxColumn.DataPropertyName = "PossibleToProduce";
            this.possibleToProduceDataGridViewTextBoxColumn.HeaderText = "Möjligt att producera";
            this.possibleToProduceDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.possibleToProduceDataGridViewTextBoxColumn.Name = "possibleToProduceDataGridViewTextBoxColumn";
            this.possibleToProduceDataGridViewTextBoxColumn.Width = 80;
            // 
            // ArticlesBS
            // 
            this.ArticlesBS.DataSource = new System.Collections.Generic.List<BELNOLIO.Modules.Production.Models.ProduceableArticleListItem>();
            this.ArticlesBS.CurrentChanged += new System.EventHandler(this.ArticlesBS_CurrentChanged);
            // 
            // RecipeList
            // 
            this.RecipeList.AccessibleName = "Receptartiklar";
            this.RecipeList.AllowUserToAddRows = false;
            this.RecipeList.AllowUserToDeleteRows = false;
            this.RecipeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RecipeList.AutoGenerateColumns = false;
            this.RecipeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RecipeList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.articleNoDataGridViewTextBoxColumn,
            this.textDataGridViewTextBoxColumn,
            this.quantityDataGridViewTextBoxColumn,
            this.unitDataGridViewTextBoxColumn,
            this.QtyInStock,
            this.DisposableInStock,
            this.MainSupplier,
            this.accountingCodeDataGridViewTextBoxColumn,
            this.accountDataGridViewTextBoxColumn,
            this.creditAccountDataGridViewTextBoxColumn,
            this.debitAccountDataGridViewTextBoxColumn,
            this.priceEachCalcDataGridViewTextBoxColumn,
            this.priceTotalCalcDataGridViewTextBoxColumn,
            this.shortnameDataGridViewTextBoxColumn});
            this.RecipeList.DataSource = this.RecipeBS;
            this.RecipeList.Location = new System.Drawing.Point(16, 48);
            this.RecipeList.Name = "RecipeList";
            this.RecipeList.ReadOnly = true;
            this.RecipeList.RowHeadersVisible = false;
            this.RecipeList.RowHeadersWidth = 82;
            this.RecipeList.Size = new System.Drawing.Size(460, 376);
            this.RecipeList.StandardTab = true;
            this.RecipeList.TabIndex = 1;
            // 
            // articleNoDataGridViewTextBoxColumn
            // 
            this.articleNoDataGridViewTextBoxColumn.DataPropertyName = "ArticleNo";
            this.articleNoDataGridViewTextBoxColumn.Frozen = true;
            this.articleNoDataGridViewTextBoxColumn.HeaderText = "Artikelnummer";
            this.articleNoDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.articleNoDataGridViewTextBoxColumn.Name = "articleNoDataGridViewTextBoxColumn";
            this.articleNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.articleNoDataGridViewTextBoxColumn.Width = 120;
            // 
            // textDataGridViewTextBoxColumn
            // 
            this.textDataGridViewTextBoxColumn.DataPropertyName = "Text";
            this.textDataGridViewTextBoxColumn.HeaderText = "Benämning";
            this.textDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.textDataGridViewTextBoxColumn.Name = "textDataGridViewTextBoxColumn";
            this.textDataGridViewTextBoxColumn.ReadOnly = true;
            this.textDataGridViewTextBoxColumn.Width = 140;
            // 
            // quantityDataGridViewTextBoxColumn
            // 
            this.quantityDataGridViewTextBoxColumn.DataPropertyName = "Quantity";
            this.quantityDataGridViewTextBoxColumn.HeaderText = "Antal";
            this.quantityDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.quantityDataGridViewTextBoxColumn.Name = "quantityDataGridViewTextBoxColumn";
            this.quantityDataGridViewTextBoxColumn.ReadOnly = true;
            this.quantityDataGridViewTextBoxColumn.Width = 40;
            // 
            // unitDataGridViewTextBoxColumn
            // 
            this.unitDataGridViewTextBoxColumn.DataPropertyName = "Unit";
            this.unitDataGridViewTextBoxColumn.HeaderText = "Enhet";
            this.unitDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.unitDataGridViewTextBoxColumn.Name = "unitDataGridViewTextBoxColumn";
            this.unitDataGridViewTextBoxColumn.ReadOnly = true;
            this.unitDataGridViewTextBoxColumn.Width = 40;
            // 
            // QtyInStock
            // 
            this.QtyInStock.DataPropertyName = "QtyInStock";
            this.QtyInStock.HeaderText = "I lager";
            this.QtyInStock.MinimumWidth = 10;
            this.QtyInStock.Name = "QtyInStock";
            this.QtyInStock.ReadOnly = true;
            this.QtyInStock.Width = 50;
            // 
            // DisposableInStock
            // 
            this.DisposableInStock.DataPropertyName = "DisposableInStock";
            this.DisposableInStock.HeaderText = "Disponibelt";
            this.DisposableInStock.MinimumWidth = 10;
            this.DisposableInStock.Name = "DisposableInStock";
            this.DisposableInStock.ReadOnly = true;
            this.DisposableInStock.Width = 50;
            // 
            // MainSupplier
            // 
            this.MainSupplier.DataPropertyName = "MainSupplier";
            this.MainSupplier.HeaderText = "Huvudleverantör";
            this.MainSupplier.MinimumWidth = 10;
            this.MainSupplier.Name = "MainSupplier";
            this.MainSupplier.ReadOnly = true;
            this.MainSupplier.Width = 90;
            // 
            // accountingCodeDataGridViewTextBoxColumn
            // 
            this.accountingCodeDataGridViewTextBoxColumn.DataPropertyName = "AccountingCode";
            this.accountingCodeDataGridViewTextBoxColumn.HeaderText = "Konteringskod";
            this.accountingCodeDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.accountingCodeDataGridViewTextBoxColumn.Name = "accountingCodeDataGridViewTextBoxColumn";
            this.accountingCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.accountingCodeDataGridViewTextBoxColumn.Visible = false;
            this.accountingCodeDataGridViewTextBoxColumn.Width = 50;
            // 
            // accountDataGridViewTextBoxColumn
            // 
            this.accountDataGridViewTextBoxColumn.DataPropertyName = "Account";
            this.accountDataGridViewTextBoxColumn.HeaderText = "Konto (in/utleverans)";
            this.accountDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.accountDataGridViewTextBoxColumn.Name = "accountDataGridViewTextBoxColumn";
            this.accountDataGridViewTextBoxColumn.ReadOnly = true;
            this.accountDataGridViewTextBoxColumn.Width = 50;
            // 
            // creditAccountDataGridViewTextBoxColumn
            // 
            this.creditAccountDataGridViewTextBoxColumn.DataPropertyName = "CreditAccount";
            this.creditAccountDataGridViewTextBoxColumn.HeaderText = "Kredit konto";
            this.creditAccountDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.creditAccountDataGridViewTextBoxColumn.Name = "creditAccountDataGridViewTextBoxColumn";
            this.creditAccountDataGridViewTextBoxColumn.ReadOnly = true;
            this.creditAccountDataGridViewTextBoxColumn.Width = 50;
            // 
            // debitAccountDataGridViewTextBoxColumn
            // 
            this.debitAccountDataGridViewTextBoxColumn.DataPropertyName = "DebitAccount";
            this.debitAccountDataGridViewTextBoxColumn.HeaderText = "Debit konto";
            this.debitAccountDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.debitAccountDataGridViewTextBoxColumn.Name = "debitAccountDataGridViewTextBoxColumn";
            this.debitAccountDataGridViewTextBoxColumn.ReadOnly = true;
            this.debitAccountDataGridViewTextBoxColumn.Width = 50;
            // 
            // priceEachCalcDataGridViewTextBoxColumn
            // 
            this.priceEachCalcDataGridViewTextBoxColumn.DataPropertyName = "PriceEachCalc";
            this.priceEachCalcDataGridViewTextBoxColumn.HeaderText = "Pris styck";
            this.priceEachCalcDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.priceEachCalcDataGridViewTextBoxColumn.Name = "priceEachCalcDataGridViewTextBoxColumn";
            this.priceEachCalcDataGridViewTextBoxColumn.ReadOnly = true;
            this.priceEachCalcDataGridViewTextBoxColumn.Width = 60;
            // 
            // priceTotalCalcDataGridViewTextBoxColumn
            // 
            this.priceTotalCalcDataGridViewTextBoxColumn.DataPropertyName = "PriceTotalCalc";
            this.priceTotalCalcDataGridViewTextBoxColumn.HeaderText = "Pris totalt";
            this.priceTotalCalcDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.priceTotalCalcDataGridViewTextBoxColumn.Name = "priceTotalCalcDataGridViewTextBoxColumn";
            this.priceTotalCalcDataGridViewTextBoxColumn.ReadOnly = true;
            this.priceTotalCalcDataGridViewTextBoxColumn.Width = 70;
            // 
            // shortnameDataGridViewTextBoxColumn
            // 
            this.shortnameDataGridViewTextBoxColumn.DataPropertyName = "Shortname";
            this.shortnameDataGridViewTextBoxColumn.HeaderText = "Kortnamn";
            this.shortnameDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.shortnameDataGridViewTextBoxColumn.Name = "shortnameDataGridViewTextBoxColumn";
            this.shortnameDataGridViewTextBoxColumn.ReadOnly = true;
            this.shortnameDataGridViewTextBoxColumn.Width = 80;
            // 
            // RecipeBS
            // 
            this.RecipeBS.DataSource = new System.Collections.Generic.List<BELNOLIO.Modules.Production.Models.RecipeModelItem>();
            // 
            // ProdArtTitleLabel
            // 
            this.ProdArtTitleLabel.AutoSize = true;
            this.ProdArtTitleLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProdArtTitleLabel.Location = new System.Drawing.Point(12, 12);
            this.ProdArtTitleLabel.Name = "ProdArtTitleLabel";
            this.ProdArtTitleLabel.Size = new System.Drawing.Size(52, 21);
            this.ProdArtTitleLabel.TabIndex = 0;
            this.ProdArtTitleLabel.Text = "label1";
            // 
            // SyncRecipeTimer
            // 
            this.SyncRecipeTimer.Interval = 300;
            this.SyncRecipeTimer.Tick += new System.EventHandler(this.SyncRecipeTimer_Tick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "PaketArticle";
            this.dataGridViewTextBoxColumn1.HeaderText = "PaketArticle";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 200;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Recipe";
            this.dataGridViewTextBoxColumn2.HeaderText = "Recipe";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Visible = false;
            this.dataGridViewTextBoxColumn2.Width = 200;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "BaseObject";
            this.dataGridViewTextBoxColumn3.HeaderText = "Data";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn3.Width = 200;
            // 
            // SelectViewContextMenu
            // 
            this.SelectViewContextMenu.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.SelectViewContextMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.SelectViewContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectBookingViewMenuItem});
            this.SelectViewContextMenu.Name = "SelectViewContextMenu";
            this.SelectViewContextMenu.Size = new System.Drawing.Size(215, 34);
            // 
            // SelectBookingViewMenuItem
            // 
            this.SelectBookingViewMenuItem.Name = "SelectBookingViewMenuItem";
            this.SelectBookingViewMenuItem.Size = new System.Drawing.Size(214, 30);
            this.SelectBookingViewMenuItem.Text = "Beställningsvyn";
            this.SelectBookingViewMenuItem.Click += new System.EventHandler(this.SelectBookingViewMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.keyboardShortcutsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 109);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // keyboardShortcutsToolStripMenuItem
            // 
            this.keyboardShortcutsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshListToolStripMenuItem});
            this.keyboardShortcutsToolStripMenuItem.Name = "keyboardShortcutsToolStripMenuItem";
            this.keyboardShortcutsToolStripMenuItem.Size = new System.Drawing.Size(119, 20);
            this.keyboardShortcutsToolStripMenuItem.Text = "KeyboardShortcuts";
            // 
            // refreshListToolStripMenuItem
            // 
            this.refreshListToolStripMenuItem.Name = "refreshListToolStripMenuItem";
            this.refreshListToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshListToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.refreshListToolStripMenuItem.Text = "RefreshList";
            this.refreshListToolStripMenuItem.Click += new System.EventHandler(this.RefreshListBtn_Click);
            // 
            // LicenseInfoPanel
            // 
            this.LicenseInfoPanel.BackColor = System.Drawing.Color.Red;
            this.LicenseInfoPanel.Controls.Add(this.LicenseInfoLabel);
            this.LicenseInfoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.LicenseInfoPanel.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LicenseInfoPanel.ForeColor = System.Drawing.Color.White;
            this.LicenseInfoPanel.Location = new System.Drawing.Point(0, 59);
            this.LicenseInfoPanel.Name = "LicenseInfoPanel";
            this.LicenseInfoPanel.Size = new System.Drawing.Size(1000, 50);
            this.LicenseInfoPanel.TabIndex = 3;
            // 
            // LicenseInfoLabel
            // 
            this.LicenseInfoLabel.AutoSize = true;
            this.LicenseInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LicenseInfoLabel.Location = new System.Drawing.Point(0, 0);
            this.LicenseInfoLabel.Margin = new System.Windows.Forms.Padding(8);
            this.LicenseInfoLabel.Name = "LicenseInfoLabel";
            this.LicenseInfoLabel.Size = new System.Drawing.Size(304, 25);
            this.LicenseInfoLabel.TabIndex = 0;
            this.LicenseInfoLabel.Text = "Licens saknas för den här modulen";
            this.LicenseInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ArticlesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.Splitbox);
            this.Controls.Add(this.LicenseInfoPanel);
            this.Controls.Add(this.FilterPanel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ArticlesView";
            this.Size = new System.Drawing.Size(1000, 550);
            this.Load += new System.EventHandler(this.ArticlesView_Load);
            this.FilterPanel.ResumeLayout(false);
            this.FilterPanel.PerformLayout();
            this.Splitbox.Panel1.ResumeLayout(false);
            this.Splitbox.Panel2.ResumeLayout(false);
            this.Splitbox.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Splitbox)).EndInit();
            this.Splitbox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ArticlesList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArticlesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecipeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecipeBS)).EndInit();
            this.SelectViewContextMenu.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.LicenseInfoPanel.ResumeLayout(false);
            this.LicenseInfoPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Panel FilterPanel;
        private System.Windows.Forms.Button RefreshListBtn;
        private System.Windows.Forms.Button StartProductionBtn;
        private System.Windows.Forms.TextBox FilterSupplierTB;
        private System.Windows.Forms.Label FilterSupplierLabel;
        private System.Windows.Forms.TextBox FilterArtNoTB;
        private System.Windows.Forms.Label FilterArtNoLabel;
        private System.Windows.Forms.BindingSource ArticlesBS;
        private System.Windows.Forms.Timer RefreshListTimer;
        private System.Windows.Forms.Timer FilterTimer;
        private System.Windows.Forms.SplitContainer Splitbox;
        private System.Windows.Forms.DataGridView ArticlesList;
        private System.Windows.Forms.DataGridView RecipeList;
        private System.Windows.Forms.Label ProdArtTitleLabel;
        private System.Windows.Forms.BindingSource RecipeBS;
        private System.Windows.Forms.Timer SyncRecipeTimer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.Button SelectViewButton;
        private System.Windows.Forms.ContextMenuStrip SelectViewContextMenu;
        private System.Windows.Forms.ToolStripMenuItem SelectBookingViewMenuItem;
        private System.Windows.Forms.Panel LicenseInfoPanel;
        private System.Windows.Forms.Label LicenseInfoLabel;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem keyboardShortcutsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshListToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn articleNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameXDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitcodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantityinstockDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantityToDeliverInDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn possibleToProduceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn articleNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn textDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyInStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisposableInStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn MainSupplier;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountingCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn creditAccountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn debitAccountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceEachCalcDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceTotalCalcDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn shortnameDataGridViewTextBoxColumn;
    }
}
