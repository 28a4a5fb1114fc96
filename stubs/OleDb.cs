// Stand-in for the OLE DB Excel providers (Microsoft.Jet.OLEDB.4.0, Microsoft.ACE.OLEDB.12.0), which
// do not exist on Linux: the OleDb members the program calls, reading the workbook named by
// "Data Source=" with ExcelDataReader. Jet reads the binary .xls format only, ACE .xls and .xlsx.
// It answers a range query such as "Select * from [A2:A]".
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal string Dosya;
        internal bool Baslik;
        internal bool Jet;

        public OleDbConnection(string connectionString)
        {
            Dosya = Regex.Match(connectionString, "Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value;
            Baslik = !Regex.IsMatch(connectionString, "HDR=No", RegexOptions.IgnoreCase);
            Jet = Regex.IsMatch(connectionString, "Provider=Microsoft.Jet.OLEDB", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Open only checks that the file exists; the real OleDbConnection opens the provider
        /// connection here, while this class reads the workbook later, once per query, in
        /// ExecuteReader.
        /// </summary>
        public void Open()
        {
            if (!File.Exists(Dosya)) throw new InvalidOperationException("Dosya bulunamadı: " + Dosya);
        }

        public void Dispose() { }
    }

    public class OleDbCommand
    {
        private readonly string sorgu;
        private readonly OleDbConnection baglanti;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            sorgu = cmdText;
            baglanti = connection;
        }

        public OleDbDataReader ExecuteReader()
        {
            // [Sayfa$A2:B] : sheet (first one if not named), first column and row, last column.
            Match m = Regex.Match(sorgu, @"\[(?:([^\]$]*)\$)?(?:([A-Z]+)(\d*)(?::([A-Z]+)\d*)?)?\]", RegexOptions.IgnoreCase);
            if (!m.Success) throw new InvalidOperationException("Sorgu anlaşılamadı: " + sorgu);
            int ilkSatir = m.Groups[3].Value == "" ? 1 : int.Parse(m.Groups[3].Value);
            int ilkSutun = m.Groups[2].Value == "" ? 0 : Sutun(m.Groups[2].Value);
            int sonSutun = m.Groups[4].Value == "" ? (m.Groups[2].Value == "" ? int.MaxValue : ilkSutun) : Sutun(m.Groups[4].Value);
            List<object[]> satirlar = new List<object[]>();
            using (FileStream fs = File.Open(baglanti.Dosya, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader excel = baglanti.Jet ? ExcelReaderFactory.CreateBinaryReader(fs) : ExcelReaderFactory.CreateReader(fs))
            {
                if (m.Groups[1].Value != "")
                    while (!string.Equals(excel.Name, m.Groups[1].Value, StringComparison.OrdinalIgnoreCase))
                        if (!excel.NextResult()) throw new InvalidOperationException("Sayfa yok: " + m.Groups[1].Value);
                int satir = 0;
                while (excel.Read())
                {
                    if (++satir < ilkSatir) continue;
                    int son = Math.Min(sonSutun, excel.FieldCount - 1);
                    object[] degerler = new object[Math.Max(son - ilkSutun + 1, 0)];
                    bool bos = true;
                    for (int i = 0; i < degerler.Length; i++)
                    {
                        degerler[i] = excel.GetValue(ilkSutun + i) ?? DBNull.Value;
                        if (degerler[i] != DBNull.Value) bos = false;
                    }
                    if (!bos) satirlar.Add(degerler);
                }
            }
            // The first row kept is dropped rather than turned into column names, and the reader
            // below can only be indexed by position, where the real OleDbDataReader can also be
            // indexed by column name.
            if (baglanti.Baslik && satirlar.Count > 0) satirlar.RemoveAt(0);
            return new OleDbDataReader(satirlar);
        }

        private static int Sutun(string harf)
        {
            int n = 0;
            foreach (char c in harf.ToUpperInvariant()) n = n * 26 + (c - 'A' + 1);
            return n - 1;
        }
    }

    public class OleDbDataReader : IDisposable
    {
        private readonly List<object[]> satirlar;
        private int sira = -1;

        internal OleDbDataReader(List<object[]> satirlar)
        {
            this.satirlar = satirlar;
        }

        public bool Read()
        {
            return ++sira < satirlar.Count;
        }

        public object this[int i]
        {
            get { return satirlar[sira][i]; }
        }

        public void Dispose() { }
    }
}
