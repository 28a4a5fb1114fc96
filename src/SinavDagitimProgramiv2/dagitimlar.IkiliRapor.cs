/*
 * Builds one PDF with two parts for each room ticked in the room grid: an invigilator sheet and a
 * seating plan. The invigilator sheet lists, for each exam, how many students sit in the room and
 * who supervises them. The seating plan numbers every seat in the room and shows the student in
 * it. Each grid row supplies the room id, name and desk layout, and the distribution id, date and
 * name come from the form's controls. Every page goes into a single shared document that is closed
 * and then opened in the system's PDF viewer once all rooms are written.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;

namespace SinavDagitimProgramiv2
{
    public partial class dagitimlar : Form
    {
        void btnIkiliRapor_Click(object sender, EventArgs e)
        {
            // Column 1 of the room grid is the tick column; if secimvarmi rejects it, only a
            // message is shown and no file is created.
            if (secimvarmi(dgraporSalonlar,secimcol:1))
            {
                // The report is written to a fixed file name in the working directory, so each run
                // replaces the previous one.
                Document document = new Document();
                using FileStream fs = new FileStream("gözetmen.pdf", FileMode.Create, FileAccess.Write);
                // The writer is kept in pw because lisansetiket needs it after each room's table
                // is added.
                PdfWriter pw = PdfWriter.GetInstance(document, fs);
                document.Open();

                //sınıflar
                foreach (DataGridViewRow sınıflar in dgraporSalonlar.Rows)
                {
                    // The cell's text must parse as a bool ("True"/"False"); rows that are not
                    // ticked get neither an invigilator sheet nor a seating page.
                    if (bool.Parse(sınıflar.Cells[1].Value.ToString()))
                    {
                        using (SQLiteConnection con = new SQLiteConnection(anasayfa.cs))
                        {
                            con.Open();

                            // Grouping by exam id gives one line per exam in this room, ordered by
                            // class and then by the lowest seat number that exam occupies.
                            // count(*) counts that exam's students in the room. The inner join on
                            // the teacher's full name drops seats whose invigilator matches no
                            // teacher, and the second query below reports those seats.
                            using (SQLiteCommand cmdgözetmenler = new SQLiteCommand("select sinav.id,sinav.dersadi,ogretmenler.AdiSoyadi,ogretmenler.Id,sinav.sinif,count(*) from salonogrenciler dagınımlar inner join tbl_ogretmenler ogretmenler on dagınımlar.gozetmen=ogretmenler.AdiSoyadi INNER JOIN ogrenciler on ogrenciler.id=dagınımlar.ogrenci_no INNER JOIN dersler sinav on sinav.id=ogrenciler.sinav WHERE dagınımlar.dagitim_id=@did AND dagınımlar.salon_id=@salonid group by sinav.id order by sinav.sinif,min(dagınımlar.salon_sira_no)", con))
                            {
                                cmdgözetmenler.Parameters.AddWithValue("@did", txtDagitimId.Text);
                                // Grid cell 0 holds the room id used as salon_id.
                                cmdgözetmenler.Parameters.AddWithValue("@salonid", sınıflar.Cells[0].Value.ToString());

                                //güzetmenler
                                document.NewPage();

                                // document.NewPage() above makes each room's invigilator sheet
                                // start on a fresh page.
                                PdfPTable gozmentablo = new PdfPTable(7);
                                gozmentablo.TotalWidth = 550f;
                                // The widths are relative and are scaled to the locked 550 total.
                                // They sum to 700, so the 250 exam column becomes about 196 points
                                // and each 40 column about 31.
                                float[] gozmensutun = new float[7] { 40f, 60f, 40f, 250f, 150f, 80f, 80f };
                                gozmentablo.SetWidths(gozmensutun);
                                gozmentablo.LockedWidth = true;

                                // The first header row splits the seven columns 4 + 3: the school
                                // fields joined by "/" on the left, and the date plus the
                                // distribution name on the right.
                                PdfPCell okuladi = cellgoster(anasayfa.okultanimi[0] + "/" + anasayfa.okultanimi[1] + "/" + anasayfa.okultanimi[2], "10");
                                okuladi.Border = Rectangle.NO_BORDER;
                                okuladi.Colspan = 4;
                                gozmentablo.AddCell(okuladi);

                                PdfPCell dagituladi = cellgoster(dateTarih.Value.ToString("dd/MM/yyyy") + "-" + txtDagitimAdi.Text, "12");
                                dagituladi.Colspan = 3;
                                dagituladi.Border = Rectangle.NO_BORDER;
                                gozmentablo.AddCell(dagituladi);


                                PdfPCell sinifad = cellgoster(sınıflar.Cells[2].Value.ToString() + " GÖZETMEN LİSTESİ", "8");
                                sinifad.Colspan = 7;
                                sinifad.HorizontalAlignment = Element.ALIGN_CENTER;
                                gozmentablo.AddCell(sinifad);

                                // These seven headings must stay in the same order as the seven
                                // cells added for each reader row below, or the values shift under
                                // the wrong heading.
                                gozmentablo.AddCell(cellgoster("SAYI", "8"));
                                gozmentablo.AddCell(cellgoster("SAAT", "8"));
                                gozmentablo.AddCell(cellgoster("DERS KODU", "8"));
                                gozmentablo.AddCell(cellgoster("SINAV", "10"));
                                gozmentablo.AddCell(cellgoster("ÖĞRETMEN", "8"));
                                gozmentablo.AddCell(cellgoster("İMZA", "8"));
                                gozmentablo.AddCell(cellgoster("TLF", "8"));

                                using (SQLiteDataReader sr = cmdgözetmenler.ExecuteReader())
                                {
                                    while (sr.Read())
                                    {
                                        // sinavbilgi is looked up by exam id; element 1 is
                                        // shortened by kisalt to 20 before going into the exam
                                        // column.
                                        string[] gündüzbilgi = sinavbilgi(sr[0].ToString());
                                        //sayı
                                        gozmentablo.AddCell(cellgoster(sr[5].ToString(), "8"));
                                        //saat
                                        gozmentablo.AddCell(cellgoster($"{sr[0].ToString()} - {sr[1].ToString()}", "8"));
                                        //kod
                                        gozmentablo.AddCell(cellgoster(sr[0].ToString(), "8"));
                                        //ders
                                        gozmentablo.AddCell(cellgoster(kisalt(gündüzbilgi[1],20), "10"));
                                        //öğretmen
                                        gozmentablo.AddCell(cellgoster(anasayfa.adisoyadikisalt(sr[2].ToString()), "8"));
                                        //imza
                                        gozmentablo.AddCell(cellgoster("", "8"));
                                        //tlf
                                        gozmentablo.AddCell(cellgoster("-", "8"));
                                    }
                                }


                                // Collects the exams in this room whose seats have no invigilator.
                                // They are shown as "(a - b / description)" entries joined by
                                // commas.
                                string sinavislenmedi = "";
                                using (SQLiteConnection conders = new SQLiteConnection(anasayfa.cs))
                                {

                                    // This selects exams that have at least one student in this
                                    // room whose seat has an empty or "0" invigilator value, so
                                    // they are missing from the list above. The command runs on
                                    // the outer connection con, which is already open.
                                    using (SQLiteCommand cmd = new SQLiteCommand("select id,dersadi from dersler where id in (select ogrenciler.sinav from salonogrenciler dagınımlar inner join ogrenciler on ogrenciler.id=dagınımlar.ogrenci_no WHERE dagitim_id=@did AND dagınımlar.salon_id=@salonid AND dagınımlar.gozetmen in ('', '0'))", con))
                                    {
                                        cmd.Parameters.AddWithValue("@did", txtDagitimId.Text);
                                        cmd.Parameters.AddWithValue("@salonid", sınıflar.Cells[0].Value.ToString());

                                        using (SQLiteDataReader sr2 = cmd.ExecuteReader())
                                        {
                                            while (sr2.Read())
                                            {
                                                string[] sinavlar = sinavbilgi(sr2[0].ToString());
                                                // Each exam adds "(x - y / name)," to the string.
                                                // For example, two exams give "(a - b / X),(c - d /
                                                // Y),".
                                                sinavislenmedi += "(" + sinavlar[0] + " - " + sinavlar[1] + " / " + sr2[1].ToString() + ")" + ",";
                                            }
                                        }
                                    }
                                }
                                // Trimming removes the trailing comma, so the example becomes "(a
                                // - b / X),(c - d / Y)". With no such exams the full-width cell is
                                // still added, with empty text.
                                sinavislenmedi = sinavislenmedi.Trim(',');
                                PdfPCell isleminsurmeyenler = cellgoster(sinavislenmedi, "10");
                                isleminsurmeyenler.Colspan = 7;
                                isleminsurmeyenler.HorizontalAlignment = Element.ALIGN_CENTER;
                                gozmentablo.AddCell(isleminsurmeyenler);

                                //imza
                                PdfPCell imza = cellgoster("İMZA" + "   " + ogretmenadi(txtDagitimId.Text, sınıflar.Cells[0].Value.ToString()), "8");
                                imza.Colspan = 7;
                                imza.Border = Rectangle.NO_BORDER;
                                // The 40-point padding leaves blank space around the signature
                                // line at the foot of the sheet.
                                imza.Padding = 40;
                                imza.HorizontalAlignment = Element.ALIGN_CENTER;
                                gozmentablo.AddCell(imza);

                                document.Add(gozmentablo);
                                //etiketbasıma
                                lisansetiket(pw, document);

                            }
                        }

                        //oturan
                        document.NewPage();
                        // The seat counter starts at 1 for each room and gives every seat one
                        // number in the order the seats are drawn. That number is also the key
                        // passed to oturanibul.
                        int odasayaci = 1;

                        // Cell 3 sets how many desk blocks sit side by side, cell 4 how many rows
                        // each block has, and cell 5 how many seats each row has. Each value must
                        // parse as a short.
                        short sırasayisi = short.Parse(sınıflar.Cells[3].Value.ToString());
                        short sıradakioturansayisi = short.Parse(sınıflar.Cells[4].Value.ToString());
                        short sıraninsutunsayisi = short.Parse(sınıflar.Cells[5].Value.ToString());

                        // A borderless two-column header repeats the school and distribution
                        // details above the room's title.
                        PdfPTable oturantablo = new PdfPTable(2);
                        oturantablo.WidthPercentage = 100;


                        PdfPCell okuladimy = cellgoster(anasayfa.okultanimi[0] + "/" + anasayfa.okultanimi[1] + "/" + anasayfa.okultanimi[2], "10");
                        okuladimy.Border = Rectangle.NO_BORDER;
                        oturantablo.AddCell(okuladimy);

                        PdfPCell dagitimad = cellgoster(dateTarih.Value.ToString("dd/MM/yyyy") + "-" + txtDagitimAdi.Text, "12");
                        dagitimad.Border = Rectangle.NO_BORDER;
                        oturantablo.AddCell(dagitimad);

                        PdfPCell sinifadi = cellgoster(sınıflar.Cells[2].Value.ToString() + " OTURMA PLANI", "8");
                        sinifadi.Colspan = 2;
                        sinifadi.HorizontalAlignment = Element.ALIGN_CENTER;
                        sinifadi.Border = Rectangle.NO_BORDER;
                        sinifadi.Padding = 10;
                        oturantablo.AddCell(sinifadi);

                        document.Add(oturantablo);

                        // The outer table has one column per desk block. Its default cell has no
                        // border and 10 points of padding, and these settings apply to each nested
                        // block added to it.
                        PdfPTable oturan = new PdfPTable(sırasayisi);
                        oturan.WidthPercentage = 100f;
                        oturan.DefaultCell.Padding = 10;
                        oturan.DefaultCell.BorderWidth = 0;

                        for (int tabloayı = 0; tabloayı < sırasayisi; tabloayı++)
                        {
                            // Each block is filled row by row. With layout 3, 5, 2, block 0 holds
                            // seats 1 to 10 (1 2 / 3 4 / …), block 1 holds seats 11 to 20, and
                            // block 2 holds seats 21 to 30. The cell count is always a multiple of
                            // the column count, so every row is complete.
                            PdfPTable sıra = new PdfPTable(sıraninsutunsayisi);
                            //sırayı hücredeki oturan sayısı kadar oluşturduk
                            for (int sırahücre = 0; sırahücre < sıradakioturansayisi; sırahücre++)
                            {
                                for (int ogrenciları = 0; ogrenciları < sıraninsutunsayisi; ogrenciları++)
                                {
                                    // Each seat is looked up separately by distribution id, room
                                    // id and seat number. Elements 0 to 2 become the label, and
                                    // element 3 names the photo file.
                                    string[] bilgiler = oturanibul(txtDagitimId.Text, sınıflar.Cells[0].Value.ToString(), odasayaci.ToString());

                                    // Photos are read from the ogrohoto folder next to the
                                    // executable, as <value>.jpg.
                                    string resimyol = System.Windows.Forms.Application.StartupPath + "\\ogrohoto\\" + bilgiler[3] + ".jpg";
                                    if (System.IO.File.Exists(resimyol))
                                    {
                                        iTextSharp.text.Image resim = iTextSharp.text.Image.GetInstance(resimyol);
                                        // The photo is scaled to fit in 40×40 while keeping its
                                        // proportions. The cell below is fixed at 40 points high
                                        // to match.
                                        resim.ScaleToFit(40f, 40f);

                                        PdfPCell cell = new PdfPCell(resim);
                                        cell.Border = Rectangle.NO_BORDER;
                                        cell.FixedHeight = 40;
                                        cell.HorizontalAlignment = Element.ALIGN_CENTER;
                                        // The photo and the label are stacked in a one-column
                                        // table so that together they fill a single seat cell.
                                        PdfPTable icyerlestir = new PdfPTable(1);
                                        icyerlestir.AddCell(cell);
                                        icyerlestir.AddCell(cellgoster(odasayaci.ToString() + "/" + bilgiler[0] + "/" + bilgiler[1] + "/" + bilgiler[2], "8"));
                                        sıra.AddCell(icyerlestir);
                                    }
                                    else
                                    {
                                        // An empty element 0 means no one is seated there, so the
                                        // seat is printed as empty with only its number.
                                        if(bilgiler[0]=="")
                                            sıra.AddCell(cellgoster(odasayaci.ToString() + "-Sayılı Sıra Boştur", "8"));
                                        else
                                            sıra.AddCell(cellgoster(odasayaci.ToString() + "/" + bilgiler[0] + "/" + bilgiler[1] + "/" + bilgiler[2], "8"));
                                    }
                                    odasayaci++;
                                }
                            }
                            // Each filled block becomes one cell of the outer row, which places
                            // the blocks side by side.
                            oturan.AddCell(sıra);
                        }
                        document.Add(oturan);
                        lisansetiket(pw, document);
                    }
                }
                // The document and the stream are closed before the viewer is started, so the file
                // is complete when it opens.
                document.Close();
                fs.Close();
                // The file is opened by its relative name, which works because it was written to
                // the working directory.
                Process.Start("gözetmen.pdf");
            }
            else
                MessageBox.Show("Sınıf Seçmediniz");
        }
    }
}
