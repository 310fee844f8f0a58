namespace BraraRex
{
    partial class fAperçu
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
            this.Aperçu = new System.Windows.Forms.Panel();
            this.AperçuBmp = new System.Windows.Forms.PictureBox();
            this.ZoomPan = new System.Windows.Forms.Panel();
            this.Information = new System.Windows.Forms.Label();
            this.RotationLab = new System.Windows.Forms.Label();
            this.Rotation = new System.Windows.Forms.NumericUpDown();
            this.ZoomLab = new System.Windows.Forms.Label();
            this.Zoom = new System.Windows.Forms.NumericUpDown();
            this.Aperçu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AperçuBmp)).BeginInit();
            this.ZoomPan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Rotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Zoom)).BeginInit();
            this.SuspendLayout();
            // 
            // Aperçu
            // 
            this.Aperçu.AutoScroll = true;
            this.Aperçu.BackColor = System.Drawing.Color.White;
            this.Aperçu.Controls.Add(this.AperçuBmp);
            this.Aperçu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Aperçu.Location = new System.Drawing.Point(0, 0);
            this.Aperçu.Name = "Aperçu";
            this.Aperçu.Size = new System.Drawing.Size(762, 449);
            this.Aperçu.TabIndex = 42;
            this.Aperçu.SizeChanged += new System.EventHandler(this.Aperçu_Retaillé);
            // 
            // AperçuBmp
            // 
            this.AperçuBmp.BackColor = System.Drawing.Color.White;
            this.AperçuBmp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.AperçuBmp.Location = new System.Drawing.Point(29, 28);
            this.AperçuBmp.Name = "AperçuBmp";
            this.AperçuBmp.Size = new System.Drawing.Size(370, 188);
            this.AperçuBmp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.AperçuBmp.TabIndex = 0;
            this.AperçuBmp.TabStop = false;
            // 
            // ZoomPan
            // 
            this.ZoomPan.Controls.Add(this.Information);
            this.ZoomPan.Controls.Add(this.RotationLab);
            this.ZoomPan.Controls.Add(this.Rotation);
            this.ZoomPan.Controls.Add(this.ZoomLab);
            this.ZoomPan.Controls.Add(this.Zoom);
            this.ZoomPan.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ZoomPan.Location = new System.Drawing.Point(0, 449);
            this.ZoomPan.Name = "ZoomPan";
            this.ZoomPan.Padding = new System.Windows.Forms.Padding(10, 4, 10, 0);
            this.ZoomPan.Size = new System.Drawing.Size(762, 37);
            this.ZoomPan.TabIndex = 43;
            // 
            // Information
            // 
            this.Information.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Information.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Information.Location = new System.Drawing.Point(10, 4);
            this.Information.Name = "Information";
            this.Information.Size = new System.Drawing.Size(554, 33);
            this.Information.TabIndex = 42;
            this.Information.Text = "     ";
            // 
            // RotationLab
            // 
            this.RotationLab.AutoSize = true;
            this.RotationLab.Dock = System.Windows.Forms.DockStyle.Right;
            this.RotationLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RotationLab.Location = new System.Drawing.Point(564, 4);
            this.RotationLab.Name = "RotationLab";
            this.RotationLab.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.RotationLab.Size = new System.Drawing.Size(47, 18);
            this.RotationLab.TabIndex = 43;
            this.RotationLab.Text = "ruotare °";
            // 
            // Rotation
            // 
            this.Rotation.BackColor = System.Drawing.Color.White;
            this.Rotation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Rotation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rotation.Dock = System.Windows.Forms.DockStyle.Right;
            this.Rotation.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rotation.ForeColor = System.Drawing.Color.Black;
            this.Rotation.Increment = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.Rotation.Location = new System.Drawing.Point(611, 4);
            this.Rotation.Maximum = new decimal(new int[] {
            270,
            0,
            0,
            0});
            this.Rotation.Name = "Rotation";
            this.Rotation.Size = new System.Drawing.Size(50, 25);
            this.Rotation.TabIndex = 44;
            this.Rotation.TabStop = false;
            this.Rotation.ValueChanged += new System.EventHandler(this.Rotation_Changé);
            // 
            // ZoomLab
            // 
            this.ZoomLab.AutoSize = true;
            this.ZoomLab.Dock = System.Windows.Forms.DockStyle.Right;
            this.ZoomLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZoomLab.Location = new System.Drawing.Point(661, 4);
            this.ZoomLab.Name = "ZoomLab";
            this.ZoomLab.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.ZoomLab.Size = new System.Drawing.Size(32, 18);
            this.ZoomLab.TabIndex = 45;
            this.ZoomLab.Text = "zoom";
            // 
            // Zoom
            // 
            this.Zoom.BackColor = System.Drawing.Color.White;
            this.Zoom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Zoom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Zoom.Dock = System.Windows.Forms.DockStyle.Right;
            this.Zoom.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zoom.ForeColor = System.Drawing.Color.Black;
            this.Zoom.Increment = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.Zoom.Location = new System.Drawing.Point(693, 4);
            this.Zoom.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.Zoom.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.Zoom.Name = "Zoom";
            this.Zoom.Size = new System.Drawing.Size(59, 25);
            this.Zoom.TabIndex = 46;
            this.Zoom.TabStop = false;
            this.Zoom.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Zoom.ValueChanged += new System.EventHandler(this.Zoom_Changé);
            // 
            // fAperçu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(208)))), ((int)(((byte)(176)))));
            this.ClientSize = new System.Drawing.Size(762, 486);
            this.Controls.Add(this.Aperçu);
            this.Controls.Add(this.ZoomPan);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "fAperçu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Label";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Fermerture);
            this.Shown += new System.EventHandler(this.Affiché);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Touche);
            this.Aperçu.ResumeLayout(false);
            this.Aperçu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AperçuBmp)).EndInit();
            this.ZoomPan.ResumeLayout(false);
            this.ZoomPan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Rotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Zoom)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Aperçu;
        private System.Windows.Forms.PictureBox AperçuBmp;
        private System.Windows.Forms.Panel ZoomPan;
        private System.Windows.Forms.Label Information;
        private System.Windows.Forms.Label RotationLab;
        private System.Windows.Forms.NumericUpDown Rotation;
        private System.Windows.Forms.Label ZoomLab;
        private System.Windows.Forms.NumericUpDown Zoom;
    }
}
