namespace Alchemoney
{
    partial class frmMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.mnuIngredients = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniIngredientsCheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mniIngredientsCheckNone = new System.Windows.Forms.ToolStripMenuItem();
            this.mniReloadSourceData = new System.Windows.Forms.ToolStripMenuItem();
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.lstIngredients = new System.Windows.Forms.CheckedListBox();
            this.grdResults = new System.Windows.Forms.DataGridView();
            this.colIngredients = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEffects = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.potionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnQtd = new System.Windows.Forms.Button();
            this.chk3Ingredients = new System.Windows.Forms.CheckBox();
            this.lblLoadTime = new System.Windows.Forms.Label();
            this.mnuIngredients.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.potionBindingSource)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuIngredients
            // 
            this.mnuIngredients.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniIngredientsCheckAll,
            this.mniIngredientsCheckNone,
            this.mniReloadSourceData});
            this.mnuIngredients.Name = "mnuIngredients";
            this.mnuIngredients.Size = new System.Drawing.Size(175, 70);
            // 
            // mniIngredientsCheckAll
            // 
            this.mniIngredientsCheckAll.Name = "mniIngredientsCheckAll";
            this.mniIngredientsCheckAll.Size = new System.Drawing.Size(174, 22);
            this.mniIngredientsCheckAll.Text = "Check all";
            this.mniIngredientsCheckAll.Click += new System.EventHandler(this.mniIngredientsCheckAll_Click);
            // 
            // mniIngredientsCheckNone
            // 
            this.mniIngredientsCheckNone.Name = "mniIngredientsCheckNone";
            this.mniIngredientsCheckNone.Size = new System.Drawing.Size(174, 22);
            this.mniIngredientsCheckNone.Text = "Check none";
            this.mniIngredientsCheckNone.Click += new System.EventHandler(this.mniIngredientsCheckNone_Click);
            // 
            // mniReloadSourceData
            // 
            this.mniReloadSourceData.Name = "mniReloadSourceData";
            this.mniReloadSourceData.Size = new System.Drawing.Size(174, 22);
            this.mniReloadSourceData.Text = "Reload source data";
            this.mniReloadSourceData.Click += new System.EventHandler(this.mniReloadSourceData_Click);
            // 
            // splitMain
            // 
            this.splitMain.DataBindings.Add(new System.Windows.Forms.Binding("SplitterDistance", global::Alchemoney.Properties.Settings.Default, "SplitterPos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Location = new System.Drawing.Point(0, 0);
            this.splitMain.Name = "splitMain";
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.Controls.Add(this.lstIngredients);
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.Controls.Add(this.grdResults);
            this.splitMain.Panel2.Controls.Add(this.pnlBottom);
            this.splitMain.Size = new System.Drawing.Size(960, 500);
            this.splitMain.SplitterDistance = global::Alchemoney.Properties.Settings.Default.SplitterPos;
            this.splitMain.TabIndex = 2;
            this.splitMain.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitMain_SplitterMoved);
            // 
            // lstIngredients
            // 
            this.lstIngredients.CheckOnClick = true;
            this.lstIngredients.ContextMenuStrip = this.mnuIngredients;
            this.lstIngredients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstIngredients.FormattingEnabled = true;
            this.lstIngredients.Location = new System.Drawing.Point(0, 0);
            this.lstIngredients.MultiColumn = true;
            this.lstIngredients.Name = "lstIngredients";
            this.lstIngredients.Size = new System.Drawing.Size(256, 500);
            this.lstIngredients.TabIndex = 1;
            this.lstIngredients.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstIngredients_ItemCheck);
            // 
            // grdResults
            // 
            this.grdResults.AllowUserToAddRows = false;
            this.grdResults.AllowUserToDeleteRows = false;
            this.grdResults.AllowUserToOrderColumns = true;
            this.grdResults.AutoGenerateColumns = false;
            this.grdResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIngredients,
            this.colValue,
            this.colEffects,
            this.colCost});
            this.grdResults.DataSource = this.potionBindingSource;
            this.grdResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdResults.Location = new System.Drawing.Point(0, 0);
            this.grdResults.Name = "grdResults";
            this.grdResults.ReadOnly = true;
            this.grdResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdResults.Size = new System.Drawing.Size(700, 463);
            this.grdResults.TabIndex = 3;
            // 
            // colIngredients
            // 
            this.colIngredients.DataPropertyName = "IngredientDesc";
            this.colIngredients.HeaderText = "Ingredients";
            this.colIngredients.Name = "colIngredients";
            this.colIngredients.ReadOnly = true;
            // 
            // colValue
            // 
            this.colValue.DataPropertyName = "Value";
            this.colValue.FillWeight = 20F;
            this.colValue.HeaderText = "Value";
            this.colValue.Name = "colValue";
            this.colValue.ReadOnly = true;
            // 
            // colEffects
            // 
            this.colEffects.DataPropertyName = "EffectsDes";
            this.colEffects.HeaderText = "Effects";
            this.colEffects.Name = "colEffects";
            this.colEffects.ReadOnly = true;
            // 
            // colCost
            // 
            this.colCost.DataPropertyName = "IngredientCost";
            this.colCost.FillWeight = 15F;
            this.colCost.HeaderText = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.ReadOnly = true;
            // 
            // potionBindingSource
            // 
            this.potionBindingSource.DataSource = typeof(Alchemoney.Potion);
            this.potionBindingSource.Sort = "";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnQtd);
            this.pnlBottom.Controls.Add(this.chk3Ingredients);
            this.pnlBottom.Controls.Add(this.lblLoadTime);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 463);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(700, 37);
            this.pnlBottom.TabIndex = 2;
            // 
            // btnQtd
            // 
            this.btnQtd.Location = new System.Drawing.Point(3, 6);
            this.btnQtd.Name = "btnQtd";
            this.btnQtd.Size = new System.Drawing.Size(134, 27);
            this.btnQtd.TabIndex = 2;
            this.btnQtd.Text = "Input Ingredient Amounts";
            this.btnQtd.UseVisualStyleBackColor = true;
            this.btnQtd.Click += new System.EventHandler(this.btnQtd_Click);
            // 
            // chk3Ingredients
            // 
            this.chk3Ingredients.AutoSize = true;
            this.chk3Ingredients.Checked = global::Alchemoney.Properties.Settings.Default.Use3Ingredients;
            this.chk3Ingredients.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk3Ingredients.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Alchemoney.Properties.Settings.Default, "Use3Ingredients", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chk3Ingredients.Location = new System.Drawing.Point(146, 17);
            this.chk3Ingredients.Name = "chk3Ingredients";
            this.chk3Ingredients.Size = new System.Drawing.Size(108, 17);
            this.chk3Ingredients.TabIndex = 1;
            this.chk3Ingredients.Text = "Use 3 ingredients";
            this.chk3Ingredients.UseVisualStyleBackColor = true;
            this.chk3Ingredients.CheckedChanged += new System.EventHandler(this.chk3Ingredients_CheckedChanged);
            // 
            // lblLoadTime
            // 
            this.lblLoadTime.AutoSize = true;
            this.lblLoadTime.Location = new System.Drawing.Point(143, 3);
            this.lblLoadTime.Name = "lblLoadTime";
            this.lblLoadTime.Size = new System.Drawing.Size(43, 13);
            this.lblLoadTime.TabIndex = 0;
            this.lblLoadTime.Text = "Loaded";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = global::Alchemoney.Properties.Settings.Default.MainWindowSize;
            this.Controls.Add(this.splitMain);
            this.DataBindings.Add(new System.Windows.Forms.Binding("ClientSize", global::Alchemoney.Properties.Settings.Default, "MainWindowSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = "Alchemoney: Skyrim Potion Combiner";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.mnuIngredients.ResumeLayout(false);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.potionBindingSource)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip mnuIngredients;
        private System.Windows.Forms.ToolStripMenuItem mniIngredientsCheckAll;
        private System.Windows.Forms.ToolStripMenuItem mniIngredientsCheckNone;
        private System.Windows.Forms.ToolStripMenuItem mniReloadSourceData;
        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.CheckedListBox lstIngredients;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.CheckBox chk3Ingredients;
        private System.Windows.Forms.Label lblLoadTime;
        private System.Windows.Forms.DataGridView grdResults;
        private System.Windows.Forms.BindingSource potionBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIngredients;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEffects;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCost;
        private System.Windows.Forms.Button btnQtd;
    }
}
