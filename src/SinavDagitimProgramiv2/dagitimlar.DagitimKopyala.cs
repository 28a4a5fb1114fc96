/*
 * Handles events for the distribution form: right-click reassignment of rows in the student grid,
 * time pickers snapped to ten minutes, linked seating checkboxes, a stored font size, and copying
 * one distribution into a new one. Every database step opens its own SQLite connection from
 * anasayfa.cs and closes it before the handler returns. The copy runs in order:
 * btnDagitimKopyala_Click calls dersleriyukle to fill dgDagitimKopyala with one row per ilgozetmen
 * entry, each with a drop-down of choices. btnKopyalaOnay_Click then inserts a new dagitimlar row,
 * copies its bilgi and gozetmen rows under the new id, and maps each gozetmen ders value through
 * yenidersid against that grid.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace SinavDagitimProgramiv2
{
    public partial class dagitimlar : Form
    {
        /// <summary>
        /// On right-click over a non-empty grid, opens the change panel at the cursor and reloads
        /// its drop-down from the database; any other button hides the panel.
        /// </summary>
        private void dgOgrenciEkle_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && dgOgrenciEkle.Rows.Count > 0)
            {
                // Mouse coordinates are relative to the grid, so the grid's own location is added
                // to place the panel in the form's coordinates.
                pnlSinavDegistir.Location = new Point(e.X + dgOgrenciEkle.Location.X, e.Y + dgOgrenciEkle.Location.Y);
                pnlSinavDegistir.Visible = true;
                IList<MyDersList> dersbirlestir = new List<MyDersList>();
                using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
                {
                    con.Open();
                    // The query text comes from the lookup table; each result row is read by
                    // position as an integer id plus two text fields joined with "- ".
                    using (SQLiteCommand cmd = new SQLiteCommand(LocalStringTable.StringLookup.Get(0), con))
                    {
                        using (SQLiteDataReader r = cmd.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                dersbirlestir.Add(new MyDersList
                                {
                                    id = int.Parse(r[0].ToString()),
                                    name = r[1] + "- " + r[2]
                                });
                            }
                        }
                    }
                }
                // DataSource is set before DisplayMember and ValueMember, so SelectedValue later
                // yields the id and Text the joined label.
                cbDersList.DataSource = dersbirlestir;
                cbDersList.DisplayMember = "name";
                cbDersList.ValueMember = "id";
            }
            else
            {
                pnlSinavDegistir.Visible = false;
            }
        }

        private void btnSinaviDegistir_Click(object sender, EventArgs e)
        {
            // Only the grid is changed here; column 1 gets the chosen id and column 2 its label,
            // and nothing is written to the database.
            foreach (DataGridViewRow row in dgOgrenciEkle.SelectedRows)
            {
                row.Cells[1].Value = cbDersList.SelectedValue;
                row.Cells[2].Value = cbDersList.Text;
            }
            pnlSinavDegistir.Visible = false;
        }

        private void dgDagitimlar_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgDagitimlar.Rows.Count > 0)
                lblSecimUyari.Visible = true;
        }

        private void dgDagitimlar_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            lblSecimUyari.Visible = false;
        }

        private void dgDagitimlar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is routed to the double-click handler with null for both arguments, so that
            // path must not read sender or e.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
                dgDagitimlar_CellDoubleClick(null, null);
        }
        private void numFontSize_ValueChanged(object sender, EventArgs e)
        {
            using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
            {
                con.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(con))
                {
                    // The font size is written to the settings row and kept in anasayfa.fontsize for
                    // printing.
                    cmd.CommandText = "update tbl_tanimlamalar set fontsize=@a";
                    cmd.Parameters.AddWithValue("a", numFontSize.Value);
                    cmd.ExecuteNonQuery();
                    // The decimal spinner value is cast to int, which drops any fractional part.
                    anasayfa.fontsize = (int)numFontSize.Value;
                }
            }
        }

        private void dateTarih_ValueChanged(object sender, EventArgs e)
        {
            DateTimePicker r = sender as DateTimePicker;
            // Rounds the minute to the nearest multiple of ten. Math.Round uses banker's rounding
            // by default: minute 34 gives 3.4 and 30, minute 45 gives 4.5 and 40, and minute 55
            // gives 5.5 and 60.
            int min = (int)(Math.Round((double)r.Value.Minute / 10) * 10);
            // 60 would be an invalid minute, so it is clamped to 50 and the hour is never carried
            // over.
            if (min == 60) min = 50;
            // Assigning Value raises ValueChanged again, but the minute is then already a multiple
            // of ten and seconds are zero, so the second pass writes the same value and the chain
            // stops.
            r.Value = new DateTime(r.Value.Year, r.Value.Month, r.Value.Day, r.Value.Hour, min, 0);
        }

        private void chkHepsi_CheckedChanged(object sender, EventArgs e)
        {
            // Each assignment can raise that box's own CheckedChanged; turning one off there sets
            // chkHepsi back to false.
            chkOnArka.Checked = chkHepsi.Checked;
            chkSagSol.Checked = chkHepsi.Checked;
            chkOnArkaSol.Checked = chkHepsi.Checked;
            chkOnArkaSag.Checked = chkHepsi.Checked;
        }

        private void dateSinavTarih_ValueChanged(object sender, EventArgs e)
        {
            DateTimePicker r = sender as DateTimePicker;
            // Same ten-minute snapping as dateTarih_ValueChanged, including the 55 to 50 clamp.
            int min = (int)(Math.Round((double)r.Value.Minute / 10) * 10);
            if (min == 60) min = 50;
            r.Value = new DateTime(r.Value.Year, r.Value.Month, r.Value.Day, r.Value.Hour, min, 0);
        }

        private void chkOnArka_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking any single box clears chkHepsi. If chkHepsi was checked, its handler then
            // sets all four boxes to false.
            if (!chkOnArka.Checked) chkHepsi.Checked = false;
        }

        private void chkSagSol_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkSagSol.Checked) chkHepsi.Checked = false;
        }

        private void chkOnArkaSol_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkOnArkaSol.Checked) chkHepsi.Checked = false;
        }

        private void chkOnArkaSag_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkOnArkaSag.Checked) chkHepsi.Checked = false;
        }

        private void dersleriyukle()
        {
            // The drop-down column is added only while the grid has its two designed columns, so
            // repeated loads do not stack extra columns.
            if (dgDagitimKopyala.Columns.Count == 2)
            {
                DataGridViewComboBoxColumn c = new DataGridViewComboBoxColumn();
                c.HeaderText = "Karşılık Gelen Sınavı";
                c.Name = "Column4";
                dgDagitimKopyala.Columns.Add(c);
            }
            // Rows are cleared so the counter i below matches each added row's index.
            dgDagitimKopyala.Rows.Clear();
            using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
            {
                con.Open();
                using (SQLiteCommand cmd = new SQLiteCommand("select ilgozetmen.ilgozetmenid,ilgozetmen.adi,ilgozetmen.soyadi from ilgozetmen,gozetmen where gozetmen.ilgozetmenid=ilgozetmen.ilgozetmenid and ilgozetmen.sinavid=@sinavid order by gozetmen.sira", con))
                {
                    cmd.Parameters.AddWithValue("@sinavid", txtDagitimId.Text);
                    int i = 0;
                    using (SQLiteDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            // The third value fills the combo column; the 0 is replaced when the
                            // user picks an entry.
                            dgDagitimKopyala.Rows.Add(new object[] { r[0].ToString(), r[1] + "- " + r[2], 0 });
                            DataGridViewComboBoxCell c = (DataGridViewComboBoxCell)dgDagitimKopyala.Rows[i].Cells["Column4"];
                            // Each row's drop-down is filled from derslerigetir using that row's
                            // adi value, and its selected value becomes the id read later by
                            // yenidersid.
                            c.DataSource = derslerigetir(r[1].ToString());
                            c.DisplayMember = "name";
                            c.ValueMember = "id";
                            i++;
                        }
                    }
                }
            }
        }

        private void btnDagitimKopyala_Click(object sender, EventArgs e)
        {
            dersleriyukle();
            // The panel is placed at fixed pixel offsets above and left of the button.
            pnlDagitimKopyala.Left = btnDagitimKopyala.Left - 170;
            pnlDagitimKopyala.Top = btnDagitimKopyala.Top - 215;
            // The grid is reloaded on every click, including the click that hides the panel.
            pnlDagitimKopyala.Visible = !pnlDagitimKopyala.Visible;
        }

        private void btnKopyalaIptal_Click(object sender, EventArgs e)
        {
            pnlDagitimKopyala.Visible = false;
        }

        /// <summary>
        /// Scans the copy grid for the row whose first cell equals the given id and returns that
        /// row's chosen drop-down value. For example, old id 7 with choice 12 returns 12; an id
        /// with no row returns 0.
        /// </summary>
        private int yenidersid(int eskidersid)
        {
            foreach (DataGridViewRow r in dgDagitimKopyala.Rows)
            {
                if (r.Cells[0].Value.ToString() == eskidersid.ToString())
                {
                    // The choice is parsed as short, so only values within short range parse here.
                    return short.Parse(r.Cells[2].Value.ToString());
                }
            }
            return 0;
        }

        private void btnKopyalaOnay_Click(object sender, EventArgs e)
        {
            // The copy is refused if any row's choice cell converts to an empty string.
            foreach (DataGridViewRow r in dgDagitimKopyala.Rows)
            {
                if (r.Cells[2].Value.ToString() == "")
                {
                    MessageBox.Show("En az bir gözetmenin tüm bilgileri olmalı.");
                    return;
                }
            }
            btnKopyalaOnay.Text = "Kopyalanıyor Bekleyiniz...";
            // The button is disabled with a waiting text while the copy runs on the UI thread and
            // is restored at the end.
            btnKopyalaOnay.Enabled = false;
            using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
            {
                con.Open();
                int sinavid = 0;
                using (SQLiteCommand cmd = new SQLiteCommand("select dagitim_adi from dagitimlar where dagitim_id=@sinavid LIMIT 1", con))
                {
                    cmd.Parameters.AddWithValue("@sinavid", txtDagitimId.Text);
                    string sinavadi = "";
                    using (SQLiteDataReader r = cmd.ExecuteReader())
                        if (r.Read()) sinavadi = r[0].ToString();

                    using (SQLiteCommand cmd2 = new SQLiteCommand(con))
                    {
                        cmd2.CommandText = "insert into dagitimlar(dagitim_adi,dagitim_tarihi) values (@x,@y)";
                        // The new distribution keeps the source name with a fixed suffix and gets
                        // the current time in sortable yyyy-MM-dd HH:mm:ss form.
                        cmd2.Parameters.AddWithValue("x", sinavadi + "-SINAV KOPYALAMA");
                        cmd2.Parameters.AddWithValue("y", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        cmd2.ExecuteNonQuery();
                        // The new exam's row id is read right after the insert on the same
                        // connection.
                        sinavid = Convert.ToInt32(con.LastInsertRowId);
                    }
                }
                // LIMIT 1 means at most one bilgi row is copied, so the loop body runs zero or one
                // time.
                using (SQLiteCommand cmd3 = new SQLiteCommand("Select * from bilgi where sinavid=@sinavid LIMIT 1", con))
                {
                    cmd3.Parameters.AddWithValue("@sinavid", txtDagitimId.Text);
                    using (SQLiteDataReader r = cmd3.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            // Each insert runs on the same connection while the reader is still
                            // open, reusing the new sinavid from above.
                            using (SQLiteCommand cmd1 = new SQLiteCommand(con))
                            {
                                cmd1.CommandText = "Insert into bilgi(sinavid,normalkontejyan,kayitdegisim) values (@a,@b,@c)";
                                cmd1.Parameters.AddWithValue("a", sinavid);
                                // Columns are read by position, so column 1 is normalkontejyan and
                                // column 2 is kayitdegisim in the source table's order.
                                cmd1.Parameters.AddWithValue("b", r[1].ToString());
                                cmd1.Parameters.AddWithValue("c", r[2].ToString());
                                cmd1.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // Every gozetmen row is carried over; columns are read by position as sinavid,
                // ilgozetmenid, dersismi, sira, ders.
                using (SQLiteCommand cmd3 = new SQLiteCommand("Select * from gozetmen where sinavid=@sinavid", con))
                {
                    cmd3.Parameters.AddWithValue("@sinavid", txtDagitimId.Text);
                    using (SQLiteDataReader r = cmd3.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            using (SQLiteCommand cmd1 = new SQLiteCommand(con))
                            {
                                cmd1.CommandText = "Insert into gozetmen(sinavid,ilgozetmenid,dersismi,sira,ders) values (@a,@b,@c,@d,@e)";
                                cmd1.Parameters.AddWithValue("a", sinavid);
                                cmd1.Parameters.AddWithValue("b", r[1].ToString());
                                cmd1.Parameters.AddWithValue("c", r[2].ToString());
                                cmd1.Parameters.AddWithValue("d", r[3].ToString());
                                // Rewrites the copied schedule's exam reference through the copy
                                // grid, keyed by the row's invigilator, so each row points at the
                                // exam chosen for that invigilator instead of the source exam's id.
                                cmd1.Parameters.AddWithValue("e", yenidersid(int.Parse(r[1].ToString())));
                                cmd1.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            MessageBox.Show("Sınavın Tüm Bilgi ve Gözetmen Ders Sırası Kopyalandı, artık buradan ekleyebilir ek bilgileri elde edebilir veya düzenleyebilirsiniz.");
            // After all inserts, the distribution list is reloaded so the new copy appears before
            // the panel closes.
            dagitimYukle();
            btnKopyalaOnay.Text = "Kopyala";
            btnKopyalaOnay.Enabled = true;
            pnlDagitimKopyala.Visible = false;
        }

        private void dgGozetmenOgretmenler_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void chkYerlesmeyen_CheckedChanged(object sender, EventArgs e)
        {
            // This text is added to the seat queries so that only unplaced students (salon_id=0)
            // are listed; it is empty when the box is off.
            yerlesmeyen = chkYerlesmeyen.Checked ? " AND salonogrenciler.salon_id=0 " : "";
            // Both lists are rebuilt right away so the new filter takes effect, and the change
            // panel is closed.
            dagitimlistelesinifguncelle();
            dagitimSinifListele();
            pnlDegistir.Visible = false;
        }

        private void dgSiraDegistir_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgSiraDegistir_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a row confirms the change the same way as the button, passing null
            // for both arguments.
            btnDegisimiOnayla_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer cleanup: the components container is disposed only on an explicit
            // dispose, never from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
