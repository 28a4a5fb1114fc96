-- The program's one database. The build makes SinavTakvimi.orj from this file; anasayfa copies it
-- to SinavTakvimi.db at the first start. No licence key: the program starts in demo mode.

-- Settings, one row, read by position: school, year, exam title, licence key, two licence fields, font size.
CREATE TABLE tbl_tanimlamalar (OKUL_ADI TEXT, OGRETIM_YILI TEXT, SINAV_ADI TEXT, LISANS_ANAHTARI TEXT, LISANS_ADI TEXT, LISANS_NO TEXT, fontsize INTEGER);
INSERT INTO tbl_tanimlamalar VALUES ('', '', '', '', '', '', 8);

CREATE TABLE tbl_ogretmenler (Id INTEGER PRIMARY KEY AUTOINCREMENT, AdiSoyadi TEXT);

-- Courses (exams) of a grade.
CREATE TABLE dersler (id INTEGER PRIMARY KEY AUTOINCREMENT, sinif TEXT, dersadi TEXT);

-- Halls, read by position: sira_x desk columns, sira_y desk rows, sira_ogr students per desk.
CREATE TABLE salonlar (salon_adi TEXT, kapasite INTEGER, id INTEGER PRIMARY KEY AUTOINCREMENT, sira_x INTEGER, sira_y INTEGER, sira_ogr INTEGER);

-- Students; sinav, ogrencisinav, ogrencidurum and sira_no are the working columns of a seating:
-- the chosen exam, '1' while chosen, '0' while not seated, a random order.
CREATE TABLE ogrenciler (id INTEGER PRIMARY KEY AUTOINCREMENT, no TEXT, adi TEXT, soyadi TEXT, sinif TEXT, sube TEXT, cinsiyet TEXT,
    sinav INTEGER DEFAULT 0, ogrencisinav TEXT DEFAULT '0', ogrencidurum TEXT DEFAULT '1', sira_no INTEGER DEFAULT 0);

-- Classes: grade, section, number of students.
CREATE VIEW siniflar AS SELECT sinif, sube, count(*) AS sayi FROM ogrenciler GROUP BY sinif, sube ORDER BY sinif, sube;

CREATE TABLE dagitimlar (dagitim_id INTEGER PRIMARY KEY AUTOINCREMENT, dagitim_adi TEXT, dagitim_tarihi TEXT, dagitim_durum INTEGER DEFAULT 0);

-- Seats of a distribution, one row a student: salon_id 0 is not seated, salon_sira_no the seat,
-- sinif_id the class, gozetmen the invigilator of the hall.
CREATE TABLE salonogrenciler (dagitim_id INTEGER, ogrenci_no INTEGER, salon_id INTEGER, salon_sira_no INTEGER, sinif_id TEXT, gozetmen TEXT DEFAULT '');

-- The province's invigilators (il gözetmen) of a distribution, their course order and the
-- distribution's quota information, which "Dağıtımı kopyala" carries over; nothing fills them yet.
CREATE TABLE ilgozetmen (ilgozetmenid INTEGER PRIMARY KEY AUTOINCREMENT, adi TEXT, soyadi TEXT, sinavid INTEGER);
CREATE TABLE gozetmen (sinavid INTEGER, ilgozetmenid INTEGER, dersismi TEXT, sira INTEGER, ders INTEGER);
CREATE TABLE bilgi (sinavid INTEGER, normalkontejyan TEXT, kayitdegisim TEXT);

-- Students tied together (takma) for Sıkı Dağıtım; nothing fills them yet.
CREATE TABLE takmalist (takmaid INTEGER);
CREATE TABLE takmaogrenci (takmaid INTEGER, ogrenciid INTEGER);
CREATE TABLE takmadagitim (dagitimid INTEGER, sinifid INTEGER, ogrenciid INTEGER);
