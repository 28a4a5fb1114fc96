/*
 * Manages the ogrenciler table: the grid lists every student, and a detail panel over it adds,
 * edits or deletes one record. Each change reloads the whole grid. The panel has two modes, set by
 * the visibility of lblYeniKayit: visible inserts a new record, hidden updates the selected grid
 * row by its hidden id. Saving also runs anasayfa.lisanskontrol.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace SinavDagitimProgramiv2
{
    /// <summary>
    /// Student list: school number, name, grade, section and gender, edited one student at a time
    /// in a detail panel. Column order fixes the cell indexes: 0 hidden id, 1 number, 2 name, 3
    /// surname, 4 grade, 5 section, 6 gender.
    /// </summary>
    public class ogrenciler : Form
    {
        private IContainer components = null;
        private DataGridView dgOgrenciler;
        private Button btnOgrenciEkle;
        private Label lblToplam;
        private Panel pOgrenciDetay;
        private Label lblYeniKayit;
        private Button btnKapat;
        private Button btnSil;
        private Button btnKaydet;
        private TextBox txtNo;
        private TextBox txtAdi;
        private TextBox txtSoyadi;
        private TextBox txtSinif;
        private TextBox txtSube;
        private ComboBox cbCinsiyet;

        public ogrenciler()
        {
            InitializeComponent();
        }

        void ogrenciYukle()
        {
            dgOgrenciler.Rows.Clear();
            using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
            {
                con.Open();
                // Sorted by grade, then section, then school number, so each section's students
                // sit together.
                using (SQLiteCommand komut = new SQLiteCommand("SELECT id,no,adi,soyadi,sinif,sube,cinsiyet FROM ogrenciler ORDER BY sinif,sube,no", con))
                {
                    using (SQLiteDataReader oku = komut.ExecuteReader())
                    {
                        while (oku.Read())
                        {
                            dgOgrenciler.Rows.Add(new object[] { oku[0].ToString(), oku[1].ToString(), oku[2].ToString(), oku[3].ToString(), oku[4].ToString(), oku[5].ToString(), oku[6].ToString() });
                        }
                    }
                }
            }
            // AllowUserToAddRows is off, so Rows.Count includes no blank new row and equals the
            // number of students loaded.
            lblToplam.Text = dgOgrenciler.Rows.Count.ToString() + " öğrenci var.";
        }

        private void ogrenciler_Load(object sender, EventArgs e)
        {
            // Pressing Enter on the form presses Kaydet.
            AcceptButton = btnKaydet;
            ogrenciYukle();
        }

        private void btnOgrenciEkle_Click(object sender, EventArgs e)
        {
            // Showing lblYeniKayit puts the panel in insert mode. Sil is hidden because there is
            // no stored record yet.
            pOgrenciDetay.Visible = true;
            lblYeniKayit.Visible = true;
            btnSil.Visible = false;
            txtNo.Text = "";
            txtAdi.Text = "";
            txtSoyadi.Text = "";
            txtSinif.Text = "";
            txtSube.Text = "";
            // Gender defaults to the first item, Erkek.
            cbCinsiyet.SelectedIndex = 0;
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            pOgrenciDetay.Visible = false;
        }

        private void dgOgrenciler_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reads the selected row, not e.RowIndex; with full-row single selection, the
            // double-clicked row is already selected. The count check keeps an empty grid from
            // indexing SelectedRows.
            if (dgOgrenciler.Rows.Count > 0)
            {
                pOgrenciDetay.Visible = true;
                lblYeniKayit.Visible = false;
                btnSil.Visible = true;
                txtNo.Text = dgOgrenciler.SelectedRows[0].Cells[1].Value.ToString();
                txtAdi.Text = dgOgrenciler.SelectedRows[0].Cells[2].Value.ToString();
                txtSoyadi.Text = dgOgrenciler.SelectedRows[0].Cells[3].Value.ToString();
                txtSinif.Text = dgOgrenciler.SelectedRows[0].Cells[4].Value.ToString();
                txtSube.Text = dgOgrenciler.SelectedRows[0].Cells[5].Value.ToString();
                // Setting Text on the DropDownList combo selects the item with that text, Erkek or
                // Kız.
                cbCinsiyet.Text = dgOgrenciler.SelectedRows[0].Cells[6].Value.ToString();
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Only name and grade are required; number, surname and section may be stored empty.
            if (txtAdi.Text.Trim() == "" || txtSinif.Text.Trim() == "")
            {
                MessageBox.Show("Öğrencinin adını ve sınıfını giriniz.");
                return;
            }
            using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
            {
                con.Open();
                using (SQLiteCommand komut = new SQLiteCommand(con))
                {
                    // lblYeniKayit.Visible is the mode flag set by btnOgrenciEkle_Click and the
                    // double-click handler.
                    if (lblYeniKayit.Visible)
                        komut.CommandText = "INSERT INTO ogrenciler(no,adi,soyadi,sinif,sube,cinsiyet) VALUES(@no,@adi,@soyadi,@sinif,@sube,@cinsiyet)";
                    else
                    {
                        komut.CommandText = "UPDATE ogrenciler SET no=@no,adi=@adi,soyadi=@soyadi,sinif=@sinif,sube=@sube,cinsiyet=@cinsiyet WHERE id=@id";
                        // The update targets the row selected at save time, so the selection must
                        // still be the record the panel was opened with.
                        komut.Parameters.AddWithValue("@id", dgOgrenciler.SelectedRows[0].Cells[0].Value.ToString());
                    }
                    komut.Parameters.AddWithValue("@no", txtNo.Text.Trim());
                    komut.Parameters.AddWithValue("@adi", txtAdi.Text.Trim());
                    komut.Parameters.AddWithValue("@soyadi", txtSoyadi.Text.Trim());
                    komut.Parameters.AddWithValue("@sinif", txtSinif.Text.Trim());
                    komut.Parameters.AddWithValue("@sube", txtSube.Text.Trim());
                    // Gender is stored as the shown text, not as an index.
                    komut.Parameters.AddWithValue("@cinsiyet", cbCinsiyet.Text);
                    komut.ExecuteNonQuery();
                }
            }
            MessageBox.Show("Kayıt işlemi tamamlandı.");
            // Runs anasayfa's licence check after each insert or update; the delete path does not
            // call it.
            anasayfa.lisanskontrol();
            pOgrenciDetay.Visible = false;
            ogrenciYukle();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // No is the default button, so pressing Enter in the dialog cancels.
            DialogResult dr = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Onay", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.Yes)
            {
                using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
                {
                    con.Open();
                    using (SQLiteCommand komut = new SQLiteCommand(con))
                    {
                        komut.CommandText = "DELETE FROM ogrenciler WHERE id=@id";
                        // Uses the same hidden id cell of the selected row as the update path.
                        komut.Parameters.AddWithValue("@id", dgOgrenciler.SelectedRows[0].Cells[0].Value.ToString());
                        komut.ExecuteNonQuery();
                    }
                }
                MessageBox.Show("Kayıt silme işlemi tamamlandı.");
                pOgrenciDetay.Visible = false;
                ogrenciYukle();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns a label placed 3 px below y so its text lines up with a box placed at y; for
        /// example, a box at 30 gets its label at 33.
        /// </summary>
        private Label etiket(string text, int y)
        {
            Label l = new Label();
            l.AutoSize = true;
            l.Location = new Point(12, y + 3);
            l.Text = text;
            return l;
        }

        /// <summary>
        /// Lays out the five text rows 28 px apart from y 30, so Şube (i = 4) sits at 142. The
        /// gender combo continues the same step at 170 = 30 + 5 × 28, and the buttons share y 210.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgOgrenciler = new DataGridView();
            this.btnOgrenciEkle = new Button();
            this.lblToplam = new Label();
            this.pOgrenciDetay = new Panel();
            this.lblYeniKayit = new Label();
            this.btnKapat = new Button();
            this.btnSil = new Button();
            this.btnKaydet = new Button();
            this.txtNo = new TextBox();
            this.txtAdi = new TextBox();
            this.txtSoyadi = new TextBox();
            this.txtSinif = new TextBox();
            this.txtSube = new TextBox();
            this.cbCinsiyet = new ComboBox();
            ((ISupportInitialize)(this.dgOgrenciler)).BeginInit();
            this.pOgrenciDetay.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgOgrenciler
            // 
            this.dgOgrenciler.AllowUserToAddRows = false;
            this.dgOgrenciler.AllowUserToDeleteRows = false;
            this.dgOgrenciler.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgOgrenciler.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgOgrenciler.ColumnCount = 7;
            string[] basliklar = { "id", "Okul No", "Adı", "Soyadı", "Sınıf", "Şube", "Cinsiyet" };
            for (int i = 0; i < basliklar.Length; i++) this.dgOgrenciler.Columns[i].HeaderText = basliklar[i];
            this.dgOgrenciler.Columns[0].Visible = false;
            this.dgOgrenciler.Location = new Point(12, 37);
            this.dgOgrenciler.MultiSelect = false;
            this.dgOgrenciler.Name = "dgOgrenciler";
            this.dgOgrenciler.ReadOnly = true;
            this.dgOgrenciler.RowHeadersVisible = false;
            this.dgOgrenciler.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgOgrenciler.Size = new Size(882, 362);
            this.dgOgrenciler.TabIndex = 1;
            this.dgOgrenciler.CellDoubleClick += new DataGridViewCellEventHandler(this.dgOgrenciler_CellDoubleClick);
            // 
            // btnOgrenciEkle
            // 
            this.btnOgrenciEkle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnOgrenciEkle.Location = new Point(766, 8);
            this.btnOgrenciEkle.Name = "btnOgrenciEkle";
            this.btnOgrenciEkle.Size = new Size(128, 23);
            this.btnOgrenciEkle.TabIndex = 0;
            this.btnOgrenciEkle.Text = "Öğrenci Ekle";
            this.btnOgrenciEkle.UseVisualStyleBackColor = true;
            this.btnOgrenciEkle.Click += new EventHandler(this.btnOgrenciEkle_Click);
            // 
            // lblToplam
            // 
            this.lblToplam.AutoSize = true;
            this.lblToplam.Location = new Point(12, 18);
            this.lblToplam.Name = "lblToplam";
            this.lblToplam.Text = "0";
            // 
            // pOgrenciDetay
            // 
            this.pOgrenciDetay.BorderStyle = BorderStyle.FixedSingle;
            this.pOgrenciDetay.Location = new Point(300, 60);
            this.pOgrenciDetay.Name = "pOgrenciDetay";
            this.pOgrenciDetay.Size = new Size(300, 250);
            this.pOgrenciDetay.Visible = false;
            TextBox[] kutular = { this.txtNo, this.txtAdi, this.txtSoyadi, this.txtSinif, this.txtSube };
            string[] etiketler = { "Okul No :", "Adı :", "Soyadı :", "Sınıf :", "Şube :" };
            for (int i = 0; i < kutular.Length; i++)
            {
                kutular[i].Location = new Point(100, 30 + i * 28);
                kutular[i].Size = new Size(180, 20);
                this.pOgrenciDetay.Controls.Add(etiket(etiketler[i], 30 + i * 28));
                this.pOgrenciDetay.Controls.Add(kutular[i]);
            }
            this.txtNo.Name = "txtNo";
            this.txtAdi.Name = "txtAdi";
            this.txtSoyadi.Name = "txtSoyadi";
            this.txtSinif.Name = "txtSinif";
            this.txtSube.Name = "txtSube";
            this.cbCinsiyet.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCinsiyet.Items.AddRange(new object[] { "Erkek", "Kız" });
            this.cbCinsiyet.Location = new Point(100, 170);
            this.cbCinsiyet.Name = "cbCinsiyet";
            this.cbCinsiyet.Size = new Size(180, 21);
            this.pOgrenciDetay.Controls.Add(etiket("Cinsiyet :", 170));
            this.pOgrenciDetay.Controls.Add(this.cbCinsiyet);
            this.lblYeniKayit.AutoSize = true;
            this.lblYeniKayit.ForeColor = Color.Red;
            this.lblYeniKayit.Location = new Point(12, 8);
            this.lblYeniKayit.Name = "lblYeniKayit";
            this.lblYeniKayit.Text = "Yeni Kayıt";
            this.btnKaydet.Location = new Point(205, 210);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new Size(75, 23);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            this.btnSil.Location = new Point(124, 210);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new Size(75, 23);
            this.btnSil.Text = "Sil";
            this.btnSil.Click += new EventHandler(this.btnSil_Click);
            this.btnKapat.Location = new Point(12, 210);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new Size(75, 23);
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
            this.pOgrenciDetay.Controls.Add(this.lblYeniKayit);
            this.pOgrenciDetay.Controls.Add(this.btnKaydet);
            this.pOgrenciDetay.Controls.Add(this.btnSil);
            this.pOgrenciDetay.Controls.Add(this.btnKapat);
            // 
            // ogrenciler
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(906, 411);
            this.Controls.Add(this.pOgrenciDetay);
            this.Controls.Add(this.lblToplam);
            this.Controls.Add(this.btnOgrenciEkle);
            this.Controls.Add(this.dgOgrenciler);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "ogrenciler";
            this.ShowInTaskbar = false;
            this.Text = "Öğrenciler";
            this.Load += new EventHandler(this.ogrenciler_Load);
            ((ISupportInitialize)(this.dgOgrenciler)).EndInit();
            this.pOgrenciDetay.ResumeLayout(false);
            this.pOgrenciDetay.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
