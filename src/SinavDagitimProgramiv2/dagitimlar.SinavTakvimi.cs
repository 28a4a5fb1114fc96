/*
 * Builds two PDF reports from the SQLite database and opens each one after writing it, and wires a
 * few small grid and checkbox events for the form. The summary report reads the hall and exam
 * pairs for the current distribution, then fills a table with one column per hall. It adds one row
 * per entry in dgraporSalonlar and ends with a totals row. The timetable report adds one landscape
 * page per row of its outer query. For that page, sinifadet sizes the table, subeler supplies the
 * column headings, and dersbul fills each cell for every distribution listed in dgDagitimlar.
 * Every helper opens its own connection from anasayfa.cs and builds its query by joining looked-up
 * strings with the argument values.
 */
using System;
using System.Collections;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
namespace SinavDagitimProgramiv2
{
    public partial class dagitimlar : Form
    {
        /// <summary>
        /// Returns a two-element array holding columns 0 and 1 of the first row the query returns
        /// for dersid. Any later rows are ignored. When no row matches, both entries keep their
        /// empty-string defaults, so callers always get an array of length two.
        /// </summary>
        private string[] sinavbilgi(string dersid)
        {
            string[] sinavbilgileri = new string[] { "", "" };
            using (SQLiteConnection baglanti = new SQLiteConnection(anasayfa.cs))
            {
                baglanti.Open();
                using (SQLiteCommand dersler = new SQLiteCommand(LocalStringTable.StringLookup.Get(18198) + dersid + LocalStringTable.StringLookup.Get(4586), baglanti))
                {
                    using (SQLiteDataReader dersoku = dersler.ExecuteReader())
                    {
                        if (dersoku.Read())
                        {
                            sinavbilgileri[0] = dersoku[0].ToString();
                            sinavbilgileri[1] = dersoku[1].ToString();
                        }
                    }
                }
            }
            return sinavbilgileri;
        }
        private void btnyerlisteleri_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Each of these handlers passes its grid, a column index and the checkbox that raised the
        /// event to komplesec. The index is 0 for dgraporSiniflar and 1 for the other three grids.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            komplesec(dgSalonEkle ,1, checkBox1);
        }
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            komplesec(dgGozetmenOgretmenler, 1, checkBox4);
        }
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            komplesec(dgraporSiniflar, 0, checkBox5);
        }
        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            komplesec(dgraporSalonlar, 1, checkBox6);
        }
        /// <summary>
        /// This handler and the MouseLeave handler below work as a pair: a click in the grid shows
        /// pnlSilBilgi, and leaving the grid hides it again.
        /// </summary>
        private void dgOgrenciEkle_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            pnlSilBilgi.Visible = true;
        }
        private void dgOgrenciEkle_MouseLeave(object sender, EventArgs e)
        {
            pnlSilBilgi.Visible = false;
        }
        private void btnDagilimOzeti_Click(object sender, EventArgs e)
        {
            // These two lists are filled in the same loop, so index i of salonlar labels the
            // column whose figures come from index i of sinavlar. Their counts are always equal.
            ArrayList salonlar = new ArrayList();
            ArrayList sinavlar = new ArrayList();
            using (SQLiteConnection baglanti = new SQLiteConnection(anasayfa.cs))
            {
                baglanti.Open();
                using (SQLiteCommand caksbul = new SQLiteCommand(LocalStringTable.StringLookup.Get(18290) + txtDagitimId.Text + LocalStringTable.StringLookup.Get(18550), baglanti))
                {
                    using (SQLiteDataReader caksoku = caksbul.ExecuteReader())
                    {
                        while (caksoku.Read())
                        {
                            // The column heading joins columns 0 and 1 of each result row with a
                            // looked-up separator, and column 2 is kept separately as the key used
                            // in later queries.
                            salonlar.Add(caksoku[0] + LocalStringTable.StringLookup.Get(130) + caksoku[1]);
                            sinavlar.Add(caksoku[2]);
                        }
                    }
                }
            }
            int salonsayisi = salonlar.Count;
            Document document = new Document();
            using FileStream fileStream = new FileStream(LocalStringTable.StringLookup.Get(18644), FileMode.Create, FileAccess.Write);
            PdfWriter writer = PdfWriter.GetInstance(document, fileStream);
            document.Open();
            document.NewPage();
            // There is one leading label column plus one column per hall, so 3 halls give a
            // 4-column table.
            PdfPTable table = new PdfPTable(salonsayisi + 1);
            table.TotalWidth = 550f;
            table.LockedWidth = true;
            PdfPCell cell = cellgoster(anasayfa.okultanimi[0] + LocalStringTable.StringLookup.Get(14450) + anasayfa.okultanimi[1] + LocalStringTable.StringLookup.Get(14450) + anasayfa.okultanimi[2], LocalStringTable.StringLookup.Get(14560));
            cell.Border = Rectangle.NO_BORDER;
            // Together with the two-column date cell below, this first row spans salonsayisi - 1 +
            // 2 = salonsayisi + 1 columns, which fills exactly one row. With 3 halls the spans are
            // 2 + 2 = 4.
            cell.Colspan = salonsayisi - 1;
            cell.SetLeading(1f, 1f);
            table.AddCell(cell);
            PdfPCell cell1 = cellgoster(dateTarih.Value.ToString(LocalStringTable.StringLookup.Get(14476)) + LocalStringTable.StringLookup.Get(16382) + txtDagitimAdi.Text, LocalStringTable.StringLookup.Get(16390));
            cell1.Colspan = 2;
            cell1.Border = Rectangle.NO_BORDER;
            table.AddCell(cell1);
            PdfPCell cell2 = cellgoster(LocalStringTable.StringLookup.Get(18680), LocalStringTable.StringLookup.Get(14742));
            // This title cell spans the whole table width on its own row.
            cell2.Colspan = salonsayisi + 1;
            cell2.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell2);
            // This corner label plus one heading per hall makes a full row of salonsayisi + 1
            // cells.
            table.AddCell(cellgoster(LocalStringTable.StringLookup.Get(18712), LocalStringTable.StringLookup.Get(14560)));
            foreach (object o in salonlar)
            { 
                table.AddCell(cellgoster(o.ToString(), LocalStringTable.StringLookup.Get(14742)));
            }
            // Each grid row adds its label from cell 2, then one cell per entry in sinavlar, so
            // every data row is also salonsayisi + 1 cells wide. Cell 0 of the grid row and the
            // exam key together pick the figure placed in each cell.
            foreach (DataGridViewRow dr in dgraporSalonlar.Rows)
            {
                table.AddCell(cellgoster(dr.Cells[2].Value.ToString(), LocalStringTable.StringLookup.Get(14560)));
                foreach (object snv in sinavlar)
                {
                    // A fresh connection is opened for every row and exam pair, so a grid with R
                    // rows and H halls runs R × H queries here.
                    using (SQLiteConnection baglanti = new SQLiteConnection(anasayfa.cs))
                    {
                        baglanti.Open();
                        using (SQLiteCommand dagitimbul = new SQLiteCommand(LocalStringTable.StringLookup.Get(18734) + txtDagitimId.Text + LocalStringTable.StringLookup.Get(6608) + dr.Cells[0].Value.ToString()
                            + LocalStringTable.StringLookup.Get(19126) + snv.ToString() + LocalStringTable.StringLookup.Get(4586), baglanti))
                        {
                            using (SQLiteDataReader dagitimoku = dagitimbul.ExecuteReader())
                            {
                                dagitimoku.Read();
                                table.AddCell(cellgoster(dagitimoku[0].ToString(), LocalStringTable.StringLookup.Get(14742)));
                            }
                        }
                    }
                }
            }
            // The closing row repeats the per-exam query without the grid-row value in the filter,
            // giving one figure per hall under a single label.
            table.AddCell(cellgoster(LocalStringTable.StringLookup.Get(19158), LocalStringTable.StringLookup.Get(16390)));
            foreach (var item in sinavlar)
            {
                using (SQLiteConnection baglanti = new SQLiteConnection(anasayfa.cs))
                {
                    baglanti.Open();
                    using (SQLiteCommand dagitimbul = new SQLiteCommand(LocalStringTable.StringLookup.Get(18734) + txtDagitimId.Text + LocalStringTable.StringLookup.Get(19126) + item.ToString()
                            + LocalStringTable.StringLookup.Get(4586), baglanti))
                    {
                        using (SQLiteDataReader dagitimoku = dagitimbul.ExecuteReader())
                        {
                            dagitimoku.Read();
                            table.AddCell(cellgoster(dagitimoku[0].ToString(), LocalStringTable.StringLookup.Get(14742)));
                        }
                    }
                }
            }
            // The table is added and lisansetiket is called before Close, because nothing can be
            // written to the document once it is closed.
            document.Add(table);
            lisansetiket(writer, document);
            document.Close();
            // The stream is closed explicitly, ahead of the using disposal, so the PDF is fully
            // written before Process.Start hands the path to the system to open.
            fileStream.Close();
            System.Diagnostics.Process.Start(LocalStringTable.StringLookup.Get(18644));
        }
        private void btnSinavTakvimi_Click(object sender, EventArgs e)
        {
            // The report is built only when dgDagitimlar lists at least one distribution;
            // otherwise only a message is shown.
            if (dgDagitimlar.Rows.Count > 0)
            {
                Document takvimdoc = new Document();
                // The page is A4 rotated to landscape, and the table width of 800 is chosen to fit
                // that page.
                takvimdoc.SetPageSize(iTextSharp.text.PageSize.A4.Rotate());
                using FileStream fileStream = new FileStream(LocalStringTable.StringLookup.Get(19178), FileMode.Create, FileAccess.Write);
                PdfWriter w = PdfWriter.GetInstance(takvimdoc, fileStream);
                takvimdoc.Open();
                using (SQLiteConnection baglan = new SQLiteConnection(anasayfa.cs))
                {
                    baglan.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(LocalStringTable.StringLookup.Get(19214), baglan))
                    {
                        using (SQLiteDataReader dr = cmd.ExecuteReader())
                        {
                            // Each row of the outer query produces its own page and table. The
                            // outer reader stays open while sinifadet, subeler and dersbul open
                            // separate connections for that row's value.
                            while (dr.Read())
                            {
                                // There is one date column plus one column per count returned by
                                // sinifadet, so a value with 3 matching rows gives a 4-column
                                // table.
                                int sinifad = sinifadet(dr[0].ToString()) + 1;
                                takvimdoc.NewPage();
                                PdfPTable table = new PdfPTable(sinifad);
                                table.TotalWidth = 800f;
                                table.LockedWidth = true;
                                PdfPCell cell = cellgoster(anasayfa.okultanimi[0] + LocalStringTable.StringLookup.Get(14450) + anasayfa.okultanimi[1] + LocalStringTable.StringLookup.Get(14450) + anasayfa.okultanimi[2], LocalStringTable.StringLookup.Get(14742));
                                cell.Border = Rectangle.NO_BORDER;
                                cell.Colspan = sinifad;
                                cell.SetLeading(1f, 1f);
                                table.AddCell(cell);
                                PdfPCell cell1 = cellgoster(dr[0].ToString() + LocalStringTable.StringLookup.Get(19334), LocalStringTable.StringLookup.Get(14742));
                                cell1.Colspan = sinifad;
                                cell1.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.AddCell(cell1);
                                table.AddCell(cellgoster(LocalStringTable.StringLookup.Get(19386), LocalStringTable.StringLookup.Get(14560)));
                                // The array is sized to sinifad - 1, the same count sinifadet
                                // returned, so the headings and the cells in each row line up with
                                // the table's columns.
                                string[] subeliste = subeler(dr[0].ToString(), sinifad - 1);
                                foreach (var item in subeliste)
                                {
                                    table.AddCell(cellgoster(dr[0].ToString() + LocalStringTable.StringLookup.Get(130) + item, LocalStringTable.StringLookup.Get(14742)));
                                }
                                // Each distribution in the grid adds a row: the date from cell 2,
                                // re-parsed and formatted, then one dersbul result per heading.
                                // The distribution id from cell 0 is passed to each dersbul call.
                                foreach (DataGridViewRow dru in dgDagitimlar.Rows)
                                {
                                    table.AddCell(cellgoster(DateTime.Parse(dru.Cells[2].Value.ToString()).ToString(LocalStringTable.StringLookup.Get(14476)),
                                    LocalStringTable.StringLookup.Get(14560)));
                                    foreach (var item in subeliste)
                                    {
                                        table.AddCell(cellgoster(dersbul(dru.Cells[0].Value.ToString(), dr[0].ToString(), item), LocalStringTable.StringLookup.Get(14742)));
                                    }
                                }
                                takvimdoc.Add(table);
                                // lisansetiket runs once per page, after that page's table has
                                // been added.
                                lisansetiket(w, takvimdoc);
                            }
                        }
                    }
                }


                takvimdoc.Close();
                fileStream.Close();
                System.Diagnostics.Process.Start(LocalStringTable.StringLookup.Get(19178));
            }
            else
                MessageBox.Show(LocalStringTable.StringLookup.Get(19400));
        }
        /// <summary>
        /// Fills an array of length subeadet with column 0 of each returned row, in reader order.
        /// If fewer rows come back than subeadet, the remaining entries stay null.
        /// </summary>
        private string[] subeler(string sinif, int subeadet)
        {
            string[] subeler = new string[subeadet];
            int i = 0;
            using (SQLiteConnection baglan = new SQLiteConnection(anasayfa.cs))
            {
                baglan.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(LocalStringTable.StringLookup.Get(19460) + sinif + LocalStringTable.StringLookup.Get(19546), baglan))
                {
                    using (SQLiteDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            subeler[i++] = dr[0].ToString();
                        }
                    }
                }
            }
            return subeler;
        }
        /// <summary>
        /// Returns only the number of rows the query yields for sinif; no column values are read.
        /// The timetable uses this count both to size the table and to size the array from subeler.
        /// </summary>
        private int sinifadet(string sinif)
        {
            int adet = 0;
            using (SQLiteConnection baglan = new SQLiteConnection(anasayfa.cs))
            {
                baglan.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(LocalStringTable.StringLookup.Get(19608) + sinif + LocalStringTable.StringLookup.Get(19704), baglan))
                {
                    using (SQLiteDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            adet++;
                        }
                    }
                }
            }
            return adet;
        }
        /// <summary>
        /// Joins column 0 of every matching row, appending a looked-up separator after each one.
        /// The result is then cleaned up at both ends.
        /// </summary>
        private string dersbul(string dagitimid, string sinif, string sube)
        {
            string ders = "";
            using (SQLiteConnection baglan = new SQLiteConnection(anasayfa.cs))
            {
                baglan.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(LocalStringTable.StringLookup.Get(19738) + dagitimid + LocalStringTable.StringLookup.Get(20072) + sinif
                    + LocalStringTable.StringLookup.Get(5260) + sube + LocalStringTable.StringLookup.Get(14778), baglan))
                {
                    using (SQLiteDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            ders = ders + dr[0].ToString() + LocalStringTable.StringLookup.Get(20118);
                        }
                    }
                }
            }
            // Whitespace is trimmed first so that any commas at the very ends are exposed. The
            // second Trim then removes leading and trailing ',' characters only, leaving any
            // inside the text.
            ders = ders.Trim();
            ders = ders.Trim(new char[] { ',' });
            // When no rows matched, or only separators remained after trimming, a looked-up
            // placeholder is returned instead of an empty cell.
            if (ders == "") ders = LocalStringTable.StringLookup.Get(20126);
            return ders;
        }
    }
}
