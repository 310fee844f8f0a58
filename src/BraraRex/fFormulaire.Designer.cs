namespace BraraRex
{
    partial class fFormulaire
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
            this.PanneauBoutons = new System.Windows.Forms.Panel();
            this.SéparateurGauche = new System.Windows.Forms.Label();
            this.Aider = new System.Windows.Forms.Button();
            this.Valider = new System.Windows.Forms.Button();
            this.SéparateurDroit = new System.Windows.Forms.Label();
            this.Annuler = new System.Windows.Forms.Button();
            this.Saisie = new System.Windows.Forms.ListView();
            this.SaisieValeurs = new System.Windows.Forms.ColumnHeader();
            this.SaisieNoms = new System.Windows.Forms.ColumnHeader();
            this.PanneauBoutons.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanneauBoutons
            // 
            this.PanneauBoutons.Controls.Add(this.SéparateurGauche);
            this.PanneauBoutons.Controls.Add(this.Aider);
            this.PanneauBoutons.Controls.Add(this.Valider);
            this.PanneauBoutons.Controls.Add(this.SéparateurDroit);
            this.PanneauBoutons.Controls.Add(this.Annuler);
            this.PanneauBoutons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanneauBoutons.Location = new System.Drawing.Point(0, 638);
            this.PanneauBoutons.Name = "PanneauBoutons";
            this.PanneauBoutons.Padding = new System.Windows.Forms.Padding(4);
            this.PanneauBoutons.Size = new System.Drawing.Size(626, 34);
            this.PanneauBoutons.TabIndex = 2;
            // 
            // SéparateurGauche
            // 
            this.SéparateurGauche.Dock = System.Windows.Forms.DockStyle.Left;
            this.SéparateurGauche.Location = new System.Drawing.Point(84, 4);
            this.SéparateurGauche.Name = "SéparateurGauche";
            this.SéparateurGauche.Size = new System.Drawing.Size(10, 26);
            this.SéparateurGauche.TabIndex = 4;
            // 
            // Aider
            // 
            this.Aider.Dock = System.Windows.Forms.DockStyle.Left;
            this.Aider.Location = new System.Drawing.Point(4, 4);
            this.Aider.Name = "Aider";
            this.Aider.Size = new System.Drawing.Size(80, 26);
            this.Aider.TabIndex = 3;
            this.Aider.Text = "Aide";
            this.Aider.UseVisualStyleBackColor = true;
            this.Aider.Click += new System.EventHandler(this.Aide);
            // 
            // Valider
            // 
            this.Valider.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Valider.Dock = System.Windows.Forms.DockStyle.Right;
            this.Valider.Location = new System.Drawing.Point(452, 4);
            this.Valider.Name = "Valider";
            this.Valider.Size = new System.Drawing.Size(80, 26);
            this.Valider.TabIndex = 5;
            this.Valider.Text = "Ok";
            this.Valider.UseVisualStyleBackColor = true;
            this.Valider.Click += new System.EventHandler(this.Validation);
            // 
            // SéparateurDroit
            // 
            this.SéparateurDroit.Dock = System.Windows.Forms.DockStyle.Right;
            this.SéparateurDroit.Location = new System.Drawing.Point(532, 4);
            this.SéparateurDroit.Name = "SéparateurDroit";
            this.SéparateurDroit.Size = new System.Drawing.Size(10, 26);
            this.SéparateurDroit.TabIndex = 6;
            // 
            // Annuler
            // 
            this.Annuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Annuler.Dock = System.Windows.Forms.DockStyle.Right;
            this.Annuler.Location = new System.Drawing.Point(542, 4);
            this.Annuler.Name = "Annuler";
            this.Annuler.Size = new System.Drawing.Size(80, 26);
            this.Annuler.TabIndex = 7;
            this.Annuler.Text = "Annuler";
            this.Annuler.UseVisualStyleBackColor = true;
            // 
            // Saisie
            // 
            this.Saisie.BackColor = System.Drawing.Color.White;
            this.Saisie.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Saisie.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.SaisieValeurs,
            this.SaisieNoms});
            this.Saisie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Saisie.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Saisie.ForeColor = System.Drawing.Color.Black;
            this.Saisie.FullRowSelect = true;
            this.Saisie.GridLines = true;
            this.Saisie.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.Saisie.LabelEdit = true;
            this.Saisie.Location = new System.Drawing.Point(0, 0);
            this.Saisie.Name = "Saisie";
            this.Saisie.Size = new System.Drawing.Size(626, 638);
            this.Saisie.TabIndex = 1;
            this.Saisie.UseCompatibleStateImageBehavior = false;
            this.Saisie.View = System.Windows.Forms.View.Details;
            this.Saisie.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.Saisie_Edité);
            this.Saisie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Saisie_Touche);
            this.Saisie.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Saisie_Enfoncé);
            this.Saisie.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Saisie_PreviewKeyDown);
            // 
            // SaisieValeurs
            // 
            this.SaisieValeurs.DisplayIndex = 1;
            this.SaisieValeurs.Text = "Valori";
            this.SaisieValeurs.Width = 402;
            // 
            // SaisieNoms
            // 
            this.SaisieNoms.DisplayIndex = 0;
            this.SaisieNoms.Text = "Nome";
            this.SaisieNoms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SaisieNoms.Width = 202;
            // 
            // fFormulaire
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(626, 672);
            this.Controls.Add(this.Saisie);
            this.Controls.Add(this.PanneauBoutons);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fFormulaire";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enregistrement";
            this.Shown += new System.EventHandler(this.Affichée);
            this.PanneauBoutons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel PanneauBoutons;
        private System.Windows.Forms.Label SéparateurGauche;
        private System.Windows.Forms.Button Aider;
        private System.Windows.Forms.Button Valider;
        private System.Windows.Forms.Label SéparateurDroit;
        private System.Windows.Forms.Button Annuler;
        private System.Windows.Forms.ListView Saisie;
        private System.Windows.Forms.ColumnHeader SaisieValeurs;
        private System.Windows.Forms.ColumnHeader SaisieNoms;
    }
}
