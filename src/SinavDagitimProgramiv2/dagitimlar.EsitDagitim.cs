/*
 * Builds an exam seating distribution on a worker thread, and lets the user browse, delete and
 * hand-edit saved distributions. A run writes a header row to dagitimlar and flags the listed
 * students in ogrenciler. It then deals seats round-robin across the checked halls of the hall
 * grid through ogrencisec, writing one salonogrenciler row per seat, and adds a row with hall 0
 * for every flagged student still at ogrencidurum 0. Grid state is shared: during a run the hall
 * grid's cell 7 is the live fill count, and the seat grid built for one hall feeds the swap
 * handler by cell index. Every database step opens its own SQLite connection from anasayfa.cs, and
 * an edit either moves a student to a free seat or exchanges the students of two seat rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Data.SQLite;
namespace SinavDagitimProgramiv2
{
    public partial class dagitimlar : Form
    {
        // Mevcut dağıtım algoritması eşit dağıtım yapmıyor.
        // bu metod mevcut derslikler hesaplanıp eşit dağılım sağlar.
        private void esitdagitimyap()
        {
            // The distribution runs on a worker thread, so the panel is locked until the method
            // finishes, to keep a second run from starting meanwhile. The controls themselves are
            // changed on the form's own thread, through Invoke.
            Invoke((MethodInvoker)delegate
            {
                pnlDagitimEkle.Enabled = false;
                btnDagitimYap.Text = "İŞLEM YAPILIYOR";
                label8.Text = "DERSLİKLER OLUŞTURULUYOR ...";
                // The bar's limit is reset to the student grid's row count, replacing the value
                // the click handler set, and the fill loop advances it by one per placed student.
                pgBar.Maximum = dgOgrenciEkle.Rows.Count;
            });
            
            // s_id holds the new distribution's row id; every salonogrenciler row written below
            // and the final status update are keyed by it.
            int s_id = 0;
            using (SQLiteConnection sqlite_conn = new SQLiteConnection(anasayfa.cs))
            {
                sqlite_conn.Open();
                using (SQLiteCommand sqlite_cmd = new SQLiteCommand(sqlite_conn))
                {
                    sqlite_cmd.CommandText = "insert into dagitimlar (dagitim_adi,dagitim_tarihi) values (@dagitim_adi,@dagitim_tarihi)";
                    sqlite_cmd.Parameters.AddWithValue("@dagitim_adi", txtDagitimAdiEkle.Text);
                    sqlite_cmd.Parameters.AddWithValue("@dagitim_tarihi", dateSinavTarih.Value.ToString("yyyy-MM-dd"));
                    sqlite_cmd.ExecuteNonQuery();
                    // LastInsertRowId is read on the same open connection right after the insert,
                    // so it is the id of this header row.
                    s_id = Convert.ToInt32(sqlite_conn.LastInsertRowId);
                }
            }
            //salonları oluşturalım..!!
            int salonsayisi = 0;
            foreach (DataGridViewRow dgrd1 in dgSalonEkle.Rows)
            {
                // The check cell is compared as the string "True" here, and cast to bool in the
                // fill loop below, so it must hold a real bool value.
                // The halls of a distribution are the halls its seats name in salonogrenciler.
                if (dgrd1.Cells[1].Value.ToString() == "True")
                {
                    salonsayisi++;
                }
                // Cell 7 of every hall row, checked or not, is reset to 0 because the fill loop
                // reads it back as the hall's current fill count and numbers seats from it, so
                // each run starts every hall at seat 1.
                Invoke((MethodInvoker)delegate { dgrd1.Cells[7].Value = 0; });
            }

            using (SQLiteConnection sqlite_conn = new SQLiteConnection(anasayfa.cs))
            {
                sqlite_conn.Open();
                // One Random instance serves the whole loop, and each listed student gets a
                // sira_no from 1000 to 9998, since Next excludes its upper bound; the draws are
                // independent of each other.
                Random r = new Random();
                using (SQLiteCommand sqlite_cmd = new SQLiteCommand(sqlite_conn))
                {
                    // Only the students listed now take part in this distribution, none of them seated yet.
                    sqlite_cmd.CommandText = "update ogrenciler set ogrencisinav = '0'";
                    // The unplaced-student query after the fill selects ogrencisinav = '1', so
                    // this reset keeps students marked by earlier runs out of it.
                    sqlite_cmd.ExecuteNonQuery();
                    foreach (DataGridViewRow dgrd1 in dgOgrenciEkle.Rows)
                    {
                        // The command object is reused for every student, so its parameters are
                        // cleared first; AddWithValue would otherwise append a second set under
                        // the same names.
                        sqlite_cmd.Parameters.Clear();
                        sqlite_cmd.CommandText = "update ogrenciler set sira_no = @sira_no, sinav = @ogrenci_sinifi, ogrencisinav = '1', ogrencidurum = '0'"
                            + " where id = @ogrenci_no";
                        sqlite_cmd.Parameters.AddWithValue("@sira_no", r.Next(1000, 9999).ToString());
                        // Cell 1 of the student row is stored in sinav, and cell 0 is matched
                        // against ogrenciler.id.
                        sqlite_cmd.Parameters.AddWithValue("@ogrenci_sinifi", dgrd1.Cells[1].Value.ToString());
                        sqlite_cmd.Parameters.AddWithValue("@ogrenci_no", dgrd1.Cells[0].Value.ToString());
                        sqlite_cmd.ExecuteNonQuery();
                    }
                }
            }

            //Salonları doldurma ! (eşit dağılım)
            int ogrsay = 0;
            // dongu counts visits to checked halls since the last successful placement; it is what
            // ends the loop when students remain but no seat takes them.
            int dongu = 0;
            // topogr is the number of students to place, the same row count the progress bar uses
            // as its maximum.
            int topogr = dgOgrenciEkle.Rows.Count;
            // Each pass gives every checked hall with spare capacity at most one seat, which
            // spreads students evenly: with halls of capacity 30 and 20, 40 students and every
            // pick succeeding, each hall gets one student per pass and both hold 20 after pass 20,
            // when the count is reached.
            while (true)
            {
                foreach (DataGridViewRow dgrd1 in dgSalonEkle.Rows)
                {
                    if((bool)dgrd1.Cells[1].Value == true)
                    {
                        // Cell 7 is the fill count and cell 3 the capacity; cells 5 and 6 are
                        // passed on to ogrencisec and cell 0 is the hall id.
                        int doluluk = int.Parse(dgrd1.Cells[7].Value.ToString());
                        int kapasite = int.Parse(dgrd1.Cells[3].Value.ToString());
                        if(kapasite > doluluk)
                        {
                            // The seat number is taken before the pick is known to succeed, so a
                            // seat for which ogrencisec returns "" stays empty and the hall's next
                            // visit offers the following seat.
                            doluluk++;
                            // The new count is written back through Invoke because the grid
                            // belongs to the form's thread; the local doluluk keeps the value used
                            // for this seat.
                            Invoke((MethodInvoker)delegate { dgrd1.Cells[7].Value = doluluk; });
                            int satirsayisi = Int16.Parse(dgrd1.Cells[5].Value.ToString());
                            int siradakiogrenci = Int16.Parse(dgrd1.Cells[6].Value.ToString());
                            // The hall's rows and seats per desk and the seat number are passed to
                            // ogrencisec. Its first result is a student number, or "" when no
                            // student fits. Its second result, the class, is stored as sinif_id.
                            string[] secilen = ogrencisec(siradakiogrenci,satirsayisi,s_id, Int16.Parse(dgrd1.Cells[0].Value.ToString()),doluluk,0); // şuanki dağıtımın id'si buraya

                            if(secilen[0] != "")
                            {
                                using (SQLiteConnection sqlite_conn = new SQLiteConnection(anasayfa.cs))
                                {
                                    sqlite_conn.Open();
                                    using (SQLiteCommand sqlite_cmd = new SQLiteCommand(sqlite_conn))
                                    {
                                        // Parameter names differ from the columns: @sira_no
                                        // carries the seat number into salon_sira_no, and
                                        // @salon_sira_no carries ogrencisec's second result into
                                        // sinif_id.
                                        sqlite_cmd.CommandText = "insert into salonogrenciler (dagitim_id,ogrenci_no,salon_id,salon_sira_no,sinif_id)"
                                          + " values ("
                                          + "@dagitim_id,"
                                          + "@ogrenci_no,"
                                          + "@salon_id,"
                                          + "@sira_no,"
                                          + "@salon_sira_no"
                                          + ")";
                                        sqlite_cmd.Parameters.AddWithValue("@dagitim_id", s_id);
                                        sqlite_cmd.Parameters.AddWithValue("@ogrenci_no", secilen[0]);
                                        sqlite_cmd.Parameters.AddWithValue("@salon_id", dgrd1.Cells[0].Value.ToString());
                                        sqlite_cmd.Parameters.AddWithValue("@sira_no", doluluk);
                                        sqlite_cmd.Parameters.AddWithValue("@salon_sira_no", secilen[1]);
                                        sqlite_cmd.ExecuteNonQuery();

                                        Invoke((MethodInvoker)delegate
                                        {
                                            // The value is capped at the maximum, so an extra
                                            // placement cannot push ProgressBar.Value out of its
                                            // allowed range.
                                            if (pgBar.Maximum > pgBar.Value)
                                                pgBar.Value = pgBar.Value + 1;

                                            label8.Text = pgBar.Value.ToString() + " / " + pgBar.Maximum.ToString() + " - DÖNGÜ : ";
                                        });
                                    }
                                }
                                // Only a successful pick reaches this point; the student number is
                                // passed to ogrencisifirla and then counted toward topogr.
                                ogrencisifirla(secilen[0]);
                                ogrsay++;
                                // This break leaves only the foreach over halls; the matching
                                // check after the foreach ends the while loop.
                                if (topogr == ogrsay) { break; }
                                // After the reset the following increment makes dongu 1, so only
                                // more than 100 visits in a row without a placement, checked at
                                // the end of a pass, stop the loop early.
                                dongu = 0;
                            }
                        }
                        dongu++;
                    }
                }
                if (topogr == ogrsay) { break; }
                // Example: with five checked halls all full, dongu grows by 5 per pass and the
                // loop ends after the first pass that leaves it above 100.
                if (dongu > 100) { break; }

            }

            // yerleşmeyen öğrenciler için işlemler !
            int yerlesmeyen = 0;
            // Unplaced students are still written to salonogrenciler with hall 0 and seat 0, and
            // with class and branch joined as sinif/sube in sinif_id, so they appear in the class
            // lists and the move branch of the swap handler can seat them later.
            using (SQLiteConnection sqlite_conn = new SQLiteConnection(anasayfa.cs))
            {
                sqlite_conn.Open();
                // Chosen students still at ogrencidurum = 0 after the fill are treated as unplaced
                // for this distribution.
                using (SQLiteCommand sqlite_cmd1 = new SQLiteCommand("select id,sinif || '/' || sube from ogrenciler where ogrencidurum = '0' and ogrencisinav = '1'", sqlite_conn))
                {
                    // The inserts run on the same connection while this reader is open; each one
                    // uses its own command object.
                    using (SQLiteDataReader sqlite_datareader = sqlite_cmd1.ExecuteReader())
                    {
                        while (sqlite_datareader.Read())
                        {
                            using (SQLiteCommand sqlite_cmd = new SQLiteCommand(sqlite_conn))
                            {
                                sqlite_cmd.CommandText = "insert into salonogrenciler (dagitim_id,ogrenci_no,salon_id,salon_sira_no,sinif_id)"
                                  + " values ("
                                  + "@dagitim_id,"
                                  + "@ogrenci_no,"
                                  + "@salon_id,"
                                  + "@sira_no,"
                                  + "@salon_sira_no"
                                  + ")";
                                sqlite_cmd.Parameters.AddWithValue("@dagitim_id", s_id);
                                sqlite_cmd.Parameters.AddWithValue("@ogrenci_no", sqlite_datareader[0]);
                                sqlite_cmd.Parameters.AddWithValue("@salon_id", 0);
                                sqlite_cmd.Parameters.AddWithValue("@sira_no", 0);
                                sqlite_cmd.Parameters.AddWithValue("@salon_sira_no", sqlite_datareader[1]);
                                sqlite_cmd.ExecuteNonQuery();
                            }
                            yerlesmeyen++;
                        }
                    }
                }
            }
            // A distribution with unplaced students is marked with dagitim_durum = 1; a complete
            // one is left unchanged.
            if (yerlesmeyen > 0)
            {
                MessageBox.Show(yerlesmeyen.ToString() + " adet öğrenci yerleştirilemedi.");
                using (SQLiteConnection sqlite_conn = new SQLiteConnection(anasayfa.cs))
                {
                    sqlite_conn.Open();
                    using (SQLiteCommand sqlite_cmd = new SQLiteCommand(sqlite_conn))
                    {
                        sqlite_cmd.CommandText = "update dagitimlar set dagitim_durum = 1 where dagitim_id = @dagitim_id";
                        sqlite_cmd.Parameters.AddWithValue("@dagitim_id", s_id);
                        sqlite_cmd.ExecuteNonQuery();
                    }
                }
            }
            else { MessageBox.Show("Dağıtım Tamamlandı."); }
            // Once all writes have finished, the distribution list is reloaded and the controls
            // are restored on the form's thread.
            Invoke((MethodInvoker)delegate
            {
                dagitimYukle();
                pnlDagitimEkle.Enabled = true;
                btnDagitimYap.Text = "DAĞITIMI YAP";
            });
        }

        /// <summary>
        /// Validates the input on the form's thread, then starts the chosen distribution method on
        /// a new thread, so the form stays responsive while the seats are written.
        /// </summary>
        private void btnDagitimYap_Click(object sender, EventArgs e)
        {
            pgBar.Maximum = TotalStudents;
            pgBar.Value = 0;

            // Each failing check overwrites hata, so only the last failing message is shown; a
            // short name together with zero students reports only the zero-students message.
            String hata = "";
            if (txtDagitimAdiEkle.Text.Trim().Length < 5)
                hata = "Dağıtım adı alanını lütfen açıklayıcı bir şekilde 5 karakterden fazla olacak şekilde girin. \n";
            if (TotalStudents > TotalCapacity)
                hata = "Toplam Sınıf Mevcudu, Toplam Salon Kapasitesinden Fazla Olamaz. \n";
            if(TotalStudents == 0)
                hata = "Salon Yerleşimleri Mevcut Kapasite Aday Sayısından Az, \nSalon sayısını artırın ya da Aday sayısını azaltın lütfen ! \n";
            if(hata == "")
            {
                //Her iki dağıtım şeklimiz de thread à alındı.
                ThreadStart childref = new ThreadStart(esitdagitimyap);
                if (rSikiDagitim.Checked == true)
                    childref = new ThreadStart(dagitimyap);

                Thread childThread = new Thread(childref);
                childThread.Start();
            }
            else { MessageBox.Show(hata); }
        }
        /// <summary>
        /// Runs the licence check before any data is loaded, then fills the distribution and hall
        /// lists, sets the font size from anasayfa.fontsize and uses today as the exam date.
        /// </summary>
        private void dagitimlar_Load(object sender, EventArgs e)
        {
            anasayfa.lisanskontrol();
            dagitimYukle();
            salonYukle();
            numFontSize.Value = anasayfa.fontsize;
            dateSinavTarih.Value = DateTime.Now;
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default answer, so pressing Enter does not delete anything.
            DialogResult dr = MessageBox.Show("Seçilen Dağıtım Silinecektir !", "Dikkat !", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.Yes)
            {
                using (SQLiteConnection sqlite_conn = new SQLiteConnection(anasayfa.cs))
                {
                    sqlite_conn.Open();
                    using (SQLiteCommand sqlite_cmd = new SQLiteCommand(sqlite_conn))
                    {
                        // The single parameter serves both deletes, which remove the header row
                        // and every seat row of the distribution id in txtDagitimId.
                        sqlite_cmd.Parameters.AddWithValue("@dagitim_id", txtDagitimId.Text);
                        sqlite_cmd.CommandText = "delete from dagitimlar where dagitim_id = @dagitim_id";
                        sqlite_cmd.ExecuteNonQuery();
                        sqlite_cmd.CommandText = "delete from salonogrenciler where dagitim_id = @dagitim_id";
                        sqlite_cmd.ExecuteNonQuery();
                    }
                }
                // The group box showing the deleted distribution is hidden before the list
                // reloads.
                gboxDagitimlar.Visible = false;
                MessageBox.Show("Dağıtım silinmiştir.");
                dagitimYukle();
            }
        }

        private void btnDagitimGoster_Click(object sender, EventArgs e)
        {

        }

        private void dagitimlistele()
        {
            // All three class grids are cleared so they show only the distribution selected in
            // dgDagitimlar, which must have a selected row when this runs.
            dgSiniflar.Rows.Clear();
            dgraporSiniflar.Rows.Clear();
            dgToplamSiniflar.Rows.Clear();
            String sinifid = "";
            using (SQLiteConnection sqlite_conn = new SQLiteConnection(anasayfa.cs))
            {
                sqlite_conn.Open();
                // sum(1) counts the seat rows per sinif_id, and this includes unplaced students,
                // since their rows carry a class as well.
                using (SQLiteCommand sqlite_cmd = new SQLiteCommand("select sinif_id,sum(1) as sayı from salonogrenciler where dagitim_id = @dagitim_id"
                    + " group by sinif_id order by sinif_id", sqlite_conn))
                {
                    sqlite_cmd.Parameters.AddWithValue("@dagitim_id", dgDagitimlar.SelectedRows[0].Cells[0].Value.ToString());
                    using (SQLiteDataReader sqlite_datareader = sqlite_cmd.ExecuteReader())
                    {
                        while (sqlite_datareader.Read())
                        {
                            dgSiniflar.Rows.Add(new object[] { sqlite_datareader[0].ToString(), sqlite_datareader[1].ToString() });
                            dgraporSiniflar.Rows.Add(new object[] { false, sqlite_datareader[0].ToString(), sqlite_datareader[1].ToString() });
                            // The query groups and orders by sinif_id, so consecutive rows carry
                            // different values and dgToplamSiniflar gets one row per class, with
                            // an empty second cell.
                            if (sinifid != sqlite_datareader[0].ToString())
                            {
                                dgToplamSiniflar.Rows.Add(new object[] { sqlite_datareader[0].ToString(), "" });
                                sinifid = sqlite_datareader[0].ToString();
                            }
                        }
                    }
                }
            }

            // The click handler is called directly with null arguments; it uses neither and just
            // calls dagitimSinifListele to refresh the student list.
            dgSiniflar_CellClick(null, null);
        }

        /// <summary>
        /// Refreshes only dgSiniflar and leaves the report and total grids as they are.
        /// </summary>
        private void dagitimlistelesinifguncelle()
        {
            dgSiniflar.Rows.Clear();
            using (SQLiteConnection sqlite_conn = new SQLiteConnection(anasayfa.cs))
            {
                sqlite_conn.Open();
                using (SQLiteCommand sqlite_cmd = new SQLiteCommand("select sinif_id,sum(1) as sayı from salonogrenciler where dagitim_id = @dagitim_id"
                    + yerlesmeyen + " group by sinif_id order by sinif_id", sqlite_conn))
                {
                    sqlite_cmd.Parameters.AddWithValue("@dagitim_id", dgDagitimlar.SelectedRows[0].Cells[0].Value.ToString());
                    using (SQLiteDataReader sqlite_datareader = sqlite_cmd.ExecuteReader())
                    {
                        while (sqlite_datareader.Read())
                        {
                            dgSiniflar.Rows.Add(new object[] { sqlite_datareader[0].ToString(), sqlite_datareader[1].ToString() });
                        }
                    }
                }
            }
        }
        #region "formdüzenleme"

        private void dgOgrenciEkle_KeyUp(object sender, KeyEventArgs e)
        {
            // The label and TotalStudents follow the grid's row count after each key release, and
            // the start handler checks TotalStudents against the capacity.
            lblToplamOgrenci.Text = "TOPLAM ÖĞRENCİ : " + dgOgrenciEkle.Rows.Count.ToString();
            TotalStudents = dgOgrenciEkle.Rows.Count;
        }


        #endregion

        private void dgSiniflar_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dagitimSinifListele();
        }

        #region "öğrenci düzenleme"

        //Düzenlenen ya da aranan sınıfın seçili öğrencilerin id leri.
        private void dgOgrenciler_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Cell 4 of the selected student is the hall id, which salonbul turns into a name, and
            // cell 5 is the seat.
            if (dgOgrenciler.Rows.Count > 0 )
            {
                lblSalonBilgi.Text = salonbul(dgOgrenciler.SelectedRows[0].Cells[4].Value.ToString());
                lblSiraBilgi.Text = dgOgrenciler.SelectedRows[0].Cells[5].Value.ToString();
                // Hiding the change panel makes the hall list load again for the newly selected
                // student when the panel is next opened.
                pnlDegistir.Visible = false;
            }
        }

        private void btnDegistir_Click(object sender, EventArgs e)
        {
            // The button toggles the panel, and the hall list is loaded only when the panel opens.
            pnlDegistir.Visible = !pnlDegistir.Visible;
            if (pnlDegistir.Visible == true)
            {
                IList<MyDersList> items = new List<MyDersList>();
                using (SQLiteConnection sqlite_conn = new SQLiteConnection(anasayfa.cs))
                {
                    sqlite_conn.Open();
                    // The halls of the distribution are those its seats name. Rows with an empty hall
                    // name are skipped.
                    using (SQLiteCommand sqlite_cmd = new SQLiteCommand("SELECT sc.salon_id AS salonid,s.salon_adi AS salon_adi " +
                        " FROM salonlar s INNER JOIN salonogrenciler sc ON sc.salon_id = s.id WHERE sc.dagitim_id = @dagitim_id" +
                        " GROUP BY sc.salon_id,s.salon_adi ORDER BY salon_adi", sqlite_conn))
                    {
                        sqlite_cmd.Parameters.AddWithValue("@dagitim_id", txtDagitimId.Text);
                        using (SQLiteDataReader sqlite_datareader = sqlite_cmd.ExecuteReader())
                        {
                            while (sqlite_datareader.Read())
                            {
                                if (sqlite_datareader[1].ToString() != "")
                                    items.Add(new MyDersList() { id = int.Parse(sqlite_datareader[0].ToString()), name = sqlite_datareader[1].ToString() });
                            }
                        }
                    }
                }
                // DisplayMember and ValueMember make the box show name and return id through
                // SelectedValue, which the seat query uses.
                cbSalon.DataSource = items;
                cbSalon.DisplayMember = "name";
                cbSalon.ValueMember = "id";
                // Setting the index to -1 and then 0 makes SelectedIndexChanged fire even if the
                // first hall was already selected, so the seat grid is always rebuilt.
                cbSalon.SelectedIndex = -1;
                cbSalon.SelectedIndex = 0;
            }
        }

        private void cbSalon_SelectedIndexChanged(object sender, EventArgs e)
        {
            IList<MyDersList> items = new List<MyDersList>();
            int koltukSayisi = 0;
            dgSiraDegistir.Rows.Clear();
            using (SQLiteConnection sqlite_conn = new SQLiteConnection(anasayfa.cs))
            {
                sqlite_conn.Open();
                // koltukSayisi stays 0 when no hall matches, and the seat grid is then left empty.
                using (SQLiteCommand sqlite_cmd = new SQLiteCommand("SELECT kapasite FROM salonlar WHERE id = @salon_id order by salon_adi", sqlite_conn))
                {
                    sqlite_cmd.Parameters.AddWithValue("@salon_id", cbSalon.SelectedValue);
                    using (SQLiteDataReader sqlite_datareader = sqlite_cmd.ExecuteReader())
                    {
                        if (sqlite_datareader.Read())
                        {
                            koltukSayisi = int.Parse(sqlite_datareader[0].ToString());
                        }

                    }
                }
            }
            // Seats are numbered from 1 up to the hall's capacity, matching the seat numbers the
            // fill loop writes, and each seat is looked up with its own query and connection.
            for (int x = 1; x <= koltukSayisi; x++)
            {
                String adi = "BOŞ";
                String siniff = "";
                String ogrenciNo = "";
                // An empty seat keeps the selected hall id here, so the move branch of the swap
                // handler can place a student into it.
                String sahsiSiraNo = cbSalon.SelectedValue.ToString();
                String ogrGercekSiraNo = "";
                String sinifid = "";
                using (SQLiteConnection sqlite_conn = new SQLiteConnection(anasayfa.cs))
                {
                    sqlite_conn.Open();
                    using (SQLiteCommand sqlite_cmd = new SQLiteCommand("SELECT sc.dagitim_id,s.adi || ' ' || s.soyadi,sc.sinif_id,s.no,sc.ogrenci_no,sc.salon_id,sc.sinif_id,sc.rowid"
                        + " FROM salonogrenciler sc INNER JOIN ogrenciler s ON s.id = sc.ogrenci_no "
                        + " WHERE sc.dagitim_id = @dagitim_id and sc.salon_id = @salon_id and sc.salon_sira_no = @salon_sira_no order by sc.salon_sira_no", sqlite_conn))
                    {
                        sqlite_cmd.Parameters.AddWithValue("@dagitim_id", txtDagitimId.Text);
                        sqlite_cmd.Parameters.AddWithValue("@salon_id", cbSalon.SelectedValue);
                        sqlite_cmd.Parameters.AddWithValue("@salon_sira_no", x);
                        using (SQLiteDataReader sqlite_datareader = sqlite_cmd.ExecuteReader())
                        {
                            if (sqlite_datareader.Read())
                            {
                                adi = sqlite_datareader[1].ToString();
                                // The student's number and the seat row's sinif_id are shown
                                // together in one cell, joined by a dash.
                                siniff = sqlite_datareader[3].ToString() + " - " + sqlite_datareader[2].ToString();
                                ogrenciNo = sqlite_datareader[4].ToString();
                                sahsiSiraNo = sqlite_datareader[5].ToString();
                                sinifid = sqlite_datareader[6].ToString();
                                ogrGercekSiraNo = sqlite_datareader[7].ToString();
                            }
                        }
                    }
                }
                // Column order: blank, seat, name, number and class, student id, hall id, class,
                // seat row. The swap handler reads these by index.
                dgSiraDegistir.Rows.Add(new object[] { "", x, adi, siniff, ogrenciNo, sahsiSiraNo, sinifid, ogrGercekSiraNo });
            }
        }

        private void btnDegisimiOnayla_Click(object sender, EventArgs e)
        {
            // No is the default answer, as in the delete handler.
            DialogResult dr = MessageBox.Show("Seçtiğiniz Salon ya da öğrencileri değiştirmek üzeresiniz !", "Dikkat !", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.Yes)
            {
                using (SQLiteConnection sqlite_conn = new SQLiteConnection(anasayfa.cs))
                {
                    sqlite_conn.Open();
                    using (SQLiteCommand sqlite_cmd = new SQLiteCommand(sqlite_conn))
                    {

                        // Cells 3 to 7 of the student row are the number, hall id, seat, seat row and
                        // class. Hall id is "" for a student who is not seated.
                        String ogrno0 = dgOgrenciler.SelectedRows[0].Cells[3].Value.ToString(); //hedef öğrenci no
                        String hedefSalonID = dgOgrenciler.SelectedRows[0].Cells[4].Value.ToString(); //hedef salon id
                        String hedefSiraNo = dgOgrenciler.SelectedRows[0].Cells[5].Value.ToString();
                        String hedefGercekSiraNo = dgOgrenciler.SelectedRows[0].Cells[7].Value.ToString();
                        String hedefSinifID = dgOgrenciler.SelectedRows[0].Cells[6].Value.ToString();

                        // Cell 4 is "" when the chosen seat is empty, and that case takes the
                        // move branch below.
                        String kaynakOgrNo = dgSiraDegistir.SelectedRows[0].Cells[4].Value.ToString(); //kaynak öğrenci no
                        String kaynakSalonID = dgSiraDegistir.SelectedRows[0].Cells[5].Value.ToString();//kaynak salon id
                        String kaynakSiraNo = dgSiraDegistir.SelectedRows[0].Cells[1].Value.ToString();
                        String kaynakSinifID = dgSiraDegistir.SelectedRows[0].Cells[6].Value.ToString();
                        String kaynakGercekSiraNo = dgSiraDegistir.SelectedRows[0].Cells[7].Value.ToString();

                        // The student's row (for an unplaced student the one written at
                        // distribution time with salon_id 0) is moved to the chosen free seat.
                        if (kaynakOgrNo == "")
                        {

                            // The update is matched on distribution and student number, so it
                            // moves whichever seat row the student has, whether placed or
                            // unplaced.
                            sqlite_cmd.CommandText = "update salonogrenciler set salon_id = @salon_id, salon_sira_no = @sira_no "
                                + " where dagitim_id = @dagitim_id and ogrenci_no = @ogrenci_no";
                            sqlite_cmd.Parameters.AddWithValue("@salon_id", kaynakSalonID);
                            sqlite_cmd.Parameters.AddWithValue("@sira_no", kaynakSiraNo);
                            sqlite_cmd.Parameters.AddWithValue("@dagitim_id", txtDagitimId.Text);
                            sqlite_cmd.Parameters.AddWithValue("@ogrenci_no", ogrno0);
                            sqlite_cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            //kaynak öğrenci salona hali hazırda yerleşmiş 
                            //kaynak ve hedef değiştirelim. Hedef = Kaynak , Kaynak = Hedef ( işlem boş/serbest koltuk sebebiyle yapılmayacak.)
                            sqlite_cmd.CommandText = "update salonogrenciler set ogrenci_no = @ogrenci_no, sinif_id = @salon_sira_no "
                                + " where rowid = @eski_no";
                            // The two seat rows exchange their students; each update names its row.
                            // Parameters are cleared between them so the second statement gets its
                            // own values.
                            sqlite_cmd.Parameters.AddWithValue("@ogrenci_no", kaynakOgrNo);
                            sqlite_cmd.Parameters.AddWithValue("@salon_sira_no", kaynakSinifID);
                            sqlite_cmd.Parameters.AddWithValue("@eski_no", hedefSinifID);
                            sqlite_cmd.ExecuteNonQuery();

                            sqlite_cmd.Parameters.Clear();
                            sqlite_cmd.CommandText = "update salonogrenciler set ogrenci_no = @ogrenci_no, sinif_id = @salon_sira_no "
                                + " where rowid = @eski_no";
                            sqlite_cmd.Parameters.AddWithValue("@ogrenci_no", ogrno0);
                            sqlite_cmd.Parameters.AddWithValue("@salon_sira_no", hedefGercekSiraNo);
                            sqlite_cmd.Parameters.AddWithValue("@eski_no", kaynakGercekSiraNo);

                            sqlite_cmd.ExecuteNonQuery();

                        }
                        // When the moved student came from the unplaced rows, shown by an empty
                        // hall id, yerlesmeyenhesapla is called.
                        if (hedefSalonID == "") yerlesmeyenhesapla();
                        MessageBox.Show("Değiştirme işlemi tamamlanmıştır. Yeniden Derslik listesini açın.");
                        // Toggling the checkbox twice raises its CheckedChanged event twice and
                        // leaves it as it was, which runs that event's handler again after the
                        // change.
                        chkYerlesmeyen.Checked = !chkYerlesmeyen.Checked;
                        chkYerlesmeyen.Checked = !chkYerlesmeyen.Checked;
                    }
                }

            }
        }

        #endregion


    }
}
