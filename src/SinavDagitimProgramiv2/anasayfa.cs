/*
 * Runs the main MDI window, where each menu item creates a new child form and passes it to
 * formgoster, which closes any open child and shows the new one maximized. On load it exits if
 * another copy of the process is running. It then makes sure the database file exists and reads
 * the first row of tbl_tanimlamalar into the shared static fields okultanimi, fontsize and lisans.
 * Other code can call lisanskontrol, which uses lisans to cap the student table at 100 rows. Load
 * ends by opening the student list.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace SinavDagitimProgramiv2
{
    public class anasayfa : Form
    {
        /// <summary>
        /// The path is relative to the working directory, so it must name the same file that Load
        /// checks for and copies into.
        /// </summary>
        public static string cs = "Data Source=SinavTakvimi.db";
        public static string[] cinsiyet = new string[] { "GENDER_1", "GENDER_2" };
        /// <summary>
        /// Holds empty strings until Load fills it from columns 0 to 2 of the definitions row.
        /// </summary>
        public static string[] okultanimi = new string[] { "", "", "" };
        /// <summary>
        /// Load sets this to true, and clears demotext, only when the stored key matches the
        /// computed hash.
        /// </summary>
        public static bool lisans = false;
        public static string demotext = "DEMO_TEXT";
        public static string lisansadres = System.Configuration.ConfigurationManager.AppSettings["lisansadres"];
        /// <summary>
        /// Load overwrites this from column 6, and short.Parse throws if that value is not a whole
        /// number in short range.
        /// </summary>
        public static int fontsize = 8;

        private System.ComponentModel.IContainer components = null;
        private ToolStripMenuItem menuOgrenciler;
        private ToolStripMenuItem menuSalonlar;
        private ToolStripMenuItem menuDagitimlar;
        private ToolStripMenuItem menuTanitimlar;
        private ToolStripMenuItem menuLisanslama;
        private ToolStripMenuItem menuKullanim;
        private ToolStripMenuItem menuHakkinda;
        private MenuStrip menu;
        private ToolStripMenuItem toolStripMenuItem1;

        public anasayfa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every current MDI child of aform is closed before yform is attached to this form, so
        /// callers pass this to keep one child open at a time; with ControlBox off, the child can
        /// only be replaced through the menu.
        /// </summary>
        private void formgoster(Form aform, Form yform)
        {
            if (aform.MdiChildren.Length > 0)
            {
                foreach (Form form in aform.MdiChildren)
                {
                    form.Close();
                }
            }
            yform.MdiParent = this;
            yform.WindowState = FormWindowState.Maximized;
            yform.ControlBox = false;
            yform.Show();
        }

        private void menuOgrenciler_Click(object sender, EventArgs e)
        {
            ogrenciler ogrenciler = new ogrenciler();
            formgoster(this, ogrenciler);
        }

        private void menuSalonlar_Click(object sender, EventArgs e)
        {
            salonlar salonlar = new salonlar();
            formgoster(this, salonlar);
        }

        private void menuDagitimlar_Click(object sender, EventArgs e)
        {
            dagitimlar dagitimlar = new dagitimlar();
            formgoster(this, dagitimlar);
        }

        private void menuTanitimlar_Click(object sender, EventArgs e)
        {
            tanimlamalar tanimlamalar = new tanimlamalar();
            formgoster(this, tanimlamalar);
        }

        private void menuLisanslama_Click(object sender, EventArgs e)
        {
            Lisanslama lisanslama = new Lisanslama();
            formgoster(this, lisanslama);
        }

        private void menuKullanim_Click(object sender, EventArgs e)
        {
            Nasilkullanilir nasilkullanilir = new Nasilkullanilir();
            formgoster(this, nasilkullanilir);
        }

        private void menuHakkinda_Click(object sender, EventArgs e)
        {
            Hakkinda hakkinda = new Hakkinda();
            formgoster(this, hakkinda);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            OkulSinav.frmDersler dersler = new OkulSinav.frmDersler();
            formgoster(this, dersler);
        }

        private void anasayfa_Load(object sender, EventArgs e)
        {
            // The count includes this process if it has that name, so the check passes only when
            // another one is also running.
            if (Process.GetProcessesByName("zzzmaster").Length > 1)
            {
                MessageBox.Show("Program daha önce açılmış!");
                Application.Exit();
                return;
            }
            // A missing database is created by copying SinavTakvimi.orj; if that file is also
            // missing, the program tells the user and exits.
            if (!File.Exists(@"SinavTakvimi.db"))
            {
                if (File.Exists(@"SinavTakvimi.orj"))
                {
                    File.Copy(@"SinavTakvimi.orj", @"SinavTakvimi.db");
                    MessageBox.Show("Program ilk defa açıldığı için bir sınav takvimi veri tabanı oluşturuldu.İsterseniz Tanımlamalar-Okul ve Sınav kısımlarını bilgileri değiştirebilirsiniz.");
                }
                else
                {
                    MessageBox.Show("Lütfen program dizininde SinavTakvimi.db olmadığı için SınavTakvimi.ORJ dosyasını proğram diznine kopyalayıp programı yeniden başlatın.");
                    Application.Exit();
                    return;
                }
            }
            using (SQLiteConnection con = new SQLiteConnection(cs))
            {
                con.Open();
                using (SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM tbl_tanimlamalar", con))
                {
                    using (SQLiteDataReader dr = cmd.ExecuteReader())
                    {
                        // Only the first row is used, and its columns are read by position.
                        dr.Read();
                        okultanimi[0] = dr[0].ToString();
                        okultanimi[1] = dr[1].ToString();
                        okultanimi[2] = dr[2].ToString();
                        fontsize = short.Parse(dr[6].ToString());
                        // Column 3 must equal the MD5 of columns 0, 4 and 5 joined with the fixed
                        // suffix, so any edit to one of those three columns makes the row no
                        // longer match.
                        if (dr[3].ToString() == MD5Sifrele(dr[0].ToString() + dr[4].ToString() + dr[5].ToString() + "sinavdagitprogram"))
                        {
                            lisans = true;
                            demotext = "";
                        }
                    }
                }
            }
            if (!Directory.Exists(@"sablonlar")) Directory.CreateDirectory(@"sablonlar");
            // The handler ignores its arguments, so passing null opens the student form as the
            // starting screen.
            menuOgrenciler_Click(null, null);
        }

        /// <summary>
        /// This is subscribed after the designer's AddRange, so it hides only empty-text items that
        /// are added later.
        /// </summary>
        private void menu_ItemAdded(object sender, ToolStripItemEventArgs e)
        {
            if (e.Item.Text == "")
            {
                e.Item.Visible = false;
            }
        }

        public static void lisanskontrol()
        {
            using (SQLiteConnection CN = new SQLiteConnection(cs))
            {
                // When licensed, the connection is never opened and nothing is counted.
                if (!lisans)
                {
                    int kayitsayisi = 0;
                    int maksimum = 100;
                    CN.Open();
                    using (SQLiteCommand count = new SQLiteCommand("SELECT count(*) FROM ogrenciler", CN))
                    {
                        using (SQLiteDataReader dr = count.ExecuteReader())
                        {
                            if (dr.Read()) kayitsayisi = int.Parse(dr[0].ToString());
                        }
                    }
                    // For example, 130 rows exceed the limit of 100, so the 30 rows with the
                    // highest rowid (the newest) are deleted.
                    if (kayitsayisi > maksimum)
                    {
                        using (SQLiteCommand silinecek = new SQLiteCommand(CN))
                        {
                            silinecek.CommandText = "DELETE FROM ogrenciler ORDER BY rowid DESC LIMIT " + (kayitsayisi - maksimum) + "";
                            silinecek.ExecuteNonQuery();
                        }
                        MessageBox.Show("Demo sürümde 100 kayıt sınırı! Sınırı aştığınız için son girdiğiniz kayıtlar silinmiştir.");
                    }
                }
            }
        }

        /// <summary>
        /// For example, a 35-character name becomes its first 30 characters plus "...", which is 33
        /// characters in all.
        /// </summary>
        public static string adisoyadikisalt(string adisoyadi)
        {
            if (adisoyadi.Length > 30) adisoyadi = adisoyadi.Substring(0, 30) + "...";
            return adisoyadi;
        }

        /// <summary>
        /// The MD5 of the UTF-8 bytes gives 16 bytes, and each becomes two lowercase hex digits, so
        /// the result is always 32 characters.
        /// </summary>
        public static string MD5Sifrele(string sifrelenecekMetin)
        {
            MD5CryptoServiceProvider mD5 = new MD5CryptoServiceProvider();
            byte[] hash = System.Text.Encoding.UTF8.GetBytes(sifrelenecekMetin);
            hash = mD5.ComputeHash(hash);
            StringBuilder strBuilder = new StringBuilder();
            foreach (var b in hash)
            {
                strBuilder.Append(b.ToString("x2").ToLower());
            }
            return strBuilder.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts, sizes and layout come from the form's resources, and the order in AddRange sets
        /// the menu order, so the courses item appears third.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(anasayfa));
            menu = new MenuStrip();
            menuOgrenciler = new ToolStripMenuItem();
            menuSalonlar = new ToolStripMenuItem();
            menuDagitimlar = new ToolStripMenuItem();
            menuTanitimlar = new ToolStripMenuItem();
            menuLisanslama = new ToolStripMenuItem();
            menuKullanim = new ToolStripMenuItem();
            menuHakkinda = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripMenuItem();
            menu.SuspendLayout();
            SuspendLayout();
            // 
            // menu
            // 
            resources.ApplyResources(menu, "menu");
            menu.Items.AddRange(new ToolStripItem[] {
                menuOgrenciler,
                menuSalonlar,
                toolStripMenuItem1,
                menuDagitimlar,
                menuTanitimlar,
                menuLisanslama,
                menuKullanim,
                menuHakkinda});
            menu.Name = "menu";
            menu.ItemAdded += new ToolStripItemEventHandler(menu_ItemAdded);
            // 
            // menuOgrenciler
            // 
            menuOgrenciler.Name = "menuOgrenciler";
            resources.ApplyResources(menuOgrenciler, "menuOgrenciler");
            menuOgrenciler.Click += new EventHandler(menuOgrenciler_Click);
            // 
            // menuSalonlar
            // 
            menuSalonlar.Name = "menuSalonlar";
            resources.ApplyResources(menuSalonlar, "menuSalonlar");
            menuSalonlar.Click += new EventHandler(menuSalonlar_Click);
            // 
            // menuDagitimlar
            // 
            menuDagitimlar.Name = "menuDagitimlar";
            resources.ApplyResources(menuDagitimlar, "menuDagitimlar");
            menuDagitimlar.Click += new EventHandler(menuDagitimlar_Click);
            // 
            // menuTanitimlar
            // 
            menuTanitimlar.Name = "menuTanitimlar";
            resources.ApplyResources(menuTanitimlar, "menuTanitimlar");
            menuTanitimlar.Click += new EventHandler(menuTanitimlar_Click);
            // 
            // menuLisanslama
            // 
            menuLisanslama.Name = "menuLisanslama";
            resources.ApplyResources(menuLisanslama, "menuLisanslama");
            menuLisanslama.Click += new EventHandler(menuLisanslama_Click);
            // 
            // menuKullanim
            // 
            menuKullanim.Name = "menuKullanim";
            resources.ApplyResources(menuKullanim, "menuKullanim");
            menuKullanim.Click += new EventHandler(menuKullanim_Click);
            // 
            // menuHakkinda
            // 
            menuHakkinda.Name = "menuHakkinda";
            resources.ApplyResources(menuHakkinda, "menuHakkinda");
            menuHakkinda.Click += new EventHandler(menuHakkinda_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(toolStripMenuItem1, "toolStripMenuItem1");
            toolStripMenuItem1.Click += new EventHandler(toolStripMenuItem1_Click);
            // 
            // anasayfa
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(menu);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            IsMdiContainer = true;
            MainMenuStrip = menu;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "anasayfa";
            Load += new EventHandler(anasayfa_Load);
            menu.ResumeLayout(false);
            menu.PerformLayout();
            ResumeLayout(false);
        }
    }
}
