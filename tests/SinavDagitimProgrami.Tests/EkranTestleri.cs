/*
 * Drives the other screens through the same Program helpers: text typed with Yaz, buttons pressed
 * with Tikla, handlers called by name with Cagir, results read back with Sorgu and the last
 * message with SonMesaj. Each Fact starts its own Program; the students screen is the MDI child
 * open at start, and the others are reached with p.Menu by menu text. Teacher import reads a
 * workbook written by Xlsx, licensing is checked across a restart from a copied database, and the
 * update check talks to a server process started from stubs/guncelle-sunucu.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SinavDagitimProgramiv2;
using Xunit;

namespace SinavDagitimProgrami.Tests
{
    public class EkranTestleri
    {
        /// <summary>
        /// Fills the student fields and saves; the surname is always the same, and the gender is
        /// set as combo text.
        /// </summary>
        static void OgrenciKaydet(Program p, Form f, string no, string adi, string sinif, string sube, string cinsiyet)
        {
            Program.Yaz(f, "txtNo", no);
            Program.Yaz(f, "txtAdi", adi);
            Program.Yaz(f, "txtSoyadi", "Yılmaz");
            Program.Yaz(f, "txtSinif", sinif);
            Program.Yaz(f, "txtSube", sube);
            Program.Alan<ComboBox>(f, "cbCinsiyet").Text = cinsiyet;
            p.Tikla(f, "btnKaydet");
        }

        [Fact]
        public void OgrencilerEklenirDegisirSilinirVeSalonlaraDagitimaGecer()
        {
            using (Program p = new Program())
            {
                Form f = p.Ana.MdiChildren.Single();
                p.Tikla(f, "btnOgrenciEkle");
                // An empty name is refused with a message; the next call saves the same number
                // with a name.
                OgrenciKaydet(p, f, "12", "", "9", "A", "Kız");
                Assert.Equal("Öğrencinin adını ve sınıfını giriniz.", p.SonMesaj);
                OgrenciKaydet(p, f, "12", "Elif", "9", "A", "Kız");
                p.Tikla(f, "btnOgrenciEkle");
                OgrenciKaydet(p, f, "13", "Mert", "9", "A", "Erkek");
                p.Tikla(f, "btnOgrenciEkle");
                OgrenciKaydet(p, f, "14", "Deniz", "10", "B", "Erkek");
                DataGridView tablo = Program.Tablo(f, "dgOgrenciler");
                // The row is looked up by the student number in cell 1 each time, as the grid
                // changes after every save and delete.
                Func<string, int> satir = no => tablo.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[1].Value.ToString() == no).Index;
                p.Sec(tablo, satir("14"));
                // The double-click loads record 14 for editing, so the save below changes it to 15
                // in 10/C instead of adding a row.
                p.Cagir(f, "dgOgrenciler_CellDoubleClick");
                OgrenciKaydet(p, f, "15", "Deniz", "10", "C", "Kız");
                p.Sec(tablo, satir("12"));
                p.Cagir(f, "dgOgrenciler_CellDoubleClick");
                // The delete acts on record 12, the one loaded by the double-click.
                p.Tikla(f, "btnSil");
                Assert.Equal("2 öğrenci var.", Program.Alan<Label>(f, "lblToplam").Text);
                Assert.Equal(new[] { "13 Mert 9 A Erkek", "15 Deniz 10 C Kız" },
                    p.Sorgu("select no, adi, sinif, sube, cinsiyet from ogrenciler order by no").Select(r => string.Join(" ", r)).ToArray());

                Form salonlar = p.Menu("Salonlar");
                // btnSalonlarEkle makes one hall per remaining class, named after it; the rows are
                // sorted before comparing.
                p.Tikla(salonlar, "btnSalonlarEkle");
                Assert.Equal(new[] { "Salon-10C 1", "Salon-9A 1" }, Program.Tablo(salonlar, "dgSalonlar").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells[1].Value + " " + r.Cells[2].Value).OrderBy(x => x).ToArray());

                Form d = p.Menu("Dağıtımlar");
                p.Cagir(d, "btnOgrenciEkle_Click");
                // Only classes still in use are offered: 10/B is gone since its only student moved
                // to 10/C.
                Assert.Equal(new[] { "10 C", "9 A" }, Program.Tablo(d, "dgSinifEkle").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value).ToArray());
            }
        }

        [Fact]
        public void DemoSurumYuzOgrenciyiAsanKayitlariSiler()
        {
            using (Program p = new Program())
            {
                // A recursive query inserts numbers 1 to 100, so the demo limit is reached before
                // the screen saves anything.
                p.Calistir("with recursive n(i) as (select 1 union all select i + 1 from n where i < 100) insert into ogrenciler(no,adi,sinif,sube,cinsiyet) select i,'Ad','9','A','Kız' from n");
                Form f = p.Ana.MdiChildren.Single();
                p.Tikla(f, "btnOgrenciEkle");
                OgrenciKaydet(p, f, "101", "Son", "9", "A", "Kız");
                Assert.Equal("Demo sürümde 100 kayıt sınırı! Sınırı aştığınız için son girdiğiniz kayıtlar silinmiştir.", p.SonMesaj);
                // sum(no = '101') counts matching rows, since SQLite gives 1 or 0 for a
                // comparison; 0 means the record over the limit was removed.
                Assert.Equal(new object[] { 100L, 0L }, p.Sorgu("select count(*), sum(no = '101') from ogrenciler").Single());
            }
        }

        [Fact]
        public void SalonlarEklenirDegisirSilinirFazlaKapasiteReddedilir()
        {
            using (Program p = new Program())
            {
                Form f = p.Menu("Salonlar");
                p.Tikla(f, "btnSalonEkle");
                // A new hall starts with 32 seats, one label each in the panel besides lblTahta;
                // with the 8 desks deep and 2 per desk seen in the final row, that is 2 columns.
                Assert.Equal("32", Program.Alan<Label>(f, "lblToplam").Text);
                Assert.Equal(32, Program.Alan<Panel>(f, "pnlSinifGorsel").Controls.OfType<Label>().Count(l => l.Name != "lblTahta"));
                Program.Yaz(f, "txtSalonAdi", "Fizik Lab");
                Program.Yaz(f, "txtKapasite", "40");
                p.Tikla(f, "btnKaydet");
                // 40 is more than the 32 seats and is refused.
                Assert.StartsWith("Kapasiteye oturma yerlerinin sayısından fazla", p.SonMesaj);
                Program.Yaz(f, "txtKapasite", "30");
                p.Tikla(f, "btnKaydet");
                p.Tikla(f, "btnSalonEkle");
                Program.Yaz(f, "txtSalonAdi", "Kimya Lab");
                Program.Yaz(f, "txtKapasite", "20");
                p.Tikla(f, "btnKaydet");
                // lblKapasite adds up the saved capacities, 30 + 20.
                Assert.Equal("50 öğrenci var.", Program.Alan<Label>(f, "lblKapasite").Text);
                DataGridView tablo = Program.Tablo(f, "dgSalonlar");
                p.Sec(tablo, 0);
                p.Cagir(f, "dgSalonlar_CellDoubleClick");
                // Three columns give 3 * 8 * 2 = 48 seats, so the 45 below fits.
                Program.Alan<NumericUpDown>(f, "numSiraX").Value = 3;
                // An empty capacity and one past the short range are refused like an overfull one.
                foreach (string kapasite in new[] { "", "40000" })
                {
                    Program.Yaz(f, "txtKapasite", kapasite);
                    p.Tikla(f, "btnKaydet");
                    Assert.StartsWith("Kapasiteye oturma yerlerinin sayısından fazla", p.SonMesaj);
                }
                Program.Yaz(f, "txtKapasite", "45");
                // Another row clicked after the double-click: the hall shown is saved, then deleted.
                p.Sec(tablo, 1);
                p.Tikla(f, "btnKaydet");
                p.Sec(tablo, 1);
                p.Cagir(f, "dgSalonlar_CellDoubleClick");
                p.Sec(tablo, 0);
                p.Tikla(f, "btnSil");
                // Only the edited hall remains, with capacity 45 and 3 columns, and the label
                // shows its 45.
                Assert.Equal(new[] { "Fizik Lab 45 3 8 2" }, p.Sorgu("select salon_adi, kapasite, sira_x, sira_y, sira_ogr from salonlar").Select(r => string.Join(" ", r)).ToArray());
                Assert.Equal("45 öğrenci var.", Program.Alan<Label>(f, "lblKapasite").Text);
            }
        }

        [Fact]
        public void TanimlamalarKaydedilirOgretmenlerDuzenlenirSeciliSilinir()
        {
            using (Program p = new Program())
            {
                Form f = p.Menu("Tanımlamalar");
                Program.Yaz(f, "txtOkulAdi", "Cumhuriyet Lisesi");
                Program.Yaz(f, "txtOgretimYili", "2026-2027");
                Program.Yaz(f, "txtSinavTanimi", "Ortak Sınav");
                p.Tikla(f, "btnKaydet");
                // The screen is reopened to read back what was saved; the three texts also reach
                // anasayfa.okultanimi.
                f = p.Menu("Tanımlamalar");
                Assert.Equal("Cumhuriyet Lisesi", Program.Alan<TextBox>(f, "txtOkulAdi").Text);
                Assert.Equal(new[] { "Cumhuriyet Lisesi", "2026-2027", "Ortak Sınav" }, anasayfa.okultanimi);
                TabControl sekmeler = Program.Alan<TabControl>(f, "tab4");
                sekmeler.SelectedIndex = 1;
                foreach (string ad in new[] { "Veli Can", "Ali Er" })
                {
                    Program.Yaz(f, "txtAdiSoyadi", ad);
                    p.Tikla(f, "btnOgretmenKaydet");
                }
                DataGridView tablo = Program.Tablo(f, "dgOgretmenler");
                // Teachers are listed by name, so row 0 is the one renamed here and row 1 the
                // other, which is deleted.
                p.Sec(tablo, 0);
                p.Cagir(f, "dgOgretmenler_CellClick");
                Program.Yaz(f, "txtAdiSoyadi", "Ali Erdem");
                p.Tikla(f, "btnOgretmenKaydet");
                p.Sec(tablo, 1);
                p.Cagir(f, "dgOgretmenler_CellClick");
                p.Tikla(f, "btnOgretmenSil");
                Assert.Equal(new object[] { "Ali Erdem" }, p.Sorgu("select AdiSoyadi from tbl_ogretmenler").Select(r => r[0]).ToArray());

                // Veri adds 20 students, 3 halls, 3 teachers and 3 courses; with one distribution
                // and one seat row the six tables count 20 3 1 1 4 3.
                DagitimTestleri.Veri(p);
                p.Calistir("insert into dagitimlar(dagitim_adi) values ('Sınav')");
                p.Calistir("insert into salonogrenciler(dagitim_id,ogrenci_no,salon_id,salon_sira_no,sinif_id,gozetmen) values (1,1,1,1,'9/A','Ali Erdem')");
                File.WriteAllText(Path.Combine(p.Klasor, "pdf", "eski.pdf"), "%PDF");
                string[] tablolar = { "ogrenciler", "salonlar", "dagitimlar", "salonogrenciler", "tbl_ogretmenler", "dersler" };
                sekmeler.SelectedIndex = 2;
                Func<string> sayilar = () => string.Join(" ", tablolar.Select(t => p.Sorgu("select count(*) from " + t).Single()[0]));
                Assert.Equal("20 3 1 1 4 3", sayilar());
                // Each box is ticked alone, in this order: halls, teachers, courses,
                // distributions, students. Each step empties its own table; chkDagitimlar also
                // empties the seat rows, while deleting halls leaves the seat row in place.
                foreach (var kutu in new[] { Tuple.Create("chkSalonlar", "20 0 1 1 4 3"), Tuple.Create("chkOgretmenler", "20 0 1 1 0 3"),
                    Tuple.Create("chkDersler", "20 0 1 1 0 0"), Tuple.Create("chkDagitimlar", "20 0 0 0 0 0"), Tuple.Create("chkOgrenciler", "0 0 0 0 0 0") })
                {
                    foreach (string c in new[] { "chkOgrenciler", "chkSalonlar", "chkDagitimlar", "chkOgretmenler", "chkDersler" })
                        Program.Alan<CheckBox>(f, c).Checked = c == kutu.Item1;
                    p.Tikla(f, "btnSeciliSil");
                    Assert.Equal(kutu.Item2, sayilar());
                }
                // One of these deletes also empties the pdf folder.
                Assert.Empty(Directory.GetFiles(Path.Combine(p.Klasor, "pdf")));
            }
        }

        /// <summary>A workbook with the given cells of its first sheet (inline strings).</summary>
        static void Xlsx(string dosya, params string[][] satirlar)
        {
            // The package holds five parts: content types, the root relation to the workbook, the
            // workbook with one sheet, its relation to that sheet, and the sheet itself.
            using (ZipArchive zip = ZipFile.Open(dosya, ZipArchiveMode.Create))
            {
                Action<string, string> yaz = (ad, xml) => { using (StreamWriter w = new StreamWriter(zip.CreateEntry(ad).Open(), new UTF8Encoding(false))) w.Write(xml); };
                yaz("[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                yaz("_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                yaz("xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sayfa1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                yaz("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                // Cell references use the letter 'A' + j, so at most 26 columns; texts go in as
                // unescaped inline strings, so they must not hold < or &.
                yaz("xl/worksheets/sheet1.xml", "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>"
                    + string.Concat(satirlar.Select((s, i) => "<row r=\"" + (i + 1) + "\">" + string.Concat(s.Select((h, j) => "<c r=\"" + (char)('A' + j) + (i + 1) + "\" t=\"inlineStr\"><is><t>" + h + "</t></is></c>")) + "</row>"))
                    + "</sheetData></worksheet>");
            }
        }

        [Fact]
        public void OgretmenlerExceldenYuklenirYanlisDosyaReddedilir()
        {
            using (Program p = new Program())
            {
                string sablon = Path.Combine(p.Klasor, "ogretmenler.xlsx"), yanlis = Path.Combine(p.Klasor, "liste.xlsx");
                Xlsx(sablon, new[] { "Adı Soyadı", "Branş" }, new[] { "Zeynep Ak", "Fizik" }, new[] { "Murat Öz", "Kimya" });
                // A text file with an .xlsx name serves as the wrong file.
                File.WriteAllText(yanlis, "Adı Soyadı;Zeynep Ak");
                Form f = p.Menu("Tanımlamalar");
                Program.Alan<TabControl>(f, "tab4").SelectedIndex = 1;
                // Each click of btnOgretmenExcelYukle takes the next path queued in Dosyalar.
                p.Dosyalar.Enqueue(sablon);
                p.Tikla(f, "btnOgretmenExcelYukle");
                // The header row is not loaded, and the two teachers show sorted by name.
                Assert.Equal(new[] { "Murat Öz", "Zeynep Ak" }, Program.Tablo(f, "dgOgretmenler").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()).ToArray());
                p.Dosyalar.Enqueue(yanlis);
                p.Tikla(f, "btnOgretmenExcelYukle");
                Assert.Equal("Lütfen şablona uygun verileri doğru sütuna giriniz.", p.SonMesaj);
                // The wrong file adds no teacher.
                Assert.Equal(2, p.Sorgu("select * from tbl_ogretmenler").Count);
            }
        }

        [Fact]
        public void LisanslamaDemoyuGosterirYanlisAnahtarDemodaBirakir()
        {
            string klasor;
            using (Program p = new Program())
            {
                Form f = p.Menu("Lisanslama");
                Assert.StartsWith("Program demo sürüm", Program.Alan<Label>(f, "lblDurum").Text);
                Program.Yaz(f, "txtLisansAdi", "Atatürk Lisesi");
                Program.Yaz(f, "txtLisansNo", "12345");
                Program.Yaz(f, "txtLisansAnahtari", "0123456789abcdef0123456789abcdef");
                p.Tikla(f, "btnKaydet");
                Assert.Equal(new object[] { "0123456789abcdef0123456789abcdef", "Atatürk Lisesi", "12345" },
                    p.Sorgu("select LISANS_ANAHTARI, LISANS_ADI, LISANS_NO from tbl_tanimlamalar").Single());
                // The database is copied beside p.Klasor before the first program is disposed, so
                // the second one can start from it.
                klasor = p.Klasor + "-yeniden";
                File.Copy(Path.Combine(p.Klasor, "SinavTakvimi.db"), klasor + ".db");
            }
            // The callback puts the copy into the new folder before start, so the saved key is
            // read at startup, and the program still stays in demo.
            using (Program p = new Program(k => File.Copy(klasor + ".db", Path.Combine(k, "SinavTakvimi.db"))))
            {
                Assert.False(anasayfa.lisans);
                Assert.Equal("DEMO_TEXT", anasayfa.demotext);
                Assert.StartsWith("Program demo sürüm", Program.Alan<Label>(p.Menu("Lisanslama"), "lblDurum").Text);
            }
            File.Delete(klasor + ".db");
        }

        [Fact]
        public void DerslerEkraniGizliDizelerdeDururBosTabloyaCiftTiklamaBirSeyAcmaz()
        {
            Exception hata = null;
            // The handler keeps the exception that reaches Application.ThreadException while the
            // screen opens; it is removed right after the screen is open.
            System.Threading.ThreadExceptionEventHandler yakala = (s, e) => hata = e.Exception;
            // The start shows an error that leaves a handler in a dialog, and the screen stays.
            Application.ThreadException += yakala;
            using (Program p = new Program())
            {
                Form f = p.Menu("Dersler");
                Application.ThreadException -= yakala;
                // NotSupportedException is what StringLookup.Get throws on every lookup.
                Assert.IsType<NotSupportedException>(hata);
                Assert.Equal(0, Program.Tablo(f, "dgDersList").Rows.Count);
                // Row and column -1 stand for a header click, which must leave the details panel
                // hidden.
                p.Cagir(f, "dgDersList_CellDoubleClick", null, new DataGridViewCellEventArgs(-1, -1));
                Assert.False(Program.Alan<Panel>(f, "pDersDetay").Visible);
            }
        }

        [Fact]
        public void KullanimSayfasiAdimlariGosterir()
        {
            using (Program p = new Program())
            {
                TextBox metin = Program.Alan<TextBox>(p.Menu("Kullanım"), "txtAdimlar");
                Assert.True(metin.ReadOnly);
                // Only the order of the step names in the text is checked.
                Assert.True(metin.Text.IndexOf("Tanımlamalar") < metin.Text.IndexOf("Öğrenciler") && metin.Text.IndexOf("Dağıtımlar") < metin.Text.IndexOf("Belgeler"));
            }
        }

        [Fact]
        public void HakkindaGuncellemeyiDenetlerVeBaglantilariAcar()
        {
            // A fresh temporary folder holds guncelle.txt with version 2.0 and is passed to the
            // server as its folder.
            string surum = Path.Combine(Path.GetTempPath(), "surum-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(surum);
            File.WriteAllText(Path.Combine(surum, "guncelle.txt"), "2.0");
            // The server program is found four levels up from ProgramKlasoru, under stubs.
            string sunucu = Path.GetFullPath(Path.Combine(Program.ProgramKlasoru, "../../../../stubs/guncelle-sunucu"));
            using (Program p = new Program())
            {
                Form f = p.Menu("Hakkında");
                Func<string, string> denetle = klasor =>
                {
                    // null starts no server, so the check cannot connect; an empty string starts
                    // one on port 8765 with no folder, any other value with that folder.
                    Process s = klasor == null ? null : Process.Start(sunucu, "8765 " + (klasor == "" ? "" : klasor));
                    try
                    {
                        // One second for the server to start listening before the click.
                        p.Bekle(1000);
                        int once = p.Mesajlar.Count;
                        p.Tikla(f, "btnGuncelle");
                        p.Bekle(() => p.Mesajlar.Count > once);
                        return p.SonMesaj;
                    }
                    finally
                    {
                        // The server is killed and awaited in finally, so the port is free for the
                        // next call even when a wait fails.
                        if (s != null) { s.Kill(); s.WaitForExit(); }
                    }
                };
                // Without a folder the version is reported current; with the folder a newer
                // version is found.
                Assert.Equal("Programınız En Son Sürüm Kullanılıyor.", denetle(""));
                Assert.StartsWith("Yeni Versiyon Mevcut.", denetle(surum));
                Assert.StartsWith("Şuan Güncelleme Serverına Bağlanılamıyor.", denetle(null));
                p.Cagir(f, "linkLabel2_LinkClicked");
                // The wait ends when the address shows up in p.Acilanlar().
                p.Bekle(() => p.Acilanlar().Contains("http://www.sinavprogrami.example"));
                p.Cagir(p.Menu("Tanımlamalar"), "linkOgretmenSablon_LinkClicked");
                p.Bekle(() => p.Acilanlar().Contains("https://sablonlar.example/ogretmen-excel-sablonu/"));
            }
            Directory.Delete(surum, true);
        }
    }
}
