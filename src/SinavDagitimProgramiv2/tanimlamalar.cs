/*
 * Edits the single row of exam settings, keeps the teacher list, and empties chosen data tables.
 * Each handler opens its own SQLite connection from anasayfa.cs and closes it before returning.
 * The visibility of lblYeniKayit is the edit panel's mode flag. When it is shown, Kaydet inserts a
 * new teacher. When it is hidden, Kaydet updates the row selected in the grid. Its VisibleChanged
 * handler shows or hides the delete button to match, and ogretmenListele refills the grid after
 * each change and puts the panel back into new-record mode.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data.OleDb;

namespace SinavDagitimProgramiv2
{
    public partial class tanimlamalar : Form
    {
        
        public tanimlamalar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets new-record mode before loading, so every caller leaves the panel ready to insert.
        /// Columns are read by position from Select *, so the first column must be the Id and the
        /// second the name. The Sıra value is a counter from 1 in name order, not stored data. If
        /// "Ayşe" is inserted ahead of "Mehmet", Mehmet's number goes from 1 to 2.
        /// </summary>
        private void ogretmenListele()
        {
            lblYeniKayit.Visible = true;
            using (SQLiteConnection conn = new SQLiteConnection(anasayfa.cs))
            {
                conn.Open();
                using (SQLiteCommand command = new SQLiteCommand("Select * from tbl_ogretmenler order by AdiSoyadi", conn))
                {
                    using (SQLiteDataReader dr1 = command.ExecuteReader())
                    {
                        dgOgretmenler.Rows.Clear();
                        int i = 1;
                        while (dr1.Read())
                        {
                            dgOgretmenler.Rows.Add(dr1[0].ToString(), i++, dr1[1].ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When anasayfa.lisans is true, the school name box is locked and only the year and exam
        /// description stay editable.
        /// </summary>
        private void tanimlamalar_Load(object sender, EventArgs e)
        {
            if (anasayfa.lisans)
            {
                txtOkulAdi.Enabled = false;
            }
            using (SQLiteConnection conn = new SQLiteConnection(anasayfa.cs))
            {
                conn.Open();
                using (SQLiteCommand command = new SQLiteCommand("Select * from tbl_tanimlamalar", conn))
                {
                    using (SQLiteDataReader dr1 = command.ExecuteReader())
                    {
                        // Expects tbl_tanimlamalar to hold a row. Only the first row is read, by
                        // position: school name, teaching year, exam description.
                        dr1.Read();
                        txtOkulAdi.Text = dr1[0].ToString();
                        txtOgretimYili.Text = dr1[1].ToString();
                        txtSinavTanimi.Text = dr1[2].ToString();
                    }
                }
            }
            // Fills the teacher grid and sets the panel's mode before the user can click anything.
            ogretmenListele();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The shared anasayfa.okultanimi array is updated before the database write, so other
            // code reading it sees the new values even if the update below fails.
            anasayfa.okultanimi[0] = txtOkulAdi.Text;
            anasayfa.okultanimi[1] = txtOgretimYili.Text;
            anasayfa.okultanimi[2] = txtSinavTanimi.Text;

            using (SQLiteConnection conn = new SQLiteConnection(anasayfa.cs))
            {
                conn.Open();
                using (SQLiteCommand command = new SQLiteCommand(conn))
                {
                    // There is no WHERE clause, so every row in the table gets these values. This
                    // matches the single-row read in tanimlamalar_Load.
                    command.CommandText = "Update tbl_tanimlamalar Set OKUL_ADI = @OKUL_ADI, OGRETIM_YILI = @OGRETIM_YILI, SINAV_ADI = @SINAV_ADI";
                    command.Parameters.AddWithValue("OKUL_ADI", txtOkulAdi.Text);
                    command.Parameters.AddWithValue("OGRETIM_YILI", txtOgretimYili.Text);
                    command.Parameters.AddWithValue("SINAV_ADI", txtSinavTanimi.Text);
                    command.ExecuteNonQuery();
                    MessageBox.Show("Kayıt Başarı ile tamamlanmıştır");
                }
            }
        }


        private void btnOgretmenKaydet_Click(object sender, EventArgs e)
        {
            using (SQLiteConnection conn = new SQLiteConnection(anasayfa.cs))
            {
                conn.Open();
                using (SQLiteCommand command = new SQLiteCommand(conn))
                {
                    // The mode flag chooses the statement. In edit mode, the Id comes from the
                    // hidden first grid column of the selected row, not from the text box.
                    if(lblYeniKayit.Visible) command.CommandText = "Insert Into tbl_ogretmenler (AdiSoyadi) Values (@adi)";
                    else
                    {
                        command.CommandText = "Update tbl_ogretmenler Set AdiSoyadi = @adi where Id=@id";
                        command.Parameters.AddWithValue("id", dgOgretmenler.SelectedRows[0].Cells[0].Value.ToString());
                    }
                    command.Parameters.AddWithValue("adi", txtAdiSoyadi.Text);
                    command.ExecuteNonQuery();
                    MessageBox.Show("Kayıt Başarı ile tamamlanmıştır");
                    // Only new-record mode clears the box, so several names can be typed in a row.
                    // After an update the name stays, but the refresh below turns new-record mode
                    // back on. A second Kaydet without clicking a row again would insert that name
                    // as another teacher.
                    if(lblYeniKayit.Visible) txtAdiSoyadi.Text = "";
                    ogretmenListele();
                }
            }
        }

        /// <summary>
        /// Reads the name from the selected row, not from e.RowIndex. With full-row selection and
        /// single select, clicking a cell selects its row. Hiding the label switches to edit mode,
        /// which shows the delete button.
        /// </summary>
        private void dgOgretmenler_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgOgretmenler.Rows.Count > 0)
            {
                txtAdiSoyadi.Text = dgOgretmenler.SelectedRows[0].Cells[2].Value.ToString();
                lblYeniKayit.Visible = false;
            }
        }

        /// <summary>
        /// Returns the panel to new-record mode, which hides the delete button because no teacher
        /// is chosen.
        /// </summary>
        private void btnOgretmenYeni_Click(object sender, EventArgs e)
        {
            txtAdiSoyadi.Text = "";
            txtAdiSoyadi.Focus();
            lblYeniKayit.Visible = true;
        }

        private void lblYeniKayit_VisibleChanged(object sender, EventArgs e)
        {
            // The delete button is the inverse of the new-record label, so it appears once a row
            // has been picked for editing.
            btnOgretmenSil.Visible = !lblYeniKayit.Visible;
        }

        private void btnOgretmenSil_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default answer, so pressing Enter does not delete.
            DialogResult dialogResult = MessageBox.Show("Silme işlemi geri alınamayacaktır. Emin misiniz ?", "Bilgi", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.Yes)
            {
                using (SQLiteConnection conn = new SQLiteConnection(anasayfa.cs))
                {
                    conn.Open();
                    using (SQLiteCommand command = new SQLiteCommand(conn))
                    {
                        command.CommandText = "Delete from tbl_ogretmenler where Id=@id";
                        // Deletes by the hidden Id of the selected row. The refresh below then
                        // hides the delete button again.
                        command.Parameters.AddWithValue("id", dgOgretmenler.SelectedRows[0].Cells[0].Value.ToString());
                        command.ExecuteNonQuery();
                    }
                }
                MessageBox.Show("Silme işlemi Başarı ile tamamlanmıştır");
                ogretmenListele();
            }
        }

        private void btnSeciliSil_Click(object sender, EventArgs e)
        {
            // The confirmation is the same as for a single teacher and also defaults to No.
            DialogResult dialogResult = MessageBox.Show("Silme işlemi geri alınamayacaktır. Emin misiniz ?", "Bilgi", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.Yes)
            {
                using (SQLiteConnection conn = new SQLiteConnection(anasayfa.cs))
                {
                    conn.Open();
                    using (SQLiteCommand command = new SQLiteCommand(conn))
                    {
                        // Each ticked box clears its tables as separate statements with no
                        // transaction. If one statement fails, the deletes before it stay done.
                        if (chkOgrenciler.Checked)
                        {
                            command.CommandText = "Delete from ogrenciler";
                            command.ExecuteNonQuery();
                            // Hall assignments are removed together with students. The
                            // distribution option below also removes them, so either box alone
                            // empties salonogrenciler.
                            command.CommandText = "Delete from salonogrenciler";
                            command.ExecuteNonQuery();
                        }
                        if (chkSalonlar.Checked)
                        {
                            command.CommandText = "Delete from salonlar";
                            command.ExecuteNonQuery();
                        }
                        if (chkDagitimlar.Checked)
                        {
                            command.CommandText = "Delete from dagitimlar";
                            command.ExecuteNonQuery();
                            command.CommandText = "Delete from salonogrenciler";
                            command.ExecuteNonQuery();
                            // This is a relative path, resolved against the process working
                            // directory. Only files directly inside are removed, not subfolders;
                            // without the folder there is nothing to remove.
                            DirectoryInfo di = new DirectoryInfo("pdf");
                            if (di.Exists)
                                foreach (System.IO.FileInfo file in di.GetFiles())
                                {
                                    file.Delete();
                                }
                        }
                        if (chkOgretmenler.Checked)
                        {
                            command.CommandText = "Delete from tbl_ogretmenler";
                            command.ExecuteNonQuery();
                            // The grid is refreshed at once so it no longer lists teachers that
                            // were just removed. The other boxes change tables this form does not
                            // display.
                            ogretmenListele();
                        }
                        if (chkDersler.Checked)
                        {
                            command.CommandText = "Delete from dersler";
                            command.ExecuteNonQuery();
                        }
                        // This runs on every confirmed click, even with no box ticked: the halls'
                        // invigilators are cleared.
                        command.CommandText = "Update salonogrenciler Set gozetmen = ''";
                        command.ExecuteNonQuery();
                    }
                }
                MessageBox.Show("Silme işlemi Başarı ile tamamlanmıştır");
            }
        }

        private void btnOgretmenExcelYukle_Click(object sender, EventArgs e)
        {
            // The filter accepts both workbook formats, and the provider is chosen below from the
            // file extension.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Excel(.xls;.xlsx)|*.xlsx;*.xls";
            ofd.InitialDirectory = Application.StartupPath;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (SQLiteConnection conn = new SQLiteConnection(anasayfa.cs))
                    {
                        conn.Open();
                        using (SQLiteCommand command = new SQLiteCommand(conn))
                        {
                            // HDR=No stops the provider from treating row 1 as column names. The A2:A
                            // range then skips the template's first row and reads column A only. Jet
                            // reads .xls workbooks; an .xlsx workbook needs ACE with Excel 12.0 Xml.
                            string baglantiAdresi = Path.GetExtension(ofd.FileName).ToLowerInvariant() == ".xlsx"
                                ? @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + ofd.FileName + ";Extended Properties=\"Excel 12.0 Xml;HDR=No\";"
                                : @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ofd.FileName + ";Extended Properties=\"Excel 8.0;HDR=No\";";
                            using (OleDbConnection excelConnection = new OleDbConnection(baglantiAdresi))
                            {
                                excelConnection.Open();
                                // Each row returned holds one value from column A, starting at row
                                // 2.
                                OleDbCommand excelCommand = new OleDbCommand("Select * from [A2:A]", excelConnection);
                                using (OleDbDataReader oledbReader = excelCommand.ExecuteReader())
                                {
                                    while (oledbReader.Read())
                                    {
                                        // One SQLite command is reused for every Excel row and
                                        // runs one insert per row. Names are appended without
                                        // checking for names already in the table.
                                        command.CommandText = "Insert Into tbl_ogretmenler (AdiSoyadi) Values (@adi)";
                                        command.Parameters.AddWithValue("adi", oledbReader[0]);
                                        command.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                    }
                    // The grid is refreshed only when the whole import succeeds.
                    ogretmenListele();
                }
                catch (Exception)
                {
                    // Any failure shows this template message: a missing OLE DB provider, a locked
                    // or unreadable file, or a SQLite error. There is no transaction, so rows
                    // inserted before the failure stay. The grid is not refreshed until the next
                    // listing.
                    MessageBox.Show("Lütfen şablona uygun verileri doğru sütuna giriniz.");
                }
            }
        }

        private void linkOgretmenSablon_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the template's web page through the system's default handler for the address.
            System.Diagnostics.Process.Start("https://sablonlar.example/ogretmen-excel-sablonu/");
        }
    }
}
