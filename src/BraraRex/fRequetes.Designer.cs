namespace BraraRex
{
    partial class fRequetes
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
            this.Requêtes = new System.Windows.Forms.DataGridView();
            this.ColNom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColColonne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOpérateur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColValeur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanneauBoutons = new System.Windows.Forms.Panel();
            this.Supprimer = new System.Windows.Forms.Button();
            this.Choisir = new System.Windows.Forms.Button();
            this.SéparateurDroit = new System.Windows.Forms.Label();
            this.Fermer = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Requêtes)).BeginInit();
            this.PanneauBoutons.SuspendLayout();
            this.SuspendLayout();
            // 
            // Requêtes
            // 
            this.Requêtes.AllowUserToAddRows = false;
            this.Requêtes.AllowUserToDeleteRows = false;
            this.Requêtes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Requêtes.BackgroundColor = System.Drawing.Color.White;
            this.Requêtes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColNom,
            this.ColColonne,
            this.ColOpérateur,
            this.ColValeur});
            this.Requêtes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Requêtes.Location = new System.Drawing.Point(0, 0);
            this.Requêtes.MultiSelect = false;
            this.Requêtes.Name = "Requêtes";
            this.Requêtes.ReadOnly = true;
            this.Requêtes.RowHeadersVisible = false;
            this.Requêtes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Requêtes.Size = new System.Drawing.Size(584, 288);
            this.Requêtes.TabIndex = 0;
            this.Requêtes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Requêtes_DoubleClic);
            // 
            // ColNom
            // 
            this.ColNom.HeaderText = "Nom";
            this.ColNom.Name = "ColNom";
            this.ColNom.ReadOnly = true;
            // 
            // ColColonne
            // 
            this.ColColonne.HeaderText = "Champ";
            this.ColColonne.Name = "ColColonne";
            this.ColColonne.ReadOnly = true;
            // 
            // ColOpérateur
            // 
            this.ColOpérateur.HeaderText = "Operateur";
            this.ColOpérateur.Name = "ColOpérateur";
            this.ColOpérateur.ReadOnly = true;
            // 
            // ColValeur
            // 
            this.ColValeur.HeaderText = "Valeur";
            this.ColValeur.Name = "ColValeur";
            this.ColValeur.ReadOnly = true;
            // 
            // PanneauBoutons
            // 
            this.PanneauBoutons.Controls.Add(this.Supprimer);
            this.PanneauBoutons.Controls.Add(this.Choisir);
            this.PanneauBoutons.Controls.Add(this.SéparateurDroit);
            this.PanneauBoutons.Controls.Add(this.Fermer);
            this.PanneauBoutons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanneauBoutons.Location = new System.Drawing.Point(0, 288);
            this.PanneauBoutons.Name = "PanneauBoutons";
            this.PanneauBoutons.Padding = new System.Windows.Forms.Padding(4);
            this.PanneauBoutons.Size = new System.Drawing.Size(584, 34);
            this.PanneauBoutons.TabIndex = 1;
            // 
            // Supprimer
            // 
            this.Supprimer.Dock = System.Windows.Forms.DockStyle.Left;
            this.Supprimer.Location = new System.Drawing.Point(4, 4);
            this.Supprimer.Name = "Supprimer";
            this.Supprimer.Size = new System.Drawing.Size(80, 26);
            this.Supprimer.TabIndex = 3;
            this.Supprimer.Text = "Supprimer";
            this.Supprimer.UseVisualStyleBackColor = true;
            this.Supprimer.Click += new System.EventHandler(this.Supprimer_Clic);
            // 
            // Choisir
            // 
            this.Choisir.Dock = System.Windows.Forms.DockStyle.Right;
            this.Choisir.Location = new System.Drawing.Point(410, 4);
            this.Choisir.Name = "Choisir";
            this.Choisir.Size = new System.Drawing.Size(80, 26);
            this.Choisir.TabIndex = 1;
            this.Choisir.Text = "Choisir";
            this.Choisir.UseVisualStyleBackColor = true;
            this.Choisir.Click += new System.EventHandler(this.Choisir_Clic);
            // 
            // SéparateurDroit
            // 
            this.SéparateurDroit.Dock = System.Windows.Forms.DockStyle.Right;
            this.SéparateurDroit.Location = new System.Drawing.Point(490, 4);
            this.SéparateurDroit.Name = "SéparateurDroit";
            this.SéparateurDroit.Size = new System.Drawing.Size(10, 26);
            this.SéparateurDroit.TabIndex = 4;
            // 
            // Fermer
            // 
            this.Fermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Fermer.Dock = System.Windows.Forms.DockStyle.Right;
            this.Fermer.Location = new System.Drawing.Point(500, 4);
            this.Fermer.Name = "Fermer";
            this.Fermer.Size = new System.Drawing.Size(80, 26);
            this.Fermer.TabIndex = 2;
            this.Fermer.Text = "Fermer";
            this.Fermer.UseVisualStyleBackColor = true;
            // 
            // fRequetes
            // 
            this.AcceptButton = this.Choisir;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.Fermer;
            this.ClientSize = new System.Drawing.Size(584, 322);
            this.Controls.Add(this.Requêtes);
            this.Controls.Add(this.PanneauBoutons);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimizeBox = false;
            this.Name = "fRequetes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recherches";
            ((System.ComponentModel.ISupportInitialize)(this.Requêtes)).EndInit();
            this.PanneauBoutons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView Requêtes;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNom;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColColonne;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColOpérateur;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColValeur;
        private System.Windows.Forms.Panel PanneauBoutons;
        private System.Windows.Forms.Button Supprimer;
        private System.Windows.Forms.Button Choisir;
        private System.Windows.Forms.Label SéparateurDroit;
        private System.Windows.Forms.Button Fermer;
    }
}
