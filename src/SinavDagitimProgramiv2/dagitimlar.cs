/*
 * Builds an exam seating plan in a SQLite database from the classes and rooms the user picks on
 * this form. Confirming the class choice loads the students of each included branch into
 * dgOgrenciEkle, and ticking rooms in dgSalonEkle keeps a running capacity total. The distribution
 * run, on a worker thread, creates a dagitimlar row and flags the listed students in ogrenciler
 * with their exam and a random order. It then walks every seat of each ticked room, asks
 * ogrencisec for a student whose exam differs from the neighbours already seated, inserts the seat
 * into salonogrenciler and sets the student's ogrencidurum to 1. The steps share state only
 * through the ogrencisinav, ogrencidurum, sira_no and sinav columns, so each seat must be inserted
 * before a later seat's neighbour lookup reads it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;

namespace SinavDagitimProgramiv2
{
    public partial class dagitimlar : Form
    {
        /// <summary>
        /// Confirms the class selection. Rows whose third cell reads "False" are counted first, so
        /// the user is asked once, before the student grid is touched, whether to go on without
        /// them.
        /// </summary>
        private void btnSinifTamam_Click(object sender, EventArgs e)
        {
            int sinavsizsube = 0;
            foreach (DataGridViewRow satir in dgSinifEkle.Rows)
            {
                if (satir.Cells[2].Value.ToString() == "False")
                {
                    sinavsizsube = sinavsizsube + 1;
                }
            }
            if (sinavsizsube > 0)
            {
                DialogResult soru = MessageBox.Show(sinavsizsube.ToString() + " adet şubeye ait öğrenci bulunmamaktadır.Farklı bir sınıf seçmek için Hayır butonuna basınız.Şubedeki diğer öğrencilerle devam etmek için Evet butonuna basınız.", "Şube Hatası", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                // Button2 (No) is the default, and only an explicit Yes continues; any other
                // answer returns with dgOgrenciEkle unchanged.
                if (soru != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }
            }
            // The grid is cleared so that confirming again replaces the list rather than appending
            // to it.
            dgOgrenciEkle.Rows.Clear();
            foreach (DataGridViewRow satir in dgSinifEkle.Rows)
            {
                // Only rows not marked "False" are loaded, with a fresh connection and query for
                // each included row.
                if (satir.Cells[2].Value.ToString() != "False")
                {
                    using (SQLiteConnection baglanti = new SQLiteConnection(anasayfa.cs))
                    {
                        baglanti.Open();
                        // Column 5 joins first and last name with a space using SQLite's ||
                        // operator.
                        using (SQLiteCommand cmd = new SQLiteCommand("select ogr.id,ogr.sinif,ogr.sube,ogr.cinsiyet,ogr.no,ogr.adi || ' ' || ogr.soyadi from ogrenciler as ogr where sinif = @sinif and sube = @sube ", baglanti))
                        {
                            cmd.Parameters.AddWithValue("@sinif", satir.Cells[0].Value.ToString());
                            cmd.Parameters.AddWithValue("@sube", satir.Cells[1].Value.ToString());
                            using (SQLiteDataReader dr = cmd.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    // Any stored gender other than "Erkek" is shown as "Kız".
                                    string Cinsiyet = dr[3].ToString() == "Erkek" ? "Erkek" : "Kız";
                                    // Column layout: id, the row's third-cell value (dagitimyap
                                    // later reads it from cell 1 as the student's exam), its
                                    // display text, "sinif/sube" (class 9, branch A gives "9/A"),
                                    // number, full name, gender.
                                    dgOgrenciEkle.Rows.Add(new object[] { dr[0].ToString(), satir.Cells[2].Value, satir.Cells[2].FormattedValue.ToString(), dr[1].ToString() + "/" + dr[2].ToString(), dr[4].ToString(), dr[5].ToString(), Cinsiyet });
                                }
                            }
                        }
                    }
                }
            }
            // TotalStudents is the row count after loading; dagitimyap uses the same row count as
            // the progress bar maximum.
            TotalStudents = dgOgrenciEkle.Rows.Count;
            lblToplamOgrenci.Text = "Toplam Öğrenci Sayısı : " + TotalStudents.ToString();
            pnlSinifSec.Visible = false;
        }
        /// <summary>
        /// Recomputes the whole sum on every cell change rather than adjusting it. Example: two
        /// ticked rooms with capacities 30 and 24 give 54; unticked rooms add nothing.
        /// </summary>
        private void dgSalonEkle_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            TotalCapacity = 0;
            foreach (DataGridViewRow satir in dgSalonEkle.Rows)
            {
                // Boolean.Parse needs the cell text to be "True" or "False", and capacity in
                // column 3 must parse as a short.
                if (Boolean.Parse(satir.Cells[1].Value.ToString()) == true)
                {
                    TotalCapacity = TotalCapacity + short.Parse(satir.Cells[3].Value.ToString());
                }
            }
            lblToplamKapasite.Text = "Toplam Kapasite : " + TotalCapacity.ToString();
        }

        private void dgSalonEkle_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A ticked check box stays in edit mode until committed; committing here raises
            // CellValueChanged at once, so the capacity total follows each click.
            dgSalonEkle.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Marks a student as seated. An empty id means no student was chosen, so there is nothing
        /// to update.
        /// </summary>
        private void ogrencisifirla(string ogrenciid)
        {
            if (ogrenciid != "")
            {
                using (SQLiteConnection baglanti = new SQLiteConnection(anasayfa.cs))
                {
                    baglanti.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(baglanti))
                    {
                        // Setting ogrencidurum to 1 takes the student out of every later pick,
                        // since the queries in ogrencisec all require ogrencidurum = '0'.
                        cmd.CommandText = "update ogrenciler set ogrencidurum = 1 where id = @ogrenciid";
                        cmd.Parameters.AddWithValue("@ogrenciid", ogrenciid);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the exam (course) id of the student already stored at this seat, or "" when the
        /// seat is still empty.
        /// </summary>
        private string dersidbul(int sira, int salonid, int dagitimid)
        {
            string ogrenciid = "";
            using (SQLiteConnection baglanti = new SQLiteConnection(anasayfa.cs))
            {
                baglanti.Open();
                // The subquery finds the student stored at this distribution, room and seat
                // number. With no such seat row it yields NULL, "id = NULL" matches nothing, and
                // the method returns "".
                using (SQLiteCommand cmdogrencibulsirasagsol = new SQLiteCommand("select sinav from ogrenciler where id = (select ogrenci_no from salonogrenciler where dagitim_id = " + dagitimid.ToString() + " and salon_id = " + salonid.ToString() + " and salon_sira_no = " + sira.ToString() + ")", baglanti))
                {
                    using (SQLiteDataReader drbul = cmdogrencibulsirasagsol.ExecuteReader())
                    {
                        if (drbul.Read())
                            ogrenciid = drbul[0].ToString();
                    }
                }
            }
            return ogrenciid;
        }

        /// <summary>
        /// Seats are numbered from 1, row after row, with siraX seats per row and siraY rows per
        /// block. Returns { id, "sinif/sube" } of the chosen student, or { "", "" } when no one
        /// fits.
        /// </summary>
        private string[] ogrencisec(int siraX, int siraY, int dagitimid, int salonid, int sira, int cinsgetir)
        {
            string[] ogr = new string[] { "", "" };
            int sirasagsol = 0;
            int sirasolustarka = 0;
            int sirasolustsag = 0;
            int sirasolustsol = 0;
            // siraxd is the seat's place within its block of siraX*siraY seats. A result of 0 is
            // the block's last seat, so it is set to siraX + 1 to count as being past the first
            // row. Example, siraX 3 and siraY 4: seat 5 gives 5, past the first row, so the seat
            // in front is 2; seat 13 gives 1, first row of the next block, so it has no seat in
            // front; seat 12 gives 0, then 4, so the seat in front is 9.
            int siraxd = sira % (siraX * siraY);
            if (siraxd == 0)
                siraxd = siraX + 1;
            if (siraxd > siraX)
            {
                sirasolustarka = sira - siraX;
            }

            // A seat has a left neighbour unless it opens its row. Example with siraX 3: seat 4 (4
            // % 3 = 1) has none, seat 5 has seat 4.
            if (sira % siraX != 1)
            {
                sirasagsol = sira - 1;
            }

            // The diagonal neighbours belong to the seat in front: its left one unless it opens
            // its row, its right one unless it closes its row (remainder 0). Example, siraX 3,
            // seat 5: the seat in front is 2, so seats 1 and 3 are also checked.
            if (sirasolustarka > 0)
            {
                if (sirasolustarka % siraX != 1)
                {
                    sirasolustsol = sirasolustarka - 1;
                }
                if (sirasolustarka % siraX != 0)
                {
                    sirasolustsag = sirasolustarka + 1;
                }
            }

            // Each enabled side adds a condition that excludes the exam of the student already placed
            // in that neighbour seat of this distribution and room; an empty seat excludes nothing.
            string ogrencibulsira = "";
            // Each check box switches on one direction. The neighbour's exam text is quoted
            // straight into the SQL, and a zero neighbour number means that direction does not
            // exist for this seat.
            if (sirasagsol > 0 && chkSagSol.Checked == true)
            {
                ogrencibulsira = ogrencibulsira + " and sinav <> '" + dersidbul(sirasagsol, salonid, dagitimid) + "'  ";
            }

            if (sirasolustarka > 0 && chkOnArka.Checked == true)
            {
                ogrencibulsira = ogrencibulsira + " and sinav <> '" + dersidbul(sirasolustarka, salonid, dagitimid) + "'  ";
            }

            if (sirasolustsag > 0 && chkOnArkaSag.Checked == true)
            {
                ogrencibulsira = ogrencibulsira + " and sinav <> '" + dersidbul(sirasolustsag, salonid, dagitimid) + "'  ";
            }

            if (sirasolustsol > 0 && chkOnArkaSol.Checked == true)
            {
                ogrencibulsira = ogrencibulsira + " and sinav <> '" + dersidbul(sirasolustsol, salonid, dagitimid) + "'  ";
            }

            string cinsiyet = "";
            // With the same-gender option, the row number is ceil(sira / siraX): even rows take
            // boys, odd rows take girls. Example, siraX 3, seat 4: ceil(1.33) = 2, so "Erkek". Row
            // numbers keep counting across blocks.
            if (rbCinsiyetAyni.Checked == true)
            {
                double sonuc = Math.Ceiling((double)sira / siraX);
                if (sonuc % 2 == 0)
                    cinsiyet = " and cinsiyet = 'Erkek' ";
                else
                    cinsiyet = " and cinsiyet = 'Kız' ";
            }
            // With the mixed option, gender alternates by seat number: odd seats girls, even seats
            // boys. With neither option checked, no gender condition is added.
            if (rbCinsiyetFarkli.Checked == true)
            {
                if (sira % 2 == 0)
                    cinsiyet = " and cinsiyet = 'Erkek' ";
                else
                    cinsiyet = " and cinsiyet = 'Kız' ";
            }

            string ogrenciidbul = "";
            using (SQLiteConnection baglanti = new SQLiteConnection(anasayfa.cs))
            {
                baglanti.Open();
                // This is the first attempt. It takes, in the random order of sira_no, the first
                // chosen student not yet seated who fits the gender rule and the neighbour exclusions.
                using (SQLiteCommand cmd = new SQLiteCommand("select id,sinif || '/' || sube,sube from ogrenciler where ogrencisinav = '1' " + ogrencibulsira + " and ogrencidurum = '0' " + cinsiyet + " order by sira_no limit 1", baglanti))
                {
                    using (SQLiteDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            ogr[0] = dr[0].ToString();
                            ogr[1] = dr[1].ToString();
                        }
                    }
                }
                // If nothing matched, the second query drops the gender condition and keeps the
                // exam flag, the status and the neighbour exclusions.
                if (ogr[0] == "")
                {
                    // This query has no order by, so the row returned is whichever SQLite gives
                    // first, not the lowest sira_no.
                    using (SQLiteCommand cmd = new SQLiteCommand("select id from ogrenciler where ogrencisinav = '1' and ogrencidurum = '0' " + ogrencibulsira + "", baglanti))
                    {
                        using (SQLiteDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                ogrenciidbul = dr[0].ToString();
                            }
                        }
                    }

                    // When no student fits even without the gender rule, the seat stays empty in
                    // this call. If left-right exclusion is on, the number of distinct
                    // class/branch groups among chosen students is counted.
                    if (ogrenciidbul == "")
                    {
                        if (chkSagSol.Checked == true)
                        {
                            using (SQLiteCommand cmd = new SQLiteCommand("select count(sube) from (select sube from ogrenciler where ogrencisinav = '1' group By sinif, sube)", baglanti))
                            {
                                using (SQLiteDataReader dr = cmd.ExecuteReader())
                                {
                                    if (dr.Read())
                                    {
                                        short sinavsubesay = short.Parse(dr[0].ToString());
                                        if (sinavsubesay < 3)
                                        {
                                            // The check boxes belong to the form's thread, so they
                                            // are changed through Invoke.
                                            Invoke((MethodInvoker)delegate
                                            {
                                                chkHepsi.Checked = false;
                                                chkSagSol.Checked = true;
                                            });
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The fallback student is read again with the gender condition, so ogr is
                        // filled only if that student also passes it.
                        using (SQLiteCommand cmd = new SQLiteCommand("select id,sinif || '/' || sube,sube from ogrenciler where id = @ogrenciid and ogrencisinav = '1' " + cinsiyet + " ", baglanti))
                        {
                            cmd.Parameters.AddWithValue("@ogrenciid", ogrenciidbul);
                            using (SQLiteDataReader dr = cmd.ExecuteReader())
                            {
                                if (dr.Read())
                                {
                                    ogr[0] = dr[0].ToString();
                                    ogr[1] = dr[1].ToString();
                                }
                            }
                        }
                    }
                }
            }
            return ogr;
        }

        /// <summary>
        /// Runs the distribution end to end: create the distribution, flag the listed students,
        /// seat them room by room, record and release those left over, then refresh the form.
        /// </summary>
        private void dagitimyap()
        {
            // This runs on a worker thread: the controls are changed on the form's own thread.
            Invoke((MethodInvoker)delegate
            {
                pnlDagitimEkle.Enabled = false;
                btnDagitimYap.Text = "Yapılıyor...";
                label8.Text = "";
                pgBar.Maximum = dgOgrenciEkle.Rows.Count;
            });
            int dagitimid = 0;

            using (SQLiteConnection baglanti = new SQLiteConnection(anasayfa.cs))
            {
                baglanti.Open();
                using (SQLiteCommand cmdekle = new SQLiteCommand(baglanti))
                {
                    cmdekle.CommandText = "insert into dagitimlar (dagitim_adi,dagitim_tarihi) values (@parametre1,@parametre2) ";
                    cmdekle.Parameters.AddWithValue("@parametre1", txtDagitimAdiEkle.Text);
                    // The exam date is stored as yyyy-MM-dd text.
                    cmdekle.Parameters.AddWithValue("@parametre2", dateSinavTarih.Value.ToString("yyyy-MM-dd"));
                    cmdekle.ExecuteNonQuery();
                    // LastInsertRowId is read on the same connection that did the insert; this id
                    // is then used as dagitim_id in every later insert of the run.
                    dagitimid = Convert.ToInt32(baglanti.LastInsertRowId);
                }
            }

            using (SQLiteConnection baglantiogr = new SQLiteConnection(anasayfa.cs))
            {
                baglantiogr.Open();
                Random rastgele = new Random();
                using (SQLiteCommand cmdogrenci = new SQLiteCommand(baglantiogr))
                {
                    // Only the students listed now take part in this distribution.
                    cmdogrenci.CommandText = "update ogrenciler set ogrencisinav = '0'";
                    cmdogrenci.ExecuteNonQuery();
                    foreach (DataGridViewRow satir in dgOgrenciEkle.Rows)
                    {
                        // Random.Next's upper bound is exclusive, so each selected student gets a
                        // value from 1000 to 9998 in sira_no, the order students are picked in.
                        cmdogrenci.CommandText = "update ogrenciler set sira_no = " + rastgele.Next(1000, 9999) + " ,sinav = @sinav ,ogrencisinav = '1' ,ogrencidurum = '0' where id = @ogrenciid";
                        // The same command is reused for every student, so the parameters from the
                        // previous row must be cleared before adding new ones with the same names.
                        cmdogrenci.Parameters.Clear();
                        // Cell 1 holds the value copied from the class grid's third cell, stored
                        // here as the student's exam and compared with neighbours' exams in
                        // ogrencisec.
                        cmdogrenci.Parameters.AddWithValue("@sinav", satir.Cells[1].Value.ToString());
                        cmdogrenci.Parameters.AddWithValue("@ogrenciid", satir.Cells[0].Value.ToString());
                        cmdogrenci.ExecuteNonQuery();
                    }
                }
            }

            int siradegeriogr = 0;
            foreach (DataGridViewRow satir in dgSalonEkle.Rows)
            {
                // Only ticked rooms are filled, in the order the rows appear in the grid.
                if (Boolean.Parse(satir.Cells[1].Value.ToString()) == true)
                {
                    using (SQLiteConnection cnstakmada = new SQLiteConnection(anasayfa.cs))
                    {
                        cnstakmada.Open();
                        using (SQLiteCommand cmdtakmabulma = new SQLiteCommand("select count(*) from takmalist ", cnstakmada))
                        {
                            int sayi = Convert.ToInt32(cmdtakmabulma.ExecuteScalar());
                            // When takmalist has any rows, the takmaogrenci rows whose takmaid
                            // equals this room's id are copied into takmadagitim under the new
                            // distribution, with the room id as sinifid.
                            if (sayi > 0)
                            {
                                using (SQLiteCommand cmdtakmaekle = new SQLiteCommand(cnstakmada))
                                {
                                    cmdtakmaekle.CommandText = "insert into takmadagitim (dagitimid,sinifid,ogrenciid) select @parametre1,@parametre3,ogrenciid from takmaogrenci where takmaid = @parametre3 ";
                                    cmdtakmaekle.Parameters.AddWithValue("@parametre1", dagitimid);
                                    cmdtakmaekle.Parameters.AddWithValue("@parametre3", satir.Cells[0].Value.ToString());
                                    cmdtakmaekle.ExecuteNonQuery();
                                }
                            }
                        }
                    }

                    // sirax is the seat number within this room, restarting at 1 for each room and
                    // advancing past seats left empty, so numbering matches the geometry
                    // ogrencisec computes.
                    int sirax = 1;
                    // Cells 4, 5 and 6 give the block count, rows per block and seats per row;
                    // cell 3 gives capacity. Each must parse as a short.
                    int sutunsayisi = short.Parse(satir.Cells[4].Value.ToString());
                    int satirsayisi = short.Parse(satir.Cells[5].Value.ToString());
                    int siradakiogrenci = short.Parse(satir.Cells[6].Value.ToString());
                    int kapasite = short.Parse(satir.Cells[3].Value.ToString());
                    string[] ogrencibilgi;
                    // The loops visit sutunsayisi blocks, then satirsayisi rows, then siradakiogrenci
                    // seats per row. The seat numbering in ogrencisec uses siradakiogrenci as the row
                    // width, so both must use the same cell values.
                    for (int sy = 0; sy < sutunsayisi; sy++)
                    {
                        for (int sx = 0; sx < satirsayisi; sx++)
                        {
                            for (int s = 0; s < siradakiogrenci; s++)
                            {
                                // This break leaves only the innermost loop; later rows break
                                // again at once, so seats numbered above capacity are never
                                // filled. Example: 2 blocks × 5 rows × 3 seats is 30 places, and
                                // capacity 24 leaves seats 25 to 30 unused.
                                if (sirax > kapasite)
                                {
                                    break;
                                }

                                // Seats per row is passed as the row width and rows per block as
                                // the block height; the room id comes from cell 0.
                                ogrencibilgi = ogrencisec(siradakiogrenci, satirsayisi, dagitimid, short.Parse(satir.Cells[0].Value.ToString()), sirax, siradegeriogr);
                                // An empty result leaves the seat without a salonogrenciler row,
                                // so later neighbour lookups treat it as empty.
                                if (ogrencibilgi[0] != "")
                                {
                                    using (SQLiteConnection baglantiogrekle = new SQLiteConnection(anasayfa.cs))
                                    {
                                        baglantiogrekle.Open();
                                        using (SQLiteCommand cmdogrekle = new SQLiteCommand(baglantiogrekle))
                                        {
                                            cmdogrekle.CommandText = "insert into salonogrenciler (dagitim_id,ogrenci_no,salon_id,salon_sira_no,sinif_id) values (@parametre1,@parametre2,@parametre3,@parametre4,@parametre5) ";
                                            cmdogrekle.Parameters.AddWithValue("@parametre1", dagitimid);
                                            cmdogrekle.Parameters.AddWithValue("@parametre2", ogrencibilgi[0]);
                                            cmdogrekle.Parameters.AddWithValue("@parametre3", satir.Cells[0].Value.ToString());
                                            cmdogrekle.Parameters.AddWithValue("@parametre4", sirax);
                                            cmdogrekle.Parameters.AddWithValue("@parametre5", ogrencibilgi[1]);
                                            cmdogrekle.ExecuteNonQuery();

                                            Invoke((MethodInvoker)delegate
                                            {
                                                // The progress value is capped at the number of
                                                // listed students.
                                                if (pgBar.Maximum > pgBar.Value)
                                                    pgBar.Value = pgBar.Value + 1;
                                                label8.Text = pgBar.Value.ToString() + " / " + pgBar.Maximum.ToString() + " adet öğrenci dağıtıldı";
                                            });
                                        }
                                    }
                                    // The student is marked seated after the insert for this seat.
                                    ogrencisifirla(ogrencibilgi[0]);
                                    // Once progress reaches the number of listed students, the
                                    // current row's loop ends; the outer loops still run on.
                                    if (pgBar.Maximum == pgBar.Value)
                                    {
                                        break;
                                    }

                                }

                                sirax = sirax + 1;
                            }
                        }
                    }
                }
            }

            // Chosen students still at status 0 are written with salon_id 0 and seat 0, which marks
            // them as not seated in this distribution. The count drives the final message.
            int siradakiogrsayi = 0;
            using (SQLiteConnection baglanti = new SQLiteConnection(anasayfa.cs))
            {
                baglanti.Open();
                // The reader stays open while the inserts below run on the same connection.
                using (SQLiteCommand cmdsiradaki = new SQLiteCommand("select id,sinif || '/' || sube from ogrenciler where ogrencidurum = '0' and ogrencisinav = '1' ", baglanti))
                {
                    using (SQLiteDataReader drsiradaki = cmdsiradaki.ExecuteReader())
                    {
                        while (drsiradaki.Read())
                        {
                            using (SQLiteCommand cmdogrekle = new SQLiteCommand(baglanti))
                            {
                                cmdogrekle.CommandText = "insert into salonogrenciler (dagitim_id,ogrenci_no,salon_id,salon_sira_no,sinif_id) values (@parametre1,@parametre2,@parametre3,@parametre4,@parametre5) ";
                                cmdogrekle.Parameters.AddWithValue("@parametre1", dagitimid);
                                cmdogrekle.Parameters.AddWithValue("@parametre2", drsiradaki[0]);
                                // Room 0 and seat 0 are the values this run writes for a chosen
                                // student left without a seat.
                                cmdogrekle.Parameters.AddWithValue("@parametre3", 0);
                                cmdogrekle.Parameters.AddWithValue("@parametre4", 0);
                                cmdogrekle.Parameters.AddWithValue("@parametre5", drsiradaki[1]);
                                cmdogrekle.ExecuteNonQuery();
                            }
                            siradakiogrsayi = siradakiogrsayi + 1;
                        }
                    }
                }
            }

            if (siradakiogrsayi > 0)
            {
                // The message box is shown from the worker thread, before the form is refreshed.
                MessageBox.Show(siradakiogrsayi.ToString() + " adet öğrenci dağıtılamadı. Öğrenci seçiminden hariç tutuluyor.");
                using (SQLiteConnection baglanti = new SQLiteConnection(anasayfa.cs))
                {
                    baglanti.Open();
                    using (SQLiteCommand cmddagitim = new SQLiteCommand(baglanti))
                    {
                        // The unseated students get ogrencisinav '0', so they drop out of the
                        // current selection, and their ogrencidurum stays 0. The subquery matches
                        // any salonogrenciler row with room 0, and the status conditions narrow it
                        // to this run's leftovers.
                        cmddagitim.CommandText = "update ogrenciler set ogrencidurum = 0,ogrencisinav = '0' where id in (select ogrenci_no from salonogrenciler where salon_id = 0) and ogrencidurum = '0' and ogrencisinav = '1'";
                        cmddagitim.ExecuteNonQuery();
                    }
                }
            }
            else
            {
                MessageBox.Show("Tüm öğrenciler başarıyla dağıtıldı.");
            }
            // The final refresh and re-enabling of the panel run on the form's thread, after the
            // leftover students have been recorded.
            Invoke((MethodInvoker)delegate
            {
                dagitimYukle();
                pnlDagitimEkle.Enabled = true;
                btnDagitimYap.Text = "Dağıtımı Yap";
            });
        }
    }
}
