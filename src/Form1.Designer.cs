namespace FileInfos
{
    partial class Form1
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

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.TXT_FILES = new System.Windows.Forms.TextBox();
            this.BT_ANALYSER = new System.Windows.Forms.Button();
            this.BT_PARCOURIR = new System.Windows.Forms.Button();
            this.BT_COPIER = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.TXTBOX = new System.Windows.Forms.TextBox();
            this.LBL_LC = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.LBL_COMMENT = new System.Windows.Forms.Label();
            this.TXTBOX_COM = new System.Windows.Forms.TextBox();
            this.LBL_TAGS = new System.Windows.Forms.Label();
            this.TXTBOX_HASH = new System.Windows.Forms.TextBox();
            this.TXT_TAGS = new System.Windows.Forms.TextBox();
            this.BT_SUBMIT = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.TXTBOX_APIKEY = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.RB_NON = new System.Windows.Forms.RadioButton();
            this.RB_OUI = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.RT_TEXT = new System.Windows.Forms.RichTextBox();
            this.LBL_SPE = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.TEST = new System.Windows.Forms.TextBox();
            this.TXTBOX_EMAIL_AV = new System.Windows.Forms.TextBox();
            this.BT_ADD_AV = new System.Windows.Forms.Button();
            this.TXTBOX_NOM_AV = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.BT_SUP_AV = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.CLB = new System.Windows.Forms.CheckedListBox();
            this.label9 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // TXT_FILES
            // 
            this.TXT_FILES.Location = new System.Drawing.Point(503, 46);
            this.TXT_FILES.Multiline = true;
            this.TXT_FILES.Name = "TXT_FILES";
            this.TXT_FILES.Size = new System.Drawing.Size(334, 99);
            this.TXT_FILES.TabIndex = 1;
            // 
            // BT_ANALYSER
            // 
            this.BT_ANALYSER.Location = new System.Drawing.Point(347, 46);
            this.BT_ANALYSER.Name = "BT_ANALYSER";
            this.BT_ANALYSER.Size = new System.Drawing.Size(93, 29);
            this.BT_ANALYSER.TabIndex = 2;
            this.BT_ANALYSER.Text = "Analyser";
            this.BT_ANALYSER.UseVisualStyleBackColor = true;
            this.BT_ANALYSER.Click += new System.EventHandler(this.BT_ANALYSER_Click);
            // 
            // BT_PARCOURIR
            // 
            this.BT_PARCOURIR.Location = new System.Drawing.Point(347, 81);
            this.BT_PARCOURIR.Name = "BT_PARCOURIR";
            this.BT_PARCOURIR.Size = new System.Drawing.Size(93, 29);
            this.BT_PARCOURIR.TabIndex = 3;
            this.BT_PARCOURIR.Text = "Parcourir";
            this.BT_PARCOURIR.UseVisualStyleBackColor = true;
            this.BT_PARCOURIR.Click += new System.EventHandler(this.BT_PARCOURIR_Click_1);
            // 
            // BT_COPIER
            // 
            this.BT_COPIER.Location = new System.Drawing.Point(347, 116);
            this.BT_COPIER.Name = "BT_COPIER";
            this.BT_COPIER.Size = new System.Drawing.Size(93, 29);
            this.BT_COPIER.TabIndex = 4;
            this.BT_COPIER.Text = "Copier le rapport";
            this.BT_COPIER.UseVisualStyleBackColor = true;
            this.BT_COPIER.Click += new System.EventHandler(this.BT_COPIER_Click_1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label1.Location = new System.Drawing.Point(81, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "Résultats";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label2.Location = new System.Drawing.Point(605, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "Fichiers à analyser";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(337, 151);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(117, 140);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // TXTBOX
            // 
            this.TXTBOX.Location = new System.Drawing.Point(11, 46);
            this.TXTBOX.Multiline = true;
            this.TXTBOX.Name = "TXTBOX";
            this.TXTBOX.Size = new System.Drawing.Size(295, 276);
            this.TXTBOX.TabIndex = 0;
            // 
            // LBL_LC
            // 
            this.LBL_LC.AutoSize = true;
            this.LBL_LC.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_LC.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LBL_LC.Location = new System.Drawing.Point(103, 19);
            this.LBL_LC.Name = "LBL_LC";
            this.LBL_LC.Size = new System.Drawing.Size(181, 17);
            this.LBL_LC.TabIndex = 9;
            this.LBL_LC.Text = "Laisser un commentaire";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Hash du fichier";
            // 
            // LBL_COMMENT
            // 
            this.LBL_COMMENT.AutoSize = true;
            this.LBL_COMMENT.Location = new System.Drawing.Point(8, 179);
            this.LBL_COMMENT.Name = "LBL_COMMENT";
            this.LBL_COMMENT.Size = new System.Drawing.Size(68, 13);
            this.LBL_COMMENT.TabIndex = 11;
            this.LBL_COMMENT.Text = "Commentaire";
            // 
            // TXTBOX_COM
            // 
            this.TXTBOX_COM.Location = new System.Drawing.Point(92, 176);
            this.TXTBOX_COM.Multiline = true;
            this.TXTBOX_COM.Name = "TXTBOX_COM";
            this.TXTBOX_COM.Size = new System.Drawing.Size(211, 142);
            this.TXTBOX_COM.TabIndex = 12;
            // 
            // LBL_TAGS
            // 
            this.LBL_TAGS.AutoSize = true;
            this.LBL_TAGS.Location = new System.Drawing.Point(22, 345);
            this.LBL_TAGS.Name = "LBL_TAGS";
            this.LBL_TAGS.Size = new System.Drawing.Size(31, 13);
            this.LBL_TAGS.TabIndex = 13;
            this.LBL_TAGS.Text = "Tags";
            // 
            // TXTBOX_HASH
            // 
            this.TXTBOX_HASH.Location = new System.Drawing.Point(94, 114);
            this.TXTBOX_HASH.Name = "TXTBOX_HASH";
            this.TXTBOX_HASH.Size = new System.Drawing.Size(210, 20);
            this.TXTBOX_HASH.TabIndex = 14;
            // 
            // TXT_TAGS
            // 
            this.TXT_TAGS.Location = new System.Drawing.Point(94, 345);
            this.TXT_TAGS.Name = "TXT_TAGS";
            this.TXT_TAGS.Size = new System.Drawing.Size(210, 20);
            this.TXT_TAGS.TabIndex = 15;
            // 
            // BT_SUBMIT
            // 
            this.BT_SUBMIT.Location = new System.Drawing.Point(138, 392);
            this.BT_SUBMIT.Name = "BT_SUBMIT";
            this.BT_SUBMIT.Size = new System.Drawing.Size(106, 32);
            this.BT_SUBMIT.TabIndex = 16;
            this.BT_SUBMIT.Text = "Soumettre";
            this.BT_SUBMIT.UseVisualStyleBackColor = true;
            this.BT_SUBMIT.Click += new System.EventHandler(this.BT_SUBMIT_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "API Key";
            // 
            // TXTBOX_APIKEY
            // 
            this.TXTBOX_APIKEY.Location = new System.Drawing.Point(93, 70);
            this.TXTBOX_APIKEY.Name = "TXTBOX_APIKEY";
            this.TXTBOX_APIKEY.Size = new System.Drawing.Size(210, 20);
            this.TXTBOX_APIKEY.TabIndex = 18;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(0, -2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(891, 476);
            this.tabControl1.TabIndex = 20;
            this.tabControl1.Tag = "Commentaire";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.RB_NON);
            this.tabPage1.Controls.Add(this.RB_OUI);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.TXTBOX);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.TXT_FILES);
            this.tabPage1.Controls.Add(this.BT_ANALYSER);
            this.tabPage1.Controls.Add(this.BT_PARCOURIR);
            this.tabPage1.Controls.Add(this.BT_COPIER);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(883, 450);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Fichier(s)";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // RB_NON
            // 
            this.RB_NON.AutoSize = true;
            this.RB_NON.Checked = true;
            this.RB_NON.Location = new System.Drawing.Point(347, 382);
            this.RB_NON.Name = "RB_NON";
            this.RB_NON.Size = new System.Drawing.Size(45, 17);
            this.RB_NON.TabIndex = 10;
            this.RB_NON.TabStop = true;
            this.RB_NON.Text = "Non";
            this.RB_NON.UseVisualStyleBackColor = true;
            // 
            // RB_OUI
            // 
            this.RB_OUI.AutoSize = true;
            this.RB_OUI.Location = new System.Drawing.Point(286, 382);
            this.RB_OUI.Name = "RB_OUI";
            this.RB_OUI.Size = new System.Drawing.Size(41, 17);
            this.RB_OUI.TabIndex = 9;
            this.RB_OUI.TabStop = true;
            this.RB_OUI.Text = "Oui";
            this.RB_OUI.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(8, 382);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(248, 15);
            this.label8.TabIndex = 8;
            this.label8.Text = "Envoyer le(s) fichier(s) aux Antivirus ?";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.RT_TEXT);
            this.tabPage2.Controls.Add(this.LBL_SPE);
            this.tabPage2.Controls.Add(this.LBL_LC);
            this.tabPage2.Controls.Add(this.TXTBOX_APIKEY);
            this.tabPage2.Controls.Add(this.BT_SUBMIT);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.TXT_TAGS);
            this.tabPage2.Controls.Add(this.TXTBOX_HASH);
            this.tabPage2.Controls.Add(this.LBL_TAGS);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.LBL_COMMENT);
            this.tabPage2.Controls.Add(this.TXTBOX_COM);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(883, 450);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Commentaire";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // RT_TEXT
            // 
            this.RT_TEXT.Location = new System.Drawing.Point(444, 67);
            this.RT_TEXT.Name = "RT_TEXT";
            this.RT_TEXT.Size = new System.Drawing.Size(399, 193);
            this.RT_TEXT.TabIndex = 20;
            this.RT_TEXT.Text = "";
            // 
            // LBL_SPE
            // 
            this.LBL_SPE.AutoSize = true;
            this.LBL_SPE.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_SPE.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LBL_SPE.Location = new System.Drawing.Point(581, 23);
            this.LBL_SPE.Name = "LBL_SPE";
            this.LBL_SPE.Size = new System.Drawing.Size(114, 17);
            this.LBL_SPE.TabIndex = 19;
            this.LBL_SPE.Text = "Spécifications ";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.button1);
            this.tabPage3.Controls.Add(this.TEST);
            this.tabPage3.Controls.Add(this.TXTBOX_EMAIL_AV);
            this.tabPage3.Controls.Add(this.BT_ADD_AV);
            this.tabPage3.Controls.Add(this.TXTBOX_NOM_AV);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.BT_SUP_AV);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.CLB);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(883, 450);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Submission aux AV";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // TEST
            // 
            this.TEST.Location = new System.Drawing.Point(867, 428);
            this.TEST.Multiline = true;
            this.TEST.Name = "TEST";
            this.TEST.Size = new System.Drawing.Size(10, 10);
            this.TEST.TabIndex = 17;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(370, 169);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(95, 28);
            this.button1.TabIndex = 18;
            this.button1.Text = "Afficher AV";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // TXTBOX_EMAIL_AV
            // 
            this.TXTBOX_EMAIL_AV.Location = new System.Drawing.Point(673, 83);
            this.TXTBOX_EMAIL_AV.Multiline = true;
            this.TXTBOX_EMAIL_AV.Name = "TXTBOX_EMAIL_AV";
            this.TXTBOX_EMAIL_AV.Size = new System.Drawing.Size(186, 28);
            this.TXTBOX_EMAIL_AV.TabIndex = 16;
            // 
            // BT_ADD_AV
            // 
            this.BT_ADD_AV.Location = new System.Drawing.Point(370, 126);
            this.BT_ADD_AV.Name = "BT_ADD_AV";
            this.BT_ADD_AV.Size = new System.Drawing.Size(95, 28);
            this.BT_ADD_AV.TabIndex = 15;
            this.BT_ADD_AV.Text = "Ajouter AV";
            this.BT_ADD_AV.UseVisualStyleBackColor = true;
            this.BT_ADD_AV.Click += new System.EventHandler(this.BT_ADD_AV_Click);
            // 
            // TXTBOX_NOM_AV
            // 
            this.TXTBOX_NOM_AV.Location = new System.Drawing.Point(517, 83);
            this.TXTBOX_NOM_AV.Multiline = true;
            this.TXTBOX_NOM_AV.Name = "TXTBOX_NOM_AV";
            this.TXTBOX_NOM_AV.Size = new System.Drawing.Size(119, 28);
            this.TXTBOX_NOM_AV.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label7.Location = new System.Drawing.Point(644, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(112, 17);
            this.label7.TabIndex = 13;
            this.label7.Text = "Ajout antivirus";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label6.Location = new System.Drawing.Point(97, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(118, 17);
            this.label6.TabIndex = 12;
            this.label6.Text = "Listes antivirus";
            // 
            // BT_SUP_AV
            // 
            this.BT_SUP_AV.Location = new System.Drawing.Point(370, 83);
            this.BT_SUP_AV.Name = "BT_SUP_AV";
            this.BT_SUP_AV.Size = new System.Drawing.Size(95, 28);
            this.BT_SUP_AV.TabIndex = 11;
            this.BT_SUP_AV.Text = "Supprimer AV";
            this.BT_SUP_AV.UseVisualStyleBackColor = true;
            this.BT_SUP_AV.Click += new System.EventHandler(this.BT_SUP_AV_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label5.Location = new System.Drawing.Point(287, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(264, 17);
            this.label5.TabIndex = 10;
            this.label5.Text = "Soumettre les fichiers aux Antivirus";
            // 
            // CLB
            // 
            this.CLB.FormattingEnabled = true;
            this.CLB.Location = new System.Drawing.Point(22, 88);
            this.CLB.Name = "CLB";
            this.CLB.Size = new System.Drawing.Size(294, 244);
            this.CLB.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(8, 406);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0, 15);
            this.label9.TabIndex = 11;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 470);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form1";
            this.Text = "FileInfos - Sam - V 2.0";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox TXT_FILES;
        private System.Windows.Forms.Button BT_ANALYSER;
        private System.Windows.Forms.Button BT_PARCOURIR;
        private System.Windows.Forms.Button BT_COPIER;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox TXTBOX;
        private System.Windows.Forms.Label LBL_LC;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label LBL_COMMENT;
        private System.Windows.Forms.TextBox TXTBOX_COM;
        private System.Windows.Forms.Label LBL_TAGS;
        private System.Windows.Forms.TextBox TXTBOX_HASH;
        private System.Windows.Forms.TextBox TXT_TAGS;
        private System.Windows.Forms.Button BT_SUBMIT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TXTBOX_APIKEY;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.RichTextBox RT_TEXT;
        private System.Windows.Forms.Label LBL_SPE;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.CheckedListBox CLB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button BT_SUP_AV;
        private System.Windows.Forms.TextBox TXTBOX_NOM_AV;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button BT_ADD_AV;
        private System.Windows.Forms.TextBox TXTBOX_EMAIL_AV;
        private System.Windows.Forms.RadioButton RB_NON;
        private System.Windows.Forms.RadioButton RB_OUI;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TEST;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button1;

    }
}
