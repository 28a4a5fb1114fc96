/*
 * Runs the program under test in a throwaway copy of its build folder and drives its window from
 * xUnit tests. The constructor copies the build, moves the working directory there and starts a 50
 * ms WinForms timer before it opens the main window. From then on MesajiCevapla answers every
 * message box and open-file dialog, even one shown during startup, from the queues Cevaplar and
 * Dosyalar, and logs each box's text in Mesajlar. Tests reach private controls and handlers by
 * reflection through Alan and Cagir, pump events with Bekle, and read or change the copy's SQLite
 * database with Sorgu and Calistir. Dispose closes every form and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SinavDagitimProgramiv2;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SinavDagitimProgrami.Tests
{
    /// <summary>
    /// Starts the program as a user does: in a new folder holding only the built files, with the
    /// main window and its menu. Message boxes are answered (Yes unless a test queues another
    /// answer) and their texts kept, so a test can read what the user was told.
    /// </summary>
    public class Program : IDisposable
    {
        /// <summary>
        /// Five levels up from the test assembly's folder, then into the Debug net48 output under
        /// src; the constructor copies everything found here.
        /// </summary>
        public static readonly string ProgramKlasoru = Path.GetFullPath(Path.Combine(
            Path.GetDirectoryName(typeof(Program).Assembly.Location), "../../../../../src/bin/Debug/net48"));

        /// <summary>
        /// A new folder under the temp path for each instance, named with a GUID in N format (32
        /// hex digits, no hyphens), so each instance gets its own copy and its own database.
        /// </summary>
        public readonly string Klasor;
        public readonly anasayfa Ana;
        /// <summary>
        /// Every message box text in the order the boxes appeared; access is locked because
        /// SonMesaj reads the list too.
        /// </summary>
        public readonly List<string> Mesajlar = new List<string>();
        /// <summary>
        /// Answers for the coming message boxes, one taken per box; when the queue is empty a box
        /// gets Yes.
        /// </summary>
        public readonly Queue<DialogResult> Cevaplar = new Queue<DialogResult>();
        /// <summary>Files chosen in the next open-file dialogs, as a user types the name and presses Open.</summary>
        public readonly Queue<string> Dosyalar = new Queue<string>();
        /// <summary>
        /// A Forms timer ticks on the UI thread even inside the modal loop of a message box or file
        /// dialog, which is how MesajiCevapla reaches a box that is blocking the test's own call.
        /// </summary>
        private readonly System.Windows.Forms.Timer zamanlayici = new System.Windows.Forms.Timer();

        /// <summary>
        /// The optional callback gets the new folder before the window exists, so a test can place
        /// or change files there ahead of the first start.
        /// </summary>
        public Program(Action<string> ilkAcilistanOnce = null)
        {
            Klasor = Path.Combine(Path.GetTempPath(), "sinav-" + Guid.NewGuid().ToString("N"));
            Kopyala(ProgramKlasoru, Klasor);
            // Set before the window is created so the program works in the copy rather than in the
            // build folder.
            Environment.CurrentDirectory = Klasor;
            // Points the opener's record at this copy; Acilanlar reads the same file to learn
            // which documents were opened.
            Environment.SetEnvironmentVariable("XDG_OPEN_LOG", Path.Combine(Klasor, "acilanlar.log"));
            if (ilkAcilistanOnce != null) ilkAcilistanOnce(Klasor);
            anasayfa.lisans = false;
            // The report tests look for this exact text in the generated PDFs.
            anasayfa.demotext = "DEMO_TEXT";
            zamanlayici.Interval = 50;
            zamanlayici.Tick += delegate { MesajiCevapla(); };
            // Started before the window is built, since its constructor may already show a message
            // box.
            zamanlayici.Start();
            Ana = new anasayfa();
            Ana.Show();
            // Lets the window finish loading before the test goes on.
            Bekle();
        }

        /// <summary>
        /// Copies a folder tree recursively; the name filter is applied in every subfolder, not
        /// only at the top.
        /// </summary>
        static void Kopyala(string kaynak, string hedef)
        {
            Directory.CreateDirectory(hedef);
            // What a start of the program left in its folder (its database, the opener's record) is not a built file.
            foreach (string dosya in Directory.GetFiles(kaynak).Where(d => !new[] { "SinavTakvimi.db", "acilanlar.log" }.Contains(Path.GetFileName(d))))
                File.Copy(dosya, Path.Combine(hedef, Path.GetFileName(dosya)));
            foreach (string klasor in Directory.GetDirectories(kaynak)) Kopyala(klasor, Path.Combine(hedef, Path.GetFileName(klasor)));
        }

        /// <summary>
        /// Runs on each timer tick. OpenForms is copied to a list first because answering a dialog
        /// can close forms while the loop runs. Forms are recognised by their runtime type names
        /// and private fields, so this only works with a WinForms implementation that has those
        /// names.
        /// </summary>
        void MesajiCevapla()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // An open-file dialog is answered only while Dosyalar holds a name; with none
                // queued it stays open, and a waiting Bekle then times out.
                if (f.GetType().Name == "DialogForm" && f.Visible && Dosyalar.Count > 0)
                {
                    // The dialog form keeps the dialog object in its private owner field, and the
                    // name box and the Open button are fields of that object.
                    object pencere = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    Alan<ComboBox>(pencere, "fileNameComboBox").Text = Dosyalar.Dequeue();
                    Alan<Button>(pencere, "openSaveButton").PerformClick();
                }
                if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                FieldInfo alan = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // Read before DialogResult is set, since setting it closes the box.
                lock (Mesajlar) Mesajlar.Add((string)alan.GetValue(f));
                // Setting any result other than None ends the box's modal loop, so this line both
                // answers the box and closes it.
                f.DialogResult = Cevaplar.Count > 0 ? Cevaplar.Dequeue() : DialogResult.Yes;
            }
        }

        /// <summary>Lets the window process its events for a moment.</summary>
        public void Bekle(int ms = 200)
        {
            // Pumps queued messages every 10 ms until the time is up, so timers, clicks and
            // repaints run in between; a 200 ms call makes about 20 rounds.
            DateTime son = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < son)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Waits, handling events, until the condition holds (at most 60 seconds).</summary>
        public void Bekle(Func<bool> kosul)
        {
            DateTime son = DateTime.Now.AddSeconds(60);
            while (!kosul())
            {
                // Fails the test with zaman aşımı once 60 seconds pass without the condition
                // holding, instead of hanging.
                Assert.True(DateTime.Now < son, "zaman aşımı");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public string SonMesaj
        {
            // Null when no message box has appeared yet.
            get { lock (Mesajlar) return Mesajlar.Count > 0 ? Mesajlar[Mesajlar.Count - 1] : null; }
        }

        /// <summary>Opens a menu item of the main window and returns the child window it shows.</summary>
        public Form Menu(string metin)
        {
            MenuStrip menu = Ana.MainMenuStrip;
            // Single throws unless exactly one top-level item has this exact text.
            menu.Items.Cast<ToolStripItem>().Single(i => i.Text == metin).PerformClick();
            Bekle();
            // Expects exactly one MDI child to be open, so a test that opens a second menu must
            // close the first child before.
            return Ana.MdiChildren.Single();
        }

        /// <summary>
        /// Looks the field up by name on the object's type, then on each base type in turn,
        /// including private and static fields. If no type has it, t becomes null after object and
        /// the next GetField throws NullReferenceException. The cast throws if the field holds
        /// another type.
        /// </summary>
        public static T Alan<T>(object nesne, string ad)
        {
            for (Type t = nesne.GetType(); ; t = t.BaseType)
            {
                FieldInfo alan = t.GetField(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
                if (alan != null) return (T)alan.GetValue(nesne);
            }
        }

        /// <summary>Calls a handler or method of a window as its control would.</summary>
        public object Cagir(object nesne, string ad, params object[] parametreler)
        {
            // Private methods declared on a base type are not found by this lookup, only those of
            // the object's own type and inherited public ones.
            MethodInfo m = nesne.GetType().GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            object sonuc;
            try
            {
                // When no arguments are given, a two-parameter method is taken to be an event
                // handler and gets a null sender and null event args; otherwise the arguments pass
                // through as given.
                sonuc = m.Invoke(nesne, parametreler.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, null } : parametreler);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the method's own exception so a test can assert its type, as the report
                // tests do with NotSupportedException.
                throw e.InnerException;
            }
            // Lets anything the handler queued, such as a message box, be handled before
            // returning.
            Bekle(50);
            return sonuc;
        }

        public void Tikla(Form form, string dugme)
        {
            Alan<Button>(form, dugme).PerformClick();
            Bekle(50);
        }

        public static void Yaz(Form form, string kutu, string metin)
        {
            // Sets Text directly, so TextChanged handlers run but no key events are raised.
            Alan<Control>(form, kutu).Text = metin;
        }

        public static DataGridView Tablo(Form form, string ad)
        {
            return Alan<DataGridView>(form, ad);
        }

        /// <summary>Selects a row of a grid as a click on it does.</summary>
        public void Sec(DataGridView tablo, int satir)
        {
            // Clearing first leaves only the given row selected.
            tablo.ClearSelection();
            tablo.Rows[satir].Selected = true;
            // CurrentCell must be a visible cell, so the first visible one is used; this also
            // moves the grid's current row, as a click would.
            tablo.CurrentCell = tablo.Rows[satir].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        public List<object[]> Sorgu(string sql)
        {
            List<object[]> satirlar = new List<object[]>();
            // Each call opens a new connection to the copy's database file and closes it after
            // this one query.
            using (SQLiteConnection con = new SQLiteConnection("Data Source=" + Path.Combine(Klasor, "SinavTakvimi.db")))
            {
                con.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(sql, con))
                using (SQLiteDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        object[] satir = new object[dr.FieldCount];
                        // GetValues fills the array in column order; SQLite integers come back as
                        // Int64, which is why the font size test expects 12L.
                        dr.GetValues(satir);
                        satirlar.Add(satir);
                    }
                }
            }
            return satirlar;
        }

        public void Calistir(string sql)
        {
            using (SQLiteConnection con = new SQLiteConnection("Data Source=" + Path.Combine(Klasor, "SinavTakvimi.db")))
            {
                con.Open();
                // Lets tests change rows directly, without going through the window.
                using (SQLiteCommand cmd = new SQLiteCommand(sql, con)) cmd.ExecuteNonQuery();
            }
        }

        public string[] Acilanlar()
        {
            string kayit = Path.Combine(Klasor, "acilanlar.log");
            // An empty array before anything has been opened.
            return File.Exists(kayit) ? File.ReadAllLines(kayit) : new string[0];
        }

        public void Dispose()
        {
            // Stopped first so no box is answered while the forms close.
            zamanlayici.Stop();
            // Copied to a list because closing a form removes it from OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            Ana.Dispose();
            Bekle(50);
            // Moves the working directory out so the folder is not in use when it is deleted.
            Environment.CurrentDirectory = Path.GetTempPath();
            // Deletes the whole copy recursively, database included.
            Directory.Delete(Klasor, true);
        }
    }
}
