/*
 * Checks the first start: the callback given to Program runs before SinavTakvimi.db exists and
 * writes a school name and font size into the settings row of SinavTakvimi.orj; after start the
 * test expects the .db created, a first-start message first, those two values in anasayfa's static
 * fields with no licence, the ogrenciler screen as the only MDI child and the eight named top menu
 * items in order.
 */
using System.Data.SQLite;
using System.IO;
using System.Linq;
using SinavDagitimProgramiv2;
using Xunit;

namespace SinavDagitimProgrami.Tests
{
    public class BaslangicTestleri
    {
        [Fact]
        public void IlkAcilisVeritabaniniOlusturupAyarlariOkurVeOgrencilerEkraniniAcar()
        {
            // The settings row of the shipped .orj is read at the first start.
            using (Program p = new Program(klasor =>
            {
                Assert.False(File.Exists(Path.Combine(klasor, "SinavTakvimi.db")));
                using (SQLiteConnection con = new SQLiteConnection("Data Source=" + Path.Combine(klasor, "SinavTakvimi.orj")))
                {
                    con.Open();
                    new SQLiteCommand("update tbl_tanimlamalar set OKUL_ADI = 'Deneme Lisesi', fontsize = 11", con).ExecuteNonQuery();
                }
            }))
            {
                Assert.True(File.Exists(Path.Combine(p.Klasor, "SinavTakvimi.db")));
                Assert.Contains("ilk defa açıldığı için", p.Mesajlar.First());
                Assert.Equal("Deneme Lisesi", anasayfa.okultanimi[0]);
                Assert.Equal(11, anasayfa.fontsize);
                Assert.False(anasayfa.lisans);
                Assert.Equal("ogrenciler", p.Ana.MdiChildren.Single().Name);
                // Items whose Text is null are left out, so only named entries are compared, in
                // menu order.
                Assert.Equal(new[] { "Öğrenciler", "Salonlar", "Dersler", "Dağıtımlar", "Tanımlamalar", "Lisanslama", "Kullanım", "Hakkında" },
                    p.Ana.MainMenuStrip.Items.Cast<System.Windows.Forms.ToolStripItem>().Where(i => i.Text != null).Select(i => i.Text).ToArray());
            }
        }
    }
}
