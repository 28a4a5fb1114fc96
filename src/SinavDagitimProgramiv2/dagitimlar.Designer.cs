namespace SinavDagitimProgramiv2
{
    using System.Windows.Forms;

    public partial class dagitimlar
    {
        //Form 42in desinger bölümü
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            dgOgrenciler = new DataGridView();
            Column5 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column7 = new DataGridViewTextBoxColumn();
            Column13 = new DataGridViewTextBoxColumn();
            Column14 = new DataGridViewTextBoxColumn();
            Column10 = new DataGridViewTextBoxColumn();
            dgSiniflar = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            label1 = new Label();
            label3 = new Label();
            txtDagitimAdi = new TextBox();
            dateTarih = new DateTimePicker();
            label4 = new Label();
            btnDegistir = new Button();
            btnSil = new Button();
            btnRaporlar = new Button();
            button7 = new Button();
            btnGozetmen = new Button();
            btnKaydet = new Button();
            gboxDagitimlar = new GroupBox();
            chkYerlesmeyen = new CheckBox();
            lblSiraBilgi = new Label();
            label9 = new Label();
            label5 = new Label();
            lblSalonBilgi = new Label();
            txtDagitimId = new TextBox();
            btnDagitimKopyala = new Button();
            pnlDegistir = new Panel();
            dgSiraDegistir = new DataGridView();
            dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            Column23 = new DataGridViewTextBoxColumn();
            Column25 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn15 = new DataGridViewTextBoxColumn();
            Column28 = new DataGridViewTextBoxColumn();
            Column26 = new DataGridViewTextBoxColumn();
            Column27 = new DataGridViewTextBoxColumn();
            Column29 = new DataGridViewTextBoxColumn();
            btnDegisimiOnayla = new Button();
            cbSalon = new ComboBox();
            pnlDagitimEkle = new Panel();
            gbDagitim = new GroupBox();
            rEsitDagitim = new RadioButton();
            rSikiDagitim = new RadioButton();
            gbKontroller = new GroupBox();
            chkOnArkaSag = new CheckBox();
            chkOnArkaSol = new CheckBox();
            chkSagSol = new CheckBox();
            chkHepsi = new CheckBox();
            chkOnArka = new CheckBox();
            pnlSinavDegistir = new Panel();
            label10 = new Label();
            cbDersList = new ComboBox();
            btnSinaviDegistir = new Button();
            button1 = new Button();
            checkBox1 = new CheckBox();
            label8 = new Label();
            pnlSinifSec = new Panel();
            btnSecimiSinifaUygula = new Button();
            dgSinifEkle = new DataGridView();
            dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
            btnSinifTamam = new Button();
            lblToplamOgrenci = new Label();
            lblToplamKapasite = new Label();
            gbCinsiyet = new GroupBox();
            rbCinsiyetAyni = new RadioButton();
            rbCinsiyetFarkli = new RadioButton();
            rbCinsyetFarketmez = new RadioButton();
            pgBar = new ProgressBar();
            dgSalonEkle = new DataGridView();
            dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
            Column9 = new DataGridViewCheckBoxColumn();
            dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
            Column12 = new DataGridViewTextBoxColumn();
            Column18 = new DataGridViewTextBoxColumn();
            Column16 = new DataGridViewTextBoxColumn();
            Column22 = new DataGridViewTextBoxColumn();
            dgOgrenciEkle = new DataGridView();
            dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            Column24 = new DataGridViewTextBoxColumn();
            Column21 = new DataGridViewTextBoxColumn();
            Column8 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            btnDagitimYap = new Button();
            btnOgrenciEkle = new Button();
            txtDagitimAdiEkle = new TextBox();
            label6 = new Label();
            label7 = new Label();
            dateSinavTarih = new DateTimePicker();
            dgDagitimlar = new DataGridView();
            dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn14 = new DataGridViewTextBoxColumn();
            Column11 = new DataGridViewTextBoxColumn();
            pnlGozetmen = new Panel();
            lblOgretmenBilgi = new Label();
            checkBox4 = new CheckBox();
            button15 = new Button();
            btngozetmentemizle = new Button();
            btnAtamaYap = new Button();
            btnRasgeleDagit = new Button();
            dgGozetmenOgretmenler = new DataGridView();
            dataGridViewTextBoxColumn16 = new DataGridViewTextBoxColumn();
            dataGridViewCheckBoxColumn1 = new DataGridViewCheckBoxColumn();
            dataGridViewTextBoxColumn18 = new DataGridViewTextBoxColumn();
            dgGozetmenSalonlar = new DataGridView();
            dataGridViewTextBoxColumn23 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn24 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn25 = new DataGridViewTextBoxColumn();
            GOZETMENID = new DataGridViewTextBoxColumn();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            pnlDagitimKopyala = new Panel();
            dgDagitimKopyala = new DataGridView();
            dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            btnKopyalaIptal = new Button();
            btnKopyalaOnay = new Button();
            label13 = new Label();
            lblSecimUyari = new Label();
            btnDagitimSec = new Button();
            btnSinavTakvimi = new Button();
            tabPage2 = new TabPage();
            pnlSilBilgi = new Panel();
            label12 = new Label();
            pnlRaporlar = new Panel();
            label11 = new Label();
            numFontSize = new NumericUpDown();
            checkBox6 = new CheckBox();
            checkBox5 = new CheckBox();
            btnHepsiRapor = new Button();
            btnIkiliRapor = new Button();
            btnSalonPlanlari = new Button();
            btnGozetmenList = new Button();
            btnDagilimOzeti = new Button();
            btnSinavKagitlari = new Button();
            btnsalonlisteleri = new Button();
            button9 = new Button();
            btnSinavGirisBelgesi = new Button();
            btnSinifListesi = new Button();
            dgraporSiniflar = new DataGridView();
            dataGridViewCheckBoxColumn4 = new DataGridViewCheckBoxColumn();
            dataGridViewTextBoxColumn22 = new DataGridViewTextBoxColumn();
            Column15 = new DataGridViewTextBoxColumn();
            dgraporSalonlar = new DataGridView();
            dataGridViewTextBoxColumn17 = new DataGridViewTextBoxColumn();
            dataGridViewCheckBoxColumn3 = new DataGridViewCheckBoxColumn();
            dataGridViewTextBoxColumn19 = new DataGridViewTextBoxColumn();
            Column19 = new DataGridViewTextBoxColumn();
            Column20 = new DataGridViewTextBoxColumn();
            Column17 = new DataGridViewTextBoxColumn();
            dgToplamSiniflar = new DataGridView();
            dataGridViewTextBoxColumn20 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn27 = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dgOgrenciler).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgSiniflar).BeginInit();
            gboxDagitimlar.SuspendLayout();
            pnlDegistir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgSiraDegistir).BeginInit();
            pnlDagitimEkle.SuspendLayout();
            gbDagitim.SuspendLayout();
            gbKontroller.SuspendLayout();
            pnlSinavDegistir.SuspendLayout();
            pnlSinifSec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgSinifEkle).BeginInit();
            gbCinsiyet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgSalonEkle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgOgrenciEkle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgDagitimlar).BeginInit();
            pnlGozetmen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgGozetmenOgretmenler).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgGozetmenSalonlar).BeginInit();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            pnlDagitimKopyala.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgDagitimKopyala).BeginInit();
            tabPage2.SuspendLayout();
            pnlSilBilgi.SuspendLayout();
            pnlRaporlar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numFontSize).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgraporSiniflar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgraporSalonlar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgToplamSiniflar).BeginInit();
            SuspendLayout();
            // 
            // dgOgrenciler
            // 
            dgOgrenciler.AllowUserToAddRows = false;
            dgOgrenciler.AllowUserToDeleteRows = false;
            dgOgrenciler.AllowUserToResizeColumns = false;
            dgOgrenciler.AllowUserToResizeRows = false;
            dgOgrenciler.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgOgrenciler.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgOgrenciler.Columns.AddRange(new DataGridViewColumn[] { Column5, Column6, Column3, Column4, Column7, Column13, Column14, Column10 });
            dgOgrenciler.Location = new System.Drawing.Point(138, 90);
            dgOgrenciler.MultiSelect = false;
            dgOgrenciler.Name = "dgOgrenciler";
            dgOgrenciler.ReadOnly = true;
            dgOgrenciler.RowHeadersVisible = false;
            dgOgrenciler.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgOgrenciler.Size = new System.Drawing.Size(513, 317);
            dgOgrenciler.TabIndex = 4;
            dgOgrenciler.CellClick += dgOgrenciler_CellClick;
            dgOgrenciler.SelectionChanged += dgOgrenciler_SelectionChanged;
            // 
            // Column5
            // 
            Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Column5.FillWeight = 102.0408F;
            Column5.HeaderText = "Okulu";
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            Column5.Width = 60;
            // 
            // Column6
            // 
            Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Column6.FillWeight = 98.97959F;
            Column6.HeaderText = "Adı Soyadı";
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            Column6.Width = 80;
            // 
            // Column3
            // 
            Column3.FillWeight = 98.97959F;
            Column3.HeaderText = "Sınıfı";
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            // 
            // Column4
            // 
            Column4.HeaderText = "No";
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.Visible = false;
            //
            // Column7
            // 
            Column7.HeaderText = "Tc";
            Column7.Name = "Column7";
            Column7.ReadOnly = true;
            Column7.Visible = false;
            //
            // Column13
            // 
            Column13.HeaderText = "Cinsiyet";
            Column13.Name = "Column13";
            Column13.ReadOnly = true;
            Column13.Visible = false;
            //
            // Column14
            // 
            Column14.HeaderText = "Sınıf No";
            Column14.Name = "Column14";
            Column14.ReadOnly = true;
            Column14.Visible = false;
            //
            // Column10
            // 
            Column10.HeaderText = "Salon";
            Column10.Name = "Column10";
            Column10.ReadOnly = true;
            Column10.Visible = false;
            // 
            // dgSiniflar
            // 
            dgSiniflar.AllowUserToAddRows = false;
            dgSiniflar.AllowUserToDeleteRows = false;
            dgSiniflar.AllowUserToResizeColumns = false;
            dgSiniflar.AllowUserToResizeRows = false;
            dgSiniflar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgSiniflar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgSiniflar.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2 });
            dgSiniflar.Location = new System.Drawing.Point(18, 90);
            dgSiniflar.MultiSelect = false;
            dgSiniflar.Name = "dgSiniflar";
            dgSiniflar.ReadOnly = true;
            dgSiniflar.RowHeadersVisible = false;
            dgSiniflar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgSiniflar.Size = new System.Drawing.Size(114, 317);
            dgSiniflar.TabIndex = 3;
            dgSiniflar.CellClick += dgSiniflar_CellClick;
            dgSiniflar.CellContentClick += dgSiniflar_CellContentClick;
            // 
            // Column1
            // 
            Column1.HeaderText = "Sınıf";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            // 
            // Column2
            // 
            Column2.HeaderText = "Adet";
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 10);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(34, 13);
            label1.TabIndex = 4;
            label1.Text = "Adı :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(27, 24);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(66, 13);
            label3.TabIndex = 5;
            label3.Text = "Dağıtım Adı:";
            // 
            // txtDagitimAdi
            // 
            txtDagitimAdi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            txtDagitimAdi.Location = new System.Drawing.Point(101, 21);
            txtDagitimAdi.Name = "txtDagitimAdi";
            txtDagitimAdi.Size = new System.Drawing.Size(550, 20);
            txtDagitimAdi.TabIndex = 2;
            // 
            // dateTarih
            // 
            dateTarih.CustomFormat = "dd/MM/yyyy dddd";
            dateTarih.Format = DateTimePickerFormat.Custom;
            dateTarih.Location = new System.Drawing.Point(101, 53);
            dateTarih.Name = "dateTarih";
            dateTarih.Size = new System.Drawing.Size(178, 20);
            dateTarih.TabIndex = 1;
            dateTarih.ValueChanged += dateTarih_ValueChanged;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(24, 57);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(69, 13);
            label4.TabIndex = 5;
            label4.Text = "Sınav Tarihi :";
            // 
            // btnDegistir
            // 
            btnDegistir.Location = new System.Drawing.Point(657, 156);
            btnDegistir.Name = "btnDegistir";
            btnDegistir.Size = new System.Drawing.Size(75, 23);
            btnDegistir.TabIndex = 0;
            btnDegistir.Text = "Dağıtım Değiştir";
            btnDegistir.UseVisualStyleBackColor = true;
            btnDegistir.Click += btnDegistir_Click;
            // 
            // btnSil
            // 
            btnSil.Location = new System.Drawing.Point(782, 156);
            btnSil.Name = "btnSil";
            btnSil.Size = new System.Drawing.Size(75, 23);
            btnSil.TabIndex = 1;
            btnSil.Text = "Dağıtımı Sil";
            btnSil.UseVisualStyleBackColor = true;
            btnSil.Click += btnSil_Click;
            // 
            // btnRaporlar
            // 
            btnRaporlar.Location = new System.Drawing.Point(481, 413);
            btnRaporlar.Name = "btnRaporlar";
            btnRaporlar.Size = new System.Drawing.Size(170, 23);
            btnRaporlar.TabIndex = 6;
            btnRaporlar.Text = "Belgeler Printer/PDF";
            btnRaporlar.UseVisualStyleBackColor = true;
            btnRaporlar.Click += btnRaporlar_Click;
            // 
            // button7
            // 
            button7.Location = new System.Drawing.Point(758, 413);
            button7.Name = "button7";
            button7.Size = new System.Drawing.Size(99, 23);
            button7.TabIndex = 7;
            button7.Text = "Form Kapat";
            button7.UseVisualStyleBackColor = true;
            button7.Click += button7_Click;
            // 
            // btnGozetmen
            // 
            btnGozetmen.Location = new System.Drawing.Point(305, 413);
            btnGozetmen.Name = "btnGozetmen";
            btnGozetmen.Size = new System.Drawing.Size(170, 23);
            btnGozetmen.TabIndex = 5;
            btnGozetmen.Text = "Gözetmen Dağıt";
            btnGozetmen.UseVisualStyleBackColor = true;
            btnGozetmen.Click += btnGozetmen_Click;
            // 
            // btnKaydet
            // 
            btnKaydet.Location = new System.Drawing.Point(567, 54);
            btnKaydet.Name = "btnKaydet";
            btnKaydet.Size = new System.Drawing.Size(84, 23);
            btnKaydet.TabIndex = 2;
            btnKaydet.Text = "Kaydet";
            btnKaydet.UseVisualStyleBackColor = true;
            btnKaydet.Click += btnKaydet_Click;
            // 
            // gboxDagitimlar
            // 
            gboxDagitimlar.Controls.Add(chkYerlesmeyen);
            gboxDagitimlar.Controls.Add(lblSiraBilgi);
            gboxDagitimlar.Controls.Add(label9);
            gboxDagitimlar.Controls.Add(label5);
            gboxDagitimlar.Controls.Add(lblSalonBilgi);
            gboxDagitimlar.Controls.Add(txtDagitimId);
            gboxDagitimlar.Controls.Add(dgOgrenciler);
            gboxDagitimlar.Controls.Add(dgSiniflar);
            gboxDagitimlar.Controls.Add(btnSil);
            gboxDagitimlar.Controls.Add(txtDagitimAdi);
            gboxDagitimlar.Controls.Add(btnRaporlar);
            gboxDagitimlar.Controls.Add(btnKaydet);
            gboxDagitimlar.Controls.Add(label3);
            gboxDagitimlar.Controls.Add(btnGozetmen);
            gboxDagitimlar.Controls.Add(label4);
            gboxDagitimlar.Controls.Add(btnDagitimKopyala);
            gboxDagitimlar.Controls.Add(button7);
            gboxDagitimlar.Controls.Add(dateTarih);
            gboxDagitimlar.Controls.Add(btnDegistir);
            gboxDagitimlar.Location = new System.Drawing.Point(22, 65);
            gboxDagitimlar.Name = "gboxDagitimlar";
            gboxDagitimlar.Size = new System.Drawing.Size(874, 491);
            gboxDagitimlar.TabIndex = 10;
            gboxDagitimlar.TabStop = false;
            gboxDagitimlar.Visible = false;
            // 
            // chkYerlesmeyen
            // 
            chkYerlesmeyen.AutoSize = true;
            chkYerlesmeyen.Location = new System.Drawing.Point(18, 417);
            chkYerlesmeyen.Name = "chkYerlesmeyen";
            chkYerlesmeyen.Size = new System.Drawing.Size(198, 17);
            chkYerlesmeyen.TabIndex = 19;
            chkYerlesmeyen.Text = "Yerleşmeyenleri Oluştur (Salon:999)";
            chkYerlesmeyen.UseVisualStyleBackColor = true;
            chkYerlesmeyen.CheckedChanged += chkYerlesmeyen_CheckedChanged;

            // lblSiraBilgi
            // 
            lblSiraBilgi.Location = new System.Drawing.Point(720, 117);
            lblSiraBilgi.Name = "lblSiraBilgi";
            lblSiraBilgi.Size = new System.Drawing.Size(145, 20);
            lblSiraBilgi.TabIndex = 18;
            lblSiraBilgi.Text = "-";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label9.Location = new System.Drawing.Point(661, 94);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(56, 13);
            label9.TabIndex = 17;
            label9.Text = "Seçili Sınıf";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label5.Location = new System.Drawing.Point(673, 117);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(44, 13);
            label5.TabIndex = 16;
            label5.Text = "Sıra No";
            // 
            // lblSalonBilgi
            // 
            lblSalonBilgi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblSalonBilgi.Location = new System.Drawing.Point(720, 90);
            lblSalonBilgi.Name = "lblSalonBilgi";
            lblSalonBilgi.Size = new System.Drawing.Size(145, 20);
            lblSalonBilgi.TabIndex = 15;
            lblSalonBilgi.Text = "-";
            lblSalonBilgi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDagitimId
            // 
            txtDagitimId.Location = new System.Drawing.Point(290, 58);
            txtDagitimId.Name = "txtDagitimId";
            txtDagitimId.Size = new System.Drawing.Size(57, 20);
            txtDagitimId.TabIndex = 13;
            txtDagitimId.Visible = false;
            // 
            // btnDagitimKopyala
            // 
            btnDagitimKopyala.Location = new System.Drawing.Point(758, 387);
            btnDagitimKopyala.Name = "btnDagitimKopyala";
            btnDagitimKopyala.Size = new System.Drawing.Size(99, 23);
            btnDagitimKopyala.TabIndex = 7;
            btnDagitimKopyala.Text = "Dağıtımı kopyala";
            btnDagitimKopyala.UseVisualStyleBackColor = true;
            btnDagitimKopyala.Click += btnDagitimKopyala_Click;
            // 
            // pnlDegistir
            // 
            pnlDegistir.BorderStyle = BorderStyle.FixedSingle;
            pnlDegistir.Controls.Add(dgSiraDegistir);
            pnlDegistir.Controls.Add(btnDegisimiOnayla);
            pnlDegistir.Controls.Add(cbSalon);
            pnlDegistir.Controls.Add(label1);
            pnlDegistir.Location = new System.Drawing.Point(679, 250);
            pnlDegistir.Name = "pnlDegistir";
            pnlDegistir.Size = new System.Drawing.Size(229, 300);
            pnlDegistir.TabIndex = 14;
            pnlDegistir.Visible = false;
            // 
            // dgSiraDegistir
            // 
            dgSiraDegistir.AllowUserToAddRows = false;
            dgSiraDegistir.AllowUserToDeleteRows = false;
            dgSiraDegistir.AllowUserToResizeColumns = false;
            dgSiraDegistir.AllowUserToResizeRows = false;
            dgSiraDegistir.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgSiraDegistir.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgSiraDegistir.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgSiraDegistir.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgSiraDegistir.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn7, Column23, Column25, dataGridViewTextBoxColumn15, Column28, Column26, Column27, Column29 });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgSiraDegistir.DefaultCellStyle = dataGridViewCellStyle2;
            dgSiraDegistir.Location = new System.Drawing.Point(3, 53);
            dgSiraDegistir.MultiSelect = false;
            dgSiraDegistir.Name = "dgSiraDegistir";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgSiraDegistir.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgSiraDegistir.RowHeadersVisible = false;
            dgSiraDegistir.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgSiraDegistir.Size = new System.Drawing.Size(221, 213);
            dgSiraDegistir.TabIndex = 11;
            dgSiraDegistir.CellContentDoubleClick += dgSiraDegistir_CellContentDoubleClick;
            dgSiraDegistir.CellDoubleClick += dgSiraDegistir_CellDoubleClick;
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewTextBoxColumn7.HeaderText = "No";
            dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            dataGridViewTextBoxColumn7.Visible = false;
            // 
            // Column23
            // 
            Column23.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Column23.HeaderText = "Sıra";
            Column23.Name = "Column23";
            Column23.ReadOnly = true;
            Column23.Width = 30;
            // 
            // Column25
            // 
            Column25.HeaderText = "Sınıfı";
            Column25.Name = "Column25";
            Column25.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn15
            // 
            dataGridViewTextBoxColumn15.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewTextBoxColumn15.FillWeight = 98.97959F;
            dataGridViewTextBoxColumn15.HeaderText = "Sınıfı";
            dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            dataGridViewTextBoxColumn15.ReadOnly = true;
            dataGridViewTextBoxColumn15.Width = 80;
            // 
            // Column28
            // 
            Column28.HeaderText = "Cinsiyet";
            Column28.Name = "Column28";
            Column28.Visible = false;
            // 
            // Column26
            // 
            Column26.HeaderText = "Notu";
            Column26.Name = "Column26";
            Column26.Visible = false;
            // 
            // Column27
            // 
            Column27.HeaderText = "Salon";
            Column27.Name = "Column27";
            Column27.Visible = false;
            // 
            // Column29
            // 
            Column29.HeaderText = "Sınıf No";
            Column29.Name = "Column29";
            Column29.Visible = false;
            // 
            // btnDegisimiOnayla
            // 
            btnDegisimiOnayla.Location = new System.Drawing.Point(3, 270);
            btnDegisimiOnayla.Name = "btnDegisimiOnayla";
            btnDegisimiOnayla.Size = new System.Drawing.Size(86, 23);
            btnDegisimiOnayla.TabIndex = 2;
            btnDegisimiOnayla.Text = "Değişimi  Onayla";
            btnDegisimiOnayla.UseVisualStyleBackColor = true;
            btnDegisimiOnayla.Click += btnDegisimiOnayla_Click;
            // 
            // cbSalon
            // 
            cbSalon.BackColor = System.Drawing.Color.White;
            cbSalon.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSalon.FlatStyle = FlatStyle.Popup;
            cbSalon.ForeColor = System.Drawing.Color.Black;
            cbSalon.Location = new System.Drawing.Point(3, 26);
            cbSalon.Name = "cbSalon";
            cbSalon.Size = new System.Drawing.Size(221, 21);
            cbSalon.TabIndex = 0;
            cbSalon.SelectedIndexChanged += cbSalon_SelectedIndexChanged;
            // 
            // pnlDagitimEkle
            // 
            pnlDagitimEkle.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            pnlDagitimEkle.BorderStyle = BorderStyle.FixedSingle;
            pnlDagitimEkle.Controls.Add(gbDagitim);
            pnlDagitimEkle.Controls.Add(gbKontroller);
            pnlDagitimEkle.Controls.Add(pnlSinavDegistir);
            pnlDagitimEkle.Controls.Add(button1);
            pnlDagitimEkle.Controls.Add(checkBox1);
            pnlDagitimEkle.Controls.Add(label8);
            pnlDagitimEkle.Controls.Add(pnlSinifSec);
            pnlDagitimEkle.Controls.Add(lblToplamOgrenci);
            pnlDagitimEkle.Controls.Add(lblToplamKapasite);
            pnlDagitimEkle.Controls.Add(gbCinsiyet);
            pnlDagitimEkle.Controls.Add(pgBar);
            pnlDagitimEkle.Controls.Add(dgSalonEkle);
            pnlDagitimEkle.Controls.Add(dgOgrenciEkle);
            pnlDagitimEkle.Controls.Add(btnDagitimYap);
            pnlDagitimEkle.Controls.Add(btnOgrenciEkle);
            pnlDagitimEkle.Controls.Add(txtDagitimAdiEkle);
            pnlDagitimEkle.Controls.Add(label6);
            pnlDagitimEkle.Controls.Add(label7);
            pnlDagitimEkle.Controls.Add(dateSinavTarih);
            pnlDagitimEkle.Location = new System.Drawing.Point(10, 8);
            pnlDagitimEkle.Name = "pnlDagitimEkle";
            pnlDagitimEkle.Size = new System.Drawing.Size(801, 576);
            pnlDagitimEkle.TabIndex = 11;
            // 
            // gbDagitim
            // 
            gbDagitim.BackColor = System.Drawing.Color.LavenderBlush;
            gbDagitim.Controls.Add(rEsitDagitim);
            gbDagitim.Controls.Add(rSikiDagitim);
            gbDagitim.Location = new System.Drawing.Point(12, 424);
            gbDagitim.Name = "gbDagitim";
            gbDagitim.Size = new System.Drawing.Size(131, 68);
            gbDagitim.TabIndex = 16;
            gbDagitim.TabStop = false;
            gbDagitim.Text = "Dağıtım Şekli :";
            // 
            // rEsitDagitim
            // 
            rEsitDagitim.AutoSize = true;
            rEsitDagitim.Checked = true;
            rEsitDagitim.Location = new System.Drawing.Point(10, 41);
            rEsitDagitim.Name = "rEsitDagitim";
            rEsitDagitim.Size = new System.Drawing.Size(80, 17);
            rEsitDagitim.TabIndex = 0;
            rEsitDagitim.TabStop = true;
            rEsitDagitim.Text = "Eşit Dağıtım";
            rEsitDagitim.UseVisualStyleBackColor = true;
            // 
            // rSikiDagitim
            // 
            rSikiDagitim.AutoSize = true;
            rSikiDagitim.Location = new System.Drawing.Point(10, 17);
            rSikiDagitim.Name = "rSikiDagitim";
            rSikiDagitim.Size = new System.Drawing.Size(80, 17);
            rSikiDagitim.TabIndex = 0;
            rSikiDagitim.Text = "Sıkı Dağıtım";
            rSikiDagitim.UseVisualStyleBackColor = true;
            // 
            // gbKontroller
            // 
            gbKontroller.BackColor = System.Drawing.Color.LavenderBlush;
            gbKontroller.Controls.Add(chkOnArkaSag);
            gbKontroller.Controls.Add(chkOnArkaSol);
            gbKontroller.Controls.Add(chkSagSol);
            gbKontroller.Controls.Add(chkHepsi);
            gbKontroller.Controls.Add(chkOnArka);
            gbKontroller.Location = new System.Drawing.Point(165, 424);
            gbKontroller.Name = "gbKontroller";
            gbKontroller.Size = new System.Drawing.Size(413, 68);
            gbKontroller.TabIndex = 25;
            gbKontroller.TabStop = false;
            gbKontroller.Text = "Kontrol Seçenekleri :";
            // 
            // chkOnArkaSag
            // 
            chkOnArkaSag.AutoSize = true;
            chkOnArkaSag.Checked = true;
            chkOnArkaSag.CheckState = CheckState.Checked;
            chkOnArkaSag.Location = new System.Drawing.Point(243, 38);
            chkOnArkaSag.Name = "chkOnArkaSag";
            chkOnArkaSag.Size = new System.Drawing.Size(145, 17);
            chkOnArkaSag.TabIndex = 1;
            chkOnArkaSag.Text = "Sağ diagonalde karışmasın";
            chkOnArkaSag.UseVisualStyleBackColor = true;
            chkOnArkaSag.CheckedChanged += chkOnArkaSag_CheckedChanged;
            // 
            // chkOnArkaSol
            // 
            chkOnArkaSol.AutoSize = true;
            chkOnArkaSol.Checked = true;
            chkOnArkaSol.CheckState = CheckState.Checked;
            chkOnArkaSol.Location = new System.Drawing.Point(243, 14);
            chkOnArkaSol.Name = "chkOnArkaSol";
            chkOnArkaSol.Size = new System.Drawing.Size(141, 17);
            chkOnArkaSol.TabIndex = 0;
            chkOnArkaSol.Text = "Sol diagonalde karışmasın";
            chkOnArkaSol.UseVisualStyleBackColor = true;
            chkOnArkaSol.CheckedChanged += chkOnArkaSol_CheckedChanged;
            // 
            // chkSagSol
            // 
            chkSagSol.AutoSize = true;
            chkSagSol.Checked = true;
            chkSagSol.CheckState = CheckState.Checked;
            chkSagSol.Location = new System.Drawing.Point(84, 40);
            chkSagSol.Name = "chkSagSol";
            chkSagSol.Size = new System.Drawing.Size(121, 17);
            chkSagSol.TabIndex = 0;
            chkSagSol.Text = "Sağ sola karışmasın";
            chkSagSol.UseVisualStyleBackColor = true;
            chkSagSol.CheckedChanged += chkSagSol_CheckedChanged;
            // 
            // chkHepsi
            // 
            chkHepsi.AutoSize = true;
            chkHepsi.Checked = true;
            chkHepsi.CheckState = CheckState.Checked;
            chkHepsi.Location = new System.Drawing.Point(11, 19);
            chkHepsi.Name = "chkHepsi";
            chkHepsi.Size = new System.Drawing.Size(53, 17);
            chkHepsi.TabIndex = 0;
            chkHepsi.Text = "Hepsi";
            chkHepsi.UseVisualStyleBackColor = true;
            chkHepsi.CheckedChanged += chkHepsi_CheckedChanged;
            // 
            // chkOnArka
            // 
            chkOnArka.AutoSize = true;
            chkOnArka.Checked = true;
            chkOnArka.CheckState = CheckState.Checked;
            chkOnArka.Location = new System.Drawing.Point(84, 17);
            chkOnArka.Name = "chkOnArka";
            chkOnArka.Size = new System.Drawing.Size(123, 17);
            chkOnArka.TabIndex = 0;
            chkOnArka.Text = "Önü arkası karışmasın";
            chkOnArka.UseVisualStyleBackColor = true;
            chkOnArka.CheckedChanged += chkOnArka_CheckedChanged;
            // 
            // pnlSinavDegistir
            // 
            pnlSinavDegistir.BorderStyle = BorderStyle.FixedSingle;
            pnlSinavDegistir.Controls.Add(label10);
            pnlSinavDegistir.Controls.Add(cbDersList);
            pnlSinavDegistir.Controls.Add(btnSinaviDegistir);
            pnlSinavDegistir.Location = new System.Drawing.Point(322, 190);
            pnlSinavDegistir.Name = "pnlSinavDegistir";
            pnlSinavDegistir.Size = new System.Drawing.Size(242, 89);
            pnlSinavDegistir.TabIndex = 24;
            pnlSinavDegistir.Visible = false;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(11, 13);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(222, 13);
            label10.TabIndex = 26;
            label10.Text = "Değişmesini istediğiniz dersi aşağıdan  seçiniz";
            // 
            // cbDersList
            // 
            cbDersList.BackColor = System.Drawing.Color.White;
            cbDersList.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDersList.FlatStyle = FlatStyle.Popup;
            cbDersList.ForeColor = System.Drawing.Color.Black;
            cbDersList.Location = new System.Drawing.Point(25, 30);
            cbDersList.Name = "cbDersList";
            cbDersList.Size = new System.Drawing.Size(194, 21);
            cbDersList.TabIndex = 0;
            // 
            // btnSinaviDegistir
            // 
            btnSinaviDegistir.Location = new System.Drawing.Point(71, 57);
            btnSinaviDegistir.Name = "btnSinaviDegistir";
            btnSinaviDegistir.Size = new System.Drawing.Size(102, 23);
            btnSinaviDegistir.TabIndex = 1;
            btnSinaviDegistir.Text = "Dersi Değiştir";
            btnSinaviDegistir.UseVisualStyleBackColor = true;
            btnSinaviDegistir.Click += btnSinaviDegistir_Click;
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(566, 64);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(106, 23);
            button1.TabIndex = 4;
            button1.Text = "Sınav Değiştir";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            checkBox1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            checkBox1.Location = new System.Drawing.Point(21, 94);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(40, 16);
            checkBox1.TabIndex = 20;
            checkBox1.Text = "Hepsi";
            checkBox1.UseVisualStyleBackColor = false;
            checkBox1.CheckedChanged += checkBox1_CheckedChanged;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(19, 521);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(12, 13);
            label8.TabIndex = 19;
            label8.Text = "-";
            // 
            // pnlSinifSec
            // 
            pnlSinifSec.BackColor = System.Drawing.Color.Gray;
            pnlSinifSec.BorderStyle = BorderStyle.FixedSingle;
            pnlSinifSec.Controls.Add(btnSecimiSinifaUygula);
            pnlSinifSec.Controls.Add(dgSinifEkle);
            pnlSinifSec.Controls.Add(btnSinifTamam);
            pnlSinifSec.Location = new System.Drawing.Point(489, 92);
            pnlSinifSec.Name = "pnlSinifSec";
            pnlSinifSec.Size = new System.Drawing.Size(301, 293);
            pnlSinifSec.TabIndex = 17;
            pnlSinifSec.Visible = false;
            // 
            // btnSecimiSinifaUygula
            // 
            btnSecimiSinifaUygula.ForeColor = System.Drawing.Color.Red;
            btnSecimiSinifaUygula.Location = new System.Drawing.Point(157, -1);
            btnSecimiSinifaUygula.Name = "btnSecimiSinifaUygula";
            btnSecimiSinifaUygula.Size = new System.Drawing.Size(139, 21);
            btnSecimiSinifaUygula.TabIndex = 2;
            btnSecimiSinifaUygula.Text = "Seçimi Sınıfa Uygula";
            btnSecimiSinifaUygula.UseVisualStyleBackColor = true;
            btnSecimiSinifaUygula.Click += btnSecimiSinifaUygula_Click;
            // 
            // dgSinifEkle
            // 
            dgSinifEkle.AllowUserToAddRows = false;
            dgSinifEkle.AllowUserToDeleteRows = false;
            dgSinifEkle.AllowUserToResizeColumns = false;
            dgSinifEkle.AllowUserToResizeRows = false;
            dgSinifEkle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgSinifEkle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgSinifEkle.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn8, dataGridViewTextBoxColumn12 });
            dgSinifEkle.Location = new System.Drawing.Point(3, 19);
            dgSinifEkle.MultiSelect = false;
            dgSinifEkle.Name = "dgSinifEkle";
            dgSinifEkle.RowHeadersVisible = false;
            dgSinifEkle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgSinifEkle.Size = new System.Drawing.Size(293, 237);
            dgSinifEkle.TabIndex = 0;
            dgSinifEkle.CellClick += dgSinifEkle_CellClick;
            dgSinifEkle.CellValueChanged += dgSinifEkle_CellValueChanged;
            // 
            // dataGridViewTextBoxColumn8
            // 
            dataGridViewTextBoxColumn8.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewTextBoxColumn8.HeaderText = "Sınıf";
            dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            dataGridViewTextBoxColumn8.ReadOnly = true;
            dataGridViewTextBoxColumn8.Width = 60;
            // 
            // dataGridViewTextBoxColumn12
            // 
            dataGridViewTextBoxColumn12.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewTextBoxColumn12.HeaderText = "Adet";
            dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            dataGridViewTextBoxColumn12.ReadOnly = true;
            dataGridViewTextBoxColumn12.Width = 60;
            // 
            // btnSinifTamam
            // 
            btnSinifTamam.Location = new System.Drawing.Point(3, 262);
            btnSinifTamam.Name = "btnSinifTamam";
            btnSinifTamam.Size = new System.Drawing.Size(293, 23);
            btnSinifTamam.TabIndex = 1;
            btnSinifTamam.Text = "TAMAM";
            btnSinifTamam.UseVisualStyleBackColor = true;
            btnSinifTamam.Click += btnSinifTamam_Click;
            // 
            // lblToplamOgrenci
            // 
            lblToplamOgrenci.AutoSize = true;
            lblToplamOgrenci.Location = new System.Drawing.Point(272, 384);
            lblToplamOgrenci.Name = "lblToplamOgrenci";
            lblToplamOgrenci.Size = new System.Drawing.Size(97, 13);
            lblToplamOgrenci.TabIndex = 16;
            lblToplamOgrenci.Text = "Toplam Öğrenci:  0";
            // 
            // lblToplamKapasite
            // 
            lblToplamKapasite.AutoSize = true;
            lblToplamKapasite.Location = new System.Drawing.Point(21, 384);
            lblToplamKapasite.Name = "lblToplamKapasite";
            lblToplamKapasite.Size = new System.Drawing.Size(101, 13);
            lblToplamKapasite.TabIndex = 16;
            lblToplamKapasite.Text = "Toplam Kapasite:  0";
            // 
            // gbCinsiyet
            // 
            gbCinsiyet.BackColor = System.Drawing.Color.LavenderBlush;
            gbCinsiyet.Controls.Add(rbCinsiyetAyni);
            gbCinsiyet.Controls.Add(rbCinsiyetFarkli);
            gbCinsiyet.Controls.Add(rbCinsyetFarketmez);
            gbCinsiyet.Location = new System.Drawing.Point(600, 424);
            gbCinsiyet.Name = "gbCinsiyet";
            gbCinsiyet.Size = new System.Drawing.Size(189, 68);
            gbCinsiyet.TabIndex = 15;
            gbCinsiyet.TabStop = false;
            gbCinsiyet.Text = "Cinsiyet :";
            // 
            // rbCinsiyetAyni
            // 
            rbCinsiyetAyni.AutoSize = true;
            rbCinsiyetAyni.Location = new System.Drawing.Point(92, 41);
            rbCinsiyetAyni.Name = "rbCinsiyetAyni";
            rbCinsiyetAyni.Size = new System.Drawing.Size(84, 17);
            rbCinsiyetAyni.TabIndex = 0;
            rbCinsiyetAyni.Text = "Yan Yana Aynı";
            rbCinsiyetAyni.UseVisualStyleBackColor = true;
            // 
            // rbCinsiyetFarkli
            // 
            rbCinsiyetFarkli.AutoSize = true;
            rbCinsiyetFarkli.Location = new System.Drawing.Point(92, 18);
            rbCinsiyetFarkli.Name = "rbCinsiyetFarkli";
            rbCinsiyetFarkli.Size = new System.Drawing.Size(89, 17);
            rbCinsiyetFarkli.TabIndex = 0;
            rbCinsiyetFarkli.Text = "Yan Yana Farklı";
            rbCinsiyetFarkli.UseVisualStyleBackColor = true;
            // 
            // rbCinsyetFarketmez
            // 
            rbCinsyetFarketmez.AutoSize = true;
            rbCinsyetFarketmez.Checked = true;
            rbCinsyetFarketmez.Location = new System.Drawing.Point(9, 19);
            rbCinsyetFarketmez.Name = "rbCinsyetFarketmez";
            rbCinsyetFarketmez.Size = new System.Drawing.Size(74, 17);
            rbCinsyetFarketmez.TabIndex = 0;
            rbCinsyetFarketmez.TabStop = true;
            rbCinsyetFarketmez.Text = "Farketmez";
            rbCinsyetFarketmez.UseVisualStyleBackColor = true;
            // 
            // pgBar
            // 
            pgBar.Location = new System.Drawing.Point(20, 537);
            pgBar.Maximum = 200;
            pgBar.Name = "pgBar";
            pgBar.Size = new System.Drawing.Size(641, 23);
            pgBar.TabIndex = 14;
            // 
            // dgSalonEkle
            // 
            dgSalonEkle.AllowUserToAddRows = false;
            dgSalonEkle.AllowUserToDeleteRows = false;
            dgSalonEkle.AllowUserToResizeColumns = false;
            dgSalonEkle.AllowUserToResizeRows = false;
            dgSalonEkle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgSalonEkle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgSalonEkle.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn11, Column9, dataGridViewTextBoxColumn9, dataGridViewTextBoxColumn10, Column12, Column18, Column16, Column22 });
            dgSalonEkle.Location = new System.Drawing.Point(17, 91);
            dgSalonEkle.MultiSelect = false;
            dgSalonEkle.Name = "dgSalonEkle";
            dgSalonEkle.RowHeadersVisible = false;
            dgSalonEkle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgSalonEkle.Size = new System.Drawing.Size(252, 290);
            dgSalonEkle.TabIndex = 2;
            dgSalonEkle.CellContentClick += dgSalonEkle_CellContentClick;
            dgSalonEkle.CellValueChanged += dgSalonEkle_CellValueChanged;
            // 
            // dataGridViewTextBoxColumn11
            // 
            dataGridViewTextBoxColumn11.HeaderText = "No";
            dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            dataGridViewTextBoxColumn11.Visible = false;
            // 
            // Column9
            // 
            Column9.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Column9.HeaderText = "Seçim";
            Column9.Name = "Column9";
            Column9.Resizable = DataGridViewTriState.True;
            Column9.SortMode = DataGridViewColumnSortMode.Automatic;
            Column9.Width = 50;
            // 
            // dataGridViewTextBoxColumn9
            // 
            dataGridViewTextBoxColumn9.FillWeight = 98.97959F;
            dataGridViewTextBoxColumn9.HeaderText = "Salonu";
            dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            dataGridViewTextBoxColumn10.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewTextBoxColumn10.HeaderText = "Kapasite";
            dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            dataGridViewTextBoxColumn10.Width = 80;
            // 
            // Column12
            // 
            Column12.HeaderText = "Sütun";
            Column12.Name = "Column12";
            Column12.Visible = false;
            // 
            // Column18
            // 
            Column18.HeaderText = "Sıra";
            Column18.Name = "Column18";
            Column18.Visible = false;
            // 
            // Column16
            // 
            Column16.HeaderText = "Dolu";
            Column16.Name = "Column16";
            Column16.Visible = false;
            // 
            // Column22
            // 
            Column22.HeaderText = "Yerles";
            Column22.Name = "Column22";
            Column22.Visible = false;
            // 
            // dgOgrenciEkle
            // 
            dgOgrenciEkle.AllowUserToAddRows = false;
            dgOgrenciEkle.AllowUserToResizeColumns = false;
            dgOgrenciEkle.AllowUserToResizeRows = false;
            dgOgrenciEkle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgOgrenciEkle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgOgrenciEkle.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn5, Column24, Column21, Column8, dataGridViewTextBoxColumn2, dataGridViewTextBoxColumn3, dataGridViewTextBoxColumn4 });
            dgOgrenciEkle.Location = new System.Drawing.Point(275, 90);
            dgOgrenciEkle.Name = "dgOgrenciEkle";
            dgOgrenciEkle.ReadOnly = true;
            dgOgrenciEkle.RowHeadersVisible = false;
            dgOgrenciEkle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgOgrenciEkle.Size = new System.Drawing.Size(517, 291);
            dgOgrenciEkle.TabIndex = 3;
            dgOgrenciEkle.CellClick += dgOgrenciEkle_CellClick;
            dgOgrenciEkle.KeyUp += dgOgrenciEkle_KeyUp;
            dgOgrenciEkle.MouseLeave += dgOgrenciEkle_MouseLeave;
            dgOgrenciEkle.MouseUp += dgOgrenciEkle_MouseUp;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewTextBoxColumn5.HeaderText = "No";
            dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            dataGridViewTextBoxColumn5.ReadOnly = true;
            dataGridViewTextBoxColumn5.Visible = false;
            // 
            // Column24
            // 
            Column24.HeaderText = "Kimlik No";
            Column24.Name = "Column24";
            Column24.ReadOnly = true;
            Column24.Visible = false;
            // 
            // Column21
            // 
            Column21.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Column21.HeaderText = "Sınıfı";
            Column21.Name = "Column21";
            Column21.ReadOnly = true;
            // 
            // Column8
            // 
            Column8.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Column8.HeaderText = "Sınıf";
            Column8.Name = "Column8";
            Column8.ReadOnly = true;
            Column8.Width = 80;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewTextBoxColumn2.FillWeight = 102.0408F;
            dataGridViewTextBoxColumn2.HeaderText = "Okulu";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            dataGridViewTextBoxColumn2.Width = 60;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewTextBoxColumn3.FillWeight = 98.97959F;
            dataGridViewTextBoxColumn3.HeaderText = "Adı Soyadı";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            dataGridViewTextBoxColumn3.Width = 80;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewTextBoxColumn4.FillWeight = 98.97959F;
            dataGridViewTextBoxColumn4.HeaderText = "Sınıfı";
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // btnDagitimYap
            // 
            btnDagitimYap.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            btnDagitimYap.Location = new System.Drawing.Point(667, 537);
            btnDagitimYap.Name = "btnDagitimYap";
            btnDagitimYap.Size = new System.Drawing.Size(112, 23);
            btnDagitimYap.TabIndex = 6;
            btnDagitimYap.Text = "DAĞIT";
            btnDagitimYap.UseVisualStyleBackColor = true;
            btnDagitimYap.Click += btnDagitimYap_Click;
            // 
            // btnOgrenciEkle
            // 
            btnOgrenciEkle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            btnOgrenciEkle.Location = new System.Drawing.Point(678, 64);
            btnOgrenciEkle.Name = "btnOgrenciEkle";
            btnOgrenciEkle.Size = new System.Drawing.Size(112, 23);
            btnOgrenciEkle.TabIndex = 5;
            btnOgrenciEkle.Text = "Öğrenci Ekle";
            btnOgrenciEkle.UseVisualStyleBackColor = true;
            btnOgrenciEkle.Click += btnOgrenciEkle_Click;
            // 
            // txtDagitimAdiEkle
            // 
            txtDagitimAdiEkle.Location = new System.Drawing.Point(91, 20);
            txtDagitimAdiEkle.Name = "txtDagitimAdiEkle";
            txtDagitimAdiEkle.Size = new System.Drawing.Size(699, 20);
            txtDagitimAdiEkle.TabIndex = 0;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(17, 27);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(66, 13);
            label6.TabIndex = 10;
            label6.Text = "Dağıtım Adı:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(17, 62);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(69, 13);
            label7.TabIndex = 11;
            label7.Text = "Sınav Tarihi :";
            // 
            // dateSinavTarih
            // 
            dateSinavTarih.CustomFormat = "dd/MM/yyyy dddd";
            dateSinavTarih.Format = DateTimePickerFormat.Custom;
            dateSinavTarih.Location = new System.Drawing.Point(91, 56);
            dateSinavTarih.Name = "dateSinavTarih";
            dateSinavTarih.Size = new System.Drawing.Size(178, 20);
            dateSinavTarih.TabIndex = 1;
            dateSinavTarih.ValueChanged += dateSinavTarih_ValueChanged;
            // 
            // dgDagitimlar
            // 
            dgDagitimlar.AllowUserToAddRows = false;
            dgDagitimlar.AllowUserToDeleteRows = false;
            dgDagitimlar.AllowUserToResizeColumns = false;
            dgDagitimlar.AllowUserToResizeRows = false;
            dgDagitimlar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgDagitimlar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgDagitimlar.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn13, dataGridViewTextBoxColumn14, Column11 });
            dgDagitimlar.Location = new System.Drawing.Point(23, 42);
            dgDagitimlar.MultiSelect = false;
            dgDagitimlar.Name = "dgDagitimlar";
            dgDagitimlar.ReadOnly = true;
            dgDagitimlar.RowHeadersVisible = false;
            dgDagitimlar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgDagitimlar.Size = new System.Drawing.Size(297, 250);
            dgDagitimlar.TabIndex = 2;
            dgDagitimlar.Visible = false;
            dgDagitimlar.CellClick += dgDagitimlar_CellClick;
            dgDagitimlar.CellDoubleClick += dgDagitimlar_CellDoubleClick;
            dgDagitimlar.KeyPress += dgDagitimlar_KeyPress;
            dgDagitimlar.MouseDoubleClick += dgDagitimlar_MouseDoubleClick;
            // 
            // dataGridViewTextBoxColumn13
            // 
            dataGridViewTextBoxColumn13.HeaderText = "No";
            dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            dataGridViewTextBoxColumn13.ReadOnly = true;
            dataGridViewTextBoxColumn13.Visible = false;
            // 
            // dataGridViewTextBoxColumn14
            // 
            dataGridViewTextBoxColumn14.HeaderText = "Dağıtım Adı";
            dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            dataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // Column11
            // 
            Column11.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Column11.HeaderText = "Tarih";
            Column11.Name = "Column11";
            Column11.ReadOnly = true;
            Column11.Width = 120;
            // 
            // pnlGozetmen
            // 
            pnlGozetmen.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            pnlGozetmen.BorderStyle = BorderStyle.FixedSingle;
            pnlGozetmen.Controls.Add(lblOgretmenBilgi);
            pnlGozetmen.Controls.Add(checkBox4);
            pnlGozetmen.Controls.Add(button15);
            pnlGozetmen.Controls.Add(btngozetmentemizle);
            pnlGozetmen.Controls.Add(btnAtamaYap);
            pnlGozetmen.Controls.Add(btnRasgeleDagit);
            pnlGozetmen.Controls.Add(dgGozetmenOgretmenler);
            pnlGozetmen.Controls.Add(dgGozetmenSalonlar);
            pnlGozetmen.Location = new System.Drawing.Point(1018, 492);
            pnlGozetmen.Name = "pnlGozetmen";
            pnlGozetmen.Size = new System.Drawing.Size(720, 341);
            pnlGozetmen.TabIndex = 20;
            pnlGozetmen.Visible = false;
            // 
            // lblOgretmenBilgi
            // 
            lblOgretmenBilgi.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lblOgretmenBilgi.BorderStyle = BorderStyle.FixedSingle;
            lblOgretmenBilgi.Location = new System.Drawing.Point(408, 79);
            lblOgretmenBilgi.Name = "lblOgretmenBilgi";
            lblOgretmenBilgi.Size = new System.Drawing.Size(195, 81);
            lblOgretmenBilgi.TabIndex = 21;
            lblOgretmenBilgi.Text = "Öğretmen Ders Bilgisi";
            lblOgretmenBilgi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblOgretmenBilgi.Visible = false;
            // 
            // checkBox4
            // 
            checkBox4.AutoSize = true;
            checkBox4.BackColor = System.Drawing.Color.WhiteSmoke;
            checkBox4.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            checkBox4.Location = new System.Drawing.Point(369, 13);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new System.Drawing.Size(40, 16);
            checkBox4.TabIndex = 20;
            checkBox4.Text = "Hepsi";
            checkBox4.UseVisualStyleBackColor = false;
            checkBox4.CheckedChanged += checkBox4_CheckedChanged;
            // 
            // button15
            // 
            button15.Location = new System.Drawing.Point(601, 305);
            button15.Name = "button15";
            button15.Size = new System.Drawing.Size(104, 23);
            button15.TabIndex = 4;
            button15.Text = "Kapat";
            button15.UseVisualStyleBackColor = true;
            button15.Click += button15_Click;
            // 
            // btngozetmentemizle
            // 
            btngozetmentemizle.Location = new System.Drawing.Point(15, 305);
            btngozetmentemizle.Name = "btngozetmentemizle";
            btngozetmentemizle.Size = new System.Drawing.Size(75, 23);
            btngozetmentemizle.TabIndex = 5;
            btngozetmentemizle.Text = "Her Şeyi Sil";
            btngozetmentemizle.UseVisualStyleBackColor = true;
            btngozetmentemizle.Click += btngozetmentemizle_Click;
            // 
            // btnAtamaYap
            // 
            btnAtamaYap.Location = new System.Drawing.Point(363, 305);
            btnAtamaYap.Name = "btnAtamaYap";
            btnAtamaYap.Size = new System.Drawing.Size(75, 23);
            btnAtamaYap.TabIndex = 2;
            btnAtamaYap.Text = "Atama Yap";
            btnAtamaYap.UseVisualStyleBackColor = true;
            btnAtamaYap.Click += btnAtamaYap_Click;
            // 
            // btnRasgeleDagit
            // 
            btnRasgeleDagit.Location = new System.Drawing.Point(444, 305);
            btnRasgeleDagit.Name = "btnRasgeleDagit";
            btnRasgeleDagit.Size = new System.Drawing.Size(125, 23);
            btnRasgeleDagit.TabIndex = 3;
            btnRasgeleDagit.Text = "Tüm Öğretmenleri Dağıt";
            btnRasgeleDagit.UseVisualStyleBackColor = true;
            btnRasgeleDagit.Click += btnRasgeleDagit_Click;
            // 
            // dgGozetmenOgretmenler
            // 
            dgGozetmenOgretmenler.AllowUserToAddRows = false;
            dgGozetmenOgretmenler.AllowUserToDeleteRows = false;
            dgGozetmenOgretmenler.AllowUserToResizeColumns = false;
            dgGozetmenOgretmenler.AllowUserToResizeRows = false;
            dgGozetmenOgretmenler.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgGozetmenOgretmenler.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgGozetmenOgretmenler.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn16, dataGridViewCheckBoxColumn1, dataGridViewTextBoxColumn18 });
            dgGozetmenOgretmenler.Location = new System.Drawing.Point(363, 9);
            dgGozetmenOgretmenler.MultiSelect = false;
            dgGozetmenOgretmenler.Name = "dgGozetmenOgretmenler";
            dgGozetmenOgretmenler.RowHeadersVisible = false;
            dgGozetmenOgretmenler.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgGozetmenOgretmenler.Size = new System.Drawing.Size(342, 290);
            dgGozetmenOgretmenler.TabIndex = 1;
            dgGozetmenOgretmenler.CellContentClick += dgGozetmenOgretmenler_CellContentClick;
            // 
            // dataGridViewTextBoxColumn16
            // 
            dataGridViewTextBoxColumn16.HeaderText = "No";
            dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            dataGridViewTextBoxColumn16.Visible = false;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            dataGridViewCheckBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCheckBoxColumn1.HeaderText = "Seçim";
            dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            dataGridViewCheckBoxColumn1.Resizable = DataGridViewTriState.True;
            dataGridViewCheckBoxColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumn1.Width = 50;
            // 
            // dataGridViewTextBoxColumn18
            // 
            dataGridViewTextBoxColumn18.HeaderText = "Sınavı verildiği dersler";
            dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            dataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // dgGozetmenSalonlar
            // 
            dgGozetmenSalonlar.AllowUserToAddRows = false;
            dgGozetmenSalonlar.AllowUserToDeleteRows = false;
            dgGozetmenSalonlar.AllowUserToResizeColumns = false;
            dgGozetmenSalonlar.AllowUserToResizeRows = false;
            dgGozetmenSalonlar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgGozetmenSalonlar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgGozetmenSalonlar.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn23, dataGridViewTextBoxColumn24, dataGridViewTextBoxColumn25, GOZETMENID });
            dgGozetmenSalonlar.Location = new System.Drawing.Point(15, 9);
            dgGozetmenSalonlar.MultiSelect = false;
            dgGozetmenSalonlar.Name = "dgGozetmenSalonlar";
            dgGozetmenSalonlar.RowHeadersVisible = false;
            dgGozetmenSalonlar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgGozetmenSalonlar.Size = new System.Drawing.Size(342, 290);
            dgGozetmenSalonlar.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn23
            // 
            dataGridViewTextBoxColumn23.HeaderText = "No";
            dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            dataGridViewTextBoxColumn23.Visible = false;
            // 
            // dataGridViewTextBoxColumn24
            // 
            dataGridViewTextBoxColumn24.FillWeight = 98.97959F;
            dataGridViewTextBoxColumn24.HeaderText = "Salonu";
            dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            dataGridViewTextBoxColumn24.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn25
            // 
            dataGridViewTextBoxColumn25.HeaderText = "Gözetmen";
            dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            dataGridViewTextBoxColumn25.ReadOnly = true;
            // 
            // GOZETMENID
            // 
            GOZETMENID.HeaderText = "Gözetmen";
            GOZETMENID.Name = "GOZETMENID";
            GOZETMENID.Visible = false;
            // 
            // tabControl1
            // 
            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.Appearance = TabAppearance.Buttons;
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            tabControl1.Location = new System.Drawing.Point(12, 12);
            tabControl1.Margin = new Padding(1);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1896, 1120);
            tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(pnlDegistir);
            tabPage1.Controls.Add(pnlDagitimKopyala);
            tabPage1.Controls.Add(lblSecimUyari);
            tabPage1.Controls.Add(dgDagitimlar);
            tabPage1.Controls.Add(btnDagitimSec);
            tabPage1.Controls.Add(gboxDagitimlar);
            tabPage1.Controls.Add(btnSinavTakvimi);
            tabPage1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            tabPage1.Location = new System.Drawing.Point(4, 28);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new System.Drawing.Size(1888, 1088);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Dağıtımlar";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // pnlDagitimKopyala
            // 
            pnlDagitimKopyala.BackColor = System.Drawing.Color.LightGray;
            pnlDagitimKopyala.BorderStyle = BorderStyle.FixedSingle;
            pnlDagitimKopyala.Controls.Add(dgDagitimKopyala);
            pnlDagitimKopyala.Controls.Add(btnKopyalaIptal);
            pnlDagitimKopyala.Controls.Add(btnKopyalaOnay);
            pnlDagitimKopyala.Controls.Add(label13);
            pnlDagitimKopyala.Location = new System.Drawing.Point(438, 578);
            pnlDagitimKopyala.Name = "pnlDagitimKopyala";
            pnlDagitimKopyala.Size = new System.Drawing.Size(291, 277);
            pnlDagitimKopyala.TabIndex = 24;
            pnlDagitimKopyala.Visible = false;
            // 
            // dgDagitimKopyala
            // 
            dgDagitimKopyala.AllowUserToAddRows = false;
            dgDagitimKopyala.AllowUserToDeleteRows = false;
            dgDagitimKopyala.AllowUserToResizeColumns = false;
            dgDagitimKopyala.AllowUserToResizeRows = false;
            dgDagitimKopyala.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            dgDagitimKopyala.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dgDagitimKopyala.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgDagitimKopyala.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn6 });
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            dgDagitimKopyala.DefaultCellStyle = dataGridViewCellStyle5;
            dgDagitimKopyala.Location = new System.Drawing.Point(17, 27);
            dgDagitimKopyala.MultiSelect = false;
            dgDagitimKopyala.Name = "dgDagitimKopyala";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            dgDagitimKopyala.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            dgDagitimKopyala.RowHeadersVisible = false;
            dgDagitimKopyala.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgDagitimKopyala.Size = new System.Drawing.Size(250, 210);
            dgDagitimKopyala.TabIndex = 10;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.HeaderText = "No";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewTextBoxColumn6.FillWeight = 98.97959F;
            dataGridViewTextBoxColumn6.HeaderText = "Dağıtım Adı";
            dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // btnKopyalaIptal
            // 
            btnKopyalaIptal.Location = new System.Drawing.Point(168, 243);
            btnKopyalaIptal.Name = "btnKopyalaIptal";
            btnKopyalaIptal.Size = new System.Drawing.Size(99, 23);
            btnKopyalaIptal.TabIndex = 9;
            btnKopyalaIptal.Text = "İPTAL";
            btnKopyalaIptal.UseVisualStyleBackColor = true;
            btnKopyalaIptal.Click += btnKopyalaIptal_Click;
            // 
            // btnKopyalaOnay
            // 
            btnKopyalaOnay.Location = new System.Drawing.Point(17, 243);
            btnKopyalaOnay.Name = "btnKopyalaOnay";
            btnKopyalaOnay.Size = new System.Drawing.Size(99, 23);
            btnKopyalaOnay.TabIndex = 8;
            btnKopyalaOnay.Text = "TAMAM";
            btnKopyalaOnay.UseVisualStyleBackColor = true;
            btnKopyalaOnay.Click += btnKopyalaOnay_Click;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label13.Location = new System.Drawing.Point(14, 9);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(131, 15);
            label13.TabIndex = 0;
            label13.Text = "Dağıtımı kimeye kopyalayım?";
            // 
            // lblSecimUyari
            // 
            lblSecimUyari.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lblSecimUyari.BorderStyle = BorderStyle.FixedSingle;
            lblSecimUyari.Location = new System.Drawing.Point(160, 16);
            lblSecimUyari.Name = "lblSecimUyari";
            lblSecimUyari.Size = new System.Drawing.Size(159, 23);
            lblSecimUyari.TabIndex = 23;
            lblSecimUyari.Text = "Havuzdan alınan dağıtım";
            lblSecimUyari.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblSecimUyari.Visible = false;
            // 
            // btnDagitimSec
            // 
            btnDagitimSec.Location = new System.Drawing.Point(23, 19);
            btnDagitimSec.Name = "btnDagitimSec";
            btnDagitimSec.Size = new System.Drawing.Size(116, 23);
            btnDagitimSec.TabIndex = 0;
            btnDagitimSec.Text = "Dağıtım Seç";
            btnDagitimSec.UseVisualStyleBackColor = true;
            btnDagitimSec.Click += btnDagitimSec_Click;
            // 
            // btnSinavTakvimi
            // 
            btnSinavTakvimi.Location = new System.Drawing.Point(780, 19);
            btnSinavTakvimi.Name = "btnSinavTakvimi";
            btnSinavTakvimi.Size = new System.Drawing.Size(116, 23);
            btnSinavTakvimi.TabIndex = 1;
            btnSinavTakvimi.Text = "Sınav Takvimi";
            btnSinavTakvimi.UseVisualStyleBackColor = true;
            btnSinavTakvimi.Click += btnSinavTakvimi_Click;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(pnlSilBilgi);
            tabPage2.Controls.Add(pnlDagitimEkle);
            tabPage2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            tabPage2.Location = new System.Drawing.Point(4, 28);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new System.Drawing.Size(1888, 1088);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "  Yeni Dağıtım Oluştur";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlSilBilgi
            // 
            pnlSilBilgi.BackColor = System.Drawing.Color.Linen;
            pnlSilBilgi.BorderStyle = BorderStyle.FixedSingle;
            pnlSilBilgi.Controls.Add(label12);
            pnlSilBilgi.Location = new System.Drawing.Point(697, 121);
            pnlSilBilgi.Name = "pnlSilBilgi";
            pnlSilBilgi.Size = new System.Drawing.Size(158, 95);
            pnlSilBilgi.TabIndex = 22;
            pnlSilBilgi.Visible = false;
            // 
            // label12
            // 
            label12.Location = new System.Drawing.Point(5, 5);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(148, 84);
            label12.TabIndex = 6;
            label12.Text = "Bu dağıtım tüm oturum sınavları siliniyor. Emin misiniz?";
            // 
            // pnlRaporlar
            // 
            pnlRaporlar.BackColor = System.Drawing.Color.LightGray;
            pnlRaporlar.BorderStyle = BorderStyle.FixedSingle;
            pnlRaporlar.Controls.Add(label11);
            pnlRaporlar.Controls.Add(numFontSize);
            pnlRaporlar.Controls.Add(checkBox6);
            pnlRaporlar.Controls.Add(checkBox5);
            pnlRaporlar.Controls.Add(btnHepsiRapor);
            pnlRaporlar.Controls.Add(btnIkiliRapor);
            pnlRaporlar.Controls.Add(btnSalonPlanlari);
            pnlRaporlar.Controls.Add(btnGozetmenList);
            pnlRaporlar.Controls.Add(btnDagilimOzeti);
            pnlRaporlar.Controls.Add(btnSinavKagitlari);
            pnlRaporlar.Controls.Add(btnsalonlisteleri);
            pnlRaporlar.Controls.Add(button9);
            pnlRaporlar.Controls.Add(btnSinavGirisBelgesi);
            pnlRaporlar.Controls.Add(btnSinifListesi);
            pnlRaporlar.Controls.Add(dgraporSiniflar);
            pnlRaporlar.Controls.Add(dgraporSalonlar);
            pnlRaporlar.Location = new System.Drawing.Point(1018, 34);
            pnlRaporlar.Name = "pnlRaporlar";
            pnlRaporlar.Size = new System.Drawing.Size(540, 434);
            pnlRaporlar.TabIndex = 22;
            pnlRaporlar.Visible = false;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(8, 405);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(87, 13);
            label11.TabIndex = 22;
            label11.Text = "Excel Font Boyutu";
            // 
            // numFontSize
            // 
            numFontSize.Location = new System.Drawing.Point(99, 401);
            numFontSize.Name = "numFontSize";
            numFontSize.Size = new System.Drawing.Size(43, 20);
            numFontSize.TabIndex = 21;
            numFontSize.Value = new decimal(new int[] { 8, 0, 0, 0 });
            numFontSize.ValueChanged += numFontSize_ValueChanged;
            // 
            // checkBox6
            // 
            checkBox6.AutoSize = true;
            checkBox6.BackColor = System.Drawing.Color.WhiteSmoke;
            checkBox6.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            checkBox6.Location = new System.Drawing.Point(282, 7);
            checkBox6.Name = "checkBox6";
            checkBox6.Size = new System.Drawing.Size(40, 16);
            checkBox6.TabIndex = 20;
            checkBox6.Text = "Hepsi";
            checkBox6.UseVisualStyleBackColor = false;
            checkBox6.CheckedChanged += checkBox6_CheckedChanged;
            // 
            // checkBox5
            // 
            checkBox5.AutoSize = true;
            checkBox5.BackColor = System.Drawing.Color.WhiteSmoke;
            checkBox5.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            checkBox5.Location = new System.Drawing.Point(13, 7);
            checkBox5.Name = "checkBox5";
            checkBox5.Size = new System.Drawing.Size(40, 16);
            checkBox5.TabIndex = 20;
            checkBox5.Text = "Hepsi";
            checkBox5.UseVisualStyleBackColor = false;
            checkBox5.CheckedChanged += checkBox5_CheckedChanged;
            // 
            // btnHepsiRapor
            // 
            btnHepsiRapor.Location = new System.Drawing.Point(486, 357);
            btnHepsiRapor.Name = "btnHepsiRapor";
            btnHepsiRapor.Size = new System.Drawing.Size(44, 23);
            btnHepsiRapor.TabIndex = 10;
            btnHepsiRapor.Text = "Hepsi";
            btnHepsiRapor.UseVisualStyleBackColor = true;
            btnHepsiRapor.Click += btnHepsiRapor_Click;
            // 
            // btnIkiliRapor
            // 
            btnIkiliRapor.Location = new System.Drawing.Point(486, 328);
            btnIkiliRapor.Name = "btnIkiliRapor";
            btnIkiliRapor.Size = new System.Drawing.Size(44, 23);
            btnIkiliRapor.TabIndex = 9;
            btnIkiliRapor.Text = "1-1";
            btnIkiliRapor.UseVisualStyleBackColor = true;
            btnIkiliRapor.Click += btnIkiliRapor_Click;
            // 
            // btnSalonPlanlari
            // 
            btnSalonPlanlari.Location = new System.Drawing.Point(277, 328);
            btnSalonPlanlari.Name = "btnSalonPlanlari";
            btnSalonPlanlari.Size = new System.Drawing.Size(203, 23);
            btnSalonPlanlari.TabIndex = 7;
            btnSalonPlanlari.Text = "ÖZET Salon Sınav Listesi (Tüm Salonlar)";
            btnSalonPlanlari.UseVisualStyleBackColor = true;
            btnSalonPlanlari.Click += btnSalonPlanları_Click;
            // 
            // btnGozetmenList
            // 
            btnGozetmenList.Location = new System.Drawing.Point(136, 357);
            btnGozetmenList.Name = "btnGozetmenList";
            btnGozetmenList.Size = new System.Drawing.Size(124, 23);
            btnGozetmenList.TabIndex = 4;
            btnGozetmenList.Text = "Gözetmenlik listesi";
            btnGozetmenList.UseVisualStyleBackColor = true;
            btnGozetmenList.Click += btnGozetmenList_Click;
            //
            // btndagilimozeti
            //
            btnDagilimOzeti.Location = new System.Drawing.Point(7, 357);
            btnDagilimOzeti.Name = "btndagilimozeti";
            btnDagilimOzeti.Size = new System.Drawing.Size(124, 23);
            btnDagilimOzeti.TabIndex = 3;
            btnDagilimOzeti.Text = "Dağıtım Özeti";
            btnDagilimOzeti.UseVisualStyleBackColor = true;
            btnDagilimOzeti.Click += btnDagilimOzeti_Click;
            // 
            // btnSinavKagitlari
            // 
            btnSinavKagitlari.Location = new System.Drawing.Point(277, 357);
            btnSinavKagitlari.Name = "btnSinavKagitlari";
            btnSinavKagitlari.Size = new System.Drawing.Size(203, 23);
            btnSinavKagitlari.TabIndex = 8;
            btnSinavKagitlari.Text = "Sınav Listesi ve Cevap Kağıtları";
            btnSinavKagitlari.UseVisualStyleBackColor = true;
            btnSinavKagitlari.Click += btnSinavKagitlari_Click;
            // 
            // btnsalonlisteleri
            // 
            btnsalonlisteleri.Location = new System.Drawing.Point(277, 299);
            btnsalonlisteleri.Name = "btnsalonlisteleri";
            btnsalonlisteleri.Size = new System.Drawing.Size(253, 23);
            btnsalonlisteleri.TabIndex = 6;
            btnsalonlisteleri.Text = "Salon Sınav Listeleri (Oturanlar)";
            btnsalonlisteleri.UseVisualStyleBackColor = true;
            btnsalonlisteleri.Click += btnsalonlisteleri_Click;
            // 
            // button9
            // 
            button9.Location = new System.Drawing.Point(405, 398);
            button9.Name = "button9";
            button9.Size = new System.Drawing.Size(122, 23);
            button9.TabIndex = 11;
            button9.Text = "Kapat";
            button9.UseVisualStyleBackColor = true;
            button9.Click += button9_Click;
            // 
            // btnSinavGirisBelgesi
            // 
            btnSinavGirisBelgesi.Location = new System.Drawing.Point(7, 328);
            btnSinavGirisBelgesi.Name = "btnSinavGirisBelgesi";
            btnSinavGirisBelgesi.Size = new System.Drawing.Size(253, 23);
            btnSinavGirisBelgesi.TabIndex = 2;
            btnSinavGirisBelgesi.Text = "Sınav Giriş Belgesi";
            btnSinavGirisBelgesi.UseVisualStyleBackColor = true;
            btnSinavGirisBelgesi.Click += btnSinavGirisBelgesi_Click;
            //
            // btnSinifListesi
            //
            btnSinifListesi.Location = new System.Drawing.Point(7, 299);
            btnSinifListesi.Name = "btnSinifListesi";
            btnSinifListesi.Size = new System.Drawing.Size(253, 23);
            btnSinifListesi.TabIndex = 1;
            btnSinifListesi.Text = "Ayrıntılı Sınıf Sınav Listeleri (Tüm Sınıflar)";
            btnSinifListesi.UseVisualStyleBackColor = true;
            btnSinifListesi.Click += btnSinifListesi_Click;
            // 
            // dgraporSiniflar
            // 
            dgraporSiniflar.AllowUserToAddRows = false;
            dgraporSiniflar.AllowUserToDeleteRows = false;
            dgraporSiniflar.AllowUserToResizeColumns = false;
            dgraporSiniflar.AllowUserToResizeRows = false;
            dgraporSiniflar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgraporSiniflar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgraporSiniflar.Columns.AddRange(new DataGridViewColumn[] { dataGridViewCheckBoxColumn4, dataGridViewTextBoxColumn22, Column15 });
            dgraporSiniflar.Location = new System.Drawing.Point(7, 3);
            dgraporSiniflar.MultiSelect = false;
            dgraporSiniflar.Name = "dgraporSiniflar";
            dgraporSiniflar.RowHeadersVisible = false;
            dgraporSiniflar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgraporSiniflar.Size = new System.Drawing.Size(253, 290);
            dgraporSiniflar.TabIndex = 0;
            // 
            // dataGridViewCheckBoxColumn4
            // 
            dataGridViewCheckBoxColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCheckBoxColumn4.HeaderText = "Seçim";
            dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            dataGridViewCheckBoxColumn4.Resizable = DataGridViewTriState.True;
            dataGridViewCheckBoxColumn4.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumn4.Width = 50;
            // 
            // dataGridViewTextBoxColumn22
            // 
            dataGridViewTextBoxColumn22.FillWeight = 98.97959F;
            dataGridViewTextBoxColumn22.HeaderText = "Sınıf";
            dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            dataGridViewTextBoxColumn22.ReadOnly = true;
            // 
            // Column15
            // 
            Column15.HeaderText = "Adet";
            Column15.Name = "Column15";
            // 
            // dgraporSalonlar
            // 
            dgraporSalonlar.AllowUserToAddRows = false;
            dgraporSalonlar.AllowUserToDeleteRows = false;
            dgraporSalonlar.AllowUserToResizeColumns = false;
            dgraporSalonlar.AllowUserToResizeRows = false;
            dgraporSalonlar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgraporSalonlar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgraporSalonlar.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn17, dataGridViewCheckBoxColumn3, dataGridViewTextBoxColumn19, Column19, Column20, Column17 });
            dgraporSalonlar.Location = new System.Drawing.Point(277, 3);
            dgraporSalonlar.MultiSelect = false;
            dgraporSalonlar.Name = "dgraporSalonlar";
            dgraporSalonlar.RowHeadersVisible = false;
            dgraporSalonlar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgraporSalonlar.Size = new System.Drawing.Size(253, 290);
            dgraporSalonlar.TabIndex = 5;
            // 
            // dataGridViewTextBoxColumn17
            // 
            dataGridViewTextBoxColumn17.HeaderText = "No";
            dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            dataGridViewTextBoxColumn17.Visible = false;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            dataGridViewCheckBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCheckBoxColumn3.HeaderText = "Seçim";
            dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            dataGridViewCheckBoxColumn3.Resizable = DataGridViewTriState.True;
            dataGridViewCheckBoxColumn3.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewCheckBoxColumn3.Width = 50;
            // 
            // dataGridViewTextBoxColumn19
            // 
            dataGridViewTextBoxColumn19.FillWeight = 98.97959F;
            dataGridViewTextBoxColumn19.HeaderText = "Salonu";
            dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            dataGridViewTextBoxColumn19.ReadOnly = true;
            // 
            // Column19
            // 
            Column19.HeaderText = "Sütun";
            Column19.Name = "Column19";
            Column19.Visible = false;
            // 
            // Column20
            // 
            Column20.HeaderText = "Sıra";
            Column20.Name = "Column20";
            Column20.Visible = false;
            // 
            // Column17
            // 
            Column17.HeaderText = "Dolu";
            Column17.Name = "Column17";
            Column17.Visible = false;
            // 
            // dgToplamSiniflar
            // 
            dgToplamSiniflar.AllowUserToAddRows = false;
            dgToplamSiniflar.AllowUserToDeleteRows = false;
            dgToplamSiniflar.AllowUserToResizeColumns = false;
            dgToplamSiniflar.AllowUserToResizeRows = false;
            dgToplamSiniflar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgToplamSiniflar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgToplamSiniflar.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn20, dataGridViewTextBoxColumn27 });
            dgToplamSiniflar.Location = new System.Drawing.Point(1564, 34);
            dgToplamSiniflar.MultiSelect = false;
            dgToplamSiniflar.Name = "dgToplamSiniflar";
            dgToplamSiniflar.ReadOnly = true;
            dgToplamSiniflar.RowHeadersVisible = false;
            dgToplamSiniflar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgToplamSiniflar.Size = new System.Drawing.Size(216, 192);
            dgToplamSiniflar.TabIndex = 24;
            dgToplamSiniflar.Visible = false;
            // 
            // dataGridViewTextBoxColumn20
            // 
            dataGridViewTextBoxColumn20.HeaderText = "Sınıf";
            dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            dataGridViewTextBoxColumn20.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn27
            // 
            dataGridViewTextBoxColumn27.HeaderText = "Sınıf Toplamı";
            dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            dataGridViewTextBoxColumn27.ReadOnly = true;
            // 
            // dagitimlar
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1919, 1061);
            Controls.Add(dgToplamSiniflar);
            Controls.Add(pnlGozetmen);
            Controls.Add(pnlRaporlar);
            Controls.Add(tabControl1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "dagitimlar";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Dağıtımlar";
            Load += dagitimlar_Load;
            ((System.ComponentModel.ISupportInitialize)dgOgrenciler).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgSiniflar).EndInit();
            gboxDagitimlar.ResumeLayout(false);
            gboxDagitimlar.PerformLayout();
            pnlDegistir.ResumeLayout(false);
            pnlDegistir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgSiraDegistir).EndInit();
            pnlDagitimEkle.ResumeLayout(false);
            pnlDagitimEkle.PerformLayout();
            gbDagitim.ResumeLayout(false);
            gbDagitim.PerformLayout();
            gbKontroller.ResumeLayout(false);
            gbKontroller.PerformLayout();
            pnlSinavDegistir.ResumeLayout(false);
            pnlSinavDegistir.PerformLayout();
            pnlSinifSec.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgSinifEkle).EndInit();
            gbCinsiyet.ResumeLayout(false);
            gbCinsiyet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgSalonEkle).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgOgrenciEkle).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgDagitimlar).EndInit();
            pnlGozetmen.ResumeLayout(false);
            pnlGozetmen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgGozetmenOgretmenler).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgGozetmenSalonlar).EndInit();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            pnlDagitimKopyala.ResumeLayout(false);
            pnlDagitimKopyala.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgDagitimKopyala).EndInit();
            tabPage2.ResumeLayout(false);
            pnlSilBilgi.ResumeLayout(false);
            pnlRaporlar.ResumeLayout(false);
            pnlRaporlar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numFontSize).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgraporSiniflar).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgraporSalonlar).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgToplamSiniflar).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DataGridView dgOgrenciler;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewTextBoxColumn Column10;
        private DataGridView dgSiniflar;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private Label label1;
        private Label label3;
        private TextBox txtDagitimAdi;
        private DateTimePicker dateTarih;
        private Label label4;
        private Button btnDegistir;
        private Button btnSil;
        private Button btnRaporlar;
        private Button button7;
        private Button btnGozetmen;
        private Button btnKaydet;
        private GroupBox gboxDagitimlar;
        private CheckBox chkYerlesmeyen;
        private Label lblSiraBilgi;
        private Label label9;
        private Label label5;
        private Label lblSalonBilgi;
        private TextBox txtDagitimId;
        private Button btnDagitimKopyala;
        private Panel pnlDegistir;
        private DataGridView dgSiraDegistir;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn Column23;
        private DataGridViewTextBoxColumn Column25;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn Column28;
        private DataGridViewTextBoxColumn Column26;
        private DataGridViewTextBoxColumn Column27;
        private DataGridViewTextBoxColumn Column29;
        private Button btnDegisimiOnayla;
        private ComboBox cbSalon;
        private Panel pnlDagitimEkle;
        private GroupBox gbDagitim;
        private RadioButton rEsitDagitim;
        private RadioButton rSikiDagitim;
        private GroupBox gbKontroller;
        private CheckBox chkOnArkaSag;
        private CheckBox chkOnArkaSol;
        private CheckBox chkSagSol;
        private CheckBox chkHepsi;
        private CheckBox chkOnArka;
        private Panel pnlSinavDegistir;
        private Label label10;
        private ComboBox cbDersList;
        private Button btnSinaviDegistir;
        private Button button1;
        private CheckBox checkBox1;
        private Label label8;
        private Panel pnlSinifSec;
        private Button btnSecimiSinifaUygula;
        private DataGridView dgSinifEkle;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private Button btnSinifTamam;
        private Label lblToplamOgrenci;
        private Label lblToplamKapasite;
        private GroupBox gbCinsiyet;
        private RadioButton rbCinsiyetAyni;
        private RadioButton rbCinsiyetFarkli;
        private RadioButton rbCinsyetFarketmez;
        private ProgressBar pgBar;
        private DataGridView dgSalonEkle;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewCheckBoxColumn Column9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column18;
        private DataGridViewTextBoxColumn Column16;
        private DataGridViewTextBoxColumn Column22;
        private DataGridView dgOgrenciEkle;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn Column24;
        private DataGridViewTextBoxColumn Column21;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Button btnDagitimYap;
        private Button btnOgrenciEkle;
        private TextBox txtDagitimAdiEkle;
        private Label label6;
        private Label label7;
        private DateTimePicker dateSinavTarih;
        private DataGridView dgDagitimlar;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn Column11;
        private Panel pnlGozetmen;
        private Label lblOgretmenBilgi;
        private CheckBox checkBox4;
        private Button button15;
        private Button btngozetmentemizle;
        private Button btnAtamaYap;
        private Button btnRasgeleDagit;
        private DataGridView dgGozetmenOgretmenler;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridView dgGozetmenSalonlar;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private DataGridViewTextBoxColumn GOZETMENID;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Panel pnlDagitimKopyala;
        private DataGridView dgDagitimKopyala;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private Button btnKopyalaIptal;
        private Button btnKopyalaOnay;
        private Label label13;
        private Label lblSecimUyari;
        private Button btnDagitimSec;
        private Button btnSinavTakvimi;
        private TabPage tabPage2;
        private Panel pnlSilBilgi;
        private Label label12;
        private Panel pnlRaporlar;
        private Label label11;
        private NumericUpDown numFontSize;
        private CheckBox checkBox6;
        private CheckBox checkBox5;
        private Button btnHepsiRapor;
        private Button btnIkiliRapor;
        private Button btnSalonPlanlari;
        private Button btnGozetmenList;
        private Button btnDagilimOzeti;
        private Button btnSinavKagitlari;
        private Button btnsalonlisteleri;
        private Button button9;
        private Button btnSinavGirisBelgesi;
        private Button btnSinifListesi;
        private DataGridView dgraporSiniflar;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn Column15;
        private DataGridView dgraporSalonlar;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn Column19;
        private DataGridViewTextBoxColumn Column20;
        private DataGridViewTextBoxColumn Column17;
        private DataGridView dgToplamSiniflar;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
    }
}
