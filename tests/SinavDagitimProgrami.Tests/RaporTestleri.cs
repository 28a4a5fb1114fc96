/*
 * Checks the documents produced by the report panel of the distribution window. Each test starts a
 * fresh Program and prepares a chosen distribution through Belgeler, then presses a report handler
 * by reflection. It waits until the opener's record lists the output PDF, reads that file's page
 * text with Sayfalar and compares it with rows queried from the database. Other tests check which
 * handlers end in NotSupportedException and that the font size setting is stored and used.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

namespace SinavDagitimProgrami.Tests
{
    public class RaporTestleri
    {
        /// <summary>The text each page of a PDF shows, read from its content streams (Cp1254 strings).</summary>
        public static string[] Sayfalar(string dosya)
        {
            // Decodes each page's raw content stream as code page 1254 and keeps only literal
            // strings shown with the Tj operator, so text in TJ arrays or hex strings is not
            // picked up. Escapes are undone by keeping the character after each backslash:
            // (Salon\) A) Tj gives Salon) A. A page's strings are joined with single spaces, which
            // is why assertions look for runs such as 1 Salon A 2 Salon B.
            PdfReader okuyucu = new PdfReader(dosya);
            return Enumerable.Range(1, okuyucu.NumberOfPages).Select(i =>
                string.Join(" ", Regex.Matches(Encoding.GetEncoding(1254).GetString(okuyucu.GetPageContent(i)), @"\(((?:\\.|[^\\)])*)\)\s*Tj")
                    .Cast<Match>().Select(m => Regex.Replace(m.Groups[1].Value, @"\\(.)", "$1")))).ToArray();
        }

        /// <summary>A seated distribution, chosen, with its teachers and the Belgeler panel open.</summary>
        static Form Belgeler(Program p)
        {
            DagitimTestleri.Veri(p);
            // The report headers print the school definition Tanımlamalar keeps in anasayfa.okultanimi.
            new[] { "Atatürk Lisesi", "2026-2027", "Dönem Sınavları" }.CopyTo(SinavDagitimProgramiv2.anasayfa.okultanimi, 0);
            // Built with chkHepsi unticked and the arguments 0, 1, 2 passed through, then chosen
            // so the report handlers act on it.
            Form d = DagitimTestleri.YeniDagitim(p, "Dönem Sonu Sınavı", false, f => Program.Alan<CheckBox>(f, "chkHepsi").Checked = false, 0, 1, 2);
            DagitimTestleri.DagitimSec(p, d);
            // The report buttons are used only after this panel shows; the assertion stops the
            // test here if it does not.
            p.Cagir(d, "btnRaporlar_Click");
            Assert.True(Program.Alan<Panel>(d, "pnlRaporlar").Visible);
            return d;
        }

        [Fact]
        public void SinifListesiHerSeciliSinifIcinOgrencileriSalonVeSirasiylaYazarVeAcar()
        {
            using (Program p = new Program())
            {
                Form d = Belgeler(p);
                DataGridView siniflar = Program.Tablo(d, "dgraporSiniflar");
                p.Cagir(d, "btnSinifListesi_Click");
                // With no class ticked, the handler only shows this message.
                Assert.Equal("En az 1 adet salon seçmelisiniz", p.SonMesaj);
                // Ticking checkBox5 ticks the first cell of every class row, as the next assertion
                // checks.
                Program.Alan<CheckBox>(d, "checkBox5").Checked = true;
                Assert.All(siniflar.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(true, r.Cells[0].Value));
                // Unticking the second row is expected to keep its class out of the file, which
                // the 10/B assertion below checks.
                siniflar.Rows[1].Cells[0].Value = false;
                p.Cagir(d, "btnSinifListesi_Click");
                // The file is read only after the opener has recorded sinifplan.pdf.
                p.Bekle(() => p.Acilanlar().Contains("sinifplan.pdf"));
                string[] sayfalar = Sayfalar(Path.Combine(p.Klasor, "sinifplan.pdf"));
                Assert.Equal(3, sayfalar.Length);
                Assert.Contains("Atatürk Lisesi 2026-2027 Dönem Sınavları", sayfalar[0]);
                Assert.Contains("10/A 5 sınıfı için sınav giriş tutanağı.", sayfalar[0]);
                Assert.Contains("DEMO_TEXT", sayfalar[0]);
                // The number, full name, hall and seat of each 9/A student must appear in that
                // order on the second page.
                foreach (object[] y in p.Sorgu("select no, adi || ' ' || soyadi, salon_adi, salon_sira_no from salonogrenciler join ogrenciler on ogrenciler.id = ogrenci_no join salonlar on salonlar.id = salon_id where sinif_id = '9/A'"))
                    Assert.Contains(y[0] + " " + y[1] + " " + y[2] + " " + y[3], sayfalar[1]);
                Assert.DoesNotContain("10/B", string.Join(" ", sayfalar));
            }
        }

        [Fact]
        public void GozetmenListesiHerSalonuGozetmeniyleYazar()
        {
            using (Program p = new Program())
            {
                Form d = Belgeler(p);
                // Hall 2 gets a named teacher and hall 3 the value '0'; in the expected line
                // nothing follows Salon C, so '0' prints as empty.
                p.Calistir("update salonogrenciler set gozetmen = 'Ayşe Kaya' where salon_id = 2");
                p.Calistir("update salonogrenciler set gozetmen = '0' where salon_id = 3");
                p.Cagir(d, "btnGozetmenList_Click");
                p.Bekle(() => p.Acilanlar().Contains("workfile.pdf"));
                string sayfa = Sayfalar(Path.Combine(p.Klasor, "workfile.pdf")).Single();
                Assert.Contains("GÖZETMEN LİSTESİ", sayfa);
                Assert.Contains("1 Salon A 2 Salon B Ayşe Kaya 3 Salon C DEMO_TEXT", sayfa);
            }
        }

        [Fact]
        public void SinavAdiYazanBelgelerGizliDizelerdeDurur()
        {
            using (Program p = new Program())
            {
                Form d = Belgeler(p);
                p.Calistir("update salonogrenciler set gozetmen = 'Can Demir'");
                Program.Alan<CheckBox>(d, "checkBox5").Checked = true;
                Program.Alan<CheckBox>(d, "checkBox6").Checked = true;
                // Each listed handler is expected to throw NotSupportedException, which Cagir
                // rethrows unwrapped.
                foreach (string dugme in new[] { "btnSinavGirisBelgesi_Click", "btnSinavKagitlari_Click", "btnSalonPlanları_Click", "btnsalonlisteleri_Click",
                    "btnHepsiRapor_Click", "btnIkiliRapor_Click", "btnDagilimOzeti_Click", "btnSinavTakvimi_Click" })
                    Assert.Throws<NotSupportedException>(() => p.Cagir(d, dugme));
                // "Sınav Değiştir" on the new distribution's student list stops there too.
                Assert.Throws<NotSupportedException>(() => p.Cagir(d, "dgOgrenciEkle_MouseUp", null, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
            }
        }

        [Fact]
        public void YaziBoyutuKaydedilirVeKullanilir()
        {
            using (Program p = new Program())
            {
                Form d = Belgeler(p);
                // Changing the value alone is expected to store it in tbl_tanimlamalar, with no
                // save button pressed.
                Program.Alan<NumericUpDown>(d, "numFontSize").Value = 12;
                Assert.Equal(new object[] { 12L }, p.Sorgu("select fontsize from tbl_tanimlamalar").Single());
                // cellgoster is called directly with a text and the alignment word orta; the
                // returned cell's font must have the stored size.
                Assert.Equal(12f, ((iTextSharp.text.pdf.PdfPCell)p.Cagir(d, "cellgoster", "x", "orta")).Phrase.Font.Size);
            }
        }
    }
}
