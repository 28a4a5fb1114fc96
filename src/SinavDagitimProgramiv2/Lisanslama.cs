/*
 * Lets the user see the licence state and store licence data in tbl_tanimlamalar through the
 * shared connection string anasayfa.cs. On load, the status text comes from anasayfa.lisans and
 * the name and number boxes are filled from the table. Saving writes the key, name and number back
 * to the table. The actual check happens at the next start, as the closing message says.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace SinavDagitimProgramiv2
{
    /// <summary>
    /// Shows whether the program runs licensed or in demo mode and saves the licence key and the two
    /// licence fields into the settings row; anasayfa checks them at the next start.
    /// </summary>
    public class Lisanslama : Form
    {
        private IContainer components = null;
        private Label lblDurum;
        private TextBox txtLisansAdi;
        private TextBox txtLisansNo;
        private TextBox txtLisansAnahtari;
        private Button btnKaydet;

        public Lisanslama()
        {
            InitializeComponent();
        }

        private void Lisanslama_Load(object sender, EventArgs e)
        {
            // The status reflects anasayfa.lisans as it was when the form opened; saving here does
            // not change it.
            lblDurum.Text = anasayfa.lisans ? "Programınız lisanslıdır." : "Program demo sürüm olarak çalışıyor (en fazla 100 öğrenci).";
            using (SQLiteConnection conn = new SQLiteConnection(anasayfa.cs))
            {
                conn.Open();
                using (SQLiteCommand command = new SQLiteCommand("Select LISANS_ADI, LISANS_NO from tbl_tanimlamalar", conn))
                {
                    using (SQLiteDataReader dr1 = command.ExecuteReader())
                    {
                        // Only the first row returned is read. The key box is never filled, so it
                        // opens empty each time.
                        dr1.Read();
                        txtLisansAdi.Text = dr1[0].ToString();
                        txtLisansNo.Text = dr1[1].ToString();
                    }
                }
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            using (SQLiteConnection conn = new SQLiteConnection(anasayfa.cs))
            {
                conn.Open();
                using (SQLiteCommand command = new SQLiteCommand(conn))
                {
                    // With no WHERE clause, every row of tbl_tanimlamalar gets the same three
                    // values. The boxes are trimmed first, so an empty key box stores an empty
                    // key.
                    command.CommandText = "Update tbl_tanimlamalar Set LISANS_ANAHTARI = @LISANS_ANAHTARI, LISANS_ADI = @LISANS_ADI, LISANS_NO = @LISANS_NO";
                    command.Parameters.AddWithValue("LISANS_ANAHTARI", txtLisansAnahtari.Text.Trim());
                    command.Parameters.AddWithValue("LISANS_ADI", txtLisansAdi.Text.Trim());
                    command.Parameters.AddWithValue("LISANS_NO", txtLisansNo.Text.Trim());
                    command.ExecuteNonQuery();
                }
            }
            MessageBox.Show("Lisans bilgileri kaydedildi. Program yeniden başlatıldığında denetlenecektir.");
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
        /// Builds the three label and box pairs in one loop, 30 px apart, with each label 3 px
        /// below its box's top. The key box lands at y 120 and the Kaydet button at 150, just under
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDurum = new Label();
            this.txtLisansAdi = new TextBox();
            this.txtLisansNo = new TextBox();
            this.txtLisansAnahtari = new TextBox();
            this.btnKaydet = new Button();
            this.SuspendLayout();
            this.lblDurum.AutoSize = true;
            this.lblDurum.Font = new Font(this.Font, FontStyle.Bold);
            this.lblDurum.Location = new Point(20, 20);
            this.lblDurum.Name = "lblDurum";
            TextBox[] kutular = { this.txtLisansAdi, this.txtLisansNo, this.txtLisansAnahtari };
            string[] etiketler = { "Lisans Adı :", "Lisans No :", "Lisans Anahtarı :" };
            for (int i = 0; i < kutular.Length; i++)
            {
                Label l = new Label();
                l.AutoSize = true;
                l.Location = new Point(20, 63 + i * 30);
                l.Text = etiketler[i];
                kutular[i].Location = new Point(130, 60 + i * 30);
                kutular[i].Size = new Size(300, 20);
                this.Controls.Add(l);
                this.Controls.Add(kutular[i]);
            }
            this.txtLisansAdi.Name = "txtLisansAdi";
            this.txtLisansNo.Name = "txtLisansNo";
            this.txtLisansAnahtari.Name = "txtLisansAnahtari";
            this.btnKaydet.Location = new Point(355, 150);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new Size(75, 23);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(906, 411);
            this.Controls.Add(this.lblDurum);
            this.Controls.Add(this.btnKaydet);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Lisanslama";
            this.Text = "Lisanslama";
            this.Load += new EventHandler(this.Lisanslama_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
