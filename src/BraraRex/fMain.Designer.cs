namespace BraraRex {
    partial class fMain {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuApplication;
        private System.Windows.Forms.ToolStripMenuItem mnuQuitter;
        private System.Windows.Forms.ToolStripSeparator mnuSep1;
        private System.Windows.Forms.Panel PanneauHaut;
        private System.Windows.Forms.SplitContainer Split1;
        private System.Windows.Forms.ListView Records;
        private System.Windows.Forms.SplitContainer Split2;
        private System.Windows.Forms.Panel Aperçu;
        private System.Windows.Forms.Panel ZoomPan;
        private System.Windows.Forms.Label Information;
        private System.Windows.Forms.Label RotationLab;
        private System.Windows.Forms.NumericUpDown Rotation;
        private System.Windows.Forms.Label ZoomLab;
        private System.Windows.Forms.NumericUpDown Zoom;
        private System.Windows.Forms.ListView Saisie;
        private System.Windows.Forms.ColumnHeader SaisieValeurs;
        private System.Windows.Forms.ColumnHeader SaisieNoms;
        private System.Windows.Forms.Panel PanneauImpression;
        private System.Windows.Forms.ToolStripMenuItem menuOptions;
        private System.Windows.Forms.ToolStripMenuItem mnuItaliano;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuCodesoft;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimer;
        private System.Windows.Forms.ToolStripMenuItem mnuEnglish;
        private System.Windows.Forms.ToolStripMenuItem menuAide;
        private System.Windows.Forms.ToolStripMenuItem mnuAide;
        private System.Windows.Forms.ToolStripMenuItem mnuAPropos;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimantes;
        private System.Windows.Forms.PictureBox AperçuBmp;
        private System.Windows.Forms.ToolStripMenuItem mnuEditer;
        private System.Windows.Forms.ToolStripMenuItem mnuChanger;
        private System.Windows.Forms.Panel PanneauChercher;
        private System.Windows.Forms.TextBox Trouvés;
        private System.Windows.Forms.Panel PanneauRequetes;
        private System.Windows.Forms.Button Trouver;
        private System.Windows.Forms.ToolStripMenuItem mnuFrançais;
        private System.Windows.Forms.CheckBox Active3;
        private System.Windows.Forms.CheckBox Active2;
        private System.Windows.Forms.CheckBox Active1;
        private System.Windows.Forms.ToolTip Bulle;
        private System.Windows.Forms.ContextMenuStrip RecordsPopup;
        private System.Windows.Forms.ToolStripMenuItem mnuTout;
        private System.Windows.Forms.ToolStripMenuItem mnuAucun;
        private System.Windows.Forms.ToolStripMenuItem mnuInverser;
        private System.Windows.Forms.ToolStripSeparator mnuSéparateur;
        private System.Windows.Forms.ToolStripMenuItem mnuMarquer;
        private System.Windows.Forms.ToolStripMenuItem mnuDémarquer;
        private System.Windows.Forms.Panel PanneauEdition;
        private System.Windows.Forms.Button Supprimer;
        private System.Windows.Forms.Button Modifier2;
        private System.Windows.Forms.Button Modifier1;
        private System.Windows.Forms.Button Ajouter;
        private System.Windows.Forms.Panel Panneau3;
        private System.Windows.Forms.TextBox Opérande3;
        private System.Windows.Forms.Panel Tampon33;
        private System.Windows.Forms.ComboBox Opérateurs3;
        private System.Windows.Forms.ComboBox Colonnes3;
        private System.Windows.Forms.Button Garder3;
        private System.Windows.Forms.Panel Tampon32;
        private System.Windows.Forms.TextBox Nom3;
        private System.Windows.Forms.Panel Tampon31;
        private System.Windows.Forms.Button Choisir3;
        private System.Windows.Forms.Panel Panneau2;
        private System.Windows.Forms.TextBox Opérande2;
        private System.Windows.Forms.Panel Tampon23;
        private System.Windows.Forms.ComboBox Opérateurs2;
        private System.Windows.Forms.ComboBox Colonnes2;
        private System.Windows.Forms.Button Garder2;
        private System.Windows.Forms.Panel Tampon22;
        private System.Windows.Forms.TextBox Nom2;
        private System.Windows.Forms.Panel Tampon21;
        private System.Windows.Forms.Button Choisir2;
        private System.Windows.Forms.Panel Panneau1;
        private System.Windows.Forms.TextBox Opérande1;
        private System.Windows.Forms.Panel Tampon13;
        private System.Windows.Forms.ComboBox Opérateurs1;
        private System.Windows.Forms.ComboBox Colonnes1;
        private System.Windows.Forms.Button Garder1;
        private System.Windows.Forms.Panel Tampon12;
        private System.Windows.Forms.TextBox Nom1;
        private System.Windows.Forms.Panel Tampon11;
        private System.Windows.Forms.Button Choisir1;
        private System.Windows.Forms.Panel Panneau0;
        private System.Windows.Forms.Label OpérandeLab;
        private System.Windows.Forms.Label OpérateurLab;
        private System.Windows.Forms.Label ColonneLab;
        private System.Windows.Forms.Label NomLab;
        private System.Windows.Forms.Panel TamponChercher;
        private System.Windows.Forms.Button Montrer;
        private System.Windows.Forms.Panel PanneauConfiguration;
        private System.Windows.Forms.Label QuantitéLab;
        private System.Windows.Forms.TextBox Quantité;
        private System.Windows.Forms.Button Imprimer;
        private System.Windows.Forms.Panel PanneauImprimante;
        private System.Windows.Forms.Label XLab;
        private System.Windows.Forms.NumericUpDown OffsetX;
        private System.Windows.Forms.Label YLab;
        private System.Windows.Forms.NumericUpDown OffsetY;
        private System.Windows.Forms.ComboBox Imprimantes;
        private System.Windows.Forms.Button Configuration;
        private System.Windows.Forms.ToolStripMenuItem mnuEtiquettes;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuApplication = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChanger = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuQuitter = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItaliano = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFrançais = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCodesoft = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimantes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEtiquettes = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAide = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAide = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAPropos = new System.Windows.Forms.ToolStripMenuItem();
            this.PanneauHaut = new System.Windows.Forms.Panel();
            this.PanneauRequetes = new System.Windows.Forms.Panel();
            this.Panneau3 = new System.Windows.Forms.Panel();
            this.Opérande3 = new System.Windows.Forms.TextBox();
            this.Tampon33 = new System.Windows.Forms.Panel();
            this.Opérateurs3 = new System.Windows.Forms.ComboBox();
            this.Colonnes3 = new System.Windows.Forms.ComboBox();
            this.Garder3 = new System.Windows.Forms.Button();
            this.Tampon32 = new System.Windows.Forms.Panel();
            this.Nom3 = new System.Windows.Forms.TextBox();
            this.Tampon31 = new System.Windows.Forms.Panel();
            this.Choisir3 = new System.Windows.Forms.Button();
            this.Panneau2 = new System.Windows.Forms.Panel();
            this.Opérande2 = new System.Windows.Forms.TextBox();
            this.Tampon23 = new System.Windows.Forms.Panel();
            this.Opérateurs2 = new System.Windows.Forms.ComboBox();
            this.Colonnes2 = new System.Windows.Forms.ComboBox();
            this.Garder2 = new System.Windows.Forms.Button();
            this.Tampon22 = new System.Windows.Forms.Panel();
            this.Nom2 = new System.Windows.Forms.TextBox();
            this.Tampon21 = new System.Windows.Forms.Panel();
            this.Choisir2 = new System.Windows.Forms.Button();
            this.Panneau1 = new System.Windows.Forms.Panel();
            this.Opérande1 = new System.Windows.Forms.TextBox();
            this.Tampon13 = new System.Windows.Forms.Panel();
            this.Opérateurs1 = new System.Windows.Forms.ComboBox();
            this.Colonnes1 = new System.Windows.Forms.ComboBox();
            this.Garder1 = new System.Windows.Forms.Button();
            this.Tampon12 = new System.Windows.Forms.Panel();
            this.Nom1 = new System.Windows.Forms.TextBox();
            this.Tampon11 = new System.Windows.Forms.Panel();
            this.Choisir1 = new System.Windows.Forms.Button();
            this.Panneau0 = new System.Windows.Forms.Panel();
            this.OpérandeLab = new System.Windows.Forms.Label();
            this.OpérateurLab = new System.Windows.Forms.Label();
            this.ColonneLab = new System.Windows.Forms.Label();
            this.NomLab = new System.Windows.Forms.Label();
            this.PanneauChercher = new System.Windows.Forms.Panel();
            this.TamponChercher = new System.Windows.Forms.Panel();
            this.Active3 = new System.Windows.Forms.CheckBox();
            this.Active2 = new System.Windows.Forms.CheckBox();
            this.Active1 = new System.Windows.Forms.CheckBox();
            this.Trouver = new System.Windows.Forms.Button();
            this.Trouvés = new System.Windows.Forms.TextBox();
            this.Split1 = new System.Windows.Forms.SplitContainer();
            this.Records = new System.Windows.Forms.ListView();
            this.PanneauEdition = new System.Windows.Forms.Panel();
            this.Montrer = new System.Windows.Forms.Button();
            this.Supprimer = new System.Windows.Forms.Button();
            this.Modifier2 = new System.Windows.Forms.Button();
            this.Modifier1 = new System.Windows.Forms.Button();
            this.Ajouter = new System.Windows.Forms.Button();
            this.Split2 = new System.Windows.Forms.SplitContainer();
            this.Aperçu = new System.Windows.Forms.Panel();
            this.AperçuBmp = new System.Windows.Forms.PictureBox();
            this.ZoomPan = new System.Windows.Forms.Panel();
            this.Information = new System.Windows.Forms.Label();
            this.RotationLab = new System.Windows.Forms.Label();
            this.Rotation = new System.Windows.Forms.NumericUpDown();
            this.ZoomLab = new System.Windows.Forms.Label();
            this.Zoom = new System.Windows.Forms.NumericUpDown();
            this.Saisie = new System.Windows.Forms.ListView();
            this.SaisieValeurs = new System.Windows.Forms.ColumnHeader();
            this.SaisieNoms = new System.Windows.Forms.ColumnHeader();
            this.PanneauImpression = new System.Windows.Forms.Panel();
            this.PanneauConfiguration = new System.Windows.Forms.Panel();
            this.XLab = new System.Windows.Forms.Label();
            this.OffsetX = new System.Windows.Forms.NumericUpDown();
            this.YLab = new System.Windows.Forms.Label();
            this.OffsetY = new System.Windows.Forms.NumericUpDown();
            this.QuantitéLab = new System.Windows.Forms.Label();
            this.Quantité = new System.Windows.Forms.TextBox();
            this.Imprimer = new System.Windows.Forms.Button();
            this.PanneauImprimante = new System.Windows.Forms.Panel();
            this.Imprimantes = new System.Windows.Forms.ComboBox();
            this.Configuration = new System.Windows.Forms.Button();
            this.Bulle = new System.Windows.Forms.ToolTip(this.components);
            this.RecordsPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuTout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAucun = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInverser = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSéparateur = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMarquer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDémarquer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.PanneauHaut.SuspendLayout();
            this.PanneauRequetes.SuspendLayout();
            this.Panneau3.SuspendLayout();
            this.Panneau2.SuspendLayout();
            this.Panneau1.SuspendLayout();
            this.Panneau0.SuspendLayout();
            this.PanneauChercher.SuspendLayout();
            this.Split1.Panel1.SuspendLayout();
            this.Split1.Panel2.SuspendLayout();
            this.Split1.SuspendLayout();
            this.PanneauEdition.SuspendLayout();
            this.Split2.Panel1.SuspendLayout();
            this.Split2.Panel2.SuspendLayout();
            this.Split2.SuspendLayout();
            this.Aperçu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AperçuBmp)).BeginInit();
            this.ZoomPan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Rotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Zoom)).BeginInit();
            this.PanneauImpression.SuspendLayout();
            this.PanneauConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OffsetX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffsetY)).BeginInit();
            this.PanneauImprimante.SuspendLayout();
            this.RecordsPopup.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuApplication,
            this.menuOptions,
            this.menuAide});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(869, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuApplication
            // 
            this.menuApplication.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuApplication.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImprimer,
            this.mnuEditer,
            this.mnuChanger,
            this.mnuSep1,
            this.mnuQuitter});
            this.menuApplication.Name = "menuApplication";
            this.menuApplication.Size = new System.Drawing.Size(80, 20);
            this.menuApplication.Text = "Application";
            // 
            // mnuImprimer
            // 
            this.mnuImprimer.Checked = true;
            this.mnuImprimer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuImprimer.Name = "mnuImprimer";
            this.mnuImprimer.Size = new System.Drawing.Size(204, 22);
            this.mnuImprimer.Text = "Mode impression";
            this.mnuImprimer.Click += new System.EventHandler(this.mnuImprimer_Go);
            // 
            // mnuEditer
            // 
            this.mnuEditer.Name = "mnuEditer";
            this.mnuEditer.Size = new System.Drawing.Size(204, 22);
            this.mnuEditer.Text = "Mode édition";
            this.mnuEditer.Click += new System.EventHandler(this.mnuEditer_Go);
            // 
            // mnuChanger
            // 
            this.mnuChanger.Enabled = false;
            this.mnuChanger.Name = "mnuChanger";
            this.mnuChanger.Size = new System.Drawing.Size(204, 22);
            this.mnuChanger.Text = "Changer le mot de passe";
            this.mnuChanger.Click += new System.EventHandler(this.mnuChanger_Go);
            // 
            // mnuSep1
            // 
            this.mnuSep1.Name = "mnuSep1";
            this.mnuSep1.Size = new System.Drawing.Size(201, 6);
            // 
            // mnuQuitter
            // 
            this.mnuQuitter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuQuitter.Name = "mnuQuitter";
            this.mnuQuitter.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.mnuQuitter.Size = new System.Drawing.Size(204, 22);
            this.mnuQuitter.Text = "Quitter";
            this.mnuQuitter.Click += new System.EventHandler(this.mnuQuitter_Go);
            // 
            // menuOptions
            // 
            this.menuOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEnglish,
            this.mnuItaliano,
            this.mnuFrançais,
            this.toolStripSeparator1,
            this.mnuCodesoft,
            this.mnuImprimantes,
            this.mnuEtiquettes
            });
            this.menuOptions.Name = "menuOptions";
            this.menuOptions.Size = new System.Drawing.Size(61, 20);
            this.menuOptions.Text = "Options";
            // 
            // mnuEnglish
            // 
            this.mnuEnglish.Checked = true;
            this.mnuEnglish.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuEnglish.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuEnglish.Name = "mnuEnglish";
            this.mnuEnglish.Size = new System.Drawing.Size(152, 22);
            this.mnuEnglish.Tag = "0";
            this.mnuEnglish.Text = "English";
            this.mnuEnglish.Click += new System.EventHandler(this.mnuLangue_Choix);
            // 
            // mnuItaliano
            // 
            this.mnuItaliano.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuItaliano.Name = "mnuItaliano";
            this.mnuItaliano.Size = new System.Drawing.Size(152, 22);
            this.mnuItaliano.Tag = "1";
            this.mnuItaliano.Text = "Italiano";
            this.mnuItaliano.Click += new System.EventHandler(this.mnuLangue_Choix);
            // 
            // mnuFrançais
            // 
            this.mnuFrançais.Name = "mnuFrançais";
            this.mnuFrançais.Size = new System.Drawing.Size(152, 22);
            this.mnuFrançais.Tag = "2";
            this.mnuFrançais.Text = "Français";
            this.mnuFrançais.Click += new System.EventHandler(this.mnuLangue_Choix);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // mnuCodesoft
            // 
            this.mnuCodesoft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuCodesoft.Enabled = false;
            this.mnuCodesoft.Name = "mnuCodesoft";
            this.mnuCodesoft.Size = new System.Drawing.Size(152, 22);
            this.mnuCodesoft.Text = "Codesoft...";
            this.mnuCodesoft.Click += new System.EventHandler(this.mnuConfigurer_Go);
            // 
            // mnuImprimantes
            // 
            this.mnuImprimantes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuImprimantes.Name = "mnuImprimantes";
            this.mnuImprimantes.Size = new System.Drawing.Size(152, 22);
            this.mnuImprimantes.Text = "Imprimantes...";
            this.mnuImprimantes.Click += new System.EventHandler(this.mnuImprimantes_Go);
            // 
            // mnuEtiquettes
            // 
            this.mnuEtiquettes.Name = "mnuEtiquettes";
            this.mnuEtiquettes.Size = new System.Drawing.Size(152, 22);
            this.mnuEtiquettes.Text = "Etiquettes...";
            this.mnuEtiquettes.Click += new System.EventHandler(this.mnuEtiquettes_Click);
            // 
            // menuAide
            // 
            this.menuAide.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAide,
            this.mnuAPropos});
            this.menuAide.Name = "menuAide";
            this.menuAide.Size = new System.Drawing.Size(43, 20);
            this.menuAide.Text = "Aide";
            // 
            // mnuAide
            // 
            this.mnuAide.Name = "mnuAide";
            this.mnuAide.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.mnuAide.Size = new System.Drawing.Size(152, 22);
            this.mnuAide.Text = "Afficher...";
            this.mnuAide.Click += new System.EventHandler(this.mnuAide_Go);
            // 
            // mnuAPropos
            // 
            this.mnuAPropos.Name = "mnuAPropos";
            this.mnuAPropos.Size = new System.Drawing.Size(152, 22);
            this.mnuAPropos.Text = "Version";
            this.mnuAPropos.Click += new System.EventHandler(this.mnuAPropos_Go);
            // 
            // PanneauHaut
            // 
            this.PanneauHaut.BackColor = System.Drawing.Color.LightSteelBlue;
            this.PanneauHaut.Controls.Add(this.PanneauRequetes);
            this.PanneauHaut.Controls.Add(this.PanneauChercher);
            this.PanneauHaut.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanneauHaut.Location = new System.Drawing.Point(0, 24);
            this.PanneauHaut.Name = "PanneauHaut";
            this.PanneauHaut.Padding = new System.Windows.Forms.Padding(5, 0, 6, 2);
            this.PanneauHaut.Size = new System.Drawing.Size(869, 106);
            this.PanneauHaut.TabIndex = 2;
            // 
            // PanneauRequetes
            // 
            this.PanneauRequetes.Controls.Add(this.Panneau3);
            this.PanneauRequetes.Controls.Add(this.Panneau2);
            this.PanneauRequetes.Controls.Add(this.Panneau1);
            this.PanneauRequetes.Controls.Add(this.Panneau0);
            this.PanneauRequetes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanneauRequetes.Location = new System.Drawing.Point(5, 0);
            this.PanneauRequetes.Name = "PanneauRequetes";
            this.PanneauRequetes.Size = new System.Drawing.Size(741, 104);
            this.PanneauRequetes.TabIndex = 3;
            // 
            // Panneau3
            // 
            this.Panneau3.Controls.Add(this.Opérande3);
            this.Panneau3.Controls.Add(this.Tampon33);
            this.Panneau3.Controls.Add(this.Opérateurs3);
            this.Panneau3.Controls.Add(this.Colonnes3);
            this.Panneau3.Controls.Add(this.Garder3);
            this.Panneau3.Controls.Add(this.Tampon32);
            this.Panneau3.Controls.Add(this.Nom3);
            this.Panneau3.Controls.Add(this.Tampon31);
            this.Panneau3.Controls.Add(this.Choisir3);
            this.Panneau3.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panneau3.Location = new System.Drawing.Point(0, 74);
            this.Panneau3.Name = "Panneau3";
            this.Panneau3.Padding = new System.Windows.Forms.Padding(2, 3, 2, 4);
            this.Panneau3.Size = new System.Drawing.Size(741, 30);
            this.Panneau3.TabIndex = 28;
            // 
            // Opérande3
            // 
            this.Opérande3.BackColor = System.Drawing.Color.White;
            this.Opérande3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Opérande3.ForeColor = System.Drawing.Color.Black;
            this.Opérande3.Location = new System.Drawing.Point(527, 3);
            this.Opérande3.Name = "Opérande3";
            this.Opérande3.Size = new System.Drawing.Size(173, 23);
            this.Opérande3.TabIndex = 31;
            this.Opérande3.Tag = "3";
            this.Opérande3.TextChanged += new System.EventHandler(this.Opérande_Changé);
            this.Opérande3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Opérande_Touche);
            // 
            // Tampon33
            // 
            this.Tampon33.Dock = System.Windows.Forms.DockStyle.Right;
            this.Tampon33.Location = new System.Drawing.Point(700, 3);
            this.Tampon33.Name = "Tampon33";
            this.Tampon33.Size = new System.Drawing.Size(6, 23);
            this.Tampon33.TabIndex = 32;
            // 
            // Opérateurs3
            // 
            this.Opérateurs3.BackColor = System.Drawing.Color.White;
            this.Opérateurs3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Opérateurs3.DisplayMember = "Id";
            this.Opérateurs3.Dock = System.Windows.Forms.DockStyle.Left;
            this.Opérateurs3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Opérateurs3.ForeColor = System.Drawing.Color.Black;
            this.Opérateurs3.FormattingEnabled = true;
            this.Opérateurs3.Location = new System.Drawing.Point(387, 3);
            this.Opérateurs3.Name = "Opérateurs3";
            this.Opérateurs3.Size = new System.Drawing.Size(140, 23);
            this.Opérateurs3.TabIndex = 30;
            this.Opérateurs3.Tag = "3";
            this.Opérateurs3.ValueMember = "Id";
            this.Opérateurs3.SelectedIndexChanged += new System.EventHandler(this.Opérateur_Choisi);
            // 
            // Colonnes3
            // 
            this.Colonnes3.BackColor = System.Drawing.Color.White;
            this.Colonnes3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Colonnes3.Dock = System.Windows.Forms.DockStyle.Left;
            this.Colonnes3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Colonnes3.ForeColor = System.Drawing.Color.Black;
            this.Colonnes3.FormattingEnabled = true;
            this.Colonnes3.Location = new System.Drawing.Point(227, 3);
            this.Colonnes3.Name = "Colonnes3";
            this.Colonnes3.Size = new System.Drawing.Size(160, 23);
            this.Colonnes3.TabIndex = 29;
            this.Colonnes3.Tag = "3";
            this.Colonnes3.SelectedIndexChanged += new System.EventHandler(this.Colonne_Choisi);
            // 
            // Garder3
            // 
            this.Garder3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Garder3.Dock = System.Windows.Forms.DockStyle.Right;
            this.Garder3.FlatAppearance.BorderSize = 0;
            this.Garder3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Garder3.Image = ((System.Drawing.Image)(resources.GetObject("Garder3.Image")));
            this.Garder3.Location = new System.Drawing.Point(706, 3);
            this.Garder3.Name = "Garder3";
            this.Garder3.Size = new System.Drawing.Size(33, 23);
            this.Garder3.TabIndex = 33;
            this.Garder3.Tag = "3";
            this.Garder3.UseVisualStyleBackColor = true;
            this.Garder3.Visible = false;
            this.Garder3.Click += new System.EventHandler(this.Garder_Go);
            // 
            // Tampon32
            // 
            this.Tampon32.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tampon32.Location = new System.Drawing.Point(221, 3);
            this.Tampon32.Name = "Tampon32";
            this.Tampon32.Size = new System.Drawing.Size(6, 23);
            this.Tampon32.TabIndex = 28;
            // 
            // Nom3
            // 
            this.Nom3.BackColor = System.Drawing.Color.White;
            this.Nom3.Dock = System.Windows.Forms.DockStyle.Left;
            this.Nom3.ForeColor = System.Drawing.Color.Black;
            this.Nom3.Location = new System.Drawing.Point(41, 3);
            this.Nom3.Name = "Nom3";
            this.Nom3.Size = new System.Drawing.Size(180, 23);
            this.Nom3.TabIndex = 27;
            this.Nom3.Tag = "3";
            this.Nom3.TextChanged += new System.EventHandler(this.Nom_Changé);
            // 
            // Tampon31
            // 
            this.Tampon31.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tampon31.Location = new System.Drawing.Point(35, 3);
            this.Tampon31.Name = "Tampon31";
            this.Tampon31.Size = new System.Drawing.Size(6, 23);
            this.Tampon31.TabIndex = 26;
            // 
            // Choisir3
            // 
            this.Choisir3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Choisir3.Dock = System.Windows.Forms.DockStyle.Left;
            this.Choisir3.FlatAppearance.BorderSize = 0;
            this.Choisir3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Choisir3.Location = new System.Drawing.Point(2, 3);
            this.Choisir3.Name = "Choisir3";
            this.Choisir3.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.Choisir3.Size = new System.Drawing.Size(33, 23);
            this.Choisir3.TabIndex = 25;
            this.Choisir3.Tag = "3";
            this.Choisir3.Text = "...";
            this.Choisir3.UseVisualStyleBackColor = true;
            this.Choisir3.Click += new System.EventHandler(this.Choisir_Go);
            // 
            // Panneau2
            // 
            this.Panneau2.BackColor = System.Drawing.Color.LightCoral;
            this.Panneau2.Controls.Add(this.Opérande2);
            this.Panneau2.Controls.Add(this.Tampon23);
            this.Panneau2.Controls.Add(this.Opérateurs2);
            this.Panneau2.Controls.Add(this.Colonnes2);
            this.Panneau2.Controls.Add(this.Garder2);
            this.Panneau2.Controls.Add(this.Tampon22);
            this.Panneau2.Controls.Add(this.Nom2);
            this.Panneau2.Controls.Add(this.Tampon21);
            this.Panneau2.Controls.Add(this.Choisir2);
            this.Panneau2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panneau2.Location = new System.Drawing.Point(0, 44);
            this.Panneau2.Name = "Panneau2";
            this.Panneau2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 4);
            this.Panneau2.Size = new System.Drawing.Size(741, 30);
            this.Panneau2.TabIndex = 27;
            // 
            // Opérande2
            // 
            this.Opérande2.BackColor = System.Drawing.Color.White;
            this.Opérande2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Opérande2.ForeColor = System.Drawing.Color.Black;
            this.Opérande2.Location = new System.Drawing.Point(527, 3);
            this.Opérande2.Name = "Opérande2";
            this.Opérande2.Size = new System.Drawing.Size(173, 23);
            this.Opérande2.TabIndex = 21;
            this.Opérande2.Tag = "2";
            this.Opérande2.TextChanged += new System.EventHandler(this.Opérande_Changé);
            this.Opérande2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Opérande_Touche);
            // 
            // Tampon23
            // 
            this.Tampon23.Dock = System.Windows.Forms.DockStyle.Right;
            this.Tampon23.Location = new System.Drawing.Point(700, 3);
            this.Tampon23.Name = "Tampon23";
            this.Tampon23.Size = new System.Drawing.Size(6, 23);
            this.Tampon23.TabIndex = 22;
            // 
            // Opérateurs2
            // 
            this.Opérateurs2.BackColor = System.Drawing.Color.White;
            this.Opérateurs2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Opérateurs2.DisplayMember = "Id";
            this.Opérateurs2.Dock = System.Windows.Forms.DockStyle.Left;
            this.Opérateurs2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Opérateurs2.ForeColor = System.Drawing.Color.Black;
            this.Opérateurs2.FormattingEnabled = true;
            this.Opérateurs2.Location = new System.Drawing.Point(387, 3);
            this.Opérateurs2.Name = "Opérateurs2";
            this.Opérateurs2.Size = new System.Drawing.Size(140, 23);
            this.Opérateurs2.TabIndex = 20;
            this.Opérateurs2.Tag = "2";
            this.Opérateurs2.ValueMember = "Id";
            this.Opérateurs2.SelectedIndexChanged += new System.EventHandler(this.Opérateur_Choisi);
            // 
            // Colonnes2
            // 
            this.Colonnes2.BackColor = System.Drawing.Color.White;
            this.Colonnes2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Colonnes2.Dock = System.Windows.Forms.DockStyle.Left;
            this.Colonnes2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Colonnes2.ForeColor = System.Drawing.Color.Black;
            this.Colonnes2.FormattingEnabled = true;
            this.Colonnes2.Location = new System.Drawing.Point(227, 3);
            this.Colonnes2.Name = "Colonnes2";
            this.Colonnes2.Size = new System.Drawing.Size(160, 23);
            this.Colonnes2.TabIndex = 19;
            this.Colonnes2.Tag = "2";
            this.Colonnes2.SelectedIndexChanged += new System.EventHandler(this.Colonne_Choisi);
            // 
            // Garder2
            // 
            this.Garder2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Garder2.Dock = System.Windows.Forms.DockStyle.Right;
            this.Garder2.FlatAppearance.BorderSize = 0;
            this.Garder2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Garder2.Image = ((System.Drawing.Image)(resources.GetObject("Garder2.Image")));
            this.Garder2.Location = new System.Drawing.Point(706, 3);
            this.Garder2.Name = "Garder2";
            this.Garder2.Size = new System.Drawing.Size(33, 23);
            this.Garder2.TabIndex = 23;
            this.Garder2.Tag = "2";
            this.Garder2.UseVisualStyleBackColor = true;
            this.Garder2.Visible = false;
            this.Garder2.Click += new System.EventHandler(this.Garder_Go);
            // 
            // Tampon22
            // 
            this.Tampon22.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tampon22.Location = new System.Drawing.Point(221, 3);
            this.Tampon22.Name = "Tampon22";
            this.Tampon22.Size = new System.Drawing.Size(6, 23);
            this.Tampon22.TabIndex = 18;
            // 
            // Nom2
            // 
            this.Nom2.BackColor = System.Drawing.Color.White;
            this.Nom2.Dock = System.Windows.Forms.DockStyle.Left;
            this.Nom2.ForeColor = System.Drawing.Color.Black;
            this.Nom2.Location = new System.Drawing.Point(41, 3);
            this.Nom2.Name = "Nom2";
            this.Nom2.Size = new System.Drawing.Size(180, 23);
            this.Nom2.TabIndex = 17;
            this.Nom2.Tag = "2";
            this.Nom2.TextChanged += new System.EventHandler(this.Nom_Changé);
            // 
            // Tampon21
            // 
            this.Tampon21.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tampon21.Location = new System.Drawing.Point(35, 3);
            this.Tampon21.Name = "Tampon21";
            this.Tampon21.Size = new System.Drawing.Size(6, 23);
            this.Tampon21.TabIndex = 16;
            // 
            // Choisir2
            // 
            this.Choisir2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Choisir2.Dock = System.Windows.Forms.DockStyle.Left;
            this.Choisir2.FlatAppearance.BorderSize = 0;
            this.Choisir2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Choisir2.Location = new System.Drawing.Point(2, 3);
            this.Choisir2.Name = "Choisir2";
            this.Choisir2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.Choisir2.Size = new System.Drawing.Size(33, 23);
            this.Choisir2.TabIndex = 15;
            this.Choisir2.Tag = "2";
            this.Choisir2.Text = "...";
            this.Choisir2.UseVisualStyleBackColor = true;
            this.Choisir2.Click += new System.EventHandler(this.Choisir_Go);
            // 
            // Panneau1
            // 
            this.Panneau1.Controls.Add(this.Opérande1);
            this.Panneau1.Controls.Add(this.Tampon13);
            this.Panneau1.Controls.Add(this.Opérateurs1);
            this.Panneau1.Controls.Add(this.Colonnes1);
            this.Panneau1.Controls.Add(this.Garder1);
            this.Panneau1.Controls.Add(this.Tampon12);
            this.Panneau1.Controls.Add(this.Nom1);
            this.Panneau1.Controls.Add(this.Tampon11);
            this.Panneau1.Controls.Add(this.Choisir1);
            this.Panneau1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panneau1.Location = new System.Drawing.Point(0, 14);
            this.Panneau1.Name = "Panneau1";
            this.Panneau1.Padding = new System.Windows.Forms.Padding(2, 3, 2, 4);
            this.Panneau1.Size = new System.Drawing.Size(741, 30);
            this.Panneau1.TabIndex = 26;
            // 
            // Opérande1
            // 
            this.Opérande1.BackColor = System.Drawing.Color.White;
            this.Opérande1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Opérande1.ForeColor = System.Drawing.Color.Black;
            this.Opérande1.Location = new System.Drawing.Point(527, 3);
            this.Opérande1.Name = "Opérande1";
            this.Opérande1.Size = new System.Drawing.Size(173, 23);
            this.Opérande1.TabIndex = 11;
            this.Opérande1.Tag = "1";
            this.Opérande1.TextChanged += new System.EventHandler(this.Opérande_Changé);
            this.Opérande1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Opérande_Touche);
            // 
            // Tampon13
            // 
            this.Tampon13.Dock = System.Windows.Forms.DockStyle.Right;
            this.Tampon13.Location = new System.Drawing.Point(700, 3);
            this.Tampon13.Name = "Tampon13";
            this.Tampon13.Size = new System.Drawing.Size(6, 23);
            this.Tampon13.TabIndex = 12;
            // 
            // Opérateurs1
            // 
            this.Opérateurs1.BackColor = System.Drawing.Color.White;
            this.Opérateurs1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Opérateurs1.DisplayMember = "Id";
            this.Opérateurs1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Opérateurs1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Opérateurs1.ForeColor = System.Drawing.Color.Black;
            this.Opérateurs1.FormattingEnabled = true;
            this.Opérateurs1.Location = new System.Drawing.Point(387, 3);
            this.Opérateurs1.Name = "Opérateurs1";
            this.Opérateurs1.Size = new System.Drawing.Size(140, 23);
            this.Opérateurs1.TabIndex = 10;
            this.Opérateurs1.Tag = "1";
            this.Opérateurs1.ValueMember = "Id";
            this.Opérateurs1.SelectedIndexChanged += new System.EventHandler(this.Opérateur_Choisi);
            // 
            // Colonnes1
            // 
            this.Colonnes1.BackColor = System.Drawing.Color.White;
            this.Colonnes1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Colonnes1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Colonnes1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Colonnes1.ForeColor = System.Drawing.Color.Black;
            this.Colonnes1.FormattingEnabled = true;
            this.Colonnes1.Location = new System.Drawing.Point(227, 3);
            this.Colonnes1.Name = "Colonnes1";
            this.Colonnes1.Size = new System.Drawing.Size(160, 23);
            this.Colonnes1.TabIndex = 9;
            this.Colonnes1.Tag = "1";
            this.Colonnes1.SelectedIndexChanged += new System.EventHandler(this.Colonne_Choisi);
            // 
            // Garder1
            // 
            this.Garder1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Garder1.Dock = System.Windows.Forms.DockStyle.Right;
            this.Garder1.FlatAppearance.BorderSize = 0;
            this.Garder1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Garder1.Image = ((System.Drawing.Image)(resources.GetObject("Garder1.Image")));
            this.Garder1.Location = new System.Drawing.Point(706, 3);
            this.Garder1.Name = "Garder1";
            this.Garder1.Size = new System.Drawing.Size(33, 23);
            this.Garder1.TabIndex = 13;
            this.Garder1.Tag = "1";
            this.Garder1.UseVisualStyleBackColor = true;
            this.Garder1.Visible = false;
            this.Garder1.Click += new System.EventHandler(this.Garder_Go);
            // 
            // Tampon12
            // 
            this.Tampon12.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tampon12.Location = new System.Drawing.Point(221, 3);
            this.Tampon12.Name = "Tampon12";
            this.Tampon12.Size = new System.Drawing.Size(6, 23);
            this.Tampon12.TabIndex = 8;
            // 
            // Nom1
            // 
            this.Nom1.BackColor = System.Drawing.Color.White;
            this.Nom1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Nom1.ForeColor = System.Drawing.Color.Black;
            this.Nom1.Location = new System.Drawing.Point(41, 3);
            this.Nom1.Name = "Nom1";
            this.Nom1.Size = new System.Drawing.Size(180, 23);
            this.Nom1.TabIndex = 7;
            this.Nom1.Tag = "1";
            this.Nom1.TextChanged += new System.EventHandler(this.Nom_Changé);
            // 
            // Tampon11
            // 
            this.Tampon11.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tampon11.Location = new System.Drawing.Point(35, 3);
            this.Tampon11.Name = "Tampon11";
            this.Tampon11.Size = new System.Drawing.Size(6, 23);
            this.Tampon11.TabIndex = 6;
            // 
            // Choisir1
            // 
            this.Choisir1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Choisir1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Choisir1.FlatAppearance.BorderSize = 0;
            this.Choisir1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Choisir1.Location = new System.Drawing.Point(2, 3);
            this.Choisir1.Name = "Choisir1";
            this.Choisir1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.Choisir1.Size = new System.Drawing.Size(33, 23);
            this.Choisir1.TabIndex = 5;
            this.Choisir1.Tag = "1";
            this.Choisir1.Text = "...";
            this.Choisir1.UseVisualStyleBackColor = true;
            this.Choisir1.Click += new System.EventHandler(this.Choisir_Go);
            // 
            // Panneau0
            // 
            this.Panneau0.Controls.Add(this.OpérandeLab);
            this.Panneau0.Controls.Add(this.OpérateurLab);
            this.Panneau0.Controls.Add(this.ColonneLab);
            this.Panneau0.Controls.Add(this.NomLab);
            this.Panneau0.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panneau0.Location = new System.Drawing.Point(0, 0);
            this.Panneau0.Name = "Panneau0";
            this.Panneau0.Size = new System.Drawing.Size(741, 14);
            this.Panneau0.TabIndex = 25;
            // 
            // OpérandeLab
            // 
            this.OpérandeLab.BackColor = System.Drawing.Color.Transparent;
            this.OpérandeLab.ForeColor = System.Drawing.Color.SteelBlue;
            this.OpérandeLab.Location = new System.Drawing.Point(527, 0);
            this.OpérandeLab.Name = "OpérandeLab";
            this.OpérandeLab.Size = new System.Drawing.Size(174, 15);
            this.OpérandeLab.TabIndex = 21;
            this.OpérandeLab.Text = "label1";
            // 
            // OpérateurLab
            // 
            this.OpérateurLab.BackColor = System.Drawing.Color.Transparent;
            this.OpérateurLab.ForeColor = System.Drawing.Color.SteelBlue;
            this.OpérateurLab.Location = new System.Drawing.Point(385, 0);
            this.OpérateurLab.Name = "OpérateurLab";
            this.OpérateurLab.Size = new System.Drawing.Size(143, 15);
            this.OpérateurLab.TabIndex = 20;
            this.OpérateurLab.Text = "label1";
            // 
            // ColonneLab
            // 
            this.ColonneLab.BackColor = System.Drawing.Color.Transparent;
            this.ColonneLab.ForeColor = System.Drawing.Color.SteelBlue;
            this.ColonneLab.Location = new System.Drawing.Point(225, 0);
            this.ColonneLab.Name = "ColonneLab";
            this.ColonneLab.Size = new System.Drawing.Size(163, 15);
            this.ColonneLab.TabIndex = 19;
            this.ColonneLab.Text = "label1";
            // 
            // NomLab
            // 
            this.NomLab.BackColor = System.Drawing.Color.Transparent;
            this.NomLab.ForeColor = System.Drawing.Color.SteelBlue;
            this.NomLab.Location = new System.Drawing.Point(39, 0);
            this.NomLab.Name = "NomLab";
            this.NomLab.Size = new System.Drawing.Size(180, 15);
            this.NomLab.TabIndex = 18;
            this.NomLab.Text = "label1";
            // 
            // PanneauChercher
            // 
            this.PanneauChercher.BackColor = System.Drawing.Color.LightCoral;
            this.PanneauChercher.Controls.Add(this.TamponChercher);
            this.PanneauChercher.Controls.Add(this.Active3);
            this.PanneauChercher.Controls.Add(this.Active2);
            this.PanneauChercher.Controls.Add(this.Active1);
            this.PanneauChercher.Controls.Add(this.Trouver);
            this.PanneauChercher.Controls.Add(this.Trouvés);
            this.PanneauChercher.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanneauChercher.Location = new System.Drawing.Point(746, 0);
            this.PanneauChercher.Name = "PanneauChercher";
            this.PanneauChercher.Size = new System.Drawing.Size(117, 104);
            this.PanneauChercher.TabIndex = 34;
            // 
            // TamponChercher
            // 
            this.TamponChercher.BackColor = System.Drawing.Color.LightSteelBlue;
            this.TamponChercher.Dock = System.Windows.Forms.DockStyle.Top;
            this.TamponChercher.Location = new System.Drawing.Point(0, 0);
            this.TamponChercher.Name = "TamponChercher";
            this.TamponChercher.Size = new System.Drawing.Size(117, 14);
            this.TamponChercher.TabIndex = 41;
            // 
            // Active3
            // 
            this.Active3.AutoSize = true;
            this.Active3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Active3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Active3.Location = new System.Drawing.Point(10, 79);
            this.Active3.Name = "Active3";
            this.Active3.Size = new System.Drawing.Size(26, 19);
            this.Active3.TabIndex = 37;
            this.Active3.Tag = "3";
            this.Active3.Text = " ";
            this.Active3.UseVisualStyleBackColor = true;
            this.Active3.CheckedChanged += new System.EventHandler(this.Active_Coché);
            // 
            // Active2
            // 
            this.Active2.AutoSize = true;
            this.Active2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Active2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Active2.Location = new System.Drawing.Point(10, 50);
            this.Active2.Name = "Active2";
            this.Active2.Size = new System.Drawing.Size(26, 19);
            this.Active2.TabIndex = 36;
            this.Active2.Tag = "2";
            this.Active2.Text = " ";
            this.Active2.UseVisualStyleBackColor = true;
            this.Active2.CheckedChanged += new System.EventHandler(this.Active_Coché);
            // 
            // Active1
            // 
            this.Active1.AutoSize = true;
            this.Active1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Active1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Active1.Location = new System.Drawing.Point(10, 20);
            this.Active1.Name = "Active1";
            this.Active1.Size = new System.Drawing.Size(26, 19);
            this.Active1.TabIndex = 35;
            this.Active1.Tag = "1";
            this.Active1.Text = " ";
            this.Active1.UseVisualStyleBackColor = true;
            this.Active1.CheckedChanged += new System.EventHandler(this.Active_Coché);
            // 
            // Trouver
            // 
            this.Trouver.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Trouver.Location = new System.Drawing.Point(35, 47);
            this.Trouver.Name = "Trouver";
            this.Trouver.Size = new System.Drawing.Size(67, 25);
            this.Trouver.TabIndex = 38;
            this.Trouver.Text = "Trouver";
            this.Trouver.UseVisualStyleBackColor = true;
            this.Trouver.Click += new System.EventHandler(this.Trouver_Clic);
            // 
            // Trouvés
            // 
            this.Trouvés.BackColor = System.Drawing.Color.LightCoral;
            this.Trouvés.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Trouvés.ForeColor = System.Drawing.Color.Black;
            this.Trouvés.Location = new System.Drawing.Point(39, 76);
            this.Trouvés.Name = "Trouvés";
            this.Trouvés.ReadOnly = true;
            this.Trouvés.Size = new System.Drawing.Size(59, 16);
            this.Trouvés.TabIndex = 39;
            this.Trouvés.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Trouvés.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Voir_Requête);
            // 
            // Split1
            // 
            this.Split1.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.Split1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Split1.Location = new System.Drawing.Point(0, 130);
            this.Split1.Name = "Split1";
            this.Split1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.Split1.Panel1.Controls.Add(this.Records);
            this.Split1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(208)))), ((int)(((byte)(176)))));
            this.Split1.Panel2.Controls.Add(this.PanneauEdition);
            this.Split1.Panel2.Controls.Add(this.Split2);
            this.Split1.Panel2.Padding = new System.Windows.Forms.Padding(5, 4, 5, 0);
            this.Split1.Size = new System.Drawing.Size(869, 517);
            this.Split1.SplitterDistance = 220;
            this.Split1.SplitterWidth = 2;
            this.Split1.TabIndex = 37;
            this.Split1.TabStop = false;
            this.Split1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.SplitY_Changed);
            // 
            // Records
            // 
            this.Records.BackColor = System.Drawing.Color.White;
            this.Records.CheckBoxes = true;
            this.Records.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Records.Enabled = false;
            this.Records.ForeColor = System.Drawing.Color.Black;
            this.Records.FullRowSelect = true;
            this.Records.GridLines = true;
            this.Records.Location = new System.Drawing.Point(0, 0);
            this.Records.Name = "Records";
            this.Records.Size = new System.Drawing.Size(869, 220);
            this.Records.TabIndex = 38;
            this.Records.UseCompatibleStateImageBehavior = false;
            this.Records.View = System.Windows.Forms.View.Details;
            this.Records.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.Records_Trié);
            this.Records.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.Records_Coché);
            this.Records.SelectedIndexChanged += new System.EventHandler(this.Records_Sélection);
            this.Records.DoubleClick += new System.EventHandler(this.Records_Choisi);
            this.Records.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Records_Touche);
            this.Records.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Records_Souris);
            // 
            // PanneauEdition
            // 
            this.PanneauEdition.BackColor = System.Drawing.Color.Transparent;
            this.PanneauEdition.Controls.Add(this.Montrer);
            this.PanneauEdition.Controls.Add(this.Supprimer);
            this.PanneauEdition.Controls.Add(this.Modifier2);
            this.PanneauEdition.Controls.Add(this.Modifier1);
            this.PanneauEdition.Controls.Add(this.Ajouter);
            this.PanneauEdition.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanneauEdition.Location = new System.Drawing.Point(5, 4);
            this.PanneauEdition.Name = "PanneauEdition";
            this.PanneauEdition.Padding = new System.Windows.Forms.Padding(10, 4, 0, 4);
            this.PanneauEdition.Size = new System.Drawing.Size(859, 33);
            this.PanneauEdition.TabIndex = 60;
            this.PanneauEdition.Visible = false;
            // 
            // Montrer
            // 
            this.Montrer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Montrer.Dock = System.Windows.Forms.DockStyle.Left;
            this.Montrer.Location = new System.Drawing.Point(690, 4);
            this.Montrer.Name = "Montrer";
            this.Montrer.Size = new System.Drawing.Size(170, 25);
            this.Montrer.TabIndex = 65;
            this.Montrer.Tag = "3";
            this.Montrer.Text = "Aperçu";
            this.Montrer.UseVisualStyleBackColor = true;
            this.Montrer.Click += new System.EventHandler(this.MontrerAperçu);
            // 
            // Supprimer
            // 
            this.Supprimer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Supprimer.Dock = System.Windows.Forms.DockStyle.Left;
            this.Supprimer.Location = new System.Drawing.Point(520, 4);
            this.Supprimer.Name = "Supprimer";
            this.Supprimer.Size = new System.Drawing.Size(170, 25);
            this.Supprimer.TabIndex = 64;
            this.Supprimer.Tag = "3";
            this.Supprimer.Text = "Supprimer la sélection";
            this.Supprimer.UseVisualStyleBackColor = true;
            this.Supprimer.Click += new System.EventHandler(this.SupprimerLignes);
            // 
            // Modifier2
            // 
            this.Modifier2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Modifier2.Dock = System.Windows.Forms.DockStyle.Left;
            this.Modifier2.Location = new System.Drawing.Point(350, 4);
            this.Modifier2.Name = "Modifier2";
            this.Modifier2.Size = new System.Drawing.Size(170, 25);
            this.Modifier2.TabIndex = 63;
            this.Modifier2.Tag = "3";
            this.Modifier2.Text = "Modifier la colonne";
            this.Modifier2.UseVisualStyleBackColor = true;
            this.Modifier2.Click += new System.EventHandler(this.ModifierColonne);
            // 
            // Modifier1
            // 
            this.Modifier1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Modifier1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Modifier1.Location = new System.Drawing.Point(180, 4);
            this.Modifier1.Name = "Modifier1";
            this.Modifier1.Size = new System.Drawing.Size(170, 25);
            this.Modifier1.TabIndex = 62;
            this.Modifier1.Tag = "3";
            this.Modifier1.Text = "Modifier l\'enregistrement";
            this.Modifier1.UseVisualStyleBackColor = true;
            this.Modifier1.Click += new System.EventHandler(this.ModifierLigne);
            // 
            // Ajouter
            // 
            this.Ajouter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Ajouter.Dock = System.Windows.Forms.DockStyle.Left;
            this.Ajouter.Location = new System.Drawing.Point(10, 4);
            this.Ajouter.Name = "Ajouter";
            this.Ajouter.Size = new System.Drawing.Size(170, 25);
            this.Ajouter.TabIndex = 61;
            this.Ajouter.Tag = "3";
            this.Ajouter.Text = "Nouvel enregistrement";
            this.Ajouter.UseVisualStyleBackColor = true;
            this.Ajouter.Click += new System.EventHandler(this.AjouterLigne);
            // 
            // Split2
            // 
            this.Split2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Split2.Location = new System.Drawing.Point(5, 4);
            this.Split2.Name = "Split2";
            // 
            // Split2.Panel1
            // 
            this.Split2.Panel1.Controls.Add(this.Aperçu);
            this.Split2.Panel1.Controls.Add(this.ZoomPan);
            // 
            // Split2.Panel2
            // 
            this.Split2.Panel2.Controls.Add(this.Saisie);
            this.Split2.Panel2.Controls.Add(this.PanneauImpression);
            this.Split2.Size = new System.Drawing.Size(859, 291);
            this.Split2.SplitterDistance = 520;
            this.Split2.SplitterWidth = 3;
            this.Split2.TabIndex = 39;
            this.Split2.TabStop = false;
            this.Split2.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.SplitX_Changed);
            // 
            // Aperçu
            // 
            this.Aperçu.AutoScroll = true;
            this.Aperçu.BackColor = System.Drawing.Color.White;
            this.Aperçu.Controls.Add(this.AperçuBmp);
            this.Aperçu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Aperçu.Location = new System.Drawing.Point(0, 0);
            this.Aperçu.Name = "Aperçu";
            this.Aperçu.Size = new System.Drawing.Size(520, 254);
            this.Aperçu.TabIndex = 40;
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
            this.AperçuBmp.SizeChanged += new System.EventHandler(this.Aperçu_Retaillé);
            // 
            // ZoomPan
            // 
            this.ZoomPan.Controls.Add(this.Information);
            this.ZoomPan.Controls.Add(this.RotationLab);
            this.ZoomPan.Controls.Add(this.Rotation);
            this.ZoomPan.Controls.Add(this.ZoomLab);
            this.ZoomPan.Controls.Add(this.Zoom);
            this.ZoomPan.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ZoomPan.Location = new System.Drawing.Point(0, 254);
            this.ZoomPan.Name = "ZoomPan";
            this.ZoomPan.Padding = new System.Windows.Forms.Padding(10, 4, 10, 0);
            this.ZoomPan.Size = new System.Drawing.Size(520, 37);
            this.ZoomPan.TabIndex = 41;
            // 
            // Information
            // 
            this.Information.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Information.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Information.Location = new System.Drawing.Point(10, 4);
            this.Information.Name = "Information";
            this.Information.Size = new System.Drawing.Size(312, 33);
            this.Information.TabIndex = 42;
            this.Information.Text = "     ";
            // 
            // RotationLab
            // 
            this.RotationLab.AutoSize = true;
            this.RotationLab.Dock = System.Windows.Forms.DockStyle.Right;
            this.RotationLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RotationLab.Location = new System.Drawing.Point(322, 4);
            this.RotationLab.Name = "RotationLab";
            this.RotationLab.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.RotationLab.Size = new System.Drawing.Size(47, 17);
            this.RotationLab.TabIndex = 43;
            this.RotationLab.Text = "ruotare °";
            // 
            // Rotation
            // 
            this.Rotation.BackColor = System.Drawing.Color.White;
            this.Rotation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Rotation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rotation.Dock = System.Windows.Forms.DockStyle.Right;
            this.Rotation.Enabled = false;
            this.Rotation.ForeColor = System.Drawing.Color.Black;
            this.Rotation.Increment = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.Rotation.Location = new System.Drawing.Point(369, 4);
            this.Rotation.Maximum = new decimal(new int[] {
            270,
            0,
            0,
            0});
            this.Rotation.Name = "Rotation";
            this.Rotation.Size = new System.Drawing.Size(50, 23);
            this.Rotation.TabIndex = 44;
            this.Rotation.TabStop = false;
            this.Rotation.ValueChanged += new System.EventHandler(this.Rotation_Changé);
            // 
            // ZoomLab
            // 
            this.ZoomLab.AutoSize = true;
            this.ZoomLab.Dock = System.Windows.Forms.DockStyle.Right;
            this.ZoomLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZoomLab.Location = new System.Drawing.Point(419, 4);
            this.ZoomLab.Name = "ZoomLab";
            this.ZoomLab.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.ZoomLab.Size = new System.Drawing.Size(32, 17);
            this.ZoomLab.TabIndex = 45;
            this.ZoomLab.Text = "zoom";
            // 
            // Zoom
            // 
            this.Zoom.BackColor = System.Drawing.Color.White;
            this.Zoom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Zoom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Zoom.Dock = System.Windows.Forms.DockStyle.Right;
            this.Zoom.Enabled = false;
            this.Zoom.ForeColor = System.Drawing.Color.Black;
            this.Zoom.Increment = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.Zoom.Location = new System.Drawing.Point(451, 4);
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
            this.Zoom.Size = new System.Drawing.Size(59, 23);
            this.Zoom.TabIndex = 46;
            this.Zoom.TabStop = false;
            this.Zoom.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Zoom.ValueChanged += new System.EventHandler(this.Zoom_Changé);
            // 
            // Saisie
            // 
            this.Saisie.BackColor = System.Drawing.Color.White;
            this.Saisie.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Saisie.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.SaisieValeurs,
            this.SaisieNoms});
            this.Saisie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Saisie.Enabled = false;
            this.Saisie.ForeColor = System.Drawing.Color.Black;
            this.Saisie.FullRowSelect = true;
            this.Saisie.GridLines = true;
            this.Saisie.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.Saisie.LabelEdit = true;
            this.Saisie.Location = new System.Drawing.Point(0, 0);
            this.Saisie.Name = "Saisie";
            this.Saisie.Size = new System.Drawing.Size(336, 223);
            this.Saisie.TabIndex = 47;
            this.Saisie.UseCompatibleStateImageBehavior = false;
            this.Saisie.View = System.Windows.Forms.View.Details;
            this.Saisie.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.Saisie_Edité);
            this.Saisie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Saisie_Touche);
            // 
            // SaisieValeurs
            // 
            this.SaisieValeurs.DisplayIndex = 1;
            this.SaisieValeurs.Text = "Valori";
            this.SaisieValeurs.Width = 120;
            // 
            // SaisieNoms
            // 
            this.SaisieNoms.DisplayIndex = 0;
            this.SaisieNoms.Text = "Nome";
            this.SaisieNoms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SaisieNoms.Width = 132;
            // 
            // PanneauImpression
            // 
            this.PanneauImpression.Controls.Add(this.PanneauConfiguration);
            this.PanneauImpression.Controls.Add(this.PanneauImprimante);
            this.PanneauImpression.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanneauImpression.Location = new System.Drawing.Point(0, 223);
            this.PanneauImpression.Name = "PanneauImpression";
            this.PanneauImpression.Size = new System.Drawing.Size(336, 68);
            this.PanneauImpression.TabIndex = 48;
            // 
            // PanneauConfiguration
            // 
            this.PanneauConfiguration.Controls.Add(this.XLab);
            this.PanneauConfiguration.Controls.Add(this.OffsetX);
            this.PanneauConfiguration.Controls.Add(this.YLab);
            this.PanneauConfiguration.Controls.Add(this.OffsetY);
            this.PanneauConfiguration.Controls.Add(this.QuantitéLab);
            this.PanneauConfiguration.Controls.Add(this.Quantité);
            this.PanneauConfiguration.Controls.Add(this.Imprimer);
            this.PanneauConfiguration.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanneauConfiguration.Location = new System.Drawing.Point(0, 31);
            this.PanneauConfiguration.Name = "PanneauConfiguration";
            this.PanneauConfiguration.Padding = new System.Windows.Forms.Padding(4);
            this.PanneauConfiguration.Size = new System.Drawing.Size(336, 32);
            this.PanneauConfiguration.TabIndex = 52;
            // 
            // XLab
            // 
            this.XLab.Dock = System.Windows.Forms.DockStyle.Right;
            this.XLab.Font = new System.Drawing.Font("Symbol", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.XLab.Location = new System.Drawing.Point(33, 4);
            this.XLab.Name = "XLab";
            this.XLab.Size = new System.Drawing.Size(20, 24);
            this.XLab.TabIndex = 53;
            this.XLab.Text = "Þ";
            this.XLab.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // OffsetX
            // 
            this.OffsetX.BackColor = System.Drawing.Color.White;
            this.OffsetX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OffsetX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OffsetX.DecimalPlaces = 1;
            this.OffsetX.Dock = System.Windows.Forms.DockStyle.Right;
            this.OffsetX.Enabled = false;
            this.OffsetX.ForeColor = System.Drawing.Color.Black;
            this.OffsetX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.OffsetX.Location = new System.Drawing.Point(53, 4);
            this.OffsetX.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.OffsetX.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.OffsetX.Name = "OffsetX";
            this.OffsetX.Size = new System.Drawing.Size(50, 23);
            this.OffsetX.TabIndex = 54;
            this.OffsetX.TabStop = false;
            // 
            // YLab
            // 
            this.YLab.Dock = System.Windows.Forms.DockStyle.Right;
            this.YLab.Font = new System.Drawing.Font("Symbol", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.YLab.Location = new System.Drawing.Point(103, 4);
            this.YLab.Name = "YLab";
            this.YLab.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.YLab.Size = new System.Drawing.Size(20, 24);
            this.YLab.TabIndex = 55;
            this.YLab.Text = "ß";
            this.YLab.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // OffsetY
            // 
            this.OffsetY.BackColor = System.Drawing.Color.White;
            this.OffsetY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OffsetY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OffsetY.DecimalPlaces = 1;
            this.OffsetY.Dock = System.Windows.Forms.DockStyle.Right;
            this.OffsetY.Enabled = false;
            this.OffsetY.ForeColor = System.Drawing.Color.Black;
            this.OffsetY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.OffsetY.Location = new System.Drawing.Point(123, 4);
            this.OffsetY.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.OffsetY.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.OffsetY.Name = "OffsetY";
            this.OffsetY.Size = new System.Drawing.Size(59, 23);
            this.OffsetY.TabIndex = 56;
            this.OffsetY.TabStop = false;
            // 
            // QuantitéLab
            // 
            this.QuantitéLab.Dock = System.Windows.Forms.DockStyle.Right;
            this.QuantitéLab.Location = new System.Drawing.Point(182, 4);
            this.QuantitéLab.Name = "QuantitéLab";
            this.QuantitéLab.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.QuantitéLab.Size = new System.Drawing.Size(20, 24);
            this.QuantitéLab.TabIndex = 57;
            this.QuantitéLab.Text = "X";
            this.QuantitéLab.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Quantité
            // 
            this.Quantité.BackColor = System.Drawing.Color.White;
            this.Quantité.Dock = System.Windows.Forms.DockStyle.Right;
            this.Quantité.Enabled = false;
            this.Quantité.ForeColor = System.Drawing.Color.Black;
            this.Quantité.Location = new System.Drawing.Point(202, 4);
            this.Quantité.Name = "Quantité";
            this.Quantité.Size = new System.Drawing.Size(50, 23);
            this.Quantité.TabIndex = 58;
            this.Quantité.Text = "1";
            // 
            // Imprimer
            // 
            this.Imprimer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Imprimer.Dock = System.Windows.Forms.DockStyle.Right;
            this.Imprimer.Enabled = false;
            this.Imprimer.Location = new System.Drawing.Point(252, 4);
            this.Imprimer.Name = "Imprimer";
            this.Imprimer.Size = new System.Drawing.Size(80, 24);
            this.Imprimer.TabIndex = 59;
            this.Imprimer.Tag = "3";
            this.Imprimer.Text = "Imprimer";
            this.Imprimer.UseVisualStyleBackColor = true;
            this.Imprimer.Click += new System.EventHandler(this.Imprimer_Clic);
            // 
            // PanneauImprimante
            // 
            this.PanneauImprimante.Controls.Add(this.Imprimantes);
            this.PanneauImprimante.Controls.Add(this.Configuration);
            this.PanneauImprimante.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanneauImprimante.Location = new System.Drawing.Point(0, 0);
            this.PanneauImprimante.Name = "PanneauImprimante";
            this.PanneauImprimante.Padding = new System.Windows.Forms.Padding(4);
            this.PanneauImprimante.Size = new System.Drawing.Size(336, 31);
            this.PanneauImprimante.TabIndex = 49;
            // 
            // Imprimantes
            // 
            this.Imprimantes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Imprimantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Imprimantes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Imprimantes.FormattingEnabled = true;
            this.Imprimantes.Location = new System.Drawing.Point(44, 4);
            this.Imprimantes.Name = "Imprimantes";
            this.Imprimantes.Size = new System.Drawing.Size(288, 23);
            this.Imprimantes.TabIndex = 51;
            this.Imprimantes.SelectedIndexChanged += new System.EventHandler(this.Imprimantes_Choix);
            // 
            // Configuration
            // 
            this.Configuration.Dock = System.Windows.Forms.DockStyle.Left;
            this.Configuration.Location = new System.Drawing.Point(4, 4);
            this.Configuration.Name = "Configuration";
            this.Configuration.Size = new System.Drawing.Size(40, 23);
            this.Configuration.TabIndex = 50;
            this.Configuration.Text = "...";
            this.Configuration.UseVisualStyleBackColor = true;
            this.Configuration.Click += new System.EventHandler(this.mnuImprimantes_Go);
            // 
            // RecordsPopup
            // 
            this.RecordsPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTout,
            this.mnuAucun,
            this.mnuInverser,
            this.mnuSéparateur,
            this.mnuMarquer,
            this.mnuDémarquer});
            this.RecordsPopup.Name = "RecordsPopup";
            this.RecordsPopup.ShowImageMargin = false;
            this.RecordsPopup.Size = new System.Drawing.Size(167, 120);
            // 
            // mnuTout
            // 
            this.mnuTout.Name = "mnuTout";
            this.mnuTout.Size = new System.Drawing.Size(166, 22);
            this.mnuTout.Text = "Sélectionner tout";
            this.mnuTout.Click += new System.EventHandler(this.mnuTout_Clic);
            // 
            // mnuAucun
            // 
            this.mnuAucun.Name = "mnuAucun";
            this.mnuAucun.Size = new System.Drawing.Size(166, 22);
            this.mnuAucun.Text = "Désélectionner tout";
            this.mnuAucun.Click += new System.EventHandler(this.mnuAucun_Clic);
            // 
            // mnuInverser
            // 
            this.mnuInverser.Name = "mnuInverser";
            this.mnuInverser.Size = new System.Drawing.Size(166, 22);
            this.mnuInverser.Text = "Inverser la sélection";
            this.mnuInverser.Click += new System.EventHandler(this.mnuInverser_Clic);
            // 
            // mnuSéparateur
            // 
            this.mnuSéparateur.Name = "mnuSéparateur";
            this.mnuSéparateur.Size = new System.Drawing.Size(163, 6);
            // 
            // mnuMarquer
            // 
            this.mnuMarquer.Name = "mnuMarquer";
            this.mnuMarquer.Size = new System.Drawing.Size(166, 22);
            this.mnuMarquer.Text = "Marquer la colonne";
            this.mnuMarquer.Click += new System.EventHandler(this.mnuMarquer_Clic);
            // 
            // mnuDémarquer
            // 
            this.mnuDémarquer.Name = "mnuDémarquer";
            this.mnuDémarquer.Size = new System.Drawing.Size(166, 22);
            this.mnuDémarquer.Text = "Démarquer la colonne";
            this.mnuDémarquer.Click += new System.EventHandler(this.mnuDémarquer_Clic);
            // 
            // fMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(869, 647);
            this.Controls.Add(this.Split1);
            this.Controls.Add(this.PanneauHaut);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MinimumSize = new System.Drawing.Size(781, 400);
            this.Name = "fMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMain_Fermeture);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.PanneauHaut.ResumeLayout(false);
            this.PanneauRequetes.ResumeLayout(false);
            this.Panneau3.ResumeLayout(false);
            this.Panneau3.PerformLayout();
            this.Panneau2.ResumeLayout(false);
            this.Panneau2.PerformLayout();
            this.Panneau1.ResumeLayout(false);
            this.Panneau1.PerformLayout();
            this.Panneau0.ResumeLayout(false);
            this.PanneauChercher.ResumeLayout(false);
            this.PanneauChercher.PerformLayout();
            this.Split1.Panel1.ResumeLayout(false);
            this.Split1.Panel2.ResumeLayout(false);
            this.Split1.ResumeLayout(false);
            this.PanneauEdition.ResumeLayout(false);
            this.Split2.Panel1.ResumeLayout(false);
            this.Split2.Panel2.ResumeLayout(false);
            this.Split2.ResumeLayout(false);
            this.Aperçu.ResumeLayout(false);
            this.Aperçu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AperçuBmp)).EndInit();
            this.ZoomPan.ResumeLayout(false);
            this.ZoomPan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Rotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Zoom)).EndInit();
            this.PanneauImpression.ResumeLayout(false);
            this.PanneauConfiguration.ResumeLayout(false);
            this.PanneauConfiguration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OffsetX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffsetY)).EndInit();
            this.PanneauImprimante.ResumeLayout(false);
            this.RecordsPopup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
