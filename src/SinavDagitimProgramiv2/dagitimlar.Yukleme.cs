/*
 * Loads the grids of the distribution form from the SQLite database at anasayfa.cs. These are the
 * distribution list, the halls to tick for a new distribution, each class with an exam combo of
 * its grade's courses, the students of one class in the chosen distribution, the halls a
 * distribution uses, and the teachers and invigilators per hall. Each loader clears its grid,
 * opens its own connection and refills it, so it can be called again at any time. The
 * per-distribution loaders take the distribution id from txtDagitimId.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SQLite;

namespace SinavDagitimProgramiv2
{
    public partial class dagitimlar : Form
    {
        // Students chosen for the new distribution and the seats of the ticked halls.
        int TotalStudents = 0;
        int TotalCapacity = 0;
        // Filter added to the student queries of a distribution when only the unplaced are listed.
        string yerlesmeyen = "";
        /// <summary>
        /// Set by yerlesmeyenhesapla to the current distribution's count of rows with hall 0;
        /// count(*) gives 0 when there are none.
        /// </summary>
        int yerlesmeyenogrenci = 0;

        public dagitimlar()
        {
            InitializeComponent();
        }

        private void dagitimYukle()
        {
            // Rows are added in query order, so the distribution with the highest id is on top.
            dgDagitimlar.Rows.Clear();
            using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
            {
                con.Open();
                using (SQLiteCommand cmd = new SQLiteCommand("select dagitim_id,dagitim_adi,dagitim_tarihi from dagitimlar order by dagitim_id desc", con))
                {
                    using (SQLiteDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            dgDagitimlar.Rows.Add(new object[] { dr[0].ToString(), dr[1].ToString(), dr[2].ToString() });
                        }
                    }
                }
            }
        }

        private void salonYukle()
        {
            dgSalonEkle.Rows.Clear();
            using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
            {
                con.Open();
                using (SQLiteCommand cmd = new SQLiteCommand("select id,salon_adi,kapasite,sira_x,sira_y,sira_ogr from salonlar order by salon_adi", con))
                {
                    using (SQLiteDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // The row is filled before it joins the grid, so CellValueChanged
                            // never sees a half-filled row.
                            DataGridViewRow satir = new DataGridViewRow();
                            // Cells in grid order are: id, an unticked box, salon_adi, kapasite,
                            // sira_x, sira_y, sira_ogr, then 0 in the last column.
                            satir.CreateCells(dgSalonEkle, dr[0].ToString(), false, dr[1].ToString(), dr[2].ToString(), dr[3].ToString(), dr[4].ToString(), dr[5].ToString(), 0);
                            dgSalonEkle.Rows.Add(satir);
                        }
                    }
                }
            }
            // Called with null sender and args after the reload so that the grid's change handler
            // runs once over the new rows, although no cell was edited.
            dgSalonEkle_CellValueChanged(null, null);
        }

        private void btnOgrenciEkle_Click(object sender, EventArgs e)
        {
            // As in dersleriyukle, the exam column is a combo of the grade's courses, added once.
            if (dgSinifEkle.Columns.Count == 2)
            {
                // The column and its CellFormatting handler are added in the same once-only
                // branch. Repeated clicks therefore neither add a second combo column nor attach
                // the handler again.
                DataGridViewComboBoxColumn c = new DataGridViewComboBoxColumn();
                c.HeaderText = "Sınavı";
                c.Name = "Column4";
                dgSinifEkle.Columns.Add(c);
                // Mono's combo cell keeps the chosen item's text (MyDersList gives its id) and shows
                // its value, so the course name is shown for the id.
                dgSinifEkle.CellFormatting += delegate (object s, DataGridViewCellFormattingEventArgs e)
                {
                    if (e.ColumnIndex != 2 || e.RowIndex < 0) return;
                    // Each row's combo has its own course list, so the lookup uses that row's
                    // DataSource. If no id matches, the value is shown unchanged.
                    foreach (MyDersList ders in (IList<MyDersList>)((DataGridViewComboBoxCell)dgSinifEkle.Rows[e.RowIndex].Cells[2]).DataSource)
                    {
                        if (ders.id.ToString() == Convert.ToString(e.Value)) e.Value = ders.name;
                    }
                };
            }
            // The class rows are rebuilt on every click, so exam choices made earlier are dropped
            // each time the button is pressed.
            dgSinifEkle.Rows.Clear();
            using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
            {
                con.Open();
                using (SQLiteCommand cmd = new SQLiteCommand("select sinif,sube from siniflar", con))
                {
                    using (SQLiteDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            int i = dgSinifEkle.Rows.Add(new object[] { dr[0].ToString(), dr[1].ToString(), "False" });
                            DataGridViewComboBoxCell c = (DataGridViewComboBoxCell)dgSinifEkle.Rows[i].Cells["Column4"];
                            // There is one query per class row. Each row gets only its own grade's
                            // courses; for example, grade 9 rows list only courses stored with
                            // sinif 9.
                            c.DataSource = derslerigetir(dr[0].ToString());
                            c.DisplayMember = "name";
                            c.ValueMember = "id";
                        }
                    }
                }
            }
            // The same button opens and closes the panel, and the grid is reloaded either way.
            pnlSinifSec.Visible = !pnlSinifSec.Visible;
        }

        private IList<MyDersList> derslerigetir(string sinif)
        {
            // Returns an empty list, not null, for a grade with no courses. int.Parse requires
            // every id to read as a whole number.
            IList<MyDersList> dersler = new List<MyDersList>();
            using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
            {
                con.Open();
                using (SQLiteCommand cmd = new SQLiteCommand("select id,dersadi from dersler where sinif = @sinif order by dersadi", con))
                {
                    cmd.Parameters.AddWithValue("@sinif", sinif);
                    using (SQLiteDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            dersler.Add(new MyDersList() { id = int.Parse(dr[0].ToString()), name = dr[1].ToString() });
                        }
                    }
                }
            }
            return dersler;
        }

        private void dagitimSinifListele()
        {
            dgOgrenciler.Rows.Clear();
            // The grid is emptied before this check, so with no class selected it stays empty.
            if (dgSiniflar.SelectedRows.Count == 0) return;
            using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
            {
                con.Open();
                // Columns: school no, name, class, student id, hall, seat, seat row, class. A
                // student who is not seated has hall 0, shown as an empty hall and seat.
                using (SQLiteCommand cmd = new SQLiteCommand("select ogrenciler.no,ogrenciler.adi || ' ' || ogrenciler.soyadi,salonogrenciler.sinif_id,salonogrenciler.ogrenci_no,"
                    + "nullif(salonogrenciler.salon_id,0),nullif(salonogrenciler.salon_sira_no,0),salonogrenciler.rowid,salonogrenciler.sinif_id"
                    + " from salonogrenciler inner join ogrenciler on ogrenciler.id = salonogrenciler.ogrenci_no"
                    + " where salonogrenciler.dagitim_id = @dagitim_id and salonogrenciler.sinif_id = @sinif_id " + yerlesmeyen + " order by ogrenciler.no", con))
                {
                    // The filters come from txtDagitimId and from the first cell of the selected
                    // class row. yerlesmeyen is pasted into the SQL text just before ORDER BY, so
                    // it must be empty or a condition that starts with "and".
                    cmd.Parameters.AddWithValue("@dagitim_id", txtDagitimId.Text);
                    cmd.Parameters.AddWithValue("@sinif_id", dgSiniflar.SelectedRows[0].Cells[0].Value.ToString());
                    using (SQLiteDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            dgOgrenciler.Rows.Add(new object[] { dr[0].ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString(), dr[4].ToString(), dr[5].ToString(), dr[6].ToString(), dr[7].ToString() });
                        }
                    }
                }
            }
        }

        private string salonbul(string salonid)
        {
            using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
            {
                con.Open();
                using (SQLiteCommand cmd = new SQLiteCommand("select salon_adi from salonlar where id = @id", con))
                {
                    cmd.Parameters.AddWithValue("@id", salonid);
                    // Convert.ToString turns a missing row (null) or a NULL name into "", so an
                    // unknown hall id yields an empty name.
                    return Convert.ToString(cmd.ExecuteScalar());
                }
            }
        }

        private void yerlesmeyenhesapla()
        {
            using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
            {
                con.Open();
                using (SQLiteCommand cmd = new SQLiteCommand("select count(*) from salonogrenciler where dagitim_id = @dagitim_id and salon_id = 0", con))
                {
                    cmd.Parameters.AddWithValue("@dagitim_id", txtDagitimId.Text);
                    yerlesmeyenogrenci = Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
        }

        private void raporsalonYukle()
        {
            dgraporSalonlar.Rows.Clear();
            using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
            {
                con.Open();
                // Each hall used by the distribution appears once, however many students it seats,
                // because the IN subquery only filters salonlar.
                using (SQLiteCommand cmd = new SQLiteCommand("select id,salon_adi,sira_x,sira_y,sira_ogr from salonlar"
                    + " where id in (select salon_id from salonogrenciler where dagitim_id = @dagitim_id) order by salon_adi", con))
                {
                    cmd.Parameters.AddWithValue("@dagitim_id", txtDagitimId.Text);
                    using (SQLiteDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Cells are id, an unticked box, salon_adi, sira_x, sira_y and
                            // sira_ogr. The invigilator loop below reads cell 0 as the id and cell
                            // 2 as the name.
                            dgraporSalonlar.Rows.Add(new object[] { dr[0].ToString(), false, dr[1].ToString(), dr[2].ToString(), dr[3].ToString(), dr[4].ToString() });
                        }
                    }
                }
            }
        }

        private void dgGozetmenOgretmenlerListele()
        {
            // A teacher row carries the name in the hidden column too: that is what an assignment
            // writes as the hall's invigilator.
            dgGozetmenOgretmenler.Rows.Clear();
            using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
            {
                con.Open();
                using (SQLiteCommand cmd = new SQLiteCommand("select AdiSoyadi from tbl_ogretmenler order by AdiSoyadi", con))
                {
                    using (SQLiteDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            dgGozetmenOgretmenler.Rows.Add(new object[] { dr[0].ToString(), false, dr[0].ToString() });
                        }
                    }
                }
            }
            // Must run before the loop, because the invigilator rows are built from
            // dgraporSalonlar's rows.
            raporsalonYukle();
            dgGozetmenSalonlar.Rows.Clear();
            foreach (DataGridViewRow dtr in dgraporSalonlar.Rows)
            {
                // There is one query per hall. A hall with no invigilator gets "" in both of its
                // invigilator cells.
                string gozetmen = ogretmenadi(txtDagitimId.Text, dtr.Cells[0].Value.ToString());
                dgGozetmenSalonlar.Rows.Add(new object[] { dtr.Cells[0].Value, dtr.Cells[2].Value, gozetmen, gozetmen });
            }
        }

        /// <summary>
        /// Invigilator of a hall in a distribution, or "" when it has none (cleared halls hold 0).
        /// </summary>
        private string ogretmenadi(string dagitimid, string salonid)
        {
            using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
            {
                con.Open();
                // Without ORDER BY, if a hall's rows hold different names, whichever matching row
                // SQLite returns first is used.
                using (SQLiteCommand cmd = new SQLiteCommand("select gozetmen from salonogrenciler where dagitim_id = @dagitim_id and salon_id = @salon_id"
                    + " and gozetmen not in ('', '0') limit 1", con))
                {
                    cmd.Parameters.AddWithValue("@dagitim_id", dagitimid);
                    cmd.Parameters.AddWithValue("@salon_id", salonid);
                    return Convert.ToString(cmd.ExecuteScalar());
                }
            }
        }
    }
}
