/*
 * Drives the Dağıtımlar form on the data Veri inserts: YeniDagitim builds a distribution through
 * the form's own handlers and waits for its worker, Denetle reads salonogrenciler back and checks
 * the seating, and DagitimSec and SecilmisDagitim reopen a saved distribution so the swap,
 * removal, invigilator, rename, delete and copy handlers can run on it. Each Fact starts its own
 * Program, and the tests rely on ids from 1, with Salon A as hall 1 and the first distribution as
 * dagitim_id 1. Seat numbers count from 1; salon_id 0 marks an unplaced student.
 */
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
            // Student numbers run from 100 up, one per student, so with the default of 5 per
            // section they are 100 to 119; i alternates Erkek and Kız within each section, giving
            // 3 Erkek and 2 Kız per section when sube is 5.
            int no = 100;
            foreach (string sinif in new[] { "9", "10" })
                foreach (string s in new[] { "A", "B" })
                    for (int i = 0; i < sube; i++, no++)
                        p.Calistir("insert into ogrenciler(no,adi,soyadi,sinif,sube,cinsiyet) values ('" + no + "','Ad" + no + "','Soyad','" + sinif + "','" + s + "','" + (i % 2 == 0 ? "Erkek" : "Kız") + "')");
            // Courses get ids 1 to 3 in this order, so Fizik is course 2.
            p.Calistir("insert into dersler(sinif,dersadi) values ('9','Matematik'),('9','Fizik'),('10','Kimya')");
            // Each capacity equals sira_x * sira_y * sira_ogr (3*2*2 = 12, 2*2*2 = 8, 1*2*2 = 4):
            // 24 seats for 20 students, two per desk in every hall.
            p.Calistir("insert into salonlar(salon_adi,kapasite,sira_x,sira_y,sira_ogr) values ('Salon A',12,3,2,2),('Salon B',8,2,2,2),('Salon C',4,1,2,2)");
            p.Calistir("insert into tbl_ogretmenler(AdiSoyadi) values ('Ali Veli'),('Ayşe Kaya'),('Can Demir')");
        }

        /// <summary>Chooses every class with its grade's first course and ticks the halls given.</summary>
        public static Form YeniDagitim(Program p, string ad, bool siki, Action<Form> ayar, params int[] salonlar)
        {
            Form d = p.Menu("Dağıtımlar");
            // ayar runs on the fresh form before any handler, so what it sets is already in effect
            // for the class choice as well as for the distribution.
            if (ayar != null) ayar(d);
            p.Cagir(d, "btnOgrenciEkle_Click");
            DataGridView siniflar = Program.Tablo(d, "dgSinifEkle");
            // Only rows whose section cell reads A get a course and are applied one at a time
            // through btnSecimiSinifaUygula_Click; the B rows are never touched here, yet callers
            // expect all 20 students, B sections included, in the distribution.
            foreach (DataGridViewRow r in siniflar.Rows)
                if (r.Cells[1].Value.ToString() == "A")
                {
                    // The cell takes the text of the first entry in its own combo list, the first
                    // course offered for that row's grade; Sec then selects the row so the apply
                    // handler acts on it.
                    r.Cells[2].Value = ((DataGridViewComboBoxCell)r.Cells[2]).Items.Cast<SinavDagitimProgramiv2.dagitimlar.MyDersList>().First().ToString();
                    p.Sec(siniflar, r.Index);
                    p.Cagir(d, "btnSecimiSinifaUygula_Click");
                }
            p.Cagir(d, "btnSinifTamam_Click");
            DataGridView salon = Program.Tablo(d, "dgSalonEkle");
            // Indexes follow the grid's rows: 0 is Salon A, 1 Salon B and 2 Salon C, the one shown
            // elsewhere with a capacity of 4.
            foreach (int i in salonlar) salon.Rows[i].Cells[1].Value = true;
            Program.Yaz(d, "txtDagitimAdiEkle", ad);
            Program.Alan<RadioButton>(d, "rSikiDagitim").Checked = siki;
            // The distribution runs on a worker thread; its controls change on the form's thread only.
            var iplikler = new System.Collections.Generic.HashSet<int>();
            // Each firing adds its thread id to a set, so the set must end up holding exactly the
            // test thread's id; an empty set fails as well, so at least one of these controls has
            // to change during the run.
            EventHandler kaydet = delegate { iplikler.Add(System.Threading.Thread.CurrentThread.ManagedThreadId); };
            Program.Alan<Label>(d, "label8").TextChanged += kaydet;
            Program.Alan<Button>(d, "btnDagitimYap").TextChanged += kaydet;
            // CellValueChanged takes another delegate type, so kaydet is wrapped; all three
            // handlers are added after the halls were ticked, so those ticks are not recorded.
            salon.CellValueChanged += delegate { kaydet(null, null); };
            // Counting the messages before the click lets the wait tell a new message from older
            // ones.
            int mesaj = p.Mesajlar.Count;
            p.Cagir(d, "btnDagitimYap_Click");
            // The wait ends only when both hold: a message has been added since the click and the
            // panel is enabled again.
            p.Bekle(() => p.Mesajlar.Count > mesaj && Program.Alan<Panel>(d, "pnlDagitimEkle").Enabled);
            Assert.Equal(new[] { System.Threading.Thread.CurrentThread.ManagedThreadId }, iplikler);
            return d;
        }

        /// <summary>
        /// Checks a seating: each chosen student has one row, no seat holds two, no hall more than
        /// its capacity, and no two students of one exam sit side by side, one behind the other or
        /// diagonally (seats numbered desk column by desk column, row by row, seat by seat).
        /// </summary>
        public static int Denetle(Program p, int ogrenciSayisi, bool komsuKurali)
        {
            // There is no dagitim_id filter, so rows of every distribution are counted and
            // ogrenciSayisi must be their total; the left join keeps unplaced rows, whose salon_id
            // 0 matches no hall and leaves kapasite, sira_y and sira_ogr null.
            var yerler = p.Sorgu("select ogrenci_no, salon_id, salon_sira_no, sinav, kapasite, sira_y, sira_ogr from salonogrenciler"
                + " join ogrenciler on ogrenciler.id = ogrenci_no left join salonlar on salonlar.id = salon_id");
            Assert.Equal(ogrenciSayisi, yerler.Count);
            // One row per student: a student with rows in two distributions would fail here, so
            // every caller runs it while only one distribution holds rows.
            Assert.Equal(ogrenciSayisi, yerler.Select(y => y[0]).Distinct().Count());
            var oturan = yerler.Where(y => Convert.ToInt32(y[1]) != 0).ToList();
            // Seats are keyed as hall-seat text, and the distinct count must equal the seated
            // count; this also keeps ToDictionary below from meeting a duplicate key.
            Assert.Equal(oturan.Count, oturan.Select(y => y[1] + "-" + y[2]).Distinct().Count());
            // Seat numbers start at 1 and may not pass the hall's capacity.
            Assert.All(oturan, y => Assert.InRange(Convert.ToInt32(y[2]), 1, Convert.ToInt32(y[4])));
            if (komsuKurali)
            {
                var sinav = oturan.ToDictionary(y => y[1] + "-" + y[2], y => y[3]);
                foreach (var y in oturan)
                {
                    // n is the zero-based seat, o the seats per desk and blok the seats in one
                    // desk column (sira_y desks deep times o); numbering runs through one column
                    // before the next.
                    int n = Convert.ToInt32(y[2]) - 1, o = Convert.ToInt32(y[6]), blok = Convert.ToInt32(y[5]) * o;
                    int sutun = n / blok, sira = n % blok / o, yer = n % o;
                    // Only the seat to the left on the same desk and the three seats of the desk
                    // in front are looked at, so each pair within a column is compared once, from
                    // its later seat; seats in different desk columns are never compared.
                    foreach (int[] k in new[] { new[] { 0, -1 }, new[] { -1, 0 }, new[] { -1, -1 }, new[] { -1, 1 } })
                    {
                        // Worked for Salon A (sira_y 2, o 2, blok 4) and seat 8: n 7, sutun 1,
                        // sira 1, yer 1; offset (-1, 1) gives yer 2, not below o, and is skipped,
                        // so seats 7, 6 and 5 are compared.
                        if (sira + k[0] < 0 || yer + k[1] < 0 || yer + k[1] >= o) continue;
                        string komsu = y[1] + "-" + (sutun * blok + (sira + k[0]) * o + yer + k[1] + 1);
                        // A free neighbour seat is not in the dictionary and passes.
                        if (sinav.ContainsKey(komsu)) Assert.NotEqual(sinav[komsu], y[3]);
                    }
                }
            }
            // The result is the number of unplaced rows, those with salon_id 0.
            return yerler.Count - oturan.Count;
        }

        [Fact]
        public void EsitDagitimKomsuKuraliylaHerSeciliOgrenciyeBirYerYaDaYerlesmedigiBildirilir()
        {
            using (Program p = new Program())
            {
                Veri(p);
                // This earlier distribution takes dagitim_id 1 and gets no seat rows, so the new
                // one is 2 and Denetle sees only its 20 rows.
                p.Calistir("insert into dagitimlar(dagitim_adi) values ('Eski Sınav')");
                YeniDagitim(p, "Dönem Sonu Sınavı", false, null, 0, 1, 2);
                int yerlesmeyen = Denetle(p, 20, true);
                // Even with all 24 seats ticked, the neighbour rule leaves some of the 20 students
                // out, and the message gives their exact count.
                Assert.True(yerlesmeyen > 0);
                Assert.Equal(yerlesmeyen + " adet öğrenci yerleştirilemedi.", p.SonMesaj);
                // Only the new distribution is marked as having unplaced students.
                Assert.Equal(new object[] { 0L, 1L }, p.Sorgu("select dagitim_durum from dagitimlar order by dagitim_id").Select(r => r[0]).ToArray());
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
                    // With chkHepsi cleared and rbCinsiyetFarkli chosen, the check below expects
                    // the two seats of every desk to hold different genders.
                    Program.Alan<CheckBox>(d, "chkHepsi").Checked = false;
                    Program.Alan<RadioButton>(d, "rbCinsiyetFarkli").Checked = true;
                }, 0, 1, 2);
                Assert.Equal(0, Denetle(p, 20, false));
                Assert.Equal("Tüm öğrenciler başarıyla dağıtıldı.", p.SonMesaj);
                // Odd seats, the first of each desk, must hold Kız and even seats Erkek: the 12
                // Erkek fill all 12 even seats and the 8 Kız take 8 of the 12 odd ones. The join
                // keeps every row, which is why zero unplaced is checked first.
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
                // Class names sort as text, so 10/A and 10/B come before 9/A, which is row 2; the
                // second value is the class size.
                Assert.Equal(new[] { "10/A:5", "10/B:5", "9/A:5", "9/B:5" }, siniflar.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ":" + r.Cells[1].Value).ToArray());
                p.Sec(siniflar, 2);
                p.Cagir(d, "dgSiniflar_CellClick");
                DataGridView ogrenciler = Program.Tablo(d, "dgOgrenciler");
                Assert.Equal(5, ogrenciler.Rows.Count);
                // The inner joins keep only seated students, so First needs at least one seated
                // 9/A student; its grid row is then found by the student number in cell 0.
                var oturan = p.Sorgu("select no, salon_adi, salon_sira_no from salonogrenciler join ogrenciler on ogrenciler.id = ogrenci_no join salonlar on salonlar.id = salon_id where sinif_id = '9/A'").First();
                DataGridViewRow satir = ogrenciler.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == oturan[0].ToString());
                p.Sec(ogrenciler, satir.Index);
                p.Cagir(d, "dgOgrenciler_CellClick");
                Assert.Equal(oturan[1], Program.Alan<Label>(d, "lblSalonBilgi").Text);
                Assert.Equal(oturan[2].ToString(), Program.Alan<Label>(d, "lblSiraBilgi").Text);
                // The form's unplaced count must match the one Denetle found in the database.
                Assert.Equal(yerlesmeyen, Program.Alan<int>(d, "yerlesmeyenogrenci"));
                Program.Alan<CheckBox>(d, "chkYerlesmeyen").Checked = true;
                p.Bekle();
                // With chkYerlesmeyen ticked each class row counts only its unplaced students, so
                // the counts add up to the total unplaced.
                Assert.Equal(yerlesmeyen, siniflar.Rows.Cast<DataGridViewRow>().Sum(r => int.Parse(r.Cells[1].Value.ToString())));
                p.Cagir(d, "btnRaporlar_Click");
                // Reports are refused while any student is unplaced.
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
                // Only row 2, 9/A, gets a course, so the other three sections have none and Tamam
                // warns about 3 of them.
                siniflar.Rows[2].Cells[2].Value = ((DataGridViewComboBoxCell)siniflar.Rows[2].Cells[2]).Items.Cast<SinavDagitimProgramiv2.dagitimlar.MyDersList>().First().ToString();
                p.Cagir(d, "btnSinifTamam_Click");
                Assert.Equal("3 adet şubeye ait öğrenci bulunmamaktadır.Farklı bir sınıf seçmek için Hayır butonuna basınız.Şubedeki diğer öğrencilerle devam etmek için Evet butonuna basınız.", p.SonMesaj);
                // Row 0 of dgOgrenciEkle reads 9/A, 2, Fizik, Erkek: cell 1 holds the course id, 2
                // for Fizik, and the first student of every section is Erkek. The first course the
                // combo offers for grade 9 is therefore Fizik, not the first one inserted.
                Assert.Equal(new[] { "9/A", "2", "Fizik", "Erkek" }, new[] { 3, 1, 2, 6 }.Select(i => Program.Tablo(d, "dgOgrenciEkle").Rows[0].Cells[i].Value.ToString()).ToArray());
                // Only Salon C, with 4 seats, is ticked, while 9/A has 5 students.
                Program.Tablo(d, "dgSalonEkle").Rows[2].Cells[1].Value = true;
                Assert.Equal("Toplam Kapasite : 4", Program.Alan<Label>(d, "lblToplamKapasite").Text);
                Program.Yaz(d, "txtDagitimAdiEkle", "Test");
                p.Cagir(d, "btnDagitimYap_Click");
                // Capacity is checked before the name: the four-letter name is already typed, yet
                // the capacity message comes.
                Assert.Equal("Toplam Sınıf Mevcudu, Toplam Salon Kapasitesinden Fazla Olamaz. \n", p.SonMesaj);
                // With Salon A ticked as well the capacity suffices, and only the name, shorter
                // than the required length, is refused.
                Program.Tablo(d, "dgSalonEkle").Rows[0].Cells[1].Value = true;
                p.Cagir(d, "btnDagitimYap_Click");
                Assert.Equal("Dağıtım adı alanını lütfen açıklayıcı bir şekilde 5 karakterden fazla olacak şekilde girin. \n", p.SonMesaj);
                // Neither refusal saved a distribution.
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
                // Each distribution keeps its own 20 seated rows; both counts are 20, so the order
                // of the groups does not matter.
                Assert.Equal(new object[] { 20L, 20L }, p.Sorgu("select count(*) from salonogrenciler where salon_id <> 0 group by dagitim_id").Select(r => r[0]).ToArray());
            }
        }
    
        /// <summary>
        /// A distribution with unplaced students, chosen, with class 9/A listed; oturt may change
        /// its seats before it is chosen.
        /// </summary>
        static Form SecilmisDagitim(Program p, Action oturt = null)
        {
            Veri(p);
            // Only Salon A and Salon B are ticked: 20 seats for 20 students, under the neighbour
            // rule.
            Form d = YeniDagitim(p, "Dönem Sonu Sınavı", false, null, 0, 1);
            // oturt runs after the draw and before the distribution is loaded, so the form reads
            // the seats it wrote.
            if (oturt != null) oturt();
            DagitimSec(p, d);
            DataGridView siniflar = Program.Tablo(d, "dgSiniflar");
            // Row 2 of the sorted class list is 9/A.
            p.Sec(siniflar, 2);
            p.Cagir(d, "dgSiniflar_CellClick");
            return d;
        }

        [Fact]
        public void DagitimAdiVeTarihiKaydedilirDagitimYerleriyleSilinir()
        {
            using (Program p = new Program())
            {
                Form d = SecilmisDagitim(p);
                // A second distribution with one seat row, which must survive the delete of the
                // first.
                p.Calistir("insert into dagitimlar(dagitim_adi,dagitim_tarihi) values ('Başka Dağıtım','2026-12-01')");
                p.Calistir("insert into salonogrenciler(dagitim_id,ogrenci_no,salon_id,salon_sira_no,sinif_id) values (2,1,1,1,'9/A')");
                Program.Yaz(d, "txtDagitimAdi", "Yıl Sonu Sınavı");
                // The picked date is stored as dd.MM.yyyy text, with the time dropped.
                Program.Alan<DateTimePicker>(d, "dateTarih").Value = new DateTime(2027, 1, 15, 9, 30, 0);
                p.Cagir(d, "btnKaydet_Click");
                Assert.Equal(new object[] { "Yıl Sonu Sınavı", "15.01.2027" }, p.Sorgu("select dagitim_adi, dagitim_tarihi from dagitimlar where dagitim_id = 1").Single());
                Assert.Contains(Program.Tablo(d, "dgDagitimlar").Rows.Cast<DataGridViewRow>(), r => r.Cells[1].Value.ToString() == "Yıl Sonu Sınavı");
                // button7_Click deletes the selected distribution, id 1, with its seat rows;
                // distribution 2 and its row stay.
                p.Cagir(d, "button7_Click");
                Assert.Equal("Dağıtım silinmiştir.", p.SonMesaj);
                Assert.Equal(new object[] { 2L }, p.Sorgu("select dagitim_id from dagitimlar").Select(r => r[0]).ToArray());
                Assert.Equal(new object[] { 2L }, p.Sorgu("select distinct dagitim_id from salonogrenciler").Select(r => r[0]).ToArray());
            }
        }

        /// <summary>Opens the seat grid of a hall for the selected student and picks a seat.</summary>
        static void KoltukSec(Program p, Form d, long salon, long koltuk)
        {
            // The panel's button is clicked only while the panel is hidden, so a second call on
            // the same form does not click it again.
            if (!Program.Alan<Panel>(d, "pnlDegistir").Visible) p.Cagir(d, "btnDegistir_Click");
            ComboBox salonlar = Program.Alan<ComboBox>(d, "cbSalon");
            // SelectedValue looks for the item whose value Equals the one given, and a boxed long
            // never equals a boxed int, hence the cast of the id read through Sorgu.
            salonlar.SelectedValue = (int)salon;
            p.Bekle();
            // Seat numbers count from 1 and grid rows from 0, so seat 11 is row 10.
            p.Sec(Program.Tablo(d, "dgSiraDegistir"), (int)koltuk - 1);
        }

        static DataGridViewRow OgrenciSatiri(Program p, Form d, object id)
        {
            // The student's class is chosen first, as the lists are rebuilt after each change.
            DataGridView siniflar = Program.Tablo(d, "dgSiniflar");
            // The class is read with no dagitim_id filter and First takes any row; where a caller
            // adds a row for another distribution, it gives the same class.
            string sinif = p.Sorgu("select sinif_id from salonogrenciler where ogrenci_no = " + id).First()[0].ToString();
            p.Sec(siniflar, siniflar.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == sinif).Index);
            p.Cagir(d, "dgSiniflar_CellClick");
            DataGridView ogrenciler = Program.Tablo(d, "dgOgrenciler");
            // Cell 3 of dgOgrenciler holds the student id, the value salonogrenciler keeps in
            // ogrenci_no.
            DataGridViewRow satir = ogrenciler.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[3].Value.ToString() == id.ToString());
            p.Sec(ogrenciler, satir.Index);
            return satir;
        }

        [Fact]
        public void OgrenciYerDegistirirBosKoltugaTasinirYerlesmeyenYerlesir()
        {
            using (Program p = new Program())
            {
                // The draw decides who is seated: the test seats 9/A and 9/B in Salon A's seats 1-10
                // and leaves grade 10 unplaced before the distribution is chosen.
                Form d = SecilmisDagitim(p, () =>
                {
                    // Everyone is unplaced first; each 9/A or 9/B row then gets hall 1 and a seat
                    // equal to its rank by rowid among those rows, so the ten grade 9 students
                    // fill seats 1 to 10, seats 11 and 12 stay free and all of grade 10 is
                    // unplaced.
                    p.Calistir("update salonogrenciler set salon_id = 0, salon_sira_no = 0");
                    p.Calistir("update salonogrenciler set salon_id = 1, salon_sira_no = (select count(*) from salonogrenciler s"
                        + " where s.rowid <= salonogrenciler.rowid and s.sinif_id like '9/%') where sinif_id like '9/%'");
                });
                // Seated 9/A rows in student id order; diger is a seated row of another class,
                // which here can only be 9/B.
                var oturan = p.Sorgu("select ogrenci_no, salon_id, salon_sira_no from salonogrenciler where sinif_id = '9/A' and salon_id <> 0 order by ogrenci_no").ToList();
                var diger = p.Sorgu("select ogrenci_no, salon_id, salon_sira_no, sinif_id from salonogrenciler where sinif_id <> '9/A' and salon_id <> 0").First();
                // Swap with a seated student of another class.
                OgrenciSatiri(p, d, oturan[0][0]);
                KoltukSec(p, d, (long)diger[1], (long)diger[2]);
                p.Cagir(d, "btnDegisimiOnayla_Click");
                // The swap exchanges hall and seat only; each student keeps their class.
                Assert.Equal(new object[] { diger[1], diger[2], "9/A" }, p.Sorgu("select salon_id, salon_sira_no, sinif_id from salonogrenciler where ogrenci_no = " + oturan[0][0]).Single());
                Assert.Equal(new object[] { oturan[0][1], oturan[0][2], diger[3] }, p.Sorgu("select salon_id, salon_sira_no, sinif_id from salonogrenciler where ogrenci_no = " + diger[0]).Single());
                // Move to a free seat, then seat an unplaced student in a free seat.
                var bos = Enumerable.Range(1, 12).Select(i => (long)i).Where(i => !p.Sorgu("select 1 from salonogrenciler where salon_id = 1 and salon_sira_no = " + i).Any()).ToList();
                OgrenciSatiri(p, d, oturan[1][0]);
                KoltukSec(p, d, 1, bos[0]);
                p.Cagir(d, "btnDegisimiOnayla_Click");
                Assert.Equal(new object[] { 1L, bos[0] }, p.Sorgu("select salon_id, salon_sira_no from salonogrenciler where ogrenci_no = " + oturan[1][0]).Single());
                int yerlesmeyen = Program.Alan<int>(d, "yerlesmeyenogrenci");
                // With the unplaced filter on, row 0 of the class list is a grade 10 class, whose
                // first student has no seat, as the empty cell 4 shows.
                Program.Alan<CheckBox>(d, "chkYerlesmeyen").Checked = true;
                p.Bekle();
                DataGridView siniflar = Program.Tablo(d, "dgSiniflar");
                p.Sec(siniflar, 0);
                p.Cagir(d, "dgSiniflar_CellClick");
                DataGridViewRow satir = Program.Tablo(d, "dgOgrenciler").Rows[0];
                Assert.Equal("", satir.Cells[4].Value);
                // OgrenciSatiri selects that student's class again and then the student, with the
                // filter still on.
                OgrenciSatiri(p, d, satir.Cells[3].Value);
                KoltukSec(p, d, 1, bos[1]);
                p.Cagir(d, "btnDegisimiOnayla_Click");
                // Seating one unplaced student lowers both the form's count and Denetle's count by
                // one.
                Assert.Equal(yerlesmeyen - 1, Program.Alan<int>(d, "yerlesmeyenogrenci"));
                Assert.Equal(yerlesmeyen - 1, Denetle(p, 20, false));
            }
        }

        [Fact]
        public void OgrenciYalnizBuDagitimdanKaldirilir()
        {
            using (Program p = new Program())
            {
                Form d = SecilmisDagitim(p);
                DataGridViewRow satir = Program.Tablo(d, "dgOgrenciler").Rows[0];
                string ogrenci = satir.Cells[3].Value.ToString();
                // The same student also gets a row in distribution 7, which the removal must leave
                // alone.
                p.Calistir("insert into salonogrenciler(dagitim_id,ogrenci_no,salon_id,salon_sira_no,sinif_id) values (7," + ogrenci + ",1,1,'9/A')");
                OgrenciSatiri(p, d, ogrenci);
                p.Cagir(d, "btnSil_Click");
                Assert.Equal("Öğrenci başarı ile kaldırıldı", p.SonMesaj);
                Assert.Equal(new object[] { 7L }, p.Sorgu("select dagitim_id from salonogrenciler where ogrenci_no = " + ogrenci).Select(r => r[0]).ToArray());
                // 9/A now lists 4 students instead of 5.
                Assert.Contains(Program.Tablo(d, "dgSiniflar").Rows.Cast<DataGridViewRow>(), r => r.Cells[0].Value.ToString() == "9/A" && r.Cells[1].Value.ToString() == "4");
            }
        }

        [Fact]
        public void GozetmenAtanirRastgeleDagitilirTemizlenir()
        {
            using (Program p = new Program())
            {
                Form d = SecilmisDagitim(p);
                // A seat row of distribution 7 in hall 2; assigning invigilators here must leave
                // its gozetmen empty.
                p.Calistir("insert into salonogrenciler(dagitim_id,ogrenci_no,salon_id,salon_sira_no,sinif_id) values (7,1,2,1,'9/A')");
                p.Cagir(d, "btnGozetmen_Click");
                DataGridView salonlar = Program.Tablo(d, "dgGozetmenSalonlar"), ogretmenler = Program.Tablo(d, "dgGozetmenOgretmenler");
                // Only the halls of this distribution are listed; Salon C was not ticked.
                Assert.Equal(new[] { "Salon A", "Salon B" }, salonlar.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray());
                p.Sec(salonlar, 0);
                // Teacher row 1 is the second teacher inserted, and the name lands in cell 2 of
                // the hall row.
                p.Sec(ogretmenler, 1);
                p.Cagir(d, "btnAtamaYap_Click");
                Assert.Equal("Ayşe Kaya", salonlar.Rows[0].Cells[2].Value);
                Assert.Equal(new object[] { "" }, p.Sorgu("select distinct gozetmen from salonogrenciler where dagitim_id = 7").Select(r => r[0]).ToArray());
                p.Cagir(d, "btngozetmentemizle_Click");
                Assert.All(salonlar.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("", r.Cells[2].Value));
                // With every teacher ticked, random assignment gives each listed hall one of them,
                // and the two halls get different ones.
                foreach (DataGridViewRow r in ogretmenler.Rows) r.Cells[1].Value = true;
                p.Cagir(d, "btnRasgeleDagit_Click");
                var atanan = salonlar.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()).ToList();
                Assert.Equal(2, atanan.Distinct().Count());
                Assert.All(atanan, a => Assert.Contains(a, new[] { "Ali Veli", "Ayşe Kaya", "Can Demir" }));
            }
        }
    
        [Fact]
        public void DagitimKopyalanir()
        {
            using (Program p = new Program())
            {
                Form d = SecilmisDagitim(p);
                // Two invigilators with their course order; each gets another course in the copy.
                p.Calistir("insert into ilgozetmen(ilgozetmenid,adi,soyadi,sinavid) values (5,'Ali','Veli',1),(6,'Can','Demir',1)");
                p.Calistir("insert into gozetmen(sinavid,ilgozetmenid,dersismi,sira,ders) values (1,5,'Fizik',1,2),(1,6,'Matematik',2,1)");
                p.Cagir(d, "btnDagitimKopyala_Click");
                Assert.True(Program.Alan<Panel>(d, "pnlDagitimKopyala").Visible);
                DataGridView kopya = Program.Tablo(d, "dgDagitimKopyala");
                // Cell 2 of each copy row is the course the invigilator gets in the copy; rows 0
                // and 1 follow sira 1 and 2, so invigilator 5 gets course 3 and invigilator 6
                // course 2.
                kopya.Rows[0].Cells[2].Value = "3";
                kopya.Rows[1].Cells[2].Value = "2";
                p.Cagir(d, "btnKopyalaOnay_Click");
                Assert.StartsWith("Sınavın Tüm Bilgi ve Gözetmen Ders Sırası Kopyalandı", p.SonMesaj);
                // The copy takes the source's name with a suffix and shows in row 0 of the list.
                Assert.Equal("Dönem Sonu Sınavı-SINAV KOPYALAMA", Program.Tablo(d, "dgDagitimlar").Rows[0].Cells[1].Value);
                // The copy is sinavid 2 and keeps each invigilator and sira; only ders comes from
                // the grid.
                Assert.Equal(new[] { "5 1 3", "6 2 2" }, p.Sorgu("select ilgozetmenid, sira, ders from gozetmen where sinavid = 2 order by sira").Select(r => string.Join(" ", r)).ToArray());
            }
        }
    }
}
