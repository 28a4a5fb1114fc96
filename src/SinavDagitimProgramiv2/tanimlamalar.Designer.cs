namespace SinavDagitimProgramiv2
{
    partial class tanimlamalar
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
            this.tab4 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.txtSinavTanimi = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOgretimYili = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOkulAdi = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.linkOgretmenSablon = new System.Windows.Forms.LinkLabel();
            this.btnOgretmenExcelYukle = new System.Windows.Forms.Button();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.btnOgretmenKaydet = new System.Windows.Forms.Button();
            this.lblYeniKayit = new System.Windows.Forms.Label();
            this.btnOgretmenYeni = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnOgretmenSil = new System.Windows.Forms.Button();
            this.txtAdiSoyadi = new System.Windows.Forms.TextBox();
            this.dgOgretmenler = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnSeciliSil = new System.Windows.Forms.Button();
            this.chkDersler = new System.Windows.Forms.CheckBox();
            this.chkOgretmenler = new System.Windows.Forms.CheckBox();
            this.chkDagitimlar = new System.Windows.Forms.CheckBox();
            this.chkSalonlar = new System.Windows.Forms.CheckBox();
            this.chkOgrenciler = new System.Windows.Forms.CheckBox();
            this.tab4.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOgretmenler)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab4
            // 
            this.tab4.Controls.Add(this.tabPage1);
            this.tab4.Controls.Add(this.tabPage2);
            this.tab4.Controls.Add(this.tabPage3);
            this.tab4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tab4.Location = new System.Drawing.Point(2, 12);
            this.tab4.Name = "tab4";
            this.tab4.SelectedIndex = 0;
            this.tab4.Size = new System.Drawing.Size(531, 389);
            this.tab4.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnKaydet);
            this.tabPage1.Controls.Add(this.txtSinavTanimi);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.txtOgretimYili);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtOkulAdi);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(523, 360);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Okul Bilgileri";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(101, 115);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(75, 23);
            this.btnKaydet.TabIndex = 3;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // txtSinavTanimi
            // 
            this.txtSinavTanimi.Location = new System.Drawing.Point(101, 89);
            this.txtSinavTanimi.Name = "txtSinavTanimi";
            this.txtSinavTanimi.Size = new System.Drawing.Size(358, 20);
            this.txtSinavTanimi.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Sınav Tanımı :";
            // 
            // txtOgretimYili
            // 
            this.txtOgretimYili.Location = new System.Drawing.Point(101, 63);
            this.txtOgretimYili.Name = "txtOgretimYili";
            this.txtOgretimYili.Size = new System.Drawing.Size(358, 20);
            this.txtOgretimYili.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Öğretim Yılı :";
            // 
            // txtOkulAdi
            // 
            this.txtOkulAdi.Location = new System.Drawing.Point(101, 37);
            this.txtOkulAdi.Name = "txtOkulAdi";
            this.txtOkulAdi.Size = new System.Drawing.Size(358, 20);
            this.txtOkulAdi.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(42, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Okul Adı :";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.linkOgretmenSablon);
            this.tabPage2.Controls.Add(this.btnOgretmenExcelYukle);
            this.tabPage2.Controls.Add(this.pnlEdit);
            this.tabPage2.Controls.Add(this.dgOgretmenler);
            this.tabPage2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(523, 360);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Öğretmenler";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // linkOgretmenSablon
            // 
            this.linkOgretmenSablon.AutoSize = true;
            this.linkOgretmenSablon.Location = new System.Drawing.Point(264, 335);
            this.linkOgretmenSablon.Name = "linkOgretmenSablon";
            this.linkOgretmenSablon.Size = new System.Drawing.Size(80, 13);
            this.linkOgretmenSablon.TabIndex = 13;
            this.linkOgretmenSablon.TabStop = true;
            this.linkOgretmenSablon.Text = "Excel Şablonu";
            this.linkOgretmenSablon.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOgretmenSablon_LinkClicked);
            // 
            // btnOgretmenExcelYukle
            // 
            this.btnOgretmenExcelYukle.Location = new System.Drawing.Point(382, 327);
            this.btnOgretmenExcelYukle.Name = "btnOgretmenExcelYukle";
            this.btnOgretmenExcelYukle.Size = new System.Drawing.Size(122, 24);
            this.btnOgretmenExcelYukle.TabIndex = 12;
            this.btnOgretmenExcelYukle.Text = "Excel'den Yükle";
            this.btnOgretmenExcelYukle.UseVisualStyleBackColor = true;
            this.btnOgretmenExcelYukle.Click += new System.EventHandler(this.btnOgretmenExcelYukle_Click);
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.btnOgretmenKaydet);
            this.pnlEdit.Controls.Add(this.lblYeniKayit);
            this.pnlEdit.Controls.Add(this.btnOgretmenYeni);
            this.pnlEdit.Controls.Add(this.label4);
            this.pnlEdit.Controls.Add(this.btnOgretmenSil);
            this.pnlEdit.Controls.Add(this.txtAdiSoyadi);
            this.pnlEdit.Location = new System.Drawing.Point(260, 34);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(257, 83);
            this.pnlEdit.TabIndex = 7;
            // 
            // btnOgretmenKaydet
            // 
            this.btnOgretmenKaydet.Location = new System.Drawing.Point(88, 49);
            this.btnOgretmenKaydet.Name = "btnOgretmenKaydet";
            this.btnOgretmenKaydet.Size = new System.Drawing.Size(75, 23);
            this.btnOgretmenKaydet.TabIndex = 2;
            this.btnOgretmenKaydet.Text = "Kaydet";
            this.btnOgretmenKaydet.UseVisualStyleBackColor = true;
            this.btnOgretmenKaydet.Click += new System.EventHandler(this.btnOgretmenKaydet_Click);
            // 
            // lblYeniKayit
            // 
            this.lblYeniKayit.AutoSize = true;
            this.lblYeniKayit.ForeColor = System.Drawing.Color.Red;
            this.lblYeniKayit.Location = new System.Drawing.Point(190, 7);
            this.lblYeniKayit.Name = "lblYeniKayit";
            this.lblYeniKayit.Size = new System.Drawing.Size(54, 13);
            this.lblYeniKayit.TabIndex = 6;
            this.lblYeniKayit.Text = "Yeni Kayıt";
            this.lblYeniKayit.Visible = false;
            this.lblYeniKayit.VisibleChanged += new System.EventHandler(this.lblYeniKayit_VisibleChanged);
            // 
            // btnOgretmenYeni
            // 
            this.btnOgretmenYeni.Location = new System.Drawing.Point(7, 49);
            this.btnOgretmenYeni.Name = "btnOgretmenYeni";
            this.btnOgretmenYeni.Size = new System.Drawing.Size(75, 23);
            this.btnOgretmenYeni.TabIndex = 1;
            this.btnOgretmenYeni.Text = "Yeni";
            this.btnOgretmenYeni.UseVisualStyleBackColor = true;
            this.btnOgretmenYeni.Click += new System.EventHandler(this.btnOgretmenYeni_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Adı Soyadı";
            // 
            // btnOgretmenSil
            // 
            this.btnOgretmenSil.Location = new System.Drawing.Point(169, 49);
            this.btnOgretmenSil.Name = "btnOgretmenSil";
            this.btnOgretmenSil.Size = new System.Drawing.Size(75, 23);
            this.btnOgretmenSil.TabIndex = 3;
            this.btnOgretmenSil.Text = "Sil";
            this.btnOgretmenSil.UseVisualStyleBackColor = true;
            this.btnOgretmenSil.Click += new System.EventHandler(this.btnOgretmenSil_Click);
            // 
            // txtAdiSoyadi
            // 
            this.txtAdiSoyadi.Location = new System.Drawing.Point(7, 23);
            this.txtAdiSoyadi.Name = "txtAdiSoyadi";
            this.txtAdiSoyadi.Size = new System.Drawing.Size(237, 20);
            this.txtAdiSoyadi.TabIndex = 0;
            // 
            // dgOgretmenler
            // 
            this.dgOgretmenler.AllowUserToAddRows = false;
            this.dgOgretmenler.AllowUserToDeleteRows = false;
            this.dgOgretmenler.AllowUserToResizeColumns = false;
            this.dgOgretmenler.AllowUserToResizeRows = false;
            this.dgOgretmenler.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgOgretmenler.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgOgretmenler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgOgretmenler.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column7,
            this.Column3});
            this.dgOgretmenler.Location = new System.Drawing.Point(6, 34);
            this.dgOgretmenler.MultiSelect = false;
            this.dgOgretmenler.Name = "dgOgretmenler";
            this.dgOgretmenler.ReadOnly = true;
            this.dgOgretmenler.RowHeadersVisible = false;
            this.dgOgretmenler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgOgretmenler.Size = new System.Drawing.Size(252, 320);
            this.dgOgretmenler.TabIndex = 0;
            this.dgOgretmenler.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgOgretmenler_CellClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Id";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Visible = false;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column7.HeaderText = "Sıra";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column7.Width = 50;
            // 
            // Column3
            // 
            this.Column3.FillWeight = 98.97959F;
            this.Column3.HeaderText = "Adı Soyadı";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnSeciliSil);
            this.tabPage3.Controls.Add(this.chkDersler);
            this.tabPage3.Controls.Add(this.chkOgretmenler);
            this.tabPage3.Controls.Add(this.chkDagitimlar);
            this.tabPage3.Controls.Add(this.chkSalonlar);
            this.tabPage3.Controls.Add(this.chkOgrenciler);
            this.tabPage3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(523, 360);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Veri Silme";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // btnSeciliSil
            // 
            this.btnSeciliSil.Location = new System.Drawing.Point(32, 151);
            this.btnSeciliSil.Name = "btnSeciliSil";
            this.btnSeciliSil.Size = new System.Drawing.Size(152, 23);
            this.btnSeciliSil.TabIndex = 4;
            this.btnSeciliSil.Text = "Seçilenleri Sil";
            this.btnSeciliSil.UseVisualStyleBackColor = true;
            this.btnSeciliSil.Click += new System.EventHandler(this.btnSeciliSil_Click);
            // 
            // chkDersler
            // 
            this.chkDersler.AutoSize = true;
            this.chkDersler.Location = new System.Drawing.Point(32, 105);
            this.chkDersler.Name = "chkDersler";
            this.chkDersler.Size = new System.Drawing.Size(59, 17);
            this.chkDersler.TabIndex = 3;
            this.chkDersler.Text = "Dersler";
            this.chkDersler.UseVisualStyleBackColor = true;
            // 
            // chkOgretmenler
            // 
            this.chkOgretmenler.AutoSize = true;
            this.chkOgretmenler.Location = new System.Drawing.Point(32, 128);
            this.chkOgretmenler.Name = "chkOgretmenler";
            this.chkOgretmenler.Size = new System.Drawing.Size(83, 17);
            this.chkOgretmenler.TabIndex = 3;
            this.chkOgretmenler.Text = "Öğretmenler";
            this.chkOgretmenler.UseVisualStyleBackColor = true;
            // 
            // chkDagitimlar
            // 
            this.chkDagitimlar.AutoSize = true;
            this.chkDagitimlar.Location = new System.Drawing.Point(32, 82);
            this.chkDagitimlar.Name = "chkDagitimlar";
            this.chkDagitimlar.Size = new System.Drawing.Size(72, 17);
            this.chkDagitimlar.TabIndex = 2;
            this.chkDagitimlar.Text = "Dağıtımlar";
            this.chkDagitimlar.UseVisualStyleBackColor = true;
            // 
            // chkSalonlar
            // 
            this.chkSalonlar.AutoSize = true;
            this.chkSalonlar.Location = new System.Drawing.Point(32, 59);
            this.chkSalonlar.Name = "chkSalonlar";
            this.chkSalonlar.Size = new System.Drawing.Size(64, 17);
            this.chkSalonlar.TabIndex = 1;
            this.chkSalonlar.Text = "Salonlar";
            this.chkSalonlar.UseVisualStyleBackColor = true;
            // 
            // chkOgrenciler
            // 
            this.chkOgrenciler.AutoSize = true;
            this.chkOgrenciler.Location = new System.Drawing.Point(32, 36);
            this.chkOgrenciler.Name = "chkOgrenciler";
            this.chkOgrenciler.Size = new System.Drawing.Size(74, 17);
            this.chkOgrenciler.TabIndex = 0;
            this.chkOgrenciler.Text = "Öğrenciler";
            this.chkOgrenciler.UseVisualStyleBackColor = true;
            // 
            // tanimlamalar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 416);
            this.Controls.Add(this.tab4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "tanimlamalar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tanımlamalar";
            this.Load += new System.EventHandler(this.tanimlamalar_Load);
            this.tab4.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOgretmenler)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tab4;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.TextBox txtSinavTanimi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtOgretimYili;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtOkulAdi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAdiSoyadi;
        private System.Windows.Forms.Button btnOgretmenSil;
        private System.Windows.Forms.Button btnOgretmenKaydet;
        private System.Windows.Forms.Button btnOgretmenYeni;
        private System.Windows.Forms.DataGridView dgOgretmenler;
        private System.Windows.Forms.Button btnSeciliSil;
        private System.Windows.Forms.CheckBox chkOgretmenler;
        private System.Windows.Forms.CheckBox chkDagitimlar;
        private System.Windows.Forms.CheckBox chkSalonlar;
        private System.Windows.Forms.CheckBox chkOgrenciler;
        private System.Windows.Forms.Label lblYeniKayit;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.LinkLabel linkOgretmenSablon;
        private System.Windows.Forms.Button btnOgretmenExcelYukle;
        private System.Windows.Forms.CheckBox chkDersler;
    }
}
