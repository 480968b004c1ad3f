namespace zenvoza.Win32
{
    partial class frmReporteAlmacen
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAlmacenes = new System.Windows.Forms.Label();
            this.dgvAlmacenes = new System.Windows.Forms.DataGridView();
            this.lblStock = new System.Windows.Forms.Label();
            this.dgvStock = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlmacenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStock)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAlmacenes
            // 
            this.lblAlmacenes.AutoSize = true;
            this.lblAlmacenes.Location = new System.Drawing.Point(12, 9);
            this.lblAlmacenes.Name = "lblAlmacenes";
            this.lblAlmacenes.Text = "Almacenes:";
            // 
            // dgvAlmacenes
            // 
            this.dgvAlmacenes.AllowUserToAddRows = false;
            this.dgvAlmacenes.Location = new System.Drawing.Point(12, 25);
            this.dgvAlmacenes.MultiSelect = false;
            this.dgvAlmacenes.Name = "dgvAlmacenes";
            this.dgvAlmacenes.ReadOnly = true;
            this.dgvAlmacenes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAlmacenes.Size = new System.Drawing.Size(736, 170);
            this.dgvAlmacenes.SelectionChanged += new System.EventHandler(this.dgvAlmacenes_SelectionChanged);
            // 
            // lblStock
            // 
            this.lblStock.AutoSize = true;
            this.lblStock.Location = new System.Drawing.Point(12, 205);
            this.lblStock.Name = "lblStock";
            this.lblStock.Text = "Stock del almacen seleccionado:";
            // 
            // dgvStock
            // 
            this.dgvStock.AllowUserToAddRows = false;
            this.dgvStock.Location = new System.Drawing.Point(12, 221);
            this.dgvStock.MultiSelect = false;
            this.dgvStock.Name = "dgvStock";
            this.dgvStock.ReadOnly = true;
            this.dgvStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStock.Size = new System.Drawing.Size(736, 170);
            // 
            // frmReporteAlmacen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 400);
            this.Controls.Add(this.lblAlmacenes);
            this.Controls.Add(this.dgvAlmacenes);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.dgvStock);
            this.Name = "frmReporteAlmacen";
            this.Text = "Reporte de Almacenes";
            this.Load += new System.EventHandler(this.frmReporteAlmacen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlmacenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblAlmacenes;
        private System.Windows.Forms.DataGridView dgvAlmacenes;
        private System.Windows.Forms.Label lblStock;
        private System.Windows.Forms.DataGridView dgvStock;
    }
}
