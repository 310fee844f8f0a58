namespace BraraRex
{
    partial class fSplash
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
            this.components = new System.ComponentModel.Container();
            this.Titre = new System.Windows.Forms.Label();
            this.Message = new System.Windows.Forms.Label();
            this.Etat = new System.Windows.Forms.Label();
            this.Numéro = new System.Windows.Forms.Label();
            this.Clef = new System.Windows.Forms.TextBox();
            this.Valider = new System.Windows.Forms.Button();
            this.Fermer = new System.Windows.Forms.Button();
            this.Minuteur = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Titre
            // 
            this.Titre.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Titre.Location = new System.Drawing.Point(12, 12);
            this.Titre.Name = "Titre";
            this.Titre.Size = new System.Drawing.Size(396, 30);
            this.Titre.TabIndex = 0;
            this.Titre.Text = "Titre";
            this.Titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Message
            // 
            this.Message.Location = new System.Drawing.Point(12, 48);
            this.Message.Name = "Message";
            this.Message.Size = new System.Drawing.Size(396, 20);
            this.Message.TabIndex = 1;
            this.Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Etat
            // 
            this.Etat.Location = new System.Drawing.Point(12, 76);
            this.Etat.Name = "Etat";
            this.Etat.Size = new System.Drawing.Size(396, 20);
            this.Etat.TabIndex = 2;
            this.Etat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Numéro
            // 
            this.Numéro.Location = new System.Drawing.Point(12, 100);
            this.Numéro.Name = "Numéro";
            this.Numéro.Size = new System.Drawing.Size(396, 20);
            this.Numéro.TabIndex = 3;
            this.Numéro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Clef
            // 
            this.Clef.Location = new System.Drawing.Point(12, 128);
            this.Clef.Name = "Clef";
            this.Clef.Size = new System.Drawing.Size(396, 20);
            this.Clef.TabIndex = 4;
            // 
            // Valider
            // 
            this.Valider.Location = new System.Drawing.Point(252, 160);
            this.Valider.Name = "Valider";
            this.Valider.Size = new System.Drawing.Size(75, 23);
            this.Valider.TabIndex = 5;
            this.Valider.Text = "Ok";
            this.Valider.UseVisualStyleBackColor = true;
            this.Valider.Click += new System.EventHandler(this.Valider_Clic);
            // 
            // Fermer
            // 
            this.Fermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Fermer.Location = new System.Drawing.Point(333, 160);
            this.Fermer.Name = "Fermer";
            this.Fermer.Size = new System.Drawing.Size(75, 23);
            this.Fermer.TabIndex = 6;
            this.Fermer.Text = "Fermer";
            this.Fermer.UseVisualStyleBackColor = true;
            // 
            // Minuteur
            // 
            this.Minuteur.Tick += new System.EventHandler(this.Minuteur_Tick);
            // 
            // fSplash
            // 
            this.AcceptButton = this.Valider;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(208)))), ((int)(((byte)(176)))));
            this.CancelButton = this.Fermer;
            this.ClientSize = new System.Drawing.Size(420, 195);
            this.Controls.Add(this.Fermer);
            this.Controls.Add(this.Valider);
            this.Controls.Add(this.Clef);
            this.Controls.Add(this.Numéro);
            this.Controls.Add(this.Etat);
            this.Controls.Add(this.Message);
            this.Controls.Add(this.Titre);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.Affiché);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label Titre;
        private System.Windows.Forms.Label Message;
        private System.Windows.Forms.Label Etat;
        private System.Windows.Forms.Label Numéro;
        private System.Windows.Forms.TextBox Clef;
        private System.Windows.Forms.Button Valider;
        private System.Windows.Forms.Button Fermer;
        private System.Windows.Forms.Timer Minuteur;
    }
}
