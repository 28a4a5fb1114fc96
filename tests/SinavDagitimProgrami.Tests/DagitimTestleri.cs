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
    
        /// <summary>Chooses a distribution in the list as a double-click does.</summary>
        public static void DagitimSec(Program p, Form d, int satir = 0)
        {
            p.Cagir(d, "btnDagitimSec_Click");
            p.Sec(Program.Tablo(d, "dgDagitimlar"), satir);
            p.Cagir(d, "dgDagitimlar_CellDoubleClick");
        }

        [Fact]
        public void SecilenDagitimSiniflariniOgrencileriniVeYerlesmeyenleriGosterir()
        {
            using (Program p = new Program())
            {
                Veri(p);
                Form d = YeniDagitim(p, "Dönem Sonu Sınavı", false, null, 0, 1, 2);
                int yerlesmeyen = Denetle(p, 20, true);
                DagitimSec(p, d);
                Assert.Equal("Dönem Sonu Sınavı", Program.Alan<TextBox>(d, "txtDagitimAdi").Text);
                DataGridView siniflar = Program.Tablo(d, "dgSiniflar");
                Assert.Equal(new[] { "10/A:5", "10/B:5", "9/A:5", "9/B:5" }, siniflar.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ":" + r.Cells[1].Value).ToArray());
                p.Sec(siniflar, 2);
                p.Cagir(d, "dgSiniflar_CellClick");
                DataGridView ogrenciler = Program.Tablo(d, "dgOgrenciler");
                Assert.Equal(5, ogrenciler.Rows.Count);
                var oturan = p.Sorgu("select no, salon_adi, salon_sira_no from salonogrenciler join ogrenciler on ogrenciler.id = ogrenci_no join salonlar on salonlar.id = salon_id where sinif_id = '9/A'").First();
                DataGridViewRow satir = ogrenciler.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == oturan[0].ToString());
                p.Sec(ogrenciler, satir.Index);
                p.Cagir(d, "dgOgrenciler_CellClick");
                Assert.Equal(oturan[1], Program.Alan<Label>(d, "lblSalonBilgi").Text);
                Assert.Equal(oturan[2].ToString(), Program.Alan<Label>(d, "lblSiraBilgi").Text);
                Assert.Equal(yerlesmeyen, Program.Alan<int>(d, "yerlesmeyenogrenci"));
                Program.Alan<CheckBox>(d, "chkYerlesmeyen").Checked = true;
                p.Bekle();
                Assert.Equal(yerlesmeyen, siniflar.Rows.Cast<DataGridViewRow>().Sum(r => int.Parse(r.Cells[1].Value.ToString())));
                p.Cagir(d, "btnRaporlar_Click");
                Assert.Equal("Yerleşmemiş öğrenciler var. İşlemlere devam edilemez", p.SonMesaj);
            }
        }

        [Fact]
        public void KisaAdVeKapasiteyiAsanOgrenciSayisiReddedilir()
        {
            using (Program p = new Program())
            {
                Veri(p);
                Form d = p.Menu("Dağıtımlar");
                p.Cagir(d, "btnOgrenciEkle_Click");
                DataGridView siniflar = Program.Tablo(d, "dgSinifEkle");
                siniflar.Rows[2].Cells[2].Value = ((DataGridViewComboBoxCell)siniflar.Rows[2].Cells[2]).Items.Cast<SinavDagitimProgramiv2.dagitimlar.MyDersList>().First().id;
                p.Cagir(d, "btnSinifTamam_Click");
                Assert.Equal("3 adet şubeye ait öğrenci bulunmamaktadır.Farklı bir sınıf seçmek için Hayır butonuna basınız.Şubedeki diğer öğrencilerle devam etmek için Evet butonuna basınız.", p.SonMesaj);
                Assert.Equal(new[] { "9/A", "2", "Erkek" }, new[] { 3, 1, 6 }.Select(i => Program.Tablo(d, "dgOgrenciEkle").Rows[0].Cells[i].Value.ToString()).ToArray());
                Program.Tablo(d, "dgSalonEkle").Rows[2].Cells[1].Value = true;
                Assert.Equal("Toplam Kapasite : 4", Program.Alan<Label>(d, "lblToplamKapasite").Text);
                Program.Yaz(d, "txtDagitimAdiEkle", "Test");
                p.Cagir(d, "btnDagitimYap_Click");
                Assert.Equal("Toplam Sınıf Mevcudu, Toplam Salon Kapasitesinden Fazla Olamaz. \n", p.SonMesaj);
                Program.Tablo(d, "dgSalonEkle").Rows[0].Cells[1].Value = true;
                p.Cagir(d, "btnDagitimYap_Click");
                Assert.Equal("Dağıtım adı alanını lütfen açıklayıcı bir şekilde 5 karakterden fazla olacak şekilde girin. \n", p.SonMesaj);
                Assert.Empty(p.Sorgu("select * from dagitimlar"));
            }
        }

        [Fact]
        public void SonrakiDagitimKendiOgrencileriniYenidenYerlestirir()
        {
            using (Program p = new Program())
            {
                Veri(p);
                YeniDagitim(p, "Birinci Sınav", false, d => Program.Alan<CheckBox>(d, "chkHepsi").Checked = false, 0, 1, 2);
                YeniDagitim(p, "İkinci Sınav", true, d => Program.Alan<CheckBox>(d, "chkHepsi").Checked = false, 0, 1, 2);
                Assert.Equal(new object[] { 20L, 20L }, p.Sorgu("select count(*) from salonogrenciler where salon_id <> 0 group by dagitim_id").Select(r => r[0]).ToArray());
            }
        }
    }
}
