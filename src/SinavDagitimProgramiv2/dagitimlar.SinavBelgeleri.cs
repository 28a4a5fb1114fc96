/*
 * Handles one exam distribution's records and builds its printed PDF documents. The event handlers
 * delete a student's seat row, save the distribution's name and date, and give halls an
 * invigilator, either chosen by hand or at random. Each database step opens its own short-lived
 * SQLite connection on anasayfa.cs and is keyed by the distribution id in txtDagitimId. The two
 * report handlers walk the checked rows of a report grid, query the seat rows for each, write into
 * one rapor.pdf in the working directory and then pass that file to Process.Start. OnEndPage and
 * lisansetiket draw straight onto the writer's current page, so they have to be called after the
 * page they belong to has been started.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SinavDagitimProgramiv2
{
    public partial class dagitimlar : Form
    {

        private void btnSil_Click(object sender, EventArgs e)
        {
            // Button2 is the default button, so pressing Enter answers No and nothing is removed.
            DialogResult dialogResult = MessageBox.Show("Kaldırılsın mı ?", "İşlem onayı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.Yes)
            {
                using (var con = new SQLiteConnection(anasayfa.cs))
                {
                    con.Open();
                    using (var cmd = new SQLiteCommand(con))
                    {
                        // The student's seat row in this distribution is deleted.
                        cmd.CommandText = "Delete from salonogrenciler where rowid= @OgrenciId";
                        // Column 6 of the selected student row is the seat row. If no row is
                        // selected, SelectedRows[0] throws before anything is deleted.
                        cmd.Parameters.AddWithValue("@OgrenciId", dgOgrenciler.SelectedRows[0].Cells[6].Value.ToString());
                        cmd.ExecuteNonQuery();
                    }
                }
                // This runs only after the connection is disposed, so it sees the row already
                // deleted.
                yerlesmeyenhesapla();
                MessageBox.Show("Öğrenci başarı ile kaldırıldı");

                // Each assignment changes the value and so raises CheckedChanged. After the two
                // toggles the box is back where it was, but whatever that event drives has run
                // again over the new data.
                this.chkYerlesmeyen.Checked = !chkYerlesmeyen.Checked;
                this.chkYerlesmeyen.Checked = !chkYerlesmeyen.Checked;
            }
        }

        private void dgOgrenciler_SelectionChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Overwrites the name and date of the distribution whose id is in txtDagitimId, then
        /// reloads so the form shows the stored values.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            using (var con = new SQLiteConnection(anasayfa.cs))
            {
                con.Open();
                using (var cmd = new SQLiteCommand(con))
                {
                    cmd.CommandText = "Update dagitimlar Set dagitim_adi =@DagitimAdi, dagitim_tarihi = @Tarih Where dagitim_id = @Id";
                    cmd.Parameters.AddWithValue("@Id", txtDagitimId.Text);
                    cmd.Parameters.AddWithValue("@DagitimAdi", txtDagitimAdi.Text);
                    // The date is stored as text, with a two-digit day and month and a four-digit
                    // year joined by dots, and not as a date value.
                    cmd.Parameters.AddWithValue("@Tarih", dateTarih.Value.ToString("dd.MM.yyyy"));
                    cmd.ExecuteNonQuery();
                    MessageBox.Show("Kayıt değişiklikleri tamamlandı");
                }
            }


            dagitimYukle();
            // The show handler is called with null sender and args, so it must not read either of
            // them.
            btnDagitimGoster_Click(null, null);
        }

        private void btnGozetmen_Click(object sender, EventArgs e)
        {

            // The panel is moved to a fixed spot and toggled, so a second click hides it again.
            pnlGozetmen.Top = 50;
            pnlGozetmen.Left = 100;
            pnlGozetmen.Visible = !pnlGozetmen.Visible;

            // The teacher list is reloaded on every click, even when the click hides the panel.
            dgGozetmenOgretmenlerListele();

            // The info label is only ever made visible here. It stays shown after the list gains
            // rows.
            if (dgGozetmenOgretmenler.Rows.Count == 0)
            {
                lblOgretmenBilgi.Visible = true;
            }

        }

        private void btnGozetmenKapat_Click(object sender, EventArgs e)
        {
            pnlGozetmen.Visible = false;
        }

        private void dgSiniflar_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnRaporlar_Click(object sender, EventArgs e)
        {
            // The check comes before the toggle, so the report panel can neither open nor close
            // while any student is still unplaced.
            if (yerlesmeyenogrenci > 0)
            {
                MessageBox.Show("Yerleşmemiş öğrenciler var. İşlemlere devam edilemez");
                return;
            }
            pnlRaporlar.Top = 50;
            pnlRaporlar.Left = 100;
            pnlRaporlar.Visible = !pnlRaporlar.Visible;

            // The report grids are reloaded on every toggle, whether the panel is opening or
            // closing.
            raporsalonYukle();

        }

        private void button9_Click(object sender, EventArgs e)
        {
            pnlRaporlar.Visible = false;
        }

        /// <summary>
        /// It does the same as btnGozetmenKapat_Click and hides the invigilator panel.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            pnlGozetmen.Visible = false;
        }

        /// <summary>
        /// Runs only when the teacher grid has rows. SelectedRows[0] is read from both grids, so a
        /// grid with no selected row throws before the update.
        /// </summary>
        private void btnAtamaYap_Click(object sender, EventArgs e)
        {
            if (dgGozetmenOgretmenler.Rows.Count > 0)
            {
                using (var con = new SQLiteConnection(anasayfa.cs))
                {
                    con.Open();
                    using (var cmd = new SQLiteCommand(con))
                    {
                        // Every seat row of the selected hall in this distribution gets the same
                        // invigilator name. The teacher list is then reloaded so it reflects the
                        // new assignment.
                        cmd.CommandText = "Update salonogrenciler Set gozetmen=@GozetmenAdi Where salon_id=@SalonId and dagitim_id=@DagitimId";
                        // The hall id comes from column 0 of the hall grid. The invigilator is
                        // stored as the text of column 0 of the selected teacher row.
                        cmd.Parameters.AddWithValue("@SalonId", dgGozetmenSalonlar.SelectedRows[0].Cells[0].Value);
                        cmd.Parameters.AddWithValue("@DagitimId", txtDagitimId.Text);
                        cmd.Parameters.AddWithValue("@GozetmenAdi", dgGozetmenOgretmenler.SelectedRows[0].Cells[0].Value.ToString());
                        cmd.ExecuteNonQuery();
                    }
                }
                dgGozetmenOgretmenlerListele();
            }
            else
            {
                MessageBox.Show("Gözetmen görevi almış hocalar bulundu, atama yapılamaz");
            }
        }

        /// <summary>
        /// The update has no WHERE clause, so it clears the invigilator on every seat row of every
        /// distribution, not only the one on screen.
        /// </summary>
        private void btngozetmentemizle_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Tüm salonların atamalarını silmek istediğinize emin misiniz ? - YEM 30 Haziran 2021", "İşlem onayı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.Yes)
            {
                using (var con = new SQLiteConnection(anasayfa.cs))
                {
                    con.Open();
                    using (var cmd = new SQLiteCommand(con))
                    {
                        cmd.CommandText = "Update salonogrenciler Set gozetmen=@GozetmenAdi";
                        // Clearing writes the value 0 rather than NULL into every seat row.
                        // Any code that checks whether a hall has an invigilator has to treat 0 as
                        // "none".
                        cmd.Parameters.AddWithValue("@GozetmenAdi", 0);
                        cmd.ExecuteNonQuery();
                    }
                }
                dgGozetmenOgretmenlerListele();
            }
        }

        /// <summary>
        /// Shuffles the halls that qualify and hands them one by one to the checked teachers.
        /// </summary>
        private void btnRasgeleDagit_Click(object sender, EventArgs e)
        {

            // The array is sized for every hall row, but only its first dongu slots are filled.
            int[] salonid = new int[dgGozetmenSalonlar.Rows.Count];
            int dongu = 0;

            foreach (DataGridViewRow dtr in dgGozetmenSalonlar.Rows)
            {
                // A hall qualifies only when column 3 is empty or reads "Konferans Salonu".
                if (dtr.Cells[3].Value.ToString() == "" || dtr.Cells[3].Value.ToString() == "Konferans Salonu")
                {
                    salonid[dongu] = int.Parse(dtr.Cells[0].Value.ToString());
                    dongu++;
                }
            }


            Random rnd = new Random();
            // Take(dongu) drops the unfilled zero slots, and ordering by random keys shuffles what
            // is left. For example, from five rows where halls 4, 7 and 9 qualify, salonid is
            // {4,7,9,0,0}, Take gives {4,7,9}, and the shuffle might give {9,4,7}.
            int[] salonidgec = salonid.Take(dongu).OrderBy(x => rnd.Next()).ToArray();
            dongu = 0;
            // Only teachers checked in column 1 are used, in grid order, each getting the next
            // shuffled hall. With 3 halls and 5 checked teachers, the first three get a hall and
            // the other two are skipped. With more halls than teachers, the leftover halls are
            // left untouched.
            foreach (DataGridViewRow dtr in dgGozetmenOgretmenler.Rows)
            {
                if (bool.Parse(dtr.Cells[1].Value.ToString()) == true)
                {
                    if (salonidgec.Count() > dongu)
                    {
                        // A new connection is opened for each assignment.
                        using (var con = new SQLiteConnection(anasayfa.cs))
                        {
                            con.Open();
                            using (var cmd = new SQLiteCommand(con))
                            {
                                cmd.CommandText = "Update salonogrenciler Set gozetmen=@GozetmenAdi Where salon_id=@SalonId and dagitim_id=@DagitimId";
                                cmd.Parameters.AddWithValue("@SalonId", salonidgec[dongu]);
                                cmd.Parameters.AddWithValue("@DagitimId", txtDagitimId.Text);
                                cmd.Parameters.AddWithValue("@GozetmenAdi", dtr.Cells[0].Value.ToString());
                                cmd.ExecuteNonQuery();
                            }
                        }
                        dongu++;
                    }
                }
            }

            dgGozetmenOgretmenlerListele();
        }

        private void btnSinavGirisBelgesi_Click(object sender, EventArgs e)
        {
            // Continues only when secimvarmi accepts column 0 of dgraporSiniflar, the same column
            // that is read below as each row's check.
            if (secimvarmi(dgraporSiniflar, 0))
            {

                Document document = new Document();

                using FileStream file = new FileStream(@"rapor.pdf", FileMode.Create, FileAccess.Write);
                // rapor.pdf is created in the current directory and replaces any earlier report.
                // The Document is bound to that stream until it is closed.
                PdfWriter writer = PdfWriter.GetInstance(document, file);

                document.Open();
                foreach (DataGridViewRow dtr in dgraporSiniflar.Rows)
                {
                    // Column 0 is the check box. Column 1 holds the class value matched against
                    // sinif_id.
                    if (bool.Parse(dtr.Cells[0].Value.ToString()))
                    {
                        using (var con = new SQLiteConnection(anasayfa.cs))
                        {
                            con.Open();
                            // Result columns by index are: 0 exam name, 1 and 2 both gozetmen, 3
                            // sinif_id, 4 hall name, 5 seat number, 6 exam id, 7 student id. Rows
                            // are sorted by hall name, then by seat number.
                            using (SQLiteCommand cmd = new SQLiteCommand(@"select Sinav.dersadi as 'Sınav Adı',
Atamalar.gozetmen as 'Gözetmen Adı',Atamalar.gozetmen as 'Gözetmen Sıra',Atamalar.sinif_id as 'Sınıf Adı',Salon.salon_adi as 'Salon Adı',Atamalar.salon_sira_no as 'Sıra No', Ogrenciler.sinav as Sinav,Atamalar.ogrenci_no as Kimlik from salonogrenciler Atamalar
inner join ogrenciler Ogrenciler on Ogrenciler.id = Atamalar.ogrenci_no
inner join salonlar Salon on Salon.id = Atamalar.salon_id
inner join dersler Sinav on Sinav.id = Ogrenciler.sinav
Where Atamalar.dagitim_id = @DagitimId and Atamalar.sinif_id = @SinifAdi order by Salon.salon_adi asc, Atamalar.salon_sira_no asc", con))
                            {
                                cmd.Parameters.AddWithValue("@DagitimId", txtDagitimId.Text);
                                cmd.Parameters.AddWithValue("@SinifAdi", dtr.Cells[1].Value.ToString());

                                // Each checked class starts on a new page. Its single table is
                                // only added after all of its rows are read, so the table flows
                                // over as many pages as it needs.
                                document.NewPage();
                                PdfPTable table = new PdfPTable(3);
                                table.TotalWidth = 550f;

                                float[] widths = new float[] { 100f, 100f, 100f };
                                // SetWidths is relative, so three equal values split the locked
                                // 550-point width into three columns of about 183 points each.
                                table.SetWidths(widths);
                                table.LockedWidth = true;

                                using (SQLiteDataReader rdr = cmd.ExecuteReader())
                                {
                                    while (rdr.Read())
                                    {

                                        // The first cell holds three lines of school text from
                                        // anasayfa.okultanimi, followed by element 1 of sinavbilgi
                                        // for the exam id in column 6.
                                        string birinci = anasayfa.okultanimi[0] + "\n" + anasayfa.okultanimi[1] + "\n" + anasayfa.okultanimi[2] + "\n" + sinavbilgi(rdr[6].ToString())[1];

                                        // The second cell is built from columns 3, 2, 0 and 1 of
                                        // the query, in that order, with a slash between 0 and 1.
                                        string ikinci = rdr[3].ToString() + "\n" + rdr[2].ToString() + "\n" + rdr[0].ToString() + "/" + rdr[1].ToString() + "\n";

                                        // The date comes from the form's date picker, not from the
                                        // stored dagitim_tarihi. The two labelled lines show
                                        // columns 4 and 5.
                                        string uclu = "Tarih: " + dateTarih.Value.ToString("dd.MM.yyyy") + "\nGözetmen: " + rdr[4].ToString() + "\nSalon: " + rdr[5].ToString();

                                        table.AddCell(cellgoster(birinci, "birinci"));
                                        // The photo is looked up by the column 3 value as a .jpg
                                        // in the resim folder beside the executable. When no such
                                        // file exists, the plain text cell is used instead.
                                        string resimyol = Application.StartupPath + @"\resim\" + rdr[3].ToString() + ".jpg";
                                        if (File.Exists(resimyol) == true)
                                        {

                                            iTextSharp.text.Image resim = iTextSharp.text.Image.GetInstance(resimyol);
                                            // ScaleToFit keeps the aspect ratio inside a 40 by 40
                                            // box. The image and the text then share a nested
                                            // two-column table that fills the middle cell.
                                            resim.ScaleToFit(40f, 40f);
                                            PdfPCell imgcell1 = new PdfPCell(resim);

                                            imgcell1.FixedHeight = 40f;
                                            imgcell1.HorizontalAlignment = Element.ALIGN_CENTER;
                                            PdfPTable table2 = new PdfPTable(2);
                                            table2.AddCell(imgcell1);
                                            table2.AddCell(cellgoster(ikinci, "birinci"));
                                            table.AddCell(table2);
                                        }
                                        else
                                        {
                                            table.AddCell(cellgoster(ikinci, "birinci"));
                                        }

                                        table.AddCell(cellgoster(uclu, "birinci"));

                                        // A fixed notice paragraph, styled "lisans" by cellgoster,
                                        // ends each student's block. So every student adds three
                                        // cells plus this one full-width row.
                                        PdfPCell c1 = cellgoster("Öğrencinin sınav salonundan çıkınca kâğıdı teslim edip sınav çıkış imzasını attıktan sonra salonu terk etmesi gerekir.  Belgede ki adınızın yanlış olması halinde gözetmeninize bildirip sınav salonunda değiştirmesini isteyiniz. Yanlış numara ile yapılan sınavlarda sınav geçerliliği ortadan kalkmaktadır.  Sınavda kullanacağınız dışında tüm eşyalarınızı sınav salonuna bırakınız. Sınav alanında ki aracınızıda en geç 15 dak önce park ederek sınav çıkış işlemlerinde sınav alanını terk ediniz.   Sınav bitiminde aracınızı sınav alanından 5 dak içinde çıkartınız. Geç park etmek sizi gez bilgisayar kaydına almayacaktır.  Sınavdan çıkınca ceplerinizde kesinlikle kararma danışmanlık editoryel soru cevaplı kitap bulundurmayınız. Bu türden yayınları sınava gitseniz bile derstanesinde kendi sitemizde eğitim planlarını kullanarak hazırlayın. Sınav yaptığımız salonları bir bez parça tutar. Yanınızda getirebileceğiniz tek şey bir su şişesi ve bir serinletici silgi ile tükenmez ve kurşun kalemlerden oluşan seti kullanınız. Belgenizin tipi A4 standardları ile basımıştır. B5 gibi farklı taneciklerde oluşan kağıt tipleri bizim arka sayfamıza ekleme yapmak zorunda kalmanıza neden olmakta. Ellerinizde ki belgeler değiştirilebilir.  Belgelerde bir değişikliğe yapsanız bile T.Ç. Milli Eğitim Bakanlığı tarafından imza altına alınarak söz konusu programa aktarıldığınızda iptal olacaktır.  Yapılan tüm harcamalar sınav evrak bedeli hesaba aktarılacaktır. Davranış bozukluğu yapanların sınav belgelerinin geçerliliği yoktur. Yedek kâğıt taşınmakta olup sınav girişimi görülen öğretmen adayları bilgisayar kaydına geçilmektedir. Selsafen eğitim fakültesi müdürlüğü.", "lisans");
                                        c1.Border = Rectangle.NO_BORDER;
                                        // Colspan 3 together with no border makes the notice span
                                        // the whole row as running text.
                                        c1.Colspan = 3;
                                        table.AddCell(c1);
                                    }
                                }

                                document.Add(table);

                                // This writes on the current page, which is the last page the
                                // class table reached, so earlier pages of a long table get no
                                // label.
                                lisansetiket(writer, document);

                            }
                        }
                    }
                }

                // The document is closed before the stream so the PDF is fully written when the
                // file is handed to Process.Start.
                document.Close();
                file.Close();
                Process.Start(@"rapor.pdf");
            }
            else
                MessageBox.Show("Sınıf seçimi yapınız");
        }

        /// <summary>
        /// Returns one "sinav[0] - sinav[1]" line for each exam in this distribution that has no
        /// sinavlar\&lt;id&gt;.pdf, or an empty string when every file exists. Grouping by exam and
        /// ordering by the smallest seat number lists each exam once, in the order of its first
        /// appearance.
        /// </summary>
        string sinavkontrol()
        {

            string dosyayokbilgi = "";
            using (var con = new SQLiteConnection(anasayfa.cs))
            {
                con.Open();
                using (SQLiteCommand cmd = new SQLiteCommand("select ogrenciler.sinav from salonogrenciler inner join ogrenciler on ogrenciler.id = salonogrenciler.ogrenci_no where dagitim_id = @Id group by ogrenciler.sinav order by min(salon_sira_no)", con))
                {
                    cmd.Parameters.AddWithValue("@Id", txtDagitimId.Text);

                    using (SQLiteDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            // The relative path is resolved against the current directory, the
                            // same way the exam-paper report opens these files.
                            if (File.Exists(@"sinavlar\" + rdr[0].ToString() + ".pdf") == false)
                            {
                                string[] sinav = sinavbilgi(rdr[0].ToString());
                                dosyayokbilgi += sinav[0] + " - " + sinav[1] + "\n";
                            }
                        }
                    }
                }
            }
            return dosyayokbilgi;
        }

        /// <summary>
        /// Cuts text to at most karakter characters. For example, "Matematik" with 4 gives "Mate",
        /// and shorter text comes back unchanged.
        /// </summary>
        string kisalt(string text, int karakter)
        {
            if (text.Length > karakter)
            {
                text = text.Substring(0, karakter);
            }
            return text;
        }
        private void btnSinavKagitlari_Click(object sender, EventArgs e)
        {

            // Every exam file must exist before any output starts. One missing file aborts the run
            // and lists all the missing ones.
            string dosyadegerlendirme = sinavkontrol();
            if (dosyadegerlendirme != "")
            {
                MessageBox.Show("Ekleme başarısız oldu. Programınızda Sınav dosyaları eksik. Belge yedeğinizi alınız. Eksik Belgeler. \n" + dosyadegerlendirme);
                return;
            }
            // In this grid column 1 is the check box and column 0 is the hall id used in the
            // query.
            if (secimvarmi(dgraporSalonlar, 1))
            {

                Document document = new Document();
                using FileStream file = new FileStream(@"rapor.pdf", FileMode.Create, FileAccess.Write);
                PdfWriter writer = PdfWriter.GetInstance(document, file);

                document.Open();
                foreach (DataGridViewRow dtr in dgraporSalonlar.Rows)
                {
                    if (bool.Parse(dtr.Cells[1].Value.ToString()))
                    {
                        using (var con = new SQLiteConnection(anasayfa.cs))
                        {
                            con.Open();
                            // Result columns by index are: 0 exam name, 1 first and last name
                            // joined by a space, 2 student number, 3 sinif_id, 4 gozetmen, 5 hall
                            // name, 6 seat number, 7 dagitim_tarihi, 8 exam id.
                            using (SQLiteCommand cmd = new SQLiteCommand(@"SELECT Sinav.dersadi as Sinav,Ogrenciler.adi || ' ' || Ogrenciler.soyadi as Isim,
Ogrenciler.no as No,Atamalar.sinif_id as Sinif,Atamalar.gozetmen as Gorevli
,Salon.salon_adi,Atamalar.salon_sira_no,Dagitimlar.dagitim_tarihi,Sinav.id FROM salonogrenciler Atamalar 
Inner join ogrenciler Ogrenciler on Ogrenciler.id = Atamalar.ogrenci_no 
Inner join salonlar Salon on Salon.id = Atamalar.salon_id  
Inner join dersler Sinav on Sinav.id = Ogrenciler.sinav 
inner join dagitimlar Dagitimlar ON Dagitimlar.dagitim_id = Atamalar.dagitim_id
                                WHERE Atamalar.dagitim_id = @DagitimId and Atamalar.salon_id = @SalonAdi order by Salon.salon_adi asc, Atamalar.salon_sira_no asc", con))
                            {
                                cmd.Parameters.AddWithValue("@DagitimId", txtDagitimId.Text);
                                cmd.Parameters.AddWithValue("@SalonAdi", dtr.Cells[0].Value.ToString());
                                using (SQLiteDataReader rdr = cmd.ExecuteReader())
                                {
                                    while (rdr.Read())
                                    {
                                        string[] sinav = sinavbilgi(rdr[8].ToString());

                                        // ustbilgi keeps query columns 0 to 7 at the same indices
                                        // and adds sinavbilgi's elements 0 and 1 as indices 8 and
                                        // 9, which OnEndPage reads by position.
                                        string[] ustbilgi = { rdr[0].ToString(), rdr[1].ToString(), rdr[2].ToString(), rdr[3].ToString(), rdr[4].ToString(), rdr[5].ToString(), rdr[6].ToString(), rdr[7].ToString(), sinav[0], sinav[1] };
                                        // The exam file is opened again for every student, even
                                        // when the previous student took the same exam. A hall of
                                        // 30 students on one exam imports its pages 30 times.
                                        iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(@"sinavlar\" + rdr[8].ToString() + @".pdf");
                                        int toplamsayfa = reader.NumberOfPages;
                                        int sinavsayfa = reader.NumberOfPages;
                                        bool boslusayfa = false;
                                        // An odd page count is padded with one blank page, so each
                                        // student's paper has an even length. With 3 pages,
                                        // toplamsayfa becomes 4 while sinavsayfa stays 3, so the
                                        // numbering reads "1/3" to "3/3" and the blank page gets
                                        // no number.
                                        if (toplamsayfa % 2 == 1)
                                        {
                                            toplamsayfa += 1;
                                            boslusayfa = true;
                                        }

                                        // Imported pages are placed at 0,0 without scaling, so
                                        // they line up only when their size matches the document's
                                        // default page size.
                                        PdfContentByte cb = writer.DirectContent;
                                        int pagecount = 1;

                                        while (pagecount <= toplamsayfa)
                                        {
                                            if (boslusayfa == true && pagecount == toplamsayfa)
                                            {
                                                // The empty text block gives the padding page some
                                                // content, so the writer does not drop it as an
                                                // empty page. It gets no header and no label.
                                                document.NewPage();
                                                PdfContentByte cb3 = writer.DirectContent;

                                                cb3.BeginText();
                                                cb3.SetFontAndSize(BaseFont.CreateFont(BaseFont.TIMES_ROMAN, "Cp1254", false), 8);
                                                cb3.ShowTextAligned(Element.ALIGN_RIGHT, "", 0, 0, 0);
                                                cb3.EndText();
                                            }
                                            else
                                            {

                                                document.NewPage();
                                                // GetImportedPage counts from 1, which matches
                                                // pagecount.
                                                PdfImportedPage page = writer.GetImportedPage(reader, pagecount);
                                                cb.AddTemplate(page, 0, 0);
                                                // rdr[5] is the hall name: the conference hall's
                                                // pages get no header.
                                                if (rdr[5].ToString() != "Konferans Salonu")
                                                    OnEndPage(writer, document, pagecount + "/" + sinavsayfa, ustbilgi);
                                                // Every imported page gets the bottom label,
                                                // including conference-hall pages that skip the
                                                // header.
                                                lisansetiket(writer, document);
                                            }
                                            pagecount++;
                                        }
                                        // The pages are copied now, so the exam file is let go.
                                        writer.FreeReader(reader);
                                        reader.Close();
                                    }
                                }
                            }
                        }

                    }
                }

                document.Close();
                file.Close();
                Process.Start(@"rapor.pdf");
            }
            else
                MessageBox.Show("Sınıf seçimi yapınız");

        }

        /// <summary>
        /// Draws the header in the top margin, starting at newy, the page height minus the top
        /// margin. On an A4 page of 842 points with a 36-point margin, newy is 806. Four rows step
        /// down 10 points each. Right-aligned labels end at x=450 and their values start at the
        /// same x. Centred school lines sit at x=220, and a large sinavbilgi value sits at the left
        /// edge.
        /// </summary>
        public void OnEndPage(PdfWriter writer, Document document, string pagenumber, string[] ustbilgi)
        {

            float newy = document.PageSize.Height - document.TopMargin;
            float newx = 450;

            //sınav üst bilgi
            PdfContentByte cb2 = writer.DirectContent;
            cb2.BeginText();
            cb2.SetFontAndSize(BaseFont.CreateFont(BaseFont.TIMES_ROMAN, "Cp1254", false), 8);
            cb2.SetTextMatrix(document.LeftMargin, document.PageSize.Height - document.TopMargin);

            cb2.ShowTextAligned(Element.ALIGN_RIGHT, "SINAV İCRA TARİHİ", newx, newy, 0);
            // Values are read from ustbilgi by index: 6 and 7 here, then 3, then 2, then 4 and 5,
            // as shown next to each label.
            cb2.ShowTextAligned(Element.ALIGN_LEFT, ustbilgi[6] + "/" + ustbilgi[7], newx, newy, 0);

            cb2.ShowTextAligned(Element.ALIGN_RIGHT, "DERS ADI", newx, newy - 10, 0);
            cb2.ShowTextAligned(Element.ALIGN_LEFT, ustbilgi[3], newx, newy - 10, 0);

            cb2.ShowTextAligned(Element.ALIGN_RIGHT, "SINAV SIRASI", newx, newy - 20, 0);
            cb2.ShowTextAligned(Element.ALIGN_LEFT, ustbilgi[2], newx, newy - 20, 0);

            cb2.ShowTextAligned(Element.ALIGN_RIGHT, "GÖZETMEN", newx, newy - 30, 0);
            cb2.ShowTextAligned(Element.ALIGN_LEFT, ustbilgi[4] + " " + ustbilgi[5], newx, newy - 30, 0);

            cb2.SetFontAndSize(BaseFont.CreateFont(BaseFont.TIMES_ROMAN, "Cp1254", false), 8);
            cb2.ShowTextAligned(Element.ALIGN_CENTER, anasayfa.okultanimi[0], 220, newy, 0);
            cb2.ShowTextAligned(Element.ALIGN_CENTER, anasayfa.okultanimi[1], 220, newy - 10, 0);
            // ustbilgi[9], the sinavbilgi element, goes in front of the third school line.
            cb2.ShowTextAligned(Element.ALIGN_CENTER, ustbilgi[9] + " - " + anasayfa.okultanimi[2], 220, newy - 20, 0);
            cb2.ShowTextAligned(Element.ALIGN_CENTER, "SINAV TARİHİ: " + dateTarih.Value.ToString("dd.MM.yyyy") + " | Sayfa " + pagenumber, 220, newy - 30, 0);

            cb2.SetLineWidth(1);
            // The rule lies 2 points below the lowest text row at newy-30 and spans the page with
            // a 20-point inset on each side. In the A4 example it is drawn at y=774.
            cb2.MoveTo(20, newy - 32);
            cb2.LineTo(document.PageSize.Width - 20, newy - 32);
            cb2.Stroke();

            cb2.SetFontAndSize(BaseFont.CreateFont(BaseFont.TIMES_ROMAN, "Cp1254", false), 25);
            // The 25-point text starts at newy-15, so it stands level with the first two 8-point
            // rows.
            cb2.ShowTextAligned(Element.ALIGN_LEFT, ustbilgi[8], 20, newy - 15, 0);

            cb2.SetFontAndSize(BaseFont.CreateFont(BaseFont.TIMES_ROMAN, "Cp1254", false), 10);
            cb2.ShowTextAligned(Element.ALIGN_LEFT, ustbilgi[9], 20, newy - 30, 0);


            cb2.EndText();
        }

        /// <summary>
        /// Writes anasayfa.demotext at the bottom margin, right-aligned to the right margin. On a
        /// default A4 page that point is x=559, y=36.
        /// </summary>
        public void lisansetiket(PdfWriter writer, Document document)
        {
            float newy = document.BottomMargin;
            float newx = document.PageSize.Width - document.RightMargin;

            PdfContentByte cb2 = writer.DirectContent;
            cb2.BeginText();
            cb2.SetFontAndSize(BaseFont.CreateFont(BaseFont.TIMES_ROMAN, "Cp1254", false), 8);
            cb2.ShowTextAligned(Element.ALIGN_RIGHT, anasayfa.demotext, newx, newy, 0);
            cb2.EndText();
        }
    }
}
