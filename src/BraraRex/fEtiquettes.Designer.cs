namespace BraraRex
{
    partial class fEtiquettes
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

        private void InitializeComponent()
        {
            this.cxEtiquetteDB = new System.Windows.Forms.CheckBox();
            this.gxEtiquetteFixe = new System.Windows.Forms.GroupBox();
            this.bnParcourir = new System.Windows.Forms.Button();
            this.txEtiquetteFixe = new System.Windows.Forms.TextBox();
            this.bnOk = new System.Windows.Forms.Button();
            this.gxEtiquetteFixe.SuspendLayout();
            this.SuspendLayout();
            // 
            // cxEtiquetteDB
            // 
            this.cxEtiquetteDB.AutoSize = true;
            this.cxEtiquetteDB.Location = new System.Drawing.Point(20, 17);
            this.cxEtiquetteDB.Name = "cxEtiquetteDB";
            this.cxEtiquetteDB.Size = new System.Drawing.Size(270, 17);
            this.cxEtiquetteDB.TabIndex = 0;
            this.cxEtiquetteDB.Text = "Etiquette variable recupérée de la base de données";
            this.cxEtiquetteDB.UseVisualStyleBackColor = true;
            this.cxEtiquetteDB.CheckedChanged += new System.EventHandler(this.cxEtiquetteDB_CheckedChanged);
            // 
            // gxEtiquetteFixe
            // 
            this.gxEtiquetteFixe.Controls.Add(this.bnParcourir);
            this.gxEtiquetteFixe.Controls.Add(this.txEtiquetteFixe);
            this.gxEtiquetteFixe.Location = new System.Drawing.Point(20, 40);
            this.gxEtiquetteFixe.Name = "gxEtiquetteFixe";
            this.gxEtiquetteFixe.Size = new System.Drawing.Size(487, 62);
            this.gxEtiquetteFixe.TabIndex = 1;
            this.gxEtiquetteFixe.TabStop = false;
            this.gxEtiquetteFixe.Text = "Etiquette fixe";
            // 
            // bnParcourir
            // 
            this.bnParcourir.Location = new System.Drawing.Point(447, 17);
            this.bnParcourir.Name = "bnParcourir";
            this.bnParcourir.Size = new System.Drawing.Size(34, 23);
            this.bnParcourir.TabIndex = 1;
            this.bnParcourir.Text = "...";
            this.bnParcourir.UseVisualStyleBackColor = true;
            this.bnParcourir.Click += new System.EventHandler(this.bnParcourir_Click);
            // 
            // txEtiquetteFixe
            // 
            this.txEtiquetteFixe.Location = new System.Drawing.Point(6, 19);
            this.txEtiquetteFixe.Name = "txEtiquetteFixe";
            this.txEtiquetteFixe.Size = new System.Drawing.Size(435, 20);
            this.txEtiquetteFixe.TabIndex = 0;
            // 
            // bnOk
            // 
            this.bnOk.Location = new System.Drawing.Point(432, 113);
            this.bnOk.Name = "bnOk";
            this.bnOk.Size = new System.Drawing.Size(75, 23);
            this.bnOk.TabIndex = 2;
            this.bnOk.Text = "Valider";
            this.bnOk.UseVisualStyleBackColor = true;
            this.bnOk.Click += new System.EventHandler(this.bnOk_Click);
            // 
            // fEtiquettes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 148);
            this.Controls.Add(this.bnOk);
            this.Controls.Add(this.gxEtiquetteFixe);
            this.Controls.Add(this.cxEtiquetteDB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fEtiquettes";
            this.Text = "Sélection des étiquettes";
            this.Load += new System.EventHandler(this.fEtiquettes_Load);
            this.gxEtiquetteFixe.ResumeLayout(false);
            this.gxEtiquetteFixe.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.CheckBox cxEtiquetteDB;
        private System.Windows.Forms.GroupBox gxEtiquetteFixe;
        private System.Windows.Forms.Button bnParcourir;
        public System.Windows.Forms.TextBox txEtiquetteFixe;
        private System.Windows.Forms.Button bnOk;
    }
}
