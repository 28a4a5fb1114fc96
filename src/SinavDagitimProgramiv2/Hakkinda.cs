/*
 * Shows an about window whose large label and link both open the program's website, and whose
 * button checks for updates. The check runs on a new thread: it downloads a text file from the
 * license server address and compares it with the version label's text, then shows the result in a
 * message box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace SinavDagitimProgramiv2
{
    public class Hakkinda : Form
    {
        private IContainer components = null;
        private Panel panel1;
        private Label label1;
        private Label label3;
        private Label label2;
        private LinkLabel linkLabel2;
        private Label lblVersiyon;
        private Button btnGuncelle;

        public Hakkinda()
        {
            InitializeComponent();
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.sinavprogrami.example");
        }

        private void label2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.sinavprogrami.example");

        }

        private void Hakkinda_Load(object sender, EventArgs e)

        {

        }
        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            // The download runs off the UI thread, so the window stays responsive while the server
            // is slow or unreachable.
            Thread t = new Thread(guncellemekontrol);
            t.Start();
        }
        private void guncellemekontrol()
        {
            try
            {
                Uri myuri = new Uri(anasayfa.lisansadres + "/guncelle.txt");
                using (WebClient client = new WebClient())
                {
                    ServicePointManager.Expect100Continue = true;
                    // ServicePointManager settings apply to the whole process, so every later
                    // request also uses TLS 1.2.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    string sonuc = client.DownloadString(myuri);
                    string mesaj = "";
                    // An exact string match, so whitespace counts: a file holding "2.1\n" against
                    // a label of "2.1" reports a new version.
                    if (lblVersiyon.Text == sonuc)
                    {
                        mesaj = "Programınız En Son Sürüm Kullanılıyor.";
                    }
                    else
                    {
                        mesaj = "Yeni Versiyon Mevcut.\nLütfen Site Üzerinden Güncel Sürümü Alınız.";
                    }
                    MessageBox.Show(mesaj);
                }
            }
            catch (Exception)
            {
                // Any failure, from building the address through the download, ends here with the
                // same connection message.
                MessageBox.Show("Şuan Güncelleme Serverına Bağlanılamıyor.\nİnternet Bağlantınızda Sorun Olabilir.");
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Hakkinda));
            panel1 = new Panel();
            btnGuncelle = new Button();
            lblVersiyon = new Label();
            label3 = new Label();
            label2 = new Label();
            linkLabel2 = new LinkLabel();
            label1 = new Label();
            panel1.SuspendLayout();
            this.SuspendLayout();
            panel1.BackColor = Color.WhiteSmoke;
            panel1.Controls.Add(btnGuncelle);
            panel1.Controls.Add(lblVersiyon);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(linkLabel2);
            panel1.Controls.Add(label1);
            panel1.Location = new Point(12, 12);
            panel1.Name = "panel1";
            panel1.Size = new Size(606, 370);
            panel1.TabIndex = 3;
            btnGuncelle.FlatStyle = FlatStyle.Popup;
            btnGuncelle.Location = new Point(240, 322);
            btnGuncelle.Name = "btnGuncelle";
            btnGuncelle.Size = new Size(127, 23);
            btnGuncelle.TabIndex = 6;
            btnGuncelle.Text = "";
            btnGuncelle.UseVisualStyleBackColor = true;
            btnGuncelle.Click += new EventHandler(btnGuncelle_Click);
            lblVersiyon.Location = new Point(248, 296);
            lblVersiyon.Name = "lblVersiyon";
            lblVersiyon.Size = new Size(100, 23);
            lblVersiyon.TabIndex = 5;
            lblVersiyon.Text = "";
            lblVersiyon.TextAlign = ContentAlignment.MiddleCenter;
            label3.AutoSize = true;
            label3.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            label3.Location = new Point(176, 180);
            label3.Name = "label3";
            label3.Size = new Size(254, 15);
            label3.TabIndex = 4;
            label3.Text = "";
            label2.AutoSize = true;
            label2.Cursor = Cursors.Hand;
            label2.Font = new Font("", 26.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
            label2.Location = new Point(177, 141);
            label2.Name = "label2";
            label2.Size = new Size(253, 39);
            label2.TabIndex = 0;
            label2.Text = "";
            label2.Click += new EventHandler(label2_Click);
            linkLabel2.AutoSize = true;
            linkLabel2.Font = new Font("", 12f, FontStyle.Regular, GraphicsUnit.Point, 162);
            linkLabel2.Location = new Point(247, 276);
            linkLabel2.Name = "linkLabel2";
            linkLabel2.Size = new Size(108, 20);
            linkLabel2.TabIndex = 1;
            linkLabel2.TabStop = true;
            linkLabel2.Text = "";
            linkLabel2.TextAlign = ContentAlignment.MiddleCenter;
            linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel2_LinkClicked);
            label1.Font = new Font("", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
            label1.Location = new Point(8, 10);
            label1.Name = "label1";
            label1.Size = new Size(590, 143);
            label1.TabIndex = 1;
            label1.Text = "";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(648, 422);
            this.Controls.Add(panel1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "Hakkinda";
            this.ShowIcon = false;
            this.Text = "";
            this.Load += new EventHandler(Hakkinda_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
