/*
 * Builds PDF reports for an exam distribution from the form's room grid and the SQLite tables, and
 * also handles a few grid and selection actions. The combined-report handler goes through each
 * ticked room and writes three sections into one document: a signed attendance list, a seating
 * map, and then each seated student's own exam file, copied page by page. Both report handlers
 * write to workfile.pdf in the working directory, so each run replaces the previous output, and
 * the file is then started by name. Both reports take their distribution id from txtDagitimId,
 * which the double-click handler at the end fills in together with the name and date shown in the
 * headers.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.SQLite;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;

namespace SinavDagitimProgramiv2
{
    public partial class dagitimlar : Form
    {
        /// <summary>
        /// Stops with a message if sinavkontrol returns any text, since that text names the exams
        /// still to be saved, or if secimvarmi finds no ticked room in grid column 1. Otherwise
        /// every ticked room adds its list, its map and its exam copies, in that order, to one
        /// shared document.
        /// </summary>
        private void btnHepsiRapor_Click(object sender, EventArgs e)
        {
            string eksiksinavlar = sinavkontrol();
            if (eksiksinavlar != "")
            {
                MessageBox.Show("Lütfen önce şu sınavları kaydedin : " + eksiksinavlar);
                return;
            }
            if (!secimvarmi(dgraporSalonlar, 1))
            {
                MessageBox.Show("En az 1 tane rapor çıkarılacak salon seçmelisiniz. Üst kısma tıklayarak bütün '☑️' işaretlerini kaldırabilirsiniz, sonra seçmeniz yeterli olacaktır.");
                return;
            }
            // A single Document and PdfWriter serve all rooms. The writer is kept because the
            // seating map, the imported pages and lisansetiket all draw through it.
            Document document = new Document();

            using FileStream fs = new FileStream("workfile.pdf", FileMode.Create, FileAccess.Write);
            PdfWriter writer = PdfWriter.GetInstance(document, fs);
            document.Open();

            foreach (DataGridViewRow dgrv in dgraporSalonlar.Rows)
            {
                // Unticked rooms are skipped. The tick value is read back as text and parsed as a
                // bool, so it has to read True or False.
                if (!bool.Parse(dgrv.Cells[1].Value.ToString())) continue;
                // i is the seat number, and sutunsayisi, satirsayisi and siradakiogrenci give the seat map
                // shape read from columns 3 to 5 of the room row.
                short i, sutunsayisi, satirsayisi, siradakiogrenci;

                // First section: the attendance list for this room, with its own connection that
                // is closed when the section ends.
                using (SQLiteConnection baglan = new SQLiteConnection(anasayfa.cs))
                {
                    baglan.Open();
                    // The reader below is indexed by position, so the column order here matters: 0
                    // and 1 are the names, 2 the class, 4 the student number, 5 the seat number
                    // and 6 the exam id. Rows are sorted by class, then surname, then first name.
                    using (SQLiteCommand cmd = new SQLiteCommand("select adi, soyadi, dagbilgileri.sinif_id, sube, no, dagbilgileri.salon_sira_no, ogrenciler.sinav from salonogrenciler dagbilgileri,ogrenciler where dagbilgileri.dagitim_id = @dagitimid and dagbilgileri.salon_id = @salon and dagbilgileri.ogrenci_no=ogrenciler.id order by dagbilgileri.sinif_id,ogrenciler.soyadi,ogrenciler.adi", baglan))
                    {
                        cmd.Parameters.AddWithValue("@dagitimid", txtDagitimId.Text);
                        cmd.Parameters.AddWithValue("@salon", dgrv.Cells[0].Value.ToString());
                        // Each room's list starts on a fresh page.
                        document.NewPage();
                        PdfPTable table = new PdfPTable(7);
                        table.TotalWidth = 550f;
                        // The seven widths add up to 700 and are applied as proportions of the
                        // locked 550-point total. For example, the name column gets 550 × 250 /
                        // 700 ≈ 196 points.
                        float[] widths = new float[] { 40f, 60f, 40f, 250f, 150f, 80f, 80f };
                        table.SetWidths(widths);
                        table.LockedWidth = true;
                        // The school line spans 4 of the 7 columns and the date line spans the
                        // other 3, so together they fill exactly one header row.
                        PdfPCell cell = cellgoster(anasayfa.okultanimi[0] + " " + anasayfa.okultanimi[1] + " " + anasayfa.okultanimi[2], "BOLD");
                        cell.Border = Rectangle.NO_BORDER;
                        cell.Colspan = 4;
                        table.AddCell(cell);
                        PdfPCell cell2 = cellgoster(dateTarih.Value.ToString("dd/MM/yyyy") + "     " + txtDagitimAdi.Text, "BOLD");
                        cell2.Colspan = 3;
                        cell2.Border = Rectangle.NO_BORDER;
                        table.AddCell(cell2);
                        PdfPCell cell3 = cellgoster(dgrv.Cells[2].Value.ToString() + " NOLU SALON SINAV LİSTESİ", "UNDERLINE");
                        cell3.Colspan = 7;
                        cell3.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(cell3);
                        table.AddCell(cellgoster("Sıra", "UNDERLINE"));
                        table.AddCell(cellgoster("No", "UNDERLINE"));
                        table.AddCell(cellgoster("Sınıf", "UNDERLINE"));
                        table.AddCell(cellgoster("Adı Soyadı", "BOLD"));
                        table.AddCell(cellgoster("Sınav", "UNDERLINE"));
                        table.AddCell(cellgoster("Yer No", "UNDERLINE"));
                        table.AddCell(cellgoster("İmza", "UNDERLINE"));
                        using (SQLiteDataReader oku = cmd.ExecuteReader())
                        {
                            while (oku.Read())
                            {
                                // sinavbilgi turns the exam id into a string array. Its index 1
                                // goes into the exam column after kisalt with 20, and its index 0
                                // is used in the room's exam summary below.
                                string[] sinavbilgileri = sinavbilgi(oku[6].ToString());
                                table.AddCell(cellgoster(oku[5].ToString(), "UNDERLINE"));
                                table.AddCell(cellgoster(oku[4].ToString(), "UNDERLINE"));
                                table.AddCell(cellgoster(oku[2].ToString(), "UNDERLINE"));
                                table.AddCell(cellgoster(anasayfa.adisoyadikisalt(oku[0].ToString() + " " + oku[1].ToString()), "BOLD"));
                                table.AddCell(cellgoster(kisalt(sinavbilgileri[1], 20), "UNDERLINE"));
                                // The place-number cell is written empty and the signature cell
                                // holds only spaces, so both print with no text in every row.
                                table.AddCell(cellgoster("", "UNDERLINE"));
                                table.AddCell(cellgoster("                                                        ", "UNDERLINE"));
                            }
                        }
                        // Builds one summary line of the room's exam and class pairs. Each pair
                        // adds "(a-b)[Sınıf:c] ,", and the Trim removes commas only at the ends.
                        // For two pairs this leaves "(a-b)[Sınıf:9] ,(c-d)[Sınıf:10] " with a
                        // trailing space, and a room with no rows gives an empty cell.
                        string salonsinavlari = "";
                        // DISTINCT returns each exam and class combination once, so a class with
                        // two exams in the room yields two pairs.
                        using (SQLiteCommand cmdsinavlar = new SQLiteCommand("select distinct ogrenciler.sinav, dagbilgileri.sinif_id from dagitimlar,salonogrenciler dagbilgileri,ogrenciler where dagitimlar.dagitim_id=@dagitimid and dagbilgileri.salon_id=@salon and dagitimlar.dagitim_id = dagbilgileri.dagitim_id and ogrenciler.id = dagbilgileri.ogrenci_no", baglan))
                        {
                            cmdsinavlar.Parameters.AddWithValue("@dagitimid", txtDagitimId.Text);
                            cmdsinavlar.Parameters.AddWithValue("@salon", dgrv.Cells[0].Value.ToString());
                            using (SQLiteDataReader sinavoku = cmdsinavlar.ExecuteReader())
                            {
                                while (sinavoku.Read())
                                {
                                    string[] sinavbilgileri = sinavbilgi(sinavoku[0].ToString());
                                    salonsinavlari += "(" + sinavbilgileri[0] + "-" + sinavbilgileri[1] + ")[Sınıf:" + sinavoku[1].ToString() + "] ,";
                                }
                            }
                        }
                        salonsinavlari = salonsinavlari.Trim(',');
                        PdfPCell cell4 = cellgoster(salonsinavlari, "BOLD");
                        cell4.Colspan = 7;
                        cell4.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(cell4);
                        // The supervisor name comes from ogretmenadi for this distribution and
                        // room. The 40-point padding sets the name well apart from the table.
                        PdfPCell cell5 = cellgoster("Gözetmen : " + ogretmenadi(txtDagitimId.Text, dgrv.Cells[0].Value.ToString()), "UNDERLINE");
                        cell5.Colspan = 7;
                        cell5.Border = Rectangle.NO_BORDER;
                        cell5.Padding = 40f;
                        cell5.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(cell5);
                        document.Add(table);
                        // lisansetiket is called once each section has been added, here and after
                        // the map and after every copied exam page.
                        lisansetiket(writer, document);
                    }
                }
                // Second section: the seating map begins on a page of its own.
                document.NewPage();
                // Seats are numbered from 1 across the whole room, running block by block. With
                // sutunsayisi=3, satirsayisi=5 and siradakiogrenci=2 the map holds 30 seats, and block s
                // covers seats s*10+1 to s*10+10.
                i = 1;
                // Grid columns 3, 4 and 5 hold the block count, the rows per block and the seats
                // per row. Text that is not a number makes short.Parse throw.
                sutunsayisi = short.Parse(dgrv.Cells[3].Value.ToString());
                satirsayisi = short.Parse(dgrv.Cells[4].Value.ToString());
                siradakiogrenci = short.Parse(dgrv.Cells[5].Value.ToString());
                PdfPTable table4 = new PdfPTable(2);
                table4.WidthPercentage = 100;
                PdfPCell cell6 = cellgoster(anasayfa.okultanimi[0] + " " + anasayfa.okultanimi[1] + " " + anasayfa.okultanimi[2], "BOLD");
                cell6.Border = Rectangle.NO_BORDER;
                table4.AddCell(cell6);
                PdfPCell cell7 = cellgoster(dateTarih.Value.ToString("dd/MM/yyyy") + "     " + txtDagitimAdi.Text, "BOLD");
                cell7.Border = Rectangle.NO_BORDER;
                table4.AddCell(cell7);
                PdfPCell cell8 = cellgoster(dgrv.Cells[2].Value.ToString() + " No'lu Sınav Yer Örgüsü", "UNDERLINE");
                cell8.Colspan = 2;
                cell8.HorizontalAlignment = Element.ALIGN_CENTER;
                cell8.Border = Rectangle.NO_BORDER;
                cell8.Padding = 10;
                table4.AddCell(cell8);
                document.Add(table4);

                // The outer table has one column per block (sutunsayisi), and each block is a nested
                // table.
                PdfPTable raporTablosu = new PdfPTable(sutunsayisi);
                raporTablosu.WidthPercentage = 100;
                raporTablosu.DefaultCell.Padding = 10;
                raporTablosu.DefaultCell.BorderWidth = 0;

                // One nested table is built per block. i is not reset between blocks, so the seat
                // numbering carries on from one block to the next.
                for (int s = 0; s < sutunsayisi; s++)
                {
                    // The nested table has siradakiogrenci columns, so its cells wrap into satirsayisi rows
                    // of siradakiogrenci seats.
                    PdfPTable blok = new PdfPTable(siradakiogrenci);
                    for (int j = 0; j < satirsayisi; j++)
                    {
                        for (int k = 0; k < siradakiogrenci; k++)
                        {
                            // oturanibul is asked about seat i. Index 3 of its result names a .jpg
                            // under resimler beside the executable, and indexes 0 to 2 are printed
                            // after the seat number.
                            string[] yerbilgisi = oturanibul(txtDagitimId.Text, dgrv.Cells[0].Value.ToString(), i.ToString());
                            string resimadresi = System.Windows.Forms.Application.StartupPath + @"\resimler\" + yerbilgisi[3] + ".jpg";
                            // When the picture exists, it is scaled to fit a 40 × 40 box and
                            // stacked above the text label in a one-column table. Otherwise only
                            // the label is shown, and an empty index 0 marks the seat as not in
                            // use.
                            if (File.Exists(resimadresi))
                            {
                                iTextSharp.text.Image resim = iTextSharp.text.Image.GetInstance(resimadresi);
                                resim.ScaleToFit(40f, 40f);
                                PdfPCell cell9 = new PdfPCell(resim);
                                cell9.Border = Rectangle.NO_BORDER;
                                cell9.FixedHeight = 40f;
                                cell9.HorizontalAlignment = Element.ALIGN_CENTER;
                                PdfPTable resimblok = new PdfPTable(1);
                                resimblok.AddCell(cell9);
                                resimblok.AddCell(cellgoster(i + "-" + yerbilgisi[0] + "-" + yerbilgisi[1] + "-" + yerbilgisi[2], "UNDERLINE"));
                                blok.AddCell(resimblok);
                            }
                            else
                            {
                                if (yerbilgisi[0] == "") blok.AddCell(cellgoster(i + "-Kullanılmıyor", "UNDERLINE"));
                                else blok.AddCell(cellgoster(i + "-" + yerbilgisi[0] + "-" + yerbilgisi[1] + "-" + yerbilgisi[2], "UNDERLINE"));
                            }
                            i++;
                        }
                    }
                    // The outer table has sutunsayisi columns and receives exactly sutunsayisi
                    // blocks, so all blocks sit side by side in one row.
                    raporTablosu.AddCell(blok);
                }
                document.Add(raporTablosu);
                lisansetiket(writer, document);

                // Third section: for each student in the room, that student's exam file is
                // appended to the document.
                using (SQLiteConnection baglan = new SQLiteConnection(anasayfa.cs))
                {
                    baglan.Open();
                    // The inner join with dersler supplies the lesson name in column 0 and leaves
                    // out students whose exam id has no dersler row. Column 8 is the exam id and
                    // is used to find the file.
                    using (SQLiteCommand cmd = new SQLiteCommand("select sinavlar.dersadi,sinif_id,sube,dagbilgileri.salon_id,adi,soyadi,no,salon_sira_no,ogrenciler.sinav from salonogrenciler dagbilgileri, ogrenciler, dersler sinavlar  where dagbilgileri.dagitim_id=@dagitimid and dagbilgileri.salon_id = @salon and dagbilgileri.ogrenci_no=ogrenciler.id and ogrenciler.sinav = sinavlar.id order by dagbilgileri.sinif_id,ogrenciler.soyadi,ogrenciler.adi", baglan))
                    {//sınav sıra raporı
                        cmd.Parameters.AddWithValue("@dagitimid", txtDagitimId.Text);
                        cmd.Parameters.AddWithValue("@salon", dgrv.Cells[0].Value.ToString());
                        using (SQLiteDataReader oku = cmd.ExecuteReader())
                        {
                            while (oku.Read())
                            {
                                string[] sinavbilgileri = sinavbilgi(oku[8].ToString());
                                // These ten values are handed to OnEndPage for every page copied
                                // for this student.
                                string[] cikislar = new string[] { oku[0].ToString(), oku[1].ToString(), oku[2].ToString(), oku[3].ToString(), oku[4].ToString(), oku[5].ToString(), oku[6].ToString(), oku[7].ToString(), sinavbilgileri[0], sinavbilgileri[1] };
                                string raporAdresi = @"sinavrapor\" + oku[8].ToString() + ".pdf";
                                // The source file is looked up by exam id under sinavrapor,
                                // relative to the working directory. It is opened once per
                                // student, even when several students in the room share an exam.
                                PdfReader kapakreader = new PdfReader(raporAdresi);
                                int pageCount = kapakreader.NumberOfPages;
                                int realpage = kapakreader.NumberOfPages;
                                bool tekkapak = false;
                                // An odd page count is rounded up to even. For example, 3 pages
                                // give pageCount 4 with tekkapak set, so pages 1 to 3 are copied
                                // and pass 4 adds a blank page, which keeps every student's part
                                // an even number of pages long.
                                if (pageCount % 2 == 1)
                                {
                                    pageCount += 1;
                                    tekkapak = true;
                                }
                                var contentByte = writer.DirectContent;
                                for (int p = 1; p <= pageCount; p++)
                                {
                                    if (tekkapak && p == pageCount)
                                    {
                                        document.NewPage();
                                        PdfContentByte bosicerik = writer.DirectContent;
                                        // iText ignores NewPage on a page with no content, so an
                                        // empty string is drawn to make the blank page count.
                                        bosicerik.BeginText();
                                        bosicerik.SetFontAndSize(BaseFont.CreateFont(BaseFont.TIMES_ROMAN, "Cp1254", false), 8.0F);
                                        bosicerik.ShowTextAligned(Element.ALIGN_RIGHT, "", 0.0f, 0.0f, 0);
                                        bosicerik.EndText();
                                        continue;
                                    }
                                    document.NewPage();
                                    PdfImportedPage importedPage = writer.GetImportedPage(kapakreader, p);
                                    // The imported page is placed at the origin at its original
                                    // size.
                                    contentByte.AddTemplate(importedPage, 0, 0);
                                    // The label is "page/real total", for example "2/3", so the
                                    // blank padding page is never counted. It is stamped only when
                                    // index 0 from sinavbilgi is not empty.
                                    if (sinavbilgileri[0] != "")
                                    {
                                        OnEndPage(writer, document, p.ToString() + "/" + realpage.ToString(), cikislar);
                                    }
                                    lisansetiket(writer, document);
                                }
                                // The pages are copied now, so the exam file is let go.
                                writer.FreeReader(kapakreader);
                                kapakreader.Close();
                            }

                        }
                    }

                }
            }
            // Closing the document writes the finished PDF to the stream. Only after that is the
            // file complete enough to open.
            document.Close();
            fs.Close();

            // The output is started by its file name in the working directory.
            Process.Start("workfile.pdf");
        }

        /// <summary>
        /// Writes a one-page supervisor list. It has a row for every room in the grid, whether
        /// ticked or not, and k numbers the rows from 1.
        /// </summary>
        private void btnGozetmenList_Click(object sender, EventArgs e)
        {
            Document document = new Document();
            using FileStream fs = new FileStream("workfile.pdf", FileMode.Create, FileAccess.Write);
            PdfWriter writer = PdfWriter.GetInstance(document, fs);
            document.Open();
            document.NewPage();
            PdfPTable table = new PdfPTable(3);
            table.TotalWidth = 550f;
            // The widths 30, 100 and 200 are proportions of the locked 550 points, so the
            // supervisor column gets about 333 points.
            float[] widths = new float[] { 30f, 100f, 200f };
            table.SetWidths(widths);
            table.LockedWidth = true;
            PdfPCell cell = cellgoster(anasayfa.okultanimi[0] + " " + anasayfa.okultanimi[1] + " " + anasayfa.okultanimi[2], "BOLD");
            cell.Border = Rectangle.NO_BORDER;
            cell.Colspan = 2;
            // SetLeading(1f, 1f) sets the line spacing to 1 point plus 1 × the font size.
            cell.SetLeading(1f, 1f);
            table.AddCell(cell);
            PdfPCell cell2 = cellgoster(dateTarih.Value.ToString("dd/MM/yyyy") + "     " + txtDagitimAdi.Text, "BOLD");
            cell2.Colspan = 1;
            cell2.Border = Rectangle.NO_BORDER;
            table.AddCell(cell2);
            PdfPCell cell3 = cellgoster("GÖZETMEN LİSTESİ", "UNDERLINE");
            cell3.Colspan = 3;
            cell3.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell3);
            table.AddCell(cellgoster("Sıra", "UNDERLINE"));
            table.AddCell(cellgoster("No", "UNDERLINE"));
            table.AddCell(cellgoster("Gözetmen", "BOLD"));
            int k = 1;
            foreach (DataGridViewRow dgr in dgraporSalonlar.Rows)
            {
                table.AddCell(cellgoster(k++.ToString(), "UNDERLINE"));
                table.AddCell(cellgoster(dgr.Cells[2].Value.ToString(), "UNDERLINE"));
                string gozetmen = "";
                using (SQLiteConnection baglan = new SQLiteConnection(anasayfa.cs))
                {
                    baglan.Open();
                    // Skips rows whose gozetmen is empty or '0' and reads only the first row
                    // returned. A room with no such row gets an empty supervisor cell.
                    using (SQLiteCommand cmd = new SQLiteCommand("select gozetmen from salonogrenciler where dagitim_id = @dagitimid and salon_id = @salon and gozetmen not in ('', '0')", baglan))
                    {
                        cmd.Parameters.AddWithValue("@dagitimid", txtDagitimId.Text);
                        cmd.Parameters.AddWithValue("@salon", dgr.Cells[0].Value.ToString());
                        using (SQLiteDataReader oku = cmd.ExecuteReader())
                        {
                            if (oku.Read())
                            {
                                gozetmen = oku[0].ToString();
                            }
                        }
                    }
                }
                table.AddCell(cellgoster(gozetmen, "BOLD"));
            }
            document.Add(table);
            lisansetiket(writer, document);
            document.Close();
            fs.Close();
            Process.Start("workfile.pdf");
        }

        /// <summary>
        /// Clears the student grid only after a Yes answer. No is the default button, and the total
        /// label is refreshed from the grid's own row count.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // DataGridView' daki tüm satırları silme
            if (dgOgrenciEkle.Rows.Count <= 0) return;
            DialogResult soru = MessageBox.Show("Tüm satırları silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (soru == DialogResult.Yes)
            {
                this.dgOgrenciEkle.Rows.Clear();
                TotalStudents = dgOgrenciEkle.Rows.Count;
                this.lblToplamOgrenci.Text = "Toplam ÖĞrenci : " + TotalStudents;
                MessageBox.Show("Başarıyla tüm öğrenciler silindi.");
            }
        }

        private void dgSinifEkle_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgSinifEkle_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Copies column 2 of the first selected row into every row with the same column 0 value,
        /// the selected row included. This needs at least one selected row.
        /// </summary>
        private void btnSecimiSinifaUygula_Click(object sender, EventArgs e)
        {
            string sinif = dgSinifEkle.SelectedRows[0].Cells[0].Value.ToString();
            foreach (DataGridViewRow dgrv in dgSinifEkle.Rows)
            {
                if (dgrv.Cells[0].Value.ToString() == sinif)
                {
                    dgrv.Cells[2].Value = dgSinifEkle.SelectedRows[0].Cells[2].Value;
                }
            }
        }

        /// <summary>
        /// Shows or hides the distribution list. The empty-list message appears on both showing and
        /// hiding whenever the list has no rows.
        /// </summary>
        private void btnDagitimSec_Click(object sender, EventArgs e)
        {
            dgDagitimlar.Visible = !dgDagitimlar.Visible;
            if (dgDagitimlar.Visible) dgDagitimlar.Focus();
            if (dgDagitimlar.Rows.Count == 0)
            {
                MessageBox.Show("Güncellenmesi gereken dağıtımınız bulunamadı. Eğer güncellenmesi gereken dağıtım varsa onu listede bulamıyorsanız listeyi yenilemek için tekrar üzerine tıklayın.");
            }
        }

        /// <summary>
        /// Loads the selected distribution into the form: the id, name and date come from cells 0
        /// to 2, and the date text is parsed with DateTime.Parse. salonYukle, dagitimlistele and
        /// yerlesmeyenhesapla then run in that order after the id is set.
        /// </summary>
        private void dgDagitimlar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgDagitimlar.Rows.Count > 0)
            {
                gboxDagitimlar.Visible = true;
                txtDagitimId.Text = dgDagitimlar.SelectedRows[0].Cells[0].Value.ToString();
                txtDagitimAdi.Text = dgDagitimlar.SelectedRows[0].Cells[1].Value.ToString();
                dateTarih.Value = DateTime.Parse(dgDagitimlar.SelectedRows[0].Cells[2].Value.ToString());
                salonYukle();
                dagitimlistele();
                dgDagitimlar.Visible = false;
                this.lblSecimUyari.Visible = false;
                yerlesmeyenhesapla();
            }
        }
    }
}
