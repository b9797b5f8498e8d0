namespace BELNOLIO.Modules.Production.Views
{
    partial class BookingsView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FilterPanel = new System.Windows.Forms.Panel();
            this.SelectViewButton = new System.Windows.Forms.Button();
            this.RefreshListBtn = new System.Windows.Forms.Button();
            this.CreateWorkDocBtn = new System.Windows.Forms.Button();
            this.UnreservSelectedBtn = new System.Windows.Forms.Button();
            this.ReservSelectedBookingBtn = new System.Windows.Forms.Button();
            this.ReservAllBookingsBtn = new System.Windows.Forms.Button();
            this.StartProductionBtn = new System.Windows.Forms.Button();
            this.FilterSupplierTB = new System.Windows.Forms.TextBox();
            this.FilterSupplierLabel = new System.Windows.Forms.Label();
            this.FilterBookingNoTB = new System.Windows.Forms.TextBox();
            this.FilterBookingNoLabel = new System.Windows.Forms.Label();
            this.FilterTimer = new System.Windows.Forms.Timer(this.components);
            this.BookingsList = new System.Windows.Forms.DataGridView();
            this.documentNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supplierNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bestDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.delDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BookingsBS = new System.Windows.Forms.BindingSource(this.components);
            this.RefreshBookingsTimer = new System.Windows.Forms.Timer(this.components);
            this.SelectViewContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ArticlesViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LicenseInfoPanel = new System.Windows.Forms.Panel();
            this.LicenseInfoLabel = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.keyboardShortcutsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FilterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BookingsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookingsBS)).BeginInit();
            this.SelectViewContextMenu.SuspendLayout();
            this.LicenseInfoPanel.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // FilterPanel
            // 
            this.FilterPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.FilterPanel.Controls.Add(this.SelectViewButton);
            this.FilterPanel.Controls.Add(this.RefreshListBtn);
            this.FilterPanel.Controls.Add(this.CreateWorkDocBtn);
            this.FilterPanel.Controls.Add(this.UnreservSelectedBtn);
            this.FilterPanel.Controls.Add(this.ReservSelectedBookingBtn);
            this.FilterPanel.Controls.Add(this.ReservAllBookingsBtn);
            this.FilterPanel.Controls.Add(this.StartProductionBtn);
            this.FilterPanel.Controls.Add(this.FilterSupplierTB);
            this.FilterPanel.Controls.Add(this.FilterSupplierLabel);
            this.FilterPanel.Controls.Add(this.FilterBookingNoTB);
            this.FilterPanel.Controls.Add(this.FilterBookingNoLabel);
            this.FilterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FilterPanel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.FilterPanel.Location = new System.Drawing.Point(0, 0);
            this.FilterPanel.Name = "FilterPanel";
            this.FilterPanel.Size = new System.Drawing.Size(933, 59);
            this.FilterPanel.TabIndex = 0;
            // 
            // SelectViewButton
            // 
            this.SelectViewButton.AccessibleName = "Välj vy";
            this.SelectViewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectViewButton.BackColor = System.Drawing.SystemColors.Control;
            this.SelectViewButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SelectViewButton.Location = new System.Drawing.Point(875, 2);
            this.SelectViewButton.Name = "SelectViewButton";
            this.SelectViewButton.Size = new System.Drawing.Size(55, 55);
            this.SelectViewButton.TabIndex = 10;
            this.SelectViewButton.Text = "Vy";
            this.SelectViewButton.UseVisualStyleBackColor = false;
            this.SelectViewButton.Click += new System.EventHandler(this.SelectViewButton_Click);
            // 
            // RefreshListBtn
            // 
            this.RefreshListBtn.AccessibleName = "Uppdatera listan med beställningar";
            this.RefreshListBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RefreshListBtn.BackColor = System.Drawing.SystemColors.Control;
            this.RefreshListBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RefreshListBtn.Image = global::Production.Properties.Resources.refresh_2_32_black;
            this.RefreshListBtn.Location = new System.Drawing.Point(814, 2);
            this.RefreshListBtn.Name = "RefreshListBtn";
            this.RefreshListBtn.Size = new System.Drawing.Size(55, 55);
            this.RefreshListBtn.TabIndex = 9;
            this.RefreshListBtn.UseVisualStyleBackColor = false;
            this.RefreshListBtn.Click += new System.EventHandler(this.RefreshTheList_Click);
            // 
            // CreateWorkDocBtn
            // 
            this.CreateWorkDocBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CreateWorkDocBtn.Location = new System.Drawing.Point(697, 20);
            this.CreateWorkDocBtn.Name = "CreateWorkDocBtn";
            this.CreateWorkDocBtn.Size = new System.Drawing.Size(125, 25);
            this.CreateWorkDocBtn.TabIndex = 8;
            this.CreateWorkDocBtn.Text = "Arbetsdokument";
            this.CreateWorkDocBtn.UseVisualStyleBackColor = true;
            this.CreateWorkDocBtn.Click += new System.EventHandler(this.CreateWorkDocBtn_Click);
            // 
            // UnreservSelectedBtn
            // 
            this.UnreservSelectedBtn.BackColor = System.Drawing.SystemColors.Control;
            this.UnreservSelectedBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UnreservSelectedBtn.Location = new System.Drawing.Point(581, 20);
            this.UnreservSelectedBtn.Name = "UnreservSelectedBtn";
            this.UnreservSelectedBtn.Size = new System.Drawing.Size(110, 25);
            this.UnreservSelectedBtn.TabIndex = 7;
            this.UnreservSelectedBtn.Text = "Släpp reservation";
            this.UnreservSelectedBtn.UseVisualStyleBackColor = false;
            this.UnreservSelectedBtn.Click += new System.EventHandler(this.UnreservSelectedBtn_Click);
            // 
            // ReservSelectedBookingBtn
            // 
            this.ReservSelectedBookingBtn.BackColor = System.Drawing.SystemColors.Control;
            this.ReservSelectedBookingBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ReservSelectedBookingBtn.Location = new System.Drawing.Point(475, 20);
            this.ReservSelectedBookingBtn.Name = "ReservSelectedBookingBtn";
            this.ReservSelectedBookingBtn.Size = new System.Drawing.Size(100, 25);
            this.ReservSelectedBookingBtn.TabIndex = 6;
            this.ReservSelectedBookingBtn.Text = "Reservera vald";
            this.ReservSelectedBookingBtn.UseVisualStyleBackColor = false;
            this.ReservSelectedBookingBtn.Click += new System.EventHandler(this.ReservSelectedBookingBtn_Click);
            // 
            // ReservAllBookingsBtn
            // 
            this.ReservAllBookingsBtn.BackColor = System.Drawing.SystemColors.Control;
            this.ReservAllBookingsBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ReservAllBookingsBtn.Location = new System.Drawing.Point(369, 20);
            this.ReservAllBookingsBtn.Name = "ReservAllBookingsBtn";
            this.ReservAllBookingsBtn.Size = new System.Drawing.Size(100, 25);
            this.ReservAllBookingsBtn.TabIndex = 5;
            this.ReservAllBookingsBtn.Text = "Reservera alla";
            this.ReservAllBookingsBtn.UseVisualStyleBackColor = false;
            this.ReservAllBookingsBtn.Click += new System.EventHandler(this.ReservAllBookingsBtn_Click);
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
            // 
            // FilterBookingNoTB
            // 
            this.FilterBookingNoTB.Location = new System.Drawing.Point(6, 21);
            this.FilterBookingNoTB.Name = "FilterBookingNoTB";
            this.FilterBookingNoTB.Size = new System.Drawing.Size(100, 23);
            this.FilterBookingNoTB.TabIndex = 1;
            this.FilterBookingNoTB.TextChanged += new System.EventHandler(this.FilterInfoChanged);
            // 
            // FilterBookingNoLabel
            // 
            this.FilterBookingNoLabel.AutoSize = true;
            this.FilterBookingNoLabel.Location = new System.Drawing.Point(3, 3);
            this.FilterBookingNoLabel.Name = "FilterBookingNoLabel";
            this.FilterBookingNoLabel.Size = new System.Drawing.Size(43, 15);
            this.FilterBookingNoLabel.TabIndex = 0;
            this.FilterBookingNoLabel.Text = "&Best.nr";
            // 
            // FilterTimer
            // 
            this.FilterTimer.Interval = 400;
            this.FilterTimer.Tick += new System.EventHandler(this.FilterTimer_Tick);
            // 
            // BookingsList
            // 
            this.BookingsList.AccessibleName = "Beställningar";
            this.BookingsList.AllowUserToAddRows = false;
            this.BookingsList.AllowUserToDeleteRows = false;
            this.BookingsList.AllowUserToResizeRows = false;
            this.BookingsList.AutoGenerateColumns = false;
            this.BookingsList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.BookingsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.BookingsList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.documentNoDataGridViewTextBoxColumn,
            this.SupplierNumber,
            this.supplierNameDataGridViewTextBoxColumn,
            this.bestDateDataGridViewTextBoxColumn,
            this.delDateDataGridViewTextBoxColumn});
            this.BookingsList.DataSource = this.BookingsBS;
            this.BookingsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BookingsList.Location = new System.Drawing.Point(0, 59);
            this.BookingsList.Name = "BookingsList";
            this.BookingsList.RowHeadersVisible = false;
            this.BookingsList.ShowEditingIcon = false;
            this.BookingsList.Size = new System.Drawing.Size(933, 460);
            this.BookingsList.StandardTab = true;
            this.BookingsList.TabIndex = 1;
            // 
            // documentNoDataGridViewTextBoxColumn
            // 
            this.documentNoDataGridViewTextBoxColumn.DataPropertyName = "DocumentNo";
            this.documentNoDataGridViewTextBoxColumn.HeaderText = "Beställningsnr";
            this.documentNoDataGridViewTextBoxColumn.Name = "documentNoDataGridViewTextBoxColumn";
            this.documentNoDataGridViewTextBoxColumn.Width = 150;
            // 
            // SupplierNumber
            // 
            this.SupplierNumber.DataPropertyName = "SupplierNumber";
            this.SupplierNumber.HeaderText = "Leverantörsnr";
            this.SupplierNumber.Name = "SupplierNumber";
            // 
            // supplierNameDataGridViewTextBoxColumn
            // 
            this.supplierNameDataGridViewTextBoxColumn.DataPropertyName = "SupplierName";
            this.supplierNameDataGridViewTextBoxColumn.HeaderText = "Leverantör";
            this.supplierNameDataGridViewTextBoxColumn.Name = "supplierNameDataGridViewTextBoxColumn";
            this.supplierNameDataGridViewTextBoxColumn.Width = 350;
            // 
            // bestDateDataGridViewTextBoxColumn
            // 
            this.bestDateDataGridViewTextBoxColumn.DataPropertyName = "BestDate";
            this.bestDateDataGridViewTextBoxColumn.HeaderText = "Best.datum";
            this.bestDateDataGridViewTextBoxColumn.Name = "bestDateDataGridViewTextBoxColumn";
            this.bestDateDataGridViewTextBoxColumn.Width = 120;
            // 
            // delDateDataGridViewTextBoxColumn
            // 
            this.delDateDataGridViewTextBoxColumn.DataPropertyName = "DelDate";
            this.delDateDataGridViewTextBoxColumn.HeaderText = "Lev.datum";
            this.delDateDataGridViewTextBoxColumn.Name = "delDateDataGridViewTextBoxColumn";
            this.delDateDataGridViewTextBoxColumn.Width = 120;
            // 
            // BookingsBS
            // 
            this.BookingsBS.DataSource = new System.Collections.Generic.List<BELNOLIO.Modules.Production.Controllers.ComplexOpenBooking>();
            // 
            // RefreshBookingsTimer
            // 
            this.RefreshBookingsTimer.Enabled = true;
            this.RefreshBookingsTimer.Interval = 10;
            this.RefreshBookingsTimer.Tick += new System.EventHandler(this.RefreshBookingsTimer_Tick);
            // 
            // SelectViewContextMenu
            // 
            this.SelectViewContextMenu.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.SelectViewContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ArticlesViewMenuItem});
            this.SelectViewContextMenu.Name = "SelectViewContextMenu";
            this.SelectViewContextMenu.Size = new System.Drawing.Size(168, 34);
            // 
            // ArticlesViewMenuItem
            // 
            this.ArticlesViewMenuItem.Name = "ArticlesViewMenuItem";
            this.ArticlesViewMenuItem.Size = new System.Drawing.Size(167, 30);
            this.ArticlesViewMenuItem.Text = "Artikelvyn";
            this.ArticlesViewMenuItem.Click += new System.EventHandler(this.ArticlesViewMenuItem_Click);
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
            this.LicenseInfoPanel.Size = new System.Drawing.Size(933, 50);
            this.LicenseInfoPanel.TabIndex = 4;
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
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.keyboardShortcutsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 109);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(933, 24);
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
            this.refreshListToolStripMenuItem.Click += new System.EventHandler(this.RefreshTheList_Click);
            // 
            // BookingsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.LicenseInfoPanel);
            this.Controls.Add(this.BookingsList);
            this.Controls.Add(this.FilterPanel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "BookingsView";
            this.Size = new System.Drawing.Size(933, 519);
            this.Load += new System.EventHandler(this.BookingsView_Load);
            this.FilterPanel.ResumeLayout(false);
            this.FilterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BookingsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookingsBS)).EndInit();
            this.SelectViewContextMenu.ResumeLayout(false);
            this.LicenseInfoPanel.ResumeLayout(false);
            this.LicenseInfoPanel.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel FilterPanel;
        private System.Windows.Forms.TextBox FilterSupplierTB;
        private System.Windows.Forms.Label FilterSupplierLabel;
        private System.Windows.Forms.TextBox FilterBookingNoTB;
        private System.Windows.Forms.Label FilterBookingNoLabel;
        private System.Windows.Forms.Timer FilterTimer;
        private System.Windows.Forms.DataGridView BookingsList;
        private System.Windows.Forms.Button StartProductionBtn;
        private System.Windows.Forms.BindingSource BookingsBS;
        private System.Windows.Forms.Timer RefreshBookingsTimer;
        private System.Windows.Forms.Button ReservAllBookingsBtn;
        private System.Windows.Forms.Button ReservSelectedBookingBtn;
        private System.Windows.Forms.Button UnreservSelectedBtn;
        private System.Windows.Forms.Button CreateWorkDocBtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn documentNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn supplierNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bestDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn delDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierNumber;
        private System.Windows.Forms.Button RefreshListBtn;
        private System.Windows.Forms.Button SelectViewButton;
        private System.Windows.Forms.ContextMenuStrip SelectViewContextMenu;
        private System.Windows.Forms.ToolStripMenuItem ArticlesViewMenuItem;
        private System.Windows.Forms.Panel LicenseInfoPanel;
        private System.Windows.Forms.Label LicenseInfoLabel;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem keyboardShortcutsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshListToolStripMenuItem;
    }
}
