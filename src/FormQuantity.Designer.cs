namespace Alchemoney
{
    partial class FormQuantity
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
            this.grdAmounts = new System.Windows.Forms.DataGridView();
            this.colIngredient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lstPotions = new System.Windows.Forms.ListBox();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.lblTotal = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdAmounts)).BeginInit();
            this.SuspendLayout();
            // 
            // grdAmounts
            // 
            this.grdAmounts.AllowUserToAddRows = false;
            this.grdAmounts.AllowUserToDeleteRows = false;
            this.grdAmounts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdAmounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAmounts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIngredient,
            this.colAmount});
            this.grdAmounts.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdAmounts.Location = new System.Drawing.Point(0, 0);
            this.grdAmounts.Name = "grdAmounts";
            this.grdAmounts.Size = new System.Drawing.Size(300, 500);
            this.grdAmounts.TabIndex = 0;
            // 
            // colIngredient
            // 
            this.colIngredient.HeaderText = "Ingredient";
            this.colIngredient.Name = "colIngredient";
            this.colIngredient.ReadOnly = true;
            // 
            // colAmount
            // 
            this.colAmount.FillWeight = 40F;
            this.colAmount.HeaderText = "Amount";
            this.colAmount.Name = "colAmount";
            // 
            // lstPotions
            // 
            this.lstPotions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstPotions.FormattingEnabled = true;
            this.lstPotions.HorizontalScrollbar = true;
            this.lstPotions.Location = new System.Drawing.Point(306, 0);
            this.lstPotions.Name = "lstPotions";
            this.lstPotions.Size = new System.Drawing.Size(594, 459);
            this.lstPotions.TabIndex = 1;
            // 
            // btnCalculate
            // 
            this.btnCalculate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCalculate.Location = new System.Drawing.Point(306, 467);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(134, 27);
            this.btnCalculate.TabIndex = 2;
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(446, 474);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(72, 13);
            this.lblTotal.TabIndex = 3;
            this.lblTotal.Text = "Total value: 0";
            // 
            // FormQuantity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.lstPotions);
            this.Controls.Add(this.grdAmounts);
            this.Name = "FormQuantity";
            this.ShowInTaskbar = false;
            this.Text = "Input Ingredient Amounts";
            ((System.ComponentModel.ISupportInitialize)(this.grdAmounts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView grdAmounts;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIngredient;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
        private System.Windows.Forms.ListBox lstPotions;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.Label lblTotal;
    }
}
