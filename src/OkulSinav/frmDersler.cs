/*
 * Loads rows from a SQLite table into a grid with a hidden id column, a class column and a name
 * column. Each row is marked by whether a PDF file named after its id exists on disk. An edit
 * panel adds or updates a row; its mode is carried by whether lblYeniKayit is visible, which
 * btnDersEkle and a double click set and btnKaydet reads. The context menu attaches, opens or
 * deletes the PDF for the selected row, and rows from a file read through OleDb can be bulk
 * inserted. Every change ends with dersListele, which rebuilds the grid, the count label and the
 * row colors from the database and the file system.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SinavDagitimProgramiv2;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Parsing;

namespace OkulSinav
{
	public class frmDersler : Form
	{
		/// <summary>
		/// Designer container; it owns menuDgDersler and is released in Dispose.
		/// </summary>
		private IContainer components = null;

		private Panel pDersDetay;

		/// <summary>
		/// Its Visible flag is the add-or-edit switch: true means btnKaydet inserts, false means it
		/// updates the selected row.
		/// </summary>
		private Label lblYeniKayit;

		private Button btnKapat;

		private Button btnSil;

		private Button btnKaydet;

		private TextBox txtDersAdi;

		private TextBox txtSinif;

		private Label label2;

		private Label label1;

		private Label lblToplamDers;

		private Button btnDersEkle;

		private DataGridView dgDersList;

		private Button btnDersExcelEkle;

		private ContextMenuStrip menuDgDersler;

		private ToolStripMenuItem menuSinavSec;

		private ToolStripMenuItem menuSinavSil;

		private ToolStripMenuItem menuSinavAc;

		/// <summary>
		/// Cells[0] holds the id used both as the update/delete key and as the PDF file name;
		/// Cells[3] holds the status text compared against Get(170).
		/// </summary>
		private DataGridViewTextBoxColumn Column1;

		private DataGridViewTextBoxColumn Column7;

		private DataGridViewTextBoxColumn Column3;

		private DataGridViewTextBoxColumn Column2;

		private Label lblDersBilgi;

		private LinkLabel linkDersSablon;

		public frmDersler()
		{
			InitializeComponent();
		}

		private void frmDersler_Load(object sender, EventArgs e)
		{
			dersListele();
		}

		/// <summary>
		/// Clears and refills the grid from one query, taking three reader columns per row. The
		/// status starts as Get(130) and becomes Get(170) when the path Get(136) + id + Get(158)
		/// exists. For example, with three rows of which one has a file, the label reads the count
		/// "3" followed by the Get(184) suffix, and one row turns green.
		/// </summary>
		private void dersListele()
		{
			using (SQLiteConnection baglanti = new SQLiteConnection(anasayfa.cs))
			{
				baglanti.Open();
				using (SQLiteCommand komut = new SQLiteCommand(LocalStringTable.StringLookup.Get(0), baglanti))
				{
					using (SQLiteDataReader oku = komut.ExecuteReader())
					{
						int dersSayisi = 0;
						dgDersList.Rows.Clear();
						while (oku.Read())
						{
							string durum = LocalStringTable.StringLookup.Get(130);
							if (File.Exists(LocalStringTable.StringLookup.Get(136) + oku[0]?.ToString() + LocalStringTable.StringLookup.Get(158)))
							{
								durum = LocalStringTable.StringLookup.Get(170);
							}
							dgDersList.Rows.Add(oku[0]?.ToString(), oku[1]?.ToString(), oku[2]?.ToString(), durum);
							dersSayisi++;
						}
						lblToplamDers.Text = dersSayisi.ToString() + LocalStringTable.StringLookup.Get(184);
					}
				}
			}
			// Coloring runs after the reader is closed and relies only on the status text, so
			// Get(170) is the single marker for an attached file.
			foreach (DataGridViewRow row in dgDersList.Rows)
			{
				if (row.Cells[3].Value.ToString() == LocalStringTable.StringLookup.Get(170))
				{
					row.DefaultCellStyle.BackColor = Color.LightGreen;
				}
			}
		}

		/// <summary>
		/// Puts the panel in add mode: the label shows, delete is hidden, and both boxes are reset
		/// to Get(198).
		/// </summary>
		private void btnDersEkle_Click(object sender, EventArgs e)
		{
			pDersDetay.Visible = true;
			lblYeniKayit.Visible = true;
			btnSil.Visible = false;
			txtDersAdi.Text = LocalStringTable.StringLookup.Get(198);
			txtSinif.Text = LocalStringTable.StringLookup.Get(198);
		}

		private void btnKapat_Click(object sender, EventArgs e)
		{
			pDersDetay.Visible = false;
		}

		private void btnKaydet_Click(object sender, EventArgs e)
		{
			using (SQLiteConnection baglanti = new SQLiteConnection(anasayfa.cs))
			{
				baglanti.Open();
				using (SQLiteCommand komut = new SQLiteCommand(baglanti))
				{
					if (lblYeniKayit.Visible)
					{
						komut.CommandText = LocalStringTable.StringLookup.Get(204);
					}
					else
					{
						komut.CommandText = LocalStringTable.StringLookup.Get(328) + "@id";
						komut.Parameters.AddWithValue("@id", dgDersList.SelectedRows[0].Cells[0].Value.ToString());
					}
					komut.Parameters.AddWithValue(LocalStringTable.StringLookup.Get(450), txtSinif.Text);
					komut.Parameters.AddWithValue(LocalStringTable.StringLookup.Get(466), txtDersAdi.Text);
					komut.ExecuteNonQuery();
					MessageBox.Show(LocalStringTable.StringLookup.Get(486));
					btnKapat_Click(null, null);
					dersListele();
				}
			}
		}

		private void btnSil_Click(object sender, EventArgs e)
		{
			// Button2 makes No the default answer, so pressing Enter cancels.
			DialogResult dialogResult = MessageBox.Show(LocalStringTable.StringLookup.Get(510), LocalStringTable.StringLookup.Get(568), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if (dialogResult == DialogResult.Yes)
			{
				using (SQLiteConnection baglanti = new SQLiteConnection(anasayfa.cs))
				{
					baglanti.Open();
					using (SQLiteCommand komut = new SQLiteCommand(baglanti))
					{
						komut.CommandText = LocalStringTable.StringLookup.Get(580) + "@id";
						komut.Parameters.AddWithValue("@id", dgDersList.SelectedRows[0].Cells[0].Value.ToString());
						komut.ExecuteNonQuery();
					}
				}
				MessageBox.Show(LocalStringTable.StringLookup.Get(642));
				btnKapat_Click(null, null);
				dersListele();
			}
		}

		/// <summary>
		/// Opens the panel in edit mode with Cells[1] in txtSinif and Cells[2] in txtDersAdi; does
		/// nothing when no row is selected.
		/// </summary>
		private void dgDersList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (dgDersList.SelectedRows.Count <= 0)
			{
				return;
			}
			pDersDetay.Visible = true;
			btnSil.Visible = true;
			lblYeniKayit.Visible = false;
			txtSinif.Text = dgDersList.SelectedRows[0].Cells[1].Value.ToString();
			txtDersAdi.Text = dgDersList.SelectedRows[0].Cells[2].Value.ToString();
		}

		private void dgDersList_MouseDown(object sender, MouseEventArgs e)
		{
			// Selects the row under the pointer before the context menu opens, so the menu acts on
			// that row. Open and delete are enabled only when its status says a file exists. A
			// click outside any row gives index -1 and leaves the selection and menu state
			// unchanged.
			if (e.Button == MouseButtons.Right)
			{
				int rowIndex = dgDersList.HitTest(e.X, e.Y).RowIndex;
				if (rowIndex > -1)
				{
					dgDersList.Rows[rowIndex].Selected = true;
					if (dgDersList.SelectedRows[0].Cells[3].Value.ToString() == LocalStringTable.StringLookup.Get(170))
					{
						menuSinavAc.Enabled = true;
						menuSinavSil.Enabled = true;
					}
					else
					{
						menuSinavAc.Enabled = false;
						menuSinavSil.Enabled = false;
					}
				}
			}
		}

		/// <summary>
		/// Reopens the chosen PDF with Syncfusion, recompresses images at quality 50, optimizes
		/// fonts and drops metadata. It saves the whole file rather than appending an update, then
		/// writes the bytes to the path for the selected id, overwriting any earlier file.
		/// FilterIndex 2 selects the second entry of the filter string.
		/// </summary>
		private void menuSinavSec_Click(object sender, EventArgs e)
		{
			if (dgDersList.Rows.Count <= 0)
			{
				return;
			}
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = LocalStringTable.StringLookup.Get(660);
			openFileDialog.FilterIndex = 2;
			openFileDialog.RestoreDirectory = true;
			openFileDialog.CheckFileExists = true;
			openFileDialog.Title = LocalStringTable.StringLookup.Get(698);
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				PdfLoadedDocument pdfLoadedDocument = new PdfLoadedDocument(openFileDialog.FileName);
				PdfCompressionOptions pdfCompressionOptions = new PdfCompressionOptions();
				pdfCompressionOptions.CompressImages = true;
				pdfCompressionOptions.ImageQuality = 50;
				pdfCompressionOptions.OptimizeFont = true;
				pdfCompressionOptions.RemoveMetadata = true;
				pdfLoadedDocument.CompressionOptions = pdfCompressionOptions;
				pdfLoadedDocument.FileStructure.IncrementalUpdate = false;
				MemoryStream memoryStream = new MemoryStream();
				pdfLoadedDocument.Save(memoryStream);
				pdfLoadedDocument.Close(true);
				File.WriteAllBytes(LocalStringTable.StringLookup.Get(136) + dgDersList.SelectedRows[0].Cells[0].Value.ToString() + LocalStringTable.StringLookup.Get(158), memoryStream.ToArray());
				memoryStream.Dispose();
				MessageBox.Show(LocalStringTable.StringLookup.Get(752));
			}
			// The grid is reloaded even when the dialog is cancelled.
			dersListele();
		}

		/// <summary>
		/// Hides the hint label that a cell click shows.
		/// </summary>
		private void dgDersList_MouseLeave(object sender, EventArgs e)
		{
			lblDersBilgi.Visible = false;
		}

		/// <summary>
		/// Hands the PDF path to the shell, which opens it with the program registered for the file
		/// type.
		/// </summary>
		private void menuSinavAc_Click(object sender, EventArgs e)
		{
			if (dgDersList.Rows.Count > 0)
			{
				Process.Start(LocalStringTable.StringLookup.Get(136) + dgDersList.SelectedRows[0].Cells[0].Value.ToString() + LocalStringTable.StringLookup.Get(158));
			}
		}

		private void dgDersList_CellClick_1(object sender, DataGridViewCellEventArgs e)
		{
			lblDersBilgi.Visible = true;
		}

		/// <summary>
		/// Deletes the file only when the user confirms and the file still exists; the grid is
		/// reloaded only in that case.
		/// </summary>
		private void menuSinavSil_Click(object sender, EventArgs e)
		{
			if (dgDersList.Rows.Count > 0)
			{
				DialogResult dialogResult = MessageBox.Show(LocalStringTable.StringLookup.Get(510), LocalStringTable.StringLookup.Get(568), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				if (dialogResult == DialogResult.Yes && File.Exists(LocalStringTable.StringLookup.Get(136) + dgDersList.SelectedRows[0].Cells[0].Value.ToString() + LocalStringTable.StringLookup.Get(158)))
				{
					File.Delete(LocalStringTable.StringLookup.Get(136) + dgDersList.SelectedRows[0].Cells[0].Value.ToString() + LocalStringTable.StringLookup.Get(158));
					MessageBox.Show(LocalStringTable.StringLookup.Get(830));
					dersListele();
				}
			}
		}

		/// <summary>
		/// Builds an OleDb connection string by placing the chosen path between Get(904) and
		/// Get(998). It reads rows with Get(1084) and inserts each row's first two columns as class
		/// and name using btnKaydet's insert text. Any exception shows one message, and rows
		/// inserted before the failure stay, since no transaction wraps the loop.
		/// </summary>
		private void btnDersExcelEkle_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = LocalStringTable.StringLookup.Get(860);
			openFileDialog.InitialDirectory = Application.StartupPath;
			if (openFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			try
			{
				using (SQLiteConnection baglanti = new SQLiteConnection(anasayfa.cs))
				{
					baglanti.Open();
					using (SQLiteCommand komut = new SQLiteCommand(baglanti))
					{
						string connectionString = LocalStringTable.StringLookup.Get(904) + openFileDialog.FileName + LocalStringTable.StringLookup.Get(998);
						using (OleDbConnection connection = new OleDbConnection(connectionString))
						{
							connection.Open();
							OleDbCommand oleDbCommand = new OleDbCommand(LocalStringTable.StringLookup.Get(1084), connection);
							using (OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader())
							{
								while (oleDbDataReader.Read())
								{
									komut.CommandText = LocalStringTable.StringLookup.Get(204);
									komut.Parameters.AddWithValue(LocalStringTable.StringLookup.Get(450), oleDbDataReader[0]);
									komut.Parameters.AddWithValue(LocalStringTable.StringLookup.Get(466), oleDbDataReader[1]);
									komut.ExecuteNonQuery();
								}
							}
						}
					}
				}
				dersListele();
			}
			catch (Exception)
			{
				MessageBox.Show(LocalStringTable.StringLookup.Get(1134));
			}
		}

		private void linkDersSablon_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Hands the fixed target Get(1418) to the shell.
			Process.Start(LocalStringTable.StringLookup.Get(1418));
		}

		private void txtSinif_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Rejects every typed key that is not a digit; control characters such as backspace
			// still pass.
			e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
		}

		/// <summary>
		/// Releases the designer container, and with it the context menu, before the base form
		/// cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires every event handler. The grid is read-only with single
		/// full-row selection, so SelectedRows[0] is the one highlighted row whenever any row is
		/// selected.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pDersDetay = new System.Windows.Forms.Panel();
			this.lblYeniKayit = new System.Windows.Forms.Label();
			this.btnKapat = new System.Windows.Forms.Button();
			this.btnSil = new System.Windows.Forms.Button();
			this.btnKaydet = new System.Windows.Forms.Button();
			this.txtDersAdi = new System.Windows.Forms.TextBox();
			this.txtSinif = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblToplamDers = new System.Windows.Forms.Label();
			this.btnDersEkle = new System.Windows.Forms.Button();
			this.dgDersList = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.menuDgDersler = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuSinavSec = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSinavAc = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSinavSil = new System.Windows.Forms.ToolStripMenuItem();
			this.btnDersExcelEkle = new System.Windows.Forms.Button();
			this.lblDersBilgi = new System.Windows.Forms.Label();
			this.linkDersSablon = new System.Windows.Forms.LinkLabel();
			this.pDersDetay.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgDersList).BeginInit();
			this.menuDgDersler.SuspendLayout();
			this.SuspendLayout();
			this.pDersDetay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pDersDetay.Controls.Add(this.lblYeniKayit);
			this.pDersDetay.Controls.Add(this.btnKapat);
			this.pDersDetay.Controls.Add(this.btnSil);
			this.pDersDetay.Controls.Add(this.btnKaydet);
			this.pDersDetay.Controls.Add(this.txtDersAdi);
			this.pDersDetay.Controls.Add(this.txtSinif);
			this.pDersDetay.Controls.Add(this.label2);
			this.pDersDetay.Controls.Add(this.label1);
			this.pDersDetay.Location = new System.Drawing.Point(249, 166);
			this.pDersDetay.Name = "pDersDetay";
			this.pDersDetay.Size = new System.Drawing.Size(288, 150);
			this.pDersDetay.TabIndex = 11;
			this.pDersDetay.Visible = false;
			this.lblYeniKayit.AutoSize = true;
			this.lblYeniKayit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			this.lblYeniKayit.ForeColor = System.Drawing.Color.Red;
			this.lblYeniKayit.Location = new System.Drawing.Point(98, 20);
			this.lblYeniKayit.Name = "lblYeniKayit";
			this.lblYeniKayit.Size = new System.Drawing.Size(76, 13);
			this.lblYeniKayit.TabIndex = 7;
			this.lblYeniKayit.Text = "Yeni Kayıt";
			this.btnKapat.Location = new System.Drawing.Point(187, 104);
			this.btnKapat.Name = "btnKapat";
			this.btnKapat.Size = new System.Drawing.Size(75, 23);
			this.btnKapat.TabIndex = 4;
			this.btnKapat.Text = "Kapat";
			this.btnKapat.UseVisualStyleBackColor = true;
			this.btnKapat.Click += new System.EventHandler(btnKapat_Click);
			this.btnSil.Location = new System.Drawing.Point(99, 104);
			this.btnSil.Name = "btnSil";
			this.btnSil.Size = new System.Drawing.Size(75, 23);
			this.btnSil.TabIndex = 3;
			this.btnSil.Text = "Sil";
			this.btnSil.UseVisualStyleBackColor = true;
			this.btnSil.Click += new System.EventHandler(btnSil_Click);
			this.btnKaydet.Location = new System.Drawing.Point(13, 104);
			this.btnKaydet.Name = "btnKaydet";
			this.btnKaydet.Size = new System.Drawing.Size(75, 23);
			this.btnKaydet.TabIndex = 2;
			this.btnKaydet.Text = "Kaydet";
			this.btnKaydet.UseVisualStyleBackColor = true;
			this.btnKaydet.Click += new System.EventHandler(btnKaydet_Click);
			this.txtDersAdi.Location = new System.Drawing.Point(99, 62);
			this.txtDersAdi.Name = "txtDersAdi";
			this.txtDersAdi.Size = new System.Drawing.Size(163, 20);
			this.txtDersAdi.TabIndex = 1;
			this.txtSinif.Location = new System.Drawing.Point(98, 36);
			this.txtSinif.Name = "txtSinif";
			this.txtSinif.Size = new System.Drawing.Size(164, 20);
			this.txtSinif.TabIndex = 0;
			this.txtSinif.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtSinif_KeyPress);
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(38, 39);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(33, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Sınıf";
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(35, 65);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Ders Adı";
			this.lblToplamDers.AutoSize = true;
			this.lblToplamDers.Location = new System.Drawing.Point(13, 22);
			this.lblToplamDers.Name = "lblToplamDers";
			this.lblToplamDers.Size = new System.Drawing.Size(38, 13);
			this.lblToplamDers.TabIndex = 10;
			this.lblToplamDers.Text = "Dersler";
			this.btnDersEkle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnDersEkle.Location = new System.Drawing.Point(620, 12);
			this.btnDersEkle.Name = "btnDersEkle";
			this.btnDersEkle.Size = new System.Drawing.Size(108, 23);
			this.btnDersEkle.TabIndex = 0;
			this.btnDersEkle.Text = "Yeni Ders Ekle";
			this.btnDersEkle.UseVisualStyleBackColor = true;
			this.btnDersEkle.Click += new System.EventHandler(btnDersEkle_Click);
			this.dgDersList.AllowUserToAddRows = false;
			this.dgDersList.AllowUserToDeleteRows = false;
			this.dgDersList.AllowUserToResizeColumns = false;
			this.dgDersList.AllowUserToResizeRows = false;
			this.dgDersList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dgDersList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgDersList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgDersList.Columns.AddRange(this.Column1, this.Column7, this.Column3, this.Column2);
			this.dgDersList.ContextMenuStrip = this.menuDgDersler;
			this.dgDersList.Location = new System.Drawing.Point(12, 41);
			this.dgDersList.MultiSelect = false;
			this.dgDersList.Name = "dgDersList";
			this.dgDersList.ReadOnly = true;
			this.dgDersList.RowHeadersVisible = false;
			this.dgDersList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgDersList.Size = new System.Drawing.Size(716, 414);
			this.dgDersList.TabIndex = 1;
			this.dgDersList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgDersList_CellClick_1);
			this.dgDersList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgDersList_CellDoubleClick);
			this.dgDersList.MouseDown += new System.Windows.Forms.MouseEventHandler(dgDersList_MouseDown);
			this.dgDersList.MouseLeave += new System.EventHandler(dgDersList_MouseLeave);
			this.Column1.HeaderText = "id";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Visible = false;
			this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Column7.HeaderText = "Sınıf";
			this.Column7.Name = "Column7";
			this.Column7.ReadOnly = true;
			this.Column7.Width = 50;
			this.Column3.FillWeight = 98.97959f;
			this.Column3.HeaderText = "Ders Adı";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Column2.HeaderText = "Sınav";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.menuDgDersler.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{this.menuSinavSec, this.menuSinavAc, this.menuSinavSil});
			this.menuDgDersler.Name = "menuDgDersler";
			this.menuDgDersler.Size = new System.Drawing.Size(189, 70);
			this.menuSinavSec.Name = "menuSinavSec";
			this.menuSinavSec.Size = new System.Drawing.Size(188, 22);
			this.menuSinavSec.Text = "Sınavı Seç/Değiştir";
			this.menuSinavSec.Click += new System.EventHandler(menuSinavSec_Click);
			this.menuSinavAc.Name = "menuSinavAc";
			this.menuSinavAc.Size = new System.Drawing.Size(188, 22);
			this.menuSinavAc.Text = "Sınavı Aç";
			this.menuSinavAc.Click += new System.EventHandler(menuSinavAc_Click);
			this.menuSinavSil.Name = "menuSinavSil";
			this.menuSinavSil.Size = new System.Drawing.Size(188, 22);
			this.menuSinavSil.Text = "Sınavı Sil";
			this.menuSinavSil.Click += new System.EventHandler(menuSinavSil_Click);
			this.btnDersExcelEkle.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnDersExcelEkle.Location = new System.Drawing.Point(600, 462);
			this.btnDersExcelEkle.Name = "btnDersExcelEkle";
			this.btnDersExcelEkle.Size = new System.Drawing.Size(128, 23);
			this.btnDersExcelEkle.TabIndex = 3;
			this.btnDersExcelEkle.Text = "Excel'den Ekle";
			this.btnDersExcelEkle.UseVisualStyleBackColor = true;
			this.btnDersExcelEkle.Click += new System.EventHandler(btnDersExcelEkle_Click);
			this.lblDersBilgi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lblDersBilgi.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.lblDersBilgi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblDersBilgi.Location = new System.Drawing.Point(237, 12);
			this.lblDersBilgi.Name = "lblDersBilgi";
			this.lblDersBilgi.Size = new System.Drawing.Size(377, 23);
			this.lblDersBilgi.TabIndex = 22;
			this.lblDersBilgi.Text = "( Ders üzerine çift tıklayarak yeni ders ekleyebilir, var olan dersin isim ve sınıfını değiştirebilirsiniz.)";
			this.lblDersBilgi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDersBilgi.Visible = false;
			this.linkDersSablon.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.linkDersSablon.AutoSize = true;
			this.linkDersSablon.Location = new System.Drawing.Point(514, 467);
			this.linkDersSablon.Name = "linkDersSablon";
			this.linkDersSablon.Size = new System.Drawing.Size(80, 13);
			this.linkDersSablon.TabIndex = 2;
			this.linkDersSablon.TabStop = true;
			this.linkDersSablon.Text = "Excel Şablonu";
			this.linkDersSablon.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkDersSablon_LinkClicked);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(740, 492);
			base.Controls.Add(this.linkDersSablon);
			base.Controls.Add(this.lblDersBilgi);
			base.Controls.Add(this.btnDersExcelEkle);
			base.Controls.Add(this.pDersDetay);
			base.Controls.Add(this.lblToplamDers);
			base.Controls.Add(this.btnDersEkle);
			base.Controls.Add(this.dgDersList);
			base.Name = "frmDersler";
			base.ShowIcon = false;
			this.Text = "Dersler";
			base.Load += new System.EventHandler(frmDersler_Load);
			this.pDersDetay.ResumeLayout(false);
			this.pDersDetay.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dgDersList).EndInit();
			this.menuDgDersler.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
