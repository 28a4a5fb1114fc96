using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SinavDagitimProgrami.Tests
{
    public class DagitimTestleri
    {
        /// <summary>
        /// Two grades with two sections each, both genders, a course for each grade and three halls
        /// (3 x 2 desks of 2, 2 x 2 desks of 2, 1 x 2 desks of 2).
        /// </summary>
        public static void Veri(Program p, int sube = 5)
        {
            int no = 100;
            foreach (string sinif in new[] { "9", "10" })
                foreach (string s in new[] { "A", "B" })
                    for (int i = 0; i < sube; i++, no++)
                        p.Calistir("insert into ogrenciler(no,adi,soyadi,sinif,sube,cinsiyet) values ('" + no + "','Ad" + no + "','Soyad','" + sinif + "','" + s + "','" + (i % 2 == 0 ? "Erkek" : "Kız") + "')");
            p.Calistir("insert into dersler(sinif,dersadi) values ('9','Matematik'),('9','Fizik'),('10','Kimya')");
            p.Calistir("insert into salonlar(salon_adi,kapasite,sira_x,sira_y,sira_ogr) values ('Salon A',12,3,2,2),('Salon B',8,2,2,2),('Salon C',4,1,2,2)");
            p.Calistir("insert into tbl_ogretmenler(AdiSoyadi) values ('Ali Veli'),('Ayşe Kaya'),('Can Demir')");
        }

        /// <summary>Chooses every class with its grade's first course and ticks the halls given.</summary>
        public static Form YeniDagitim(Program p, string ad, bool siki, Action<Form> ayar, params int[] salonlar)
        {
            Form d = p.Menu("Dağıtımlar");
            if (ayar != null) ayar(d);
            p.Cagir(d, "btnOgrenciEkle_Click");
            DataGridView siniflar = Program.Tablo(d, "dgSinifEkle");
            foreach (DataGridViewRow r in siniflar.Rows)
                if (r.Cells[1].Value.ToString() == "A")
                {
                    r.Cells[2].Value = ((DataGridViewComboBoxCell)r.Cells[2]).Items.Cast<SinavDagitimProgramiv2.dagitimlar.MyDersList>().First().id;
                    p.Sec(siniflar, r.Index);
                    p.Cagir(d, "btnSecimiSinifaUygula_Click");
                }
            p.Cagir(d, "btnSinifTamam_Click");
            DataGridView salon = Program.Tablo(d, "dgSalonEkle");
            foreach (int i in salonlar) salon.Rows[i].Cells[1].Value = true;
            Program.Yaz(d, "txtDagitimAdiEkle", ad);
            Program.Alan<RadioButton>(d, "rSikiDagitim").Checked = siki;
            int mesaj = p.Mesajlar.Count;
            p.Cagir(d, "btnDagitimYap_Click");
            p.Bekle(() => p.Mesajlar.Count > mesaj && Program.Alan<Panel>(d, "pnlDagitimEkle").Enabled);
            return d;
        }

        /// <summary>
        /// Checks a seating: each chosen student has one row, no seat holds two, no hall more than
        /// its capacity, and no two students of one exam sit side by side, one behind the other or
        /// diagonally (seats numbered desk column by desk column, row by row, seat by seat).
        /// </summary>
        public static int Denetle(Program p, int ogrenciSayisi, bool komsuKurali)
        {
            var yerler = p.Sorgu("select ogrenci_no, salon_id, salon_sira_no, sinav, kapasite, sira_y, sira_ogr from salonogrenciler"
                + " join ogrenciler on ogrenciler.id = ogrenci_no left join salonlar on salonlar.id = salon_id");
            Assert.Equal(ogrenciSayisi, yerler.Count);
            Assert.Equal(ogrenciSayisi, yerler.Select(y => y[0]).Distinct().Count());
            var oturan = yerler.Where(y => Convert.ToInt32(y[1]) != 0).ToList();
            Assert.Equal(oturan.Count, oturan.Select(y => y[1] + "-" + y[2]).Distinct().Count());
            Assert.All(oturan, y => Assert.InRange(Convert.ToInt32(y[2]), 1, Convert.ToInt32(y[4])));
            if (komsuKurali)
            {
                var sinav = oturan.ToDictionary(y => y[1] + "-" + y[2], y => y[3]);
                foreach (var y in oturan)
                {
                    int n = Convert.ToInt32(y[2]) - 1, o = Convert.ToInt32(y[6]), blok = Convert.ToInt32(y[5]) * o;
                    int sutun = n / blok, sira = n % blok / o, yer = n % o;
                    foreach (int[] k in new[] { new[] { 0, -1 }, new[] { -1, 0 }, new[] { -1, -1 }, new[] { -1, 1 } })
                    {
                        if (sira + k[0] < 0 || yer + k[1] < 0 || yer + k[1] >= o) continue;
                        string komsu = y[1] + "-" + (sutun * blok + (sira + k[0]) * o + yer + k[1] + 1);
                        if (sinav.ContainsKey(komsu)) Assert.NotEqual(sinav[komsu], y[3]);
                    }
                }
            }
            return yerler.Count - oturan.Count;
        }

        [Fact]
        public void EsitDagitimKomsuKuraliylaHerSeciliOgrenciyeBirYerYaDaYerlesmedigiBildirilir()
        {
            using (Program p = new Program())
            {
                Veri(p);
                YeniDagitim(p, "Dönem Sonu Sınavı", false, null, 0, 1, 2);
                int yerlesmeyen = Denetle(p, 20, true);
                Assert.True(yerlesmeyen > 0);
                Assert.Equal(yerlesmeyen + " adet öğrenci yerleştirilemedi.", p.SonMesaj);
            }
        }

        [Fact]
        public void SikiDagitimYanYanaFarkliKuralinaUyar()
        {
            using (Program p = new Program())
            {
                Veri(p);
                YeniDagitim(p, "Sıkı Dağıtım Sınavı", true, d =>
                {
                    Program.Alan<CheckBox>(d, "chkHepsi").Checked = false;
                    Program.Alan<RadioButton>(d, "rbCinsiyetFarkli").Checked = true;
                }, 0, 1, 2);
                Assert.Equal(0, Denetle(p, 20, false));
                Assert.Equal("Tüm öğrenciler başarıyla dağıtıldı.", p.SonMesaj);
                Assert.All(p.Sorgu("select salon_sira_no % 2, cinsiyet from salonogrenciler join ogrenciler on ogrenciler.id = ogrenci_no"),
                    y => Assert.Equal(Convert.ToInt32(y[0]) == 0 ? "Erkek" : "Kız", y[1]));
            }
        }
    }
}
