/*
 * Builds three PDF reports for one seat distribution: a seating plan for each hall, a sign-in
 * sheet for each hall, and an entry list for each class. Each button handler first uses secimvarmi
 * to require at least one ticked grid row. It then writes a PDF with a fixed name to the working
 * directory, starting a new page for each ticked row. Each page's data comes from SQLite through
 * anasayfa.cs, filtered by the id in txtDagitimId, and the finished file is opened. Every text
 * cell is built by cellgoster, so numFontSize drives the size of every report.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;
using System.Diagnostics;
using iTextSharp.text;
using iTextSharp.text.pdf;
namespace SinavDagitimProgramiv2
{
    public partial class dagitimlar : Form
    {
        /// <summary>
        /// Looks up the student at one seat of one hall for one distribution and returns four
        /// display strings: student number, class-and-name label, exam text, and class id. Only the
        /// first matching row is read. When no seat row matches, all four slots stay empty strings;
        /// btnSalonPlanları_Click shows such a desk as empty.
        /// </summary>
        public String[] oturanibul(String dagitimid, String salonid, String sirano)
        {
            using (SQLiteConnection baglanti = new SQLiteConnection(anasayfa.cs))
            {
                baglanti.Open();
                // The LEFT JOIN keeps seat rows whose student id has no match in ogrenciler; their
                // student fields read as null and turn into empty text through ToString.
                // ogrenciler.sinav appears twice, and column 9 is the second copy.
                string sorgu = "select ogrenciler.adi,ogrenciler.soyadi,ogrenciler.no,ogrenciyeri.sinif_id,ogrenciyeri.salon_sira_no,ogrenciyeri.salon_id,ogrenciler.sube,ogrenciler.cinsiyet,ogrenciler.sinav,ogrenciler.sinav from salonogrenciler ogrenciyeri LEFT JOIN ogrenciler on ogrenciyeri.ogrenci_no=ogrenciler.id where ogrenciyeri.dagitim_id=@dagitimid and ogrenciyeri.salon_id=@salonid and ogrenciyeri.salon_sira_no=@sirano";
                using (SQLiteCommand cmd = new SQLiteCommand(sorgu, baglanti))
                {
                    cmd.Parameters.AddWithValue("@dagitimid", dagitimid);
                    cmd.Parameters.AddWithValue("@salonid", salonid);
                    cmd.Parameters.AddWithValue("@sirano", sirano);
                    using (SQLiteDataReader dr = cmd.ExecuteReader())
                    {
                        // Four slots are always returned, so callers may index 0 to 3 without
                        // checking the length.
                        String[] oturan = { "", "", "","" };
                        if (dr.Read())
                        {
                            // dr[9], the exam id, is passed to sinavbilgi, and its first two parts form slot 2.
                            String[] sinavbilg = sinavbilgi(dr[9].ToString());
                            oturan[0] = dr[2].ToString();
                            // Long student numbers are clipped to keep the desk cell narrow. A
                            // 15-character value keeps its first 12 characters and gains "...", so
                            // it shows as 15 characters in all.
                            if (oturan[0].Length > 12)
                            {
                                oturan[0] = oturan[0].Substring(0, 12) + "...";
                            }
                            // Gives text of the form "class-first last", built from columns 3, 0
                            // and 1.
                            oturan[1] = dr[3].ToString() + "-" + dr[0].ToString() + " " + dr[1].ToString();
                            oturan[2] = sinavbilg[0] + " " + sinavbilg[1];
                            // The raw class id is returned on its own because the seating plan
                            // uses it as an image file name under Resources.
                            oturan[3] = dr[3].ToString();
                        }
                        return oturan;

                    }
                }


            }
        }
        /// <summary>
        /// Writes salonplan.pdf with one seating-plan page for each hall ticked in column 1 of
        /// dgraporSalonlar. Column 0 holds the hall id passed to oturanibul, column 2 the hall
        /// label, and columns 3 to 5 the layout counts.
        /// </summary>
        private void btnSalonPlanları_Click(object sender, EventArgs e)
        {
            if (secimvarmi(dgraporSalonlar, 1))
            {
                Document doc = new iTextSharp.text.Document();
                using FileStream fs = new FileStream("salonplan.pdf", FileMode.Create);
                PdfWriter pdfWriter = PdfWriter.GetInstance(doc, fs);
                doc.Open();
                foreach (DataGridViewRow r in dgraporSalonlar.Rows)
                {
                    // Every row's cell 1 must hold text that Boolean.Parse accepts ("True" or
                    // "False"); any other value, or a null cell, makes the handler throw.
                    if (Boolean.Parse(r.Cells[1].Value.ToString()))
                    {
                      doc.NewPage();
                        int oturanno = 1;
                        // Int16.Parse limits each count to the short range; values outside it, or
                        // non-numeric text, throw before anything is drawn for this hall.
                        int sutunsayisi = Int16.Parse(r.Cells[3].Value.ToString());
                        int satirsayisi = Int16.Parse(r.Cells[4].Value.ToString());
                        int siradakiogrenci = Int16.Parse(r.Cells[5].Value.ToString());
                        // A two-column header table borderless on top: school text on the left,
                        // date and distribution name on the right, then a title spanning both
                        // columns.
                        PdfPTable baslik = new PdfPTable(2);
                        baslik.WidthPercentage = 100;
                        PdfPCell hedeftekst = cellgoster(anasayfa.okultanimi[0] + " " + anasayfa.okultanimi[1] + " " + anasayfa.okultanimi[2], "sol");
                        hedeftekst.Border = Rectangle.NO_BORDER;
                        baslik.AddCell(hedeftekst);
                        PdfPCell tarih = cellgoster(dateTarih.Value.ToString("dd.MM.yyyy") + " Tarihli " + txtDagitimAdi.Text, "sag");
                        tarih.Border = Rectangle.NO_BORDER;
                        baslik.AddCell(tarih);
                        PdfPCell cell = cellgoster(r.Cells[2].Value.ToString() + " NOLU SALONUN OTURMA DÜZENİ PLANI", "orta");
                        cell.Colspan = 2;
                        cell.HorizontalAlignment = Element.ALIGN_CENTER;
                        cell.Border = Rectangle.NO_BORDER;
                        cell.Padding = 10;


                        baslik.AddCell(cell);
                        doc.Add(baslik);
                        // The outer table gets one column per value in cell 3 of the selected row.
                        // Each of those cells holds a nested table of satirsayisi × siradakiogrenci seat
                        // cells. The nested table has siradakiogrenci columns, so each group fills
                        // whole rows of that table.
                        PdfPTable table = new PdfPTable(sutunsayisi);
                        table.WidthPercentage = 100;
                        table.DefaultCell.Padding = 10;
                        table.DefaultCell.BorderWidth = 0;
                        // The group loop is outermost, so oturanno runs through every row of one
                        // group before the next group starts. With 2 groups, 5 rows and 3 desks,
                        // the first group holds seats 1 to 15 and the second starts at 16. Each
                        // desk costs one database query through oturanibul.
                        for (int m = 0; m < sutunsayisi; m++)
                        {
                            // Each group's desks form a nested table, and the whole nested table
                            // goes into one cell of the outer table.
                            PdfPTable ic = new PdfPTable(siradakiogrenci);
                            for (int g = 0; g < satirsayisi; g++)
                            {
                                for (int m2 = 0; m2 < siradakiogrenci; m2++)
                                {

                                    // Seats are numbered row by row across every group, so
                                    // oturanno keeps counting across the column groups of one row
                                    // and across rows. It must match salon_sira_no for the
                                    // seat to be found. For example, with 2 groups of 3 desks, the
                                    // second row starts at seat 7.
                                    String[] oturanlar = oturanibul(txtDagitimId.Text, r.Cells[0].Value.ToString(), oturanno.ToString());
                                    // The image is chosen by class id, so every student of one
                                    // class gets the same picture.
                                    string imagePath = System.Windows.Forms.Application.StartupPath + @"/Resources/" + oturanlar[3] + ".jpg";
                                    if (System.IO.File.Exists(imagePath))
                                    {
                                        iTextSharp.text.Image resim = iTextSharp.text.Image.GetInstance(imagePath);
                                        // ScaleToFit keeps the aspect ratio within a 40 by 40 box,
                                        // which matches the 40-point fixed cell height below.
                                        resim.ScaleToFit(40, 40);
                                        
                                        PdfPCell hucre = new PdfPCell(resim);
                                        hucre.Border = Rectangle.NO_BORDER;
                                        hucre.FixedHeight = 40;
                                        hucre.HorizontalAlignment = Element.ALIGN_CENTER;
                                        // A one-column table stacks the image above the seat text
                                        // inside a single desk cell.
                                        PdfPTable imagetable = new PdfPTable(1);
                                        imagetable.AddCell(hucre);
                                        imagetable.AddCell(cellgoster(oturanno.ToString() + " " + oturanlar[0] + " " + oturanlar[1] + " " + oturanlar[2], "orta"));
                                        ic.AddCell(imagetable);
                                    }
                                    else
                                    {
                                        // An empty student number marks a desk with no one
                                        // assigned, printed as the seat number followed by "-BOŞ".
                                        if (oturanlar[0] == "")
                                        {
                                            ic.AddCell(cellgoster(oturanno.ToString() + "-BOŞ", "orta"));
                                        }
                                        else { ic.AddCell(cellgoster(oturanno.ToString() + " " + oturanlar[0] + " " + oturanlar[1] + " " + oturanlar[2], "orta")); }
                                    }
                                    oturanno = oturanno + 1;
                                }
                            }
                            // The nested table is added only after all its rows are filled, so it
                            // takes one cell of the outer table.
                            table.AddCell(ic);

                        }


                        doc.Add(table);
                        // Called once per hall page, after the layout table has been added to the
                        // document.
                        lisansetiket(pdfWriter, doc);

                    }
                }
                // Closing the document writes out the PDF before the viewer is started on the same
                // file name.
                doc.Close();

                
                System.Diagnostics.Process.Start("salonplan.pdf");
            }
            else
            {
                MessageBox.Show("En az 1 adet salon seçmelisiniz");
            }

        }

        /// <summary>
        /// Writes salonlistesi.pdf with one sign-in sheet for each hall ticked in dgraporSalonlar.
        /// Each sheet lists the students seated there, then the classes that have no student in
        /// this hall, then a line for the supervising teacher.
        /// </summary>
        private void btnsalonlisteleri_Click(object sender, EventArgs e)
        {
            if (secimvarmi(dgraporSalonlar, 1))
            {

                Document doc = new iTextSharp.text.Document();
                using FileStream fs = new FileStream("salonlistesi.pdf", FileMode.Create, FileAccess.Write);

                PdfWriter pdfWriter = PdfWriter.GetInstance(doc, fs);
                doc.Open();
                foreach (DataGridViewRow r in dgraporSalonlar.Rows)
                {

                    if (Boolean.Parse(r.Cells[1].Value.ToString()))
                    {
                        // A new connection is opened for each ticked hall and closed when its page
                        // is done.
                        using (SQLiteConnection baglanti = new SQLiteConnection(anasayfa.cs))
                        {
                            baglanti.Open();
                            // Rows are sorted by student number first, so the sheet follows
                            // student order rather than seat order. Column 0 and column 6 both
                            // read ogrenciler.sinav.
                            string sorgu = "select ogrenciler.sinav, ogrenciyeri.sinif_id, ogrenciler.no, ogrenciler.adi,ogrenciler.soyadi,ogrenciyeri.salon_sira_no,ogrenciler.sinav from salonogrenciler ogrenciyeri LEFT JOIN ogrenciler on ogrenciyeri.ogrenci_no=ogrenciler.id where ogrenciyeri.dagitim_id = @dagitimid and ogrenciyeri.salon_id = @salonid ORDER BY ogrenciler.no,ogrenciyeri.sinif_id,ogrenciler.soyadi";
                            using (SQLiteCommand cmd = new SQLiteCommand(sorgu, baglanti))
                            {
                                cmd.Parameters.AddWithValue("@dagitimid", txtDagitimId.Text);
                                cmd.Parameters.AddWithValue("@salonid", r.Cells[0].Value.ToString());
                                doc.NewPage();
                                PdfPTable table = new PdfPTable(7);

                                table.TotalWidth = 550f;

                                // SetWidths takes relative values, and the locked total of 550
                                // points is shared out in proportion. The values add up to 700, so
                                // the first column gets 40/700 × 550, about 31 points.
                                float[] widths = new float[] { 40f, 60f, 40f, 250f, 150f, 80f, 80f };

                                table.SetWidths(widths);

                                table.LockedWidth = true;
                                PdfPCell hedeftekst = cellgoster(anasayfa.okultanimi[0] + " " + anasayfa.okultanimi[1] + " " + anasayfa.okultanimi[2], "sol");
                                hedeftekst.Border = Rectangle.NO_BORDER;
                                // The header spans add up to the table's 7 columns (4 + 3), so the
                                // title row starts on a fresh row.
                                hedeftekst.Colspan = 4;
                                table.AddCell(hedeftekst);

                                PdfPCell tarih = cellgoster(dateTarih.Value.ToString("dd.MM.yyyy") + " Tarihli " + txtDagitimAdi.Text, "sag");
                                tarih.Colspan = 3;
                                tarih.Border = Rectangle.NO_BORDER;
                                table.AddCell(tarih);

                                PdfPCell cell = cellgoster(r.Cells[2].Value.ToString() + " NOLU SALONUN YOKLAMA ÇİZELGESİ", "orta");
                                cell.Colspan = 7;
                                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.AddCell(cell);
                                table.AddCell(cellgoster("Sıra No", "orta"));
                                table.AddCell(cellgoster("Ders Kodu", "orta"));
                                table.AddCell(cellgoster("Okul No", "orta"));
                                table.AddCell(cellgoster("Adı Soyadı", "sol"));
                                table.AddCell(cellgoster("Sınıfı", "orta"));
                                table.AddCell(cellgoster("İmza", "orta"));
                                table.AddCell(cellgoster("Açıklama", "orta"));


                                using (SQLiteDataReader dr = cmd.ExecuteReader())
                                {
                                    while (dr.Read())
                                    {
                                       // Only slot 1 of the sinavbilgi result is used on this
                                       // sheet, shortened to 20 characters by kisalt.
                                       String[] sinav = sinavbilgi(dr[6].ToString());
                                       // Each student adds exactly 7 cells, one full row: seat
                                       // number, exam with class id, school number, shortened
                                       // name, exam text, an empty signature box and fixed remark
                                       // text.
                                       table.AddCell(cellgoster(dr[5].ToString(), "orta"));
                                        table.AddCell(cellgoster(dr[0].ToString() + " " + dr[1].ToString(),"orta" ));
                                        table.AddCell(cellgoster(dr[2].ToString(),"orta"));
                                        table.AddCell(cellgoster(anasayfa.adisoyadikisalt(dr[3].ToString() + " " + dr[4].ToString()),"sol"));
                                        table.AddCell(cellgoster(kisalt(sinav[1],20),"orta"));
                                        table.AddCell(cellgoster("","orta"));
                                        table.AddCell(cellgoster("GELMEDİ","orta"));
                                    }
                                }
                                String eksik = "";
                                // Lists classes with no seat row in this hall for this
                                // distribution. The match works only if sinif_id is stored as
                                // sinif, a slash and sube. For example, class 9 with sube A is
                                // compared as "9/A".
                                string query2 = "select siniflar.sinif,siniflar.sube from siniflar where sinif || '/' || sube not in (select ogrenciyeri.sinif_id from salonogrenciler ogrenciyeri where ogrenciyeri.dagitim_id = @dagitimid and ogrenciyeri.salon_id=@salonid)";
                                
                                using (SQLiteCommand cmd2 = new SQLiteCommand(query2, baglanti))
                                {
                                    cmd2.Parameters.AddWithValue("@dagitimid", txtDagitimId.Text);
                                    cmd2.Parameters.AddWithValue("@salonid", r.Cells[0].Value.ToString());

                                    using (SQLiteDataReader dr2 = cmd2.ExecuteReader())
                                    {

                                        while (dr2.Read())
                                        {
                                            // Here sinavbilgi is given the class value from
                                            // siniflar, and the sube is added in parentheses after
                                            // its first two parts.
                                            String[] sinav = sinavbilgi(dr2[0].ToString());
                                            eksik = eksik + " " +sinav[0] +" "+ sinav[1] + "(" + dr2[1].ToString() + ")" + ", ";
                                            
                                            
                                        }

                                    }
                                }
                                // Each entry ends in ", ", so the spaces and commas at the end are
                                // removed together.
                                eksik = eksik.TrimEnd(' ', ',');
                                PdfPCell tablotkonu = cellgoster(eksik, "sol");

                                // The list of missing classes fills one full-width row below the
                                // student rows, even when the list is empty.
                                tablotkonu.Colspan = 7;
                                tablotkonu.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.AddCell(tablotkonu);
                                // ogretmenadi gets the distribution id and this hall's id, and its
                                // result goes under the heading. The 40-point padding leaves room
                                // below for a signature.
                                PdfPCell sinifogretmen = cellgoster("YOKLAMA SINIFI ÖĞRETMENİ \n"+ ogretmenadi(txtDagitimId.Text, r.Cells[0].Value.ToString()), "orta");
                                sinifogretmen.Colspan = 7;
                                sinifogretmen.Border = Rectangle.NO_BORDER;
                                sinifogretmen.Padding = 40f;
                                sinifogretmen.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.AddCell(sinifogretmen);
                                doc.Add(table);
                                lisansetiket(pdfWriter, doc);

                            }
                        }
                    }
                }


                doc.Close();
                // The stream is closed explicitly after doc.Close(); its using declaration closes it
                // too when a page fails.
                fs.Close();
               

                System.Diagnostics.Process.Start("salonlistesi.pdf");

            }
            else
            {
                MessageBox.Show("En az 1 adet salon seçmelisiniz");
            }

        }

        /// <summary>
        /// Writes sinifplan.pdf with one entry list for each class ticked in column 0 of
        /// dgraporSiniflar. Each list shows where every student of that class sits, and cell 1
        /// holds the class id used in the query.
        /// </summary>
        private void btnSinifListesi_Click(object sender, EventArgs e)
        {
            if (secimvarmi(dgraporSiniflar, 0))
            {

                Document doc = new iTextSharp.text.Document();
                using FileStream fs = new FileStream("sinifplan.pdf", FileMode.Create, FileAccess.Write);

                PdfWriter pdfWriter = PdfWriter.GetInstance(doc, fs);
                doc.Open();
                foreach (DataGridViewRow r in dgraporSiniflar.Rows)
                {

                    if (Boolean.Parse(r.Cells[0].Value.ToString()))
                    {
                        // The running number restarts at 1 for each class page.
                        int oturanno = 1;
                        using (SQLiteConnection baglanti = new SQLiteConnection(anasayfa.cs))
                        {
                            baglanti.Open();
                            // Rows come out in student number order, so the running number in the
                            // first column follows student numbers. The class is column 1 of the row.
                            string sorgu = "select ogrenciler.sinif,ogrenciler.adi,ogrenciler.adi || ' ' || ogrenciler.soyadi,ogrenciler.no,salonlar.salon_adi,ogrenciyeri.salon_sira_no from salonogrenciler ogrenciyeri LEFT JOIN ogrenciler on ogrenciyeri.ogrenci_no=ogrenciler.id LEFT JOIN salonlar on salonlar.id=ogrenciyeri.salon_id where ogrenciyeri.dagitim_id=@dagitimid and ogrenciyeri.sinif_id=@sinavid ORDER BY ogrenciler.no";
                            using (SQLiteCommand cmd = new SQLiteCommand(sorgu, baglanti))
                            {
                                cmd.Parameters.AddWithValue("@dagitimid", txtDagitimId.Text);
                                // The class id is matched against salonogrenciler.sinif_id, so it
                                // must use the same format as the stored values.
                                cmd.Parameters.AddWithValue("@sinavid", r.Cells[1].Value.ToString());
                                doc.NewPage();
                                PdfPTable table = new PdfPTable(5);

                                table.TotalWidth = 550f;

                                // Relative widths adding up to 480, spread over a locked 550
                                // points; the name column gets 300/480 × 550, about 344 points.
                                float[] widths = new float[] { 20f,  40f, 300f, 80f,40f };

                                table.SetWidths(widths);

                                table.LockedWidth = true;
                                PdfPCell hedeftekst = cellgoster(anasayfa.okultanimi[0] + " " + anasayfa.okultanimi[1] + " " + anasayfa.okultanimi[2], "sol");
                                hedeftekst.Border = Rectangle.NO_BORDER;
                                hedeftekst.Colspan = 3;
                                // Sets line spacing to 1 point plus 1 × font size, replacing the
                                // 1.5 × spacing set by cellgoster; a 10-point font gives 11
                                // points.
                                hedeftekst.SetLeading(1, 1);
                                table.AddCell(hedeftekst);

                                PdfPCell tarih = cellgoster(dateTarih.Value.ToString("dd.MM.yyyy") + " Tarihli " + txtDagitimAdi.Text, "sag");
                                tarih.Colspan = 2;
                                tarih.Border = Rectangle.NO_BORDER;
                                table.AddCell(tarih);

                                // Three plus two header columns and this five-column title keep
                                // each later row aligned to the table's 5 columns.
                                PdfPCell cell = cellgoster(r.Cells[1].Value.ToString() + " " + r.Cells[2].Value.ToString() + " sınıfı için sınav giriş tutanağı.", "orta");
                                cell.Colspan = 5;
                                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.AddCell(cell);
                                table.AddCell(cellgoster("Sıra No", "orta"));
                                table.AddCell(cellgoster("Okul No", "orta"));
                                table.AddCell(cellgoster("Adı Soyadı", "sol"));
                                table.AddCell(cellgoster("Sınav Yeri", "orta"));
                                table.AddCell(cellgoster("Sıra No", "orta"));


                                using (SQLiteDataReader dr = cmd.ExecuteReader())
                                {
                                    while (dr.Read())
                                    {
                                        // The increment comes after the value is read, so the
                                        // first student shows 1 and the count goes up by one for
                                        // each row returned.
                                        table.AddCell(cellgoster(oturanno++.ToString(), "orta"));
                                        table.AddCell(cellgoster(dr[3].ToString(), "orta"));
                                        // The full name is already joined in SQL as column 2, so
                                        // only the shortening step runs here.
                                        table.AddCell(cellgoster(anasayfa.adisoyadikisalt(dr[2].ToString()),"sol"));
                                        table.AddCell(cellgoster(dr[4].ToString(), "orta"));
                                        // Hall name and seat number come from the LEFT JOIN on
                                        // salonlar; a seat row with no matching hall prints an
                                        // empty hall name.
                                        table.AddCell(cellgoster(dr[5].ToString(), "orta"));
                                    }
                                }
                                doc.Add(table);
                                lisansetiket(pdfWriter, doc);

                            }
                        }
                    }
                }


                doc.Close();
                fs.Close();


                System.Diagnostics.Process.Start("sinifplan.pdf");

            }
            else
            {
                MessageBox.Show("En az 1 adet salon seçmelisiniz");
            }

        }
        /// <summary>
        /// Returns true at the first row whose cell secimcol parses as true. An empty grid, or one
        /// where no row is ticked, returns false, and the caller then shows a message instead of
        /// creating a PDF.
        /// </summary>
        private bool secimvarmi(DataGridView dg, int secimcol)
        {
            foreach (DataGridViewRow rowok in dg.Rows)
            {
                if (Boolean.Parse(rowok.Cells[secimcol].Value.ToString()))
                {


                    return true;

                }
            }

            return false;
        }
        /// <summary>
        /// Sets the tick cell of every row to the checkbox's state, whether ticked or not.
        /// </summary>
        private void komplesec(DataGridView dg, int secimcol, CheckBox chekim)
        {
            foreach (DataGridViewRow rowok in dg.Rows)
            {
                rowok.Cells[secimcol].Value = chekim.Checked;
            }
        }


        /// <summary>
        /// Makes a text cell in the report font at the size set in numFontSize. The position word
        /// picks the alignment: "orta" centre, "sol" left, "sag" right. Any other word keeps the
        /// cell's default alignment.
        /// </summary>
        private PdfPCell cellgoster(string text, string konum)
        {

            // The font is loaded again on every call from an AFM file relative to the working
            // directory. CP1254 is the Windows Turkish code page, which lets letters such as İ and
            // Ş map to glyphs, and false means the font is not embedded.
            BaseFont yazitipi = BaseFont.CreateFont("./bildiri/P052003l.afm", "CP1254", false);
            iTextSharp.text.Font normalfont = new iTextSharp.text.Font(yazitipi, (float)numFontSize.Value , iTextSharp.text.Font.NORMAL);

            PdfPCell xhucre = new PdfPCell(new Phrase(text, normalfont));

            if (konum == "orta") xhucre.HorizontalAlignment = Element.ALIGN_CENTER;
            if (konum == "sol") xhucre.HorizontalAlignment = Element.ALIGN_LEFT;
            if (konum == "sag") xhucre.HorizontalAlignment = Element.ALIGN_RIGHT;
            xhucre.Padding = 2.0f;
            // Line spacing is 1.5 × the font size with no fixed part; a 10-point size gives
            // 15-point lines.
            xhucre.SetLeading(0, 1.5f);
            return xhucre;
        }

        /// <summary>
        /// Works like cellgoster with a font 3 points smaller, so a size of 10 gives 7. It sets no
        /// leading, so the cell keeps its default line spacing.
        /// </summary>
        private PdfPCell cellkucuk(string text, string konum)
        {

            BaseFont yazitipi = BaseFont.CreateFont("./bildiri/P052003l.afm", "CP1254", false);
            iTextSharp.text.Font normalfont = new iTextSharp.text.Font(yazitipi, (float)numFontSize.Value - 3.0f, iTextSharp.text.Font.NORMAL);

            PdfPCell xhucre = new PdfPCell(new Phrase(text, normalfont));

            if (konum == "orta") xhucre.HorizontalAlignment = Element.ALIGN_CENTER;
            if (konum == "sol") xhucre.HorizontalAlignment = Element.ALIGN_LEFT;
            if (konum == "sag") xhucre.HorizontalAlignment = Element.ALIGN_RIGHT;
            xhucre.Padding = 2.0f;
            return xhucre;
        }
    }
}
