/*
 * Shows a fixed, read-only text of six numbered setup steps in a multiline box that fills the
 * form; the form loads and saves nothing.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SinavDagitimProgramiv2
{
    /// <summary>
    /// A read-only page of the program's steps in order.
    /// </summary>
    public class Nasilkullanilir : Form
    {
        private IContainer components = null;
        private TextBox txtAdimlar;

        public Nasilkullanilir()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtAdimlar = new TextBox();
            this.SuspendLayout();
            this.txtAdimlar.Dock = DockStyle.Fill;
            this.txtAdimlar.Font = new Font(this.Font.FontFamily, 11F);
            this.txtAdimlar.Multiline = true;
            this.txtAdimlar.Name = "txtAdimlar";
            this.txtAdimlar.ReadOnly = true;
            this.txtAdimlar.Text = "1. Tanımlamalar: okul adını, öğretim yılını ve sınav tanımını kaydedin, öğretmenleri ekleyin.\r\n"
                + "2. Öğrenciler: öğrencileri okul numarası, adı, sınıfı, şubesi ve cinsiyetiyle girin.\r\n"
                + "3. Salonlar: salonları sıra düzeni ve kapasitesiyle ekleyin ya da sınıfları salon olarak aktarın.\r\n"
                + "4. Dersler: her sınıf düzeyinin sınav yapılacak derslerini girin.\r\n"
                + "5. Dağıtımlar: Yeni Dağıtım Oluştur sekmesinde sınıfları ve sınavlarını seçin, salonları işaretleyin, adı ve tarihi girip dağıtımı yapın; gözetmenleri atayın.\r\n"
                + "6. Belgeler: dağıtımı seçip Belgeler ile listeleri PDF olarak alın.";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(906, 411);
            this.Controls.Add(this.txtAdimlar);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Nasilkullanilir";
            this.Text = "Nasıl Kullanılır";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
