/*
 * Manages exam halls stored in the SQLite table salonlar through one form. A grid lists every
 * hall, a detail panel adds, edits or deletes one, and a second panel draws its seat layout. Every
 * database step opens its own connection from anasayfa.cs, and after any change salonYukle rereads
 * the table into the grid. The detail panel's mode is carried by the visibility of lblYeniKayit,
 * and the hall being edited by salonid, which double-click sets and which save and delete read.
 * Changing any of the three seat counts recomputes lblToplam, which the save check compares
 * against the entered capacity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;

namespace SinavDagitimProgramiv2
{
    public class salonlar : Form
    {
        /// <summary>
        /// Only disposed in Dispose when not null.
        /// </summary>
        private IContainer components = null;
        private DataGridView dgSalonlar;
        private Button btnSalonlarEkle;
        private Button btnSalonEkle;
        private Label lblKapasite;
        private Panel pSalonDetay;
        /// <summary>
        /// Its visibility is the mode flag: visible means Kaydet inserts a new hall, hidden means
        /// it updates the hall in salonid.
        /// </summary>
        private Label lblYeniKayit;
        private Button btnKapat;
        private Button btnSil;
        private Button btnKaydet;
        private TextBox txtSalonAdi;
        private TextBox txtKapasite;
        private Label label2;
        private Label label1;
        private NumericUpDown numSiraY;
        private NumericUpDown numSiraX;
        private Label label4;
        private Label label3;
        /// <summary>
        /// Holds the seat count written by kaphesapla; btnKaydet_Click parses it back as the upper
        /// limit for capacity.
        /// </summary>
        private Label lblToplam;
        private Panel pnlSinifGorsel;
        private Label lblTahta;
        private NumericUpDown numSiraOgr;
        private Label label5;
        /// <summary>
        /// Grid cell indices follow the order these columns are added: 0 row number, 1 name, 2
        /// capacity, 3 hidden id, 4 seats, 5–7 hidden sira_x, sira_y and sira_ogr.
        /// </summary>
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column8;
        // The id of the hall opened in the detail panel by double-click.
        private string salonid;

        public salonlar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the grid from the table, then shows the total capacity in lblKapasite.
        /// </summary>
        void salonYukle()
        {
            dgSalonlar.Rows.Clear();
            int sayac = 1;
            using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
            {
                con.Open();
                using (SQLiteCommand komut = new SQLiteCommand("SELECT *,(sira_x*sira_y*sira_ogr) FROM salonlar", con))
                {
                    using (SQLiteDataReader oku = komut.ExecuteReader())
                    {
                        while (oku.Read())
                        {
                            // Seat count is the product of reader columns 3, 4 and 5, e.g. 3 × 8 ×
                            // 2 = 48.
                            decimal kap = decimal.Parse(oku[3].ToString()) * decimal.Parse(oku[4].ToString()) * decimal.Parse(oku[5].ToString());
                            // Reader columns 0, 1 and 2 go to the name, capacity and hidden id
                            // cells, so this depends on the table's column order.
                            dgSalonlar.Rows.Add(new object[] { sayac, oku[0].ToString(), oku[1].ToString(), oku[2].ToString(), kap,oku[3],oku[4],oku[5] });
                            sayac++;
                        }
                    }
                }
            }

            using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
            {
                con.Open();
                using (SQLiteCommand komut = new SQLiteCommand("SELECT SUM(kapasite) FROM salonlar", con))
                {
                    using (SQLiteDataReader oku = komut.ExecuteReader())
                    {
                        oku.Read();
                        // SUM over no rows yields NULL, which converts to an empty string, so an
                        // empty table shows "0".
                        lblKapasite.Text = Convert.ToString(oku[0]) == "" ? "0" : Convert.ToString(oku[0]) + " öğrenci var.";
                    }
                }
            }
        }

        void kaphesapla()
        {
            // For example 2 columns × 8 rows × 2 students gives 32.
            lblToplam.Text = (numSiraX.Value * numSiraY.Value * numSiraOgr.Value).ToString();
        }
        /// <summary>
        /// Replaces every hall with one per row of siniflar, after a Yes/No prompt whose default is
        /// No.
        /// </summary>
        private void btnSalonlarEkle_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Mevcut Liste üzerine yazılacaktır. Devam etmek istediğinizden emin misiniz?", "Onay", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (dr == DialogResult.Yes)
            {
                using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
                {
                    con.Open();
                    using (SQLiteCommand komut = new SQLiteCommand(con))
                    {
                        komut.CommandText = "DELETE FROM salonlar";
                        komut.ExecuteNonQuery();
                    }
                }

                //Listview üzerindeki sınıfları db ye aktar.
                dgSalonlar.Rows.Clear();
                using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
                {
                    con.Open();
                    using (SQLiteCommand komut = new SQLiteCommand("SELECT * FROM siniflar", con))
                    {
                        int sayac = 1;
                        using (SQLiteDataReader oku = komut.ExecuteReader())
                        {
                            while (oku.Read())
                            {
                                // Names are "Salon-" followed by the first two siniflar columns;
                                // the third becomes the capacity.
                                dgSalonlar.Rows.Add(new object[] { sayac.ToString(), "Salon-" + oku[0].ToString() + "" + oku[1].ToString(), oku[2].ToString() });
                                sayac++;
                            }
                        }
                    }
                }


                using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
                {
                    con.Open();
                    using (SQLiteCommand komut = new SQLiteCommand(con))
                    {
                        foreach (DataGridViewRow dr2 in dgSalonlar.Rows)
                        {
                            komut.CommandText = "INSERT INTO salonlar(salon_adi,kapasite,sira_x,sira_y,sira_ogr) VALUES(@salon_adi,@kapasite,@sira_x,@sira_y,@sira_ogr)";
                            komut.Parameters.AddWithValue("@salon_adi", dr2.Cells[1].Value.ToString());
                            komut.Parameters.AddWithValue("@kapasite", dr2.Cells[2].Value.ToString());
                            komut.Parameters.AddWithValue("@sira_x", 3);
                            // Each row holds 3 columns × 2 students = 6, so rows are capacity / 6
                            // rounded up: capacity 25 gives 5 rows and 30 seats.
                            komut.Parameters.AddWithValue("@sira_y", Math.Ceiling(decimal.Parse(dr2.Cells[2].Value.ToString()) / 6));
                            komut.Parameters.AddWithValue("@sira_ogr", 2);
                            komut.ExecuteNonQuery();
                        }
                    }
                }
                MessageBox.Show("Kayıt işlemi tamamlandı.");
                salonYukle();
            }
        }

        private void salonlar_Load(object sender, EventArgs e)
        {
           
            // Enter in the form triggers save.
            AcceptButton = btnKaydet;
            salonYukle();
        }

        /// <summary>
        /// Toggles both panels and resets the fields for a new hall; setting the seat counts fires
        /// their ValueChanged handlers, which redraw the layout and the seat total.
        /// </summary>
        private void btnSalonEkle_Click(object sender, EventArgs e)
        {
            pSalonDetay.Visible = !pSalonDetay.Visible;
            pnlSinifGorsel.Visible = !pnlSinifGorsel.Visible;
            lblYeniKayit.Visible = true;
            btnSil.Visible = false;
            txtSalonAdi.Text = "";
            txtKapasite.Text = "0";
            numSiraOgr.Value = 2;
            numSiraX.Value = 2;
            numSiraY.Value = 8;
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            pSalonDetay.Visible = false;
            pnlSinifGorsel.Visible = false;
        }

        /// <summary>
        /// Opens the detail panel in edit mode for the selected row, reading the hidden id and
        /// seat-count cells.
        /// </summary>
        private void dgSalonlar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgSalonlar.Rows.Count > 0)
            {
                pSalonDetay.Visible = true;
                pnlSinifGorsel.Visible = true;
                lblYeniKayit.Visible = false;
                btnSil.Visible = true;
                salonid = dgSalonlar.SelectedRows[0].Cells[3].Value.ToString();
                txtSalonAdi.Text = dgSalonlar.SelectedRows[0].Cells[1].Value.ToString();
                txtKapasite.Text = dgSalonlar.SelectedRows[0].Cells[2].Value.ToString();
                // Each of these assignments redraws the layout through the ValueChanged handlers.
                numSiraX.Value = decimal.Parse(dgSalonlar.SelectedRows[0].Cells[5].Value.ToString());
                numSiraY.Value = decimal.Parse(dgSalonlar.SelectedRows[0].Cells[6].Value.ToString());
                numSiraOgr.Value = decimal.Parse(dgSalonlar.SelectedRows[0].Cells[7].Value.ToString());
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // A hall may not hold more students than it has seats; an empty or too large capacity
            // is refused the same way.
            if (!short.TryParse(txtKapasite.Text, out short kapasite) || kapasite > int.Parse(lblToplam.Text))
            {
                MessageBox.Show("Kapasiteye oturma yerlerinin sayısından fazla öğrenci atamayınız. Kapasiteyi azaltın veya sıra sayılarını arttırın. ");
                return;
            }
            using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
            {
                con.Open();
                using (SQLiteCommand komut = new SQLiteCommand(con))
                {
                    // Chooses insert or update from the mode set by btnSalonEkle_Click or
                    // dgSalonlar_CellDoubleClick.
                    if (lblYeniKayit.Visible)
                        komut.CommandText = "INSERT INTO salonlar(salon_adi,kapasite,sira_x,sira_y,sira_ogr) VALUES(@salon_adi,@kapasite,@sira_x,@sira_y,@sira_ogr)";
                    else
                    {
                        komut.CommandText = "UPDATE salonlar SET salon_adi=@salon_adi,kapasite=@kapasite,sira_x=@sira_x,sira_y=@sira_y,sira_ogr=@sira_ogr WHERE id=@id";
                        // The id is that of the hall opened by double-click, whichever row is
                        // selected now.
                        komut.Parameters.AddWithValue("@id", salonid);
                    }
                    komut.Parameters.AddWithValue("@salon_adi", txtSalonAdi.Text.Trim());
                    // The capacity is stored as the entered text, already checked above.
                    komut.Parameters.AddWithValue("@kapasite", txtKapasite.Text);
                    komut.Parameters.AddWithValue("@sira_x", numSiraX.Value);
                    komut.Parameters.AddWithValue("@sira_y", numSiraY.Value);
                    komut.Parameters.AddWithValue("@sira_ogr", numSiraOgr.Value);
                    komut.ExecuteNonQuery();
                }
            }

            // After saving, the panels close and the grid and total are reloaded.
            MessageBox.Show("Kayıt işlemi tamamlandı.");
            pSalonDetay.Visible = false;
            pnlSinifGorsel.Visible = false;
            salonYukle();
        }

        /// <summary>
        /// Deletes after a Yes/No prompt whose default is No, then closes the panels and reloads.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Onay", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (dr == DialogResult.Yes)
            {
                using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
                {
                    con.Open();
                    using (SQLiteCommand komut = new SQLiteCommand(con))
                    {
                        komut.CommandText = "DELETE FROM salonlar WHERE id=@id";
                        // Deletes the hall opened by double-click.
                        komut.Parameters.AddWithValue("@id", salonid);
                        komut.ExecuteNonQuery();
                    }
                }

                MessageBox.Show("Kayıt silme işlemi tamamlandı.");
                pSalonDetay.Visible = false;
                pnlSinifGorsel.Visible = false;
                salonYukle();
            }
        }

        private void txtKapasite_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key handled drops it, so typed input is limited to digits and control
            // keys such as Backspace.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Adds one 20 × 20 numbered seat label at (x, y) to the layout panel.
        /// </summary>
        void siraolustur(int x,int y,int no)
        {
            Label ekle = new Label();
            ekle.Location = new Point(x, y);
            ekle.Size = new Size(20, 20);
            ekle.TextAlign = ContentAlignment.MiddleCenter;
            ekle.AutoSize = false;
            ekle.BackColor = Color.DeepSkyBlue;
            ekle.BorderStyle = BorderStyle.Fixed3D;
            ekle.Text = no.ToString();
            pnlSinifGorsel.Controls.Add(ekle);
        }
        /// <summary>
        /// Handles changes to numSiraX and numSiraOgr, and numSiraY through its own handler:
        /// updates the seat total, clears the old seat labels and draws the grid again.
        /// </summary>
        private void numSiraX_ValueChanged(object sender, EventArgs e)
        {
            kaphesapla();
            //temizle
            foreach (Control s in pnlSinifGorsel.Controls.OfType<Label>().Where(x => x.Name != lblTahta.Name).ToList())
            {
                // ToList above takes a snapshot, so removing from Controls here does not change
                // the collection being enumerated; lblTahta is kept.
                pnlSinifGorsel.Controls.Remove(s);
                s.Dispose();
            }
            int sno = 1, sx = 20, sy = 20, bosluk = 20;
            for (int i = 0; i < numSiraX.Value; i++)
            {
                // Each column is numSiraOgr seats wide plus one empty 20-pixel gap; with 2
                // students, columns start at x = 20, 80, 140.
                bosluk = i * (int)(numSiraOgr.Value + 1) * 20 + 20;
                for (int j = 0; j < numSiraY.Value; j++)
                {
                    sx = bosluk;
                    for (int k = 0; k < numSiraOgr.Value; k++)
                    {
                        // Numbers run down a column before moving to the next, so with 2 columns,
                        // 8 rows and 2 students column 0 holds seats 1–16 and column 1 holds
                        // 17–32.
                        siraolustur(sx, sy, sno);
                        sx += 20;
                        sno++;
                    }
                    sy += 20;
                }
                // Each new column starts again at the top row.
                sy = 20;
            }
            // Fits the panel to the drawing: 2 columns, 2 students and 8 rows give 20 + 2 × 3 × 20
            // = 140 wide and 40 + 8 × 20 = 200 high.
            int xsize = 20 + (int)(numSiraX.Value * (numSiraOgr.Value+1) * 20),ysize= 40 + (int)numSiraY.Value * 20;
            pnlSinifGorsel.Size = new Size(xsize, ysize);
        }

        private void numSiraY_ValueChanged(object sender, EventArgs e)
        {
            // Passes null sender and args, which the shared handler does not read.
            numSiraX_ValueChanged(null, null);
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
        /// Builds the controls; both detail panels start hidden, and numSiraOgr and numSiraX share
        /// one ValueChanged handler while numSiraY has its own.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgSalonlar = new DataGridView();
            this.btnSalonlarEkle = new Button();
            this.btnSalonEkle = new Button();
            this.lblKapasite = new Label();
            this.pSalonDetay = new Panel();
            this.lblToplam = new Label();
            this.numSiraY = new NumericUpDown();
            this.numSiraOgr = new NumericUpDown();
            this.numSiraX = new NumericUpDown();
            this.lblYeniKayit = new Label();
            this.btnKapat = new Button();
            this.btnSil = new Button();
            this.btnKaydet = new Button();
            this.txtSalonAdi = new TextBox();
            this.txtKapasite = new TextBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.pnlSinifGorsel = new Panel();
            this.lblTahta = new Label();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgSalonlar)).BeginInit();
            this.pSalonDetay.SuspendLayout();
            ((ISupportInitialize)(this.numSiraY)).BeginInit();
            ((ISupportInitialize)(this.numSiraOgr)).BeginInit();
            ((ISupportInitialize)(this.numSiraX)).BeginInit();
            this.pnlSinifGorsel.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgSalonlar
            // 
            this.dgSalonlar.AllowUserToAddRows = false;
            this.dgSalonlar.AllowUserToDeleteRows = false;
            this.dgSalonlar.AllowUserToResizeColumns = false;
            this.dgSalonlar.AllowUserToResizeRows = false;
            this.dgSalonlar.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgSalonlar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgSalonlar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSalonlar.Columns.AddRange(new DataGridViewColumn[] {
            this.Column7,
            this.Column3,
            this.Column1,
            this.Column4,
            this.Column2,
            this.Column5,
            this.Column6,
            this.Column8});
            this.dgSalonlar.Location = new Point(12, 37);
            this.dgSalonlar.MultiSelect = false;
            this.dgSalonlar.Name = "dgSalonlar";
            this.dgSalonlar.ReadOnly = true;
            this.dgSalonlar.RowHeadersVisible = false;
            this.dgSalonlar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgSalonlar.Size = new Size(882, 362);
            this.dgSalonlar.TabIndex = 2;
            this.dgSalonlar.CellDoubleClick += new DataGridViewCellEventHandler(this.dgSalonlar_CellDoubleClick);
            // 
            // btnSalonlarEkle
            // 
            this.btnSalonlarEkle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSalonlarEkle.Location = new Point(766, 8);
            this.btnSalonlarEkle.Name = "btnSalonlarEkle";
            this.btnSalonlarEkle.Size = new Size(128, 23);
            this.btnSalonlarEkle.TabIndex = 1;
            this.btnSalonlarEkle.Text = "Sınıfları Aktar";
            this.btnSalonlarEkle.UseVisualStyleBackColor = true;
            this.btnSalonlarEkle.Click += new EventHandler(this.btnSalonlarEkle_Click);
            // 
            // btnSalonEkle
            // 
            this.btnSalonEkle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSalonEkle.Location = new Point(652, 8);
            this.btnSalonEkle.Name = "btnSalonEkle";
            this.btnSalonEkle.Size = new Size(108, 23);
            this.btnSalonEkle.TabIndex = 0;
            this.btnSalonEkle.Text = "Salon Ekle";
            this.btnSalonEkle.UseVisualStyleBackColor = true;
            this.btnSalonEkle.Click += new EventHandler(this.btnSalonEkle_Click);
            // 
            // lblKapasite
            // 
            this.lblKapasite.AutoSize = true;
            this.lblKapasite.Location = new Point(12, 18);
            this.lblKapasite.Name = "lblKapasite";
            this.lblKapasite.Size = new Size(57, 13);
            this.lblKapasite.TabIndex = 5;
            this.lblKapasite.Text = "0";
            // 
            // pSalonDetay
            // 
            this.pSalonDetay.BorderStyle = BorderStyle.FixedSingle;
            this.pSalonDetay.Controls.Add(this.lblToplam);
            this.pSalonDetay.Controls.Add(this.numSiraY);
            this.pSalonDetay.Controls.Add(this.numSiraOgr);
            this.pSalonDetay.Controls.Add(this.numSiraX);
            this.pSalonDetay.Controls.Add(this.lblYeniKayit);
            this.pSalonDetay.Controls.Add(this.btnKapat);
            this.pSalonDetay.Controls.Add(this.btnSil);
            this.pSalonDetay.Controls.Add(this.btnKaydet);
            this.pSalonDetay.Controls.Add(this.txtSalonAdi);
            this.pSalonDetay.Controls.Add(this.txtKapasite);
            this.pSalonDetay.Controls.Add(this.label5);
            this.pSalonDetay.Controls.Add(this.label4);
            this.pSalonDetay.Controls.Add(this.label3);
            this.pSalonDetay.Controls.Add(this.label2);
            this.pSalonDetay.Controls.Add(this.label1);
            this.pSalonDetay.Location = new Point(227, 81);
            this.pSalonDetay.Name = "pSalonDetay";
            this.pSalonDetay.Size = new Size(288, 256);
            this.pSalonDetay.TabIndex = 6;
            this.pSalonDetay.Visible = false;
            // 
            // lblToplam
            // 
            this.lblToplam.AutoSize = true;
            this.lblToplam.Location = new Point(245, 71);
            this.lblToplam.Name = "lblToplam";
            this.lblToplam.Size = new Size(13, 13);
            this.lblToplam.TabIndex = 9;
            this.lblToplam.Text = "0";
            // 
            // numSiraY
            // 
            this.numSiraY.Location = new Point(98, 159);
            this.numSiraY.Name = "numSiraY";
            this.numSiraY.Size = new Size(163, 20);
            this.numSiraY.TabIndex = 3;
            this.numSiraY.ValueChanged += new EventHandler(this.numSiraY_ValueChanged);
            // 
            // numSiraOgr
            // 
            this.numSiraOgr.Location = new Point(98, 101);
            this.numSiraOgr.Name = "numSiraOgr";
            this.numSiraOgr.Size = new Size(163, 20);
            this.numSiraOgr.TabIndex = 2;
            this.numSiraOgr.ValueChanged += new EventHandler(this.numSiraX_ValueChanged);
            // 
            // numSiraX
            // 
            this.numSiraX.Location = new Point(98, 127);
            this.numSiraX.Name = "numSiraX";
            this.numSiraX.Size = new Size(163, 20);
            this.numSiraX.TabIndex = 2;
            this.numSiraX.ValueChanged += new EventHandler(this.numSiraX_ValueChanged);
            // 
            // lblYeniKayit
            // 
            this.lblYeniKayit.AutoSize = true;
            this.lblYeniKayit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblYeniKayit.ForeColor = Color.Red;
            this.lblYeniKayit.Location = new Point(95, 11);
            this.lblYeniKayit.Name = "lblYeniKayit";
            this.lblYeniKayit.Size = new Size(76, 13);
            this.lblYeniKayit.TabIndex = 7;
            this.lblYeniKayit.Text = "Yeni Kayıt";
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new Point(179, 217);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new Size(75, 23);
            this.btnKapat.TabIndex = 6;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = true;
            this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
            // 
            // btnSil
            // 
            this.btnSil.Location = new Point(98, 217);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new Size(75, 23);
            this.btnSil.TabIndex = 5;
            this.btnSil.Text = "Sil";
            this.btnSil.UseVisualStyleBackColor = true;
            this.btnSil.Click += new EventHandler(this.btnSil_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new Point(17, 217);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new Size(75, 23);
            this.btnKaydet.TabIndex = 4;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            // 
            // txtSalonAdi
            // 
            this.txtSalonAdi.Location = new Point(98, 34);
            this.txtSalonAdi.Name = "txtSalonAdi";
            this.txtSalonAdi.Size = new Size(163, 20);
            this.txtSalonAdi.TabIndex = 0;
            // 
            // txtKapasite
            // 
            this.txtKapasite.Location = new Point(98, 68);
            this.txtKapasite.Name = "txtKapasite";
            this.txtKapasite.Size = new Size(129, 20);
            this.txtKapasite.TabIndex = 1;
            this.txtKapasite.KeyPress += new KeyPressEventHandler(this.txtKapasite_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 103);
            this.label5.Name = "label5";
            this.label5.Size = new Size(80, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Sıra Öğrenci :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(31, 164);
            this.label4.Name = "label4";
            this.label4.Size = new Size(68, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Sıra Sayısı :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(31, 134);
            this.label3.Name = "label3";
            this.label3.Size = new Size(68, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Sütun Sayısı :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(38, 71);
            this.label2.Name = "label2";
            this.label2.Size = new Size(54, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Kapasite :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(34, 37);
            this.label1.Name = "label1";
            this.label1.Size = new Size(58, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Salon Adı :";
            // 
            // pnlSinifGorsel
            // 
            this.pnlSinifGorsel.BackColor = Color.OldLace;
            this.pnlSinifGorsel.BorderStyle = BorderStyle.FixedSingle;
            this.pnlSinifGorsel.Controls.Add(this.lblTahta);
            this.pnlSinifGorsel.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.pnlSinifGorsel.Location = new Point(514, 81);
            this.pnlSinifGorsel.Name = "pnlSinifGorsel";
            this.pnlSinifGorsel.Size = new Size(245, 256);
            this.pnlSinifGorsel.TabIndex = 7;
            this.pnlSinifGorsel.Visible = false;
            // 
            // lblTahta
            // 
            this.lblTahta.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblTahta.BackColor = SystemColors.Desktop;
            this.lblTahta.ForeColor = Color.White;
            this.lblTahta.Location = new Point(20, 1);
            this.lblTahta.Name = "lblTahta";
            this.lblTahta.Size = new Size(203, 12);
            this.lblTahta.TabIndex = 0;
            this.lblTahta.Text = "TAHTA";
            this.lblTahta.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Column7.HeaderText = "Sıra";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 50;
            // 
            // Column3
            // 
            this.Column3.FillWeight = 98.97959F;
            this.Column3.HeaderText = "Salon Adı";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Column1.HeaderText = "Kapasite";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 80;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "id";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Column2.HeaderText = "Oturma Yeri";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 80;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "sira_x";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Visible = false;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "sira_y";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Visible = false;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "sira_ogr";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Visible = false;
            // 
            // salonlar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(906, 411);
            this.Controls.Add(this.pnlSinifGorsel);
            this.Controls.Add(this.pSalonDetay);
            this.Controls.Add(this.lblKapasite);
            this.Controls.Add(this.btnSalonlarEkle);
            this.Controls.Add(this.btnSalonEkle);
            this.Controls.Add(this.dgSalonlar);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "salonlar";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Salonlar";
            this.Load += new EventHandler(this.salonlar_Load);
            ((ISupportInitialize)(this.dgSalonlar)).EndInit();
            this.pSalonDetay.ResumeLayout(false);
            this.pSalonDetay.PerformLayout();
            ((ISupportInitialize)(this.numSiraY)).EndInit();
            ((ISupportInitialize)(this.numSiraOgr)).EndInit();
            ((ISupportInitialize)(this.numSiraX)).EndInit();
            this.pnlSinifGorsel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
