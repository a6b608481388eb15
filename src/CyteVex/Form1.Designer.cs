using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace CyteVex
{
    partial class Form1
    {
        public bool MebbisGiris = false;

        public int AktarimTuru = 0;

        public bool IkiGunlukDevamsizlik = false;

        public bool SadeceToplamDevamsizlik = false;

        public DataRow dr = null;

        private int AdimNo = 0;
        private int IlkGirisSayisi = 0;
        private bool EDevletMi = false;
        private int HareketSayisi = 0;
        private int AktifSinifIndex = 1;
        private int AktifSubeIndex = 1;
        private int BosSubeSayisi = 0;
        private int SiraNo = 0;
        private DataTable dtOgrenciler = null;
        private bool Ilkogretim = false;
        private bool Anaokulu = false;
        private int KurumMebKodu = 0;
        private bool ComboChangeYapsin = false;
        private int AktifOgrenciIndex = 0;
        private int EbeveynAktarimNo = 0;
        private int Timer4DenemeSayisi = 0;
        private bool AltTurYeniEkranSecti = false;
        private bool OkulAltTurSecildi = false;
        private int AktifDvmSinifIndex = -1;
        private int AktarilanSinifSayisi = 0;
        private int AktarilanToplamOgrenciSayisi = 0;
        private int AktifDersIndex = -1;
        private int AktifDersSinifIndex = -1;
        private int DersNotuDersSecimSayaci = 0;
        private int AktifBrowserIndex = -1;
        private bool ArtArdaDevamsizlik = false;
        private bool AlrelixAktar = false;
        private bool AktarveGonder = false;
        private bool DMektubuGonderildi = false;
        private string AlrelixPaketMesajlar = "";
        private string ToplamDevamsizlikPaketler1 = "";
        private string ToplamDevamsizlikPaketler2 = "";
        private List<string> lstArtArda1 = new List<string>();
        private List<string> lstArtArda2 = new List<string>();
        private List<string> lstAktifDersKodlari = new List<string>();
        private List<string> lstAktifDersAdlari = new List<string>();
        private List<string> lstWb4Aktarilanlar = new List<string>();
        private List<WebBrowser> lstWebBrowser = new List<WebBrowser>();
        private TorbeDorWebServiceSistem.torbedor_web_serviceSoapClient ws_ekys_s = new TorbeDorWebServiceSistem.torbedor_web_serviceSoapClient();

        private System.ComponentModel.IContainer components = null;

        public Form1()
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
            this.components = new System.ComponentModel.Container();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.button3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.pnlOkulSecimi = new System.Windows.Forms.Panel();
            this.rbtnOkul1 = new System.Windows.Forms.RadioButton();
            this.rbtnOkul2 = new System.Windows.Forms.RadioButton();
            this.rbtnOkul3 = new System.Windows.Forms.RadioButton();
            this.btnOkulDevamEt = new System.Windows.Forms.Button();
            this.pnlAlrelix1 = new System.Windows.Forms.Panel();
            this.lblAlrelixBaslik = new System.Windows.Forms.Label();
            this.txtAlrelixKullanici = new System.Windows.Forms.TextBox();
            this.txtAlrelixSifre = new System.Windows.Forms.TextBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.chkOkulAdiEkle = new System.Windows.Forms.CheckBox();
            this.chkSinifTumu = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.checkedListBox2 = new System.Windows.Forms.CheckedListBox();
            this.pnlDevamsizlik = new System.Windows.Forms.Panel();
            this.dtpDvmTarih = new System.Windows.Forms.DateTimePicker();
            this.chkDvmTumu = new System.Windows.Forms.CheckBox();
            this.checkedListBox3 = new System.Windows.Forms.CheckedListBox();
            this.chkYFOtomatikSms = new System.Windows.Forms.CheckBox();
            this.pnlDersNotu = new System.Windows.Forms.Panel();
            this.cmbNotlar = new System.Windows.Forms.ComboBox();
            this.chkNotSinifTumu = new System.Windows.Forms.CheckBox();
            this.chklDersNotSinif = new System.Windows.Forms.CheckedListBox();
            this.pnlDevamsizlikMektubu = new System.Windows.Forms.Panel();
            this.dtpDevamsizlikMektubu = new System.Windows.Forms.DateTimePicker();
            this.cmbUyariDilimi = new System.Windows.Forms.ComboBox();
            this.rbtnSadeceGonderilmeyen = new System.Windows.Forms.RadioButton();
            this.rbtnHepsineGonder = new System.Windows.Forms.RadioButton();
            this.pnlGonderildiSecimi = new System.Windows.Forms.Panel();
            this.rbtnGonderildiIsaretle = new System.Windows.Forms.RadioButton();
            this.rbtnGonderildiIsaretleme = new System.Windows.Forms.RadioButton();
            this.lblOgrenciNo = new System.Windows.Forms.Label();
            this.txtOgrenciNo = new System.Windows.Forms.TextBox();
            this.lblVeraKullanici = new System.Windows.Forms.Label();
            this.lblKullaniciKontor = new System.Windows.Forms.Label();
            this.txtVeraKullanici = new System.Windows.Forms.TextBox();
            this.txtVeraSifre = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.timer6 = new System.Windows.Forms.Timer(this.components);
            this.timer7 = new System.Windows.Forms.Timer(this.components);
            this.pnlOkulSecimi.SuspendLayout();
            this.pnlAlrelix1.SuspendLayout();
            this.pnlDevamsizlik.SuspendLayout();
            this.pnlDersNotu.SuspendLayout();
            this.pnlDevamsizlikMektubu.SuspendLayout();
            this.pnlGonderildiSecimi.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(880, 681);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // webBrowser2
            // 
            this.webBrowser2.Location = new System.Drawing.Point(0, 0);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.ScriptErrorsSuppressed = true;
            this.webBrowser2.Size = new System.Drawing.Size(20, 20);
            this.webBrowser2.TabIndex = 1;
            this.webBrowser2.Visible = false;
            this.webBrowser2.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser2_DocumentCompleted);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(10, 5);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(220, 30);
            this.button3.TabIndex = 2;
            this.button3.Text = "AKTAR";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(240, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(230, 30);
            this.button1.TabIndex = 3;
            this.button1.Text = "AKTAR VE GÖNDER";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new System.Drawing.Point(240, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(630, 20);
            this.label3.TabIndex = 4;
            this.label3.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(10, 40);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(860, 630);
            this.textBox1.TabIndex = 5;
            this.textBox1.Visible = false;
            // 
            // pnlOkulSecimi
            // 
            this.pnlOkulSecimi.Controls.Add(this.rbtnOkul1);
            this.pnlOkulSecimi.Controls.Add(this.rbtnOkul2);
            this.pnlOkulSecimi.Controls.Add(this.rbtnOkul3);
            this.pnlOkulSecimi.Controls.Add(this.btnOkulDevamEt);
            this.pnlOkulSecimi.Location = new System.Drawing.Point(10, 40);
            this.pnlOkulSecimi.Name = "pnlOkulSecimi";
            this.pnlOkulSecimi.Size = new System.Drawing.Size(500, 140);
            this.pnlOkulSecimi.TabIndex = 6;
            this.pnlOkulSecimi.Visible = false;
            // 
            // rbtnOkul1
            // 
            this.rbtnOkul1.Location = new System.Drawing.Point(10, 10);
            this.rbtnOkul1.Name = "rbtnOkul1";
            this.rbtnOkul1.Size = new System.Drawing.Size(480, 24);
            this.rbtnOkul1.TabIndex = 0;
            // 
            // rbtnOkul2
            // 
            this.rbtnOkul2.Location = new System.Drawing.Point(10, 38);
            this.rbtnOkul2.Name = "rbtnOkul2";
            this.rbtnOkul2.Size = new System.Drawing.Size(480, 24);
            this.rbtnOkul2.TabIndex = 1;
            // 
            // rbtnOkul3
            // 
            this.rbtnOkul3.Location = new System.Drawing.Point(10, 66);
            this.rbtnOkul3.Name = "rbtnOkul3";
            this.rbtnOkul3.Size = new System.Drawing.Size(480, 24);
            this.rbtnOkul3.TabIndex = 2;
            // 
            // btnOkulDevamEt
            // 
            this.btnOkulDevamEt.Location = new System.Drawing.Point(10, 100);
            this.btnOkulDevamEt.Name = "btnOkulDevamEt";
            this.btnOkulDevamEt.Size = new System.Drawing.Size(150, 30);
            this.btnOkulDevamEt.TabIndex = 3;
            this.btnOkulDevamEt.Text = "DEVAM ET";
            this.btnOkulDevamEt.UseVisualStyleBackColor = true;
            this.btnOkulDevamEt.Click += new System.EventHandler(this.btnOkulDevamEt_Click);
            // 
            // pnlAlrelix1
            // 
            this.pnlAlrelix1.Controls.Add(this.lblAlrelixBaslik);
            this.pnlAlrelix1.Controls.Add(this.txtAlrelixKullanici);
            this.pnlAlrelix1.Controls.Add(this.txtAlrelixSifre);
            this.pnlAlrelix1.Location = new System.Drawing.Point(890, 5);
            this.pnlAlrelix1.Name = "pnlAlrelix1";
            this.pnlAlrelix1.Size = new System.Drawing.Size(365, 95);
            this.pnlAlrelix1.TabIndex = 7;
            // 
            // lblAlrelixBaslik
            // 
            this.lblAlrelixBaslik.Location = new System.Drawing.Point(0, 0);
            this.lblAlrelixBaslik.Name = "lblAlrelixBaslik";
            this.lblAlrelixBaslik.Size = new System.Drawing.Size(365, 30);
            this.lblAlrelixBaslik.TabIndex = 0;
            this.lblAlrelixBaslik.Text = "KULLANICI ADI VE ŞİFRENİZİ GİRİNİZ VE AKTAR 'A BASINIZ";
            // 
            // txtAlrelixKullanici
            // 
            this.txtAlrelixKullanici.Location = new System.Drawing.Point(0, 35);
            this.txtAlrelixKullanici.Name = "txtAlrelixKullanici";
            this.txtAlrelixKullanici.Size = new System.Drawing.Size(365, 20);
            this.txtAlrelixKullanici.TabIndex = 1;
            // 
            // txtAlrelixSifre
            // 
            this.txtAlrelixSifre.Location = new System.Drawing.Point(0, 65);
            this.txtAlrelixSifre.Name = "txtAlrelixSifre";
            this.txtAlrelixSifre.PasswordChar = '*';
            this.txtAlrelixSifre.Size = new System.Drawing.Size(365, 20);
            this.txtAlrelixSifre.TabIndex = 2;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Location = new System.Drawing.Point(890, 105);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(365, 21);
            this.comboBox3.TabIndex = 8;
            this.comboBox3.Visible = false;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(890, 132);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(365, 30);
            this.label1.TabIndex = 9;
            this.label1.Visible = false;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Location = new System.Drawing.Point(890, 165);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(365, 21);
            this.comboBox2.TabIndex = 10;
            this.comboBox2.Visible = false;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(890, 192);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(365, 21);
            this.comboBox1.TabIndex = 11;
            this.comboBox1.Visible = false;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // chkOkulAdiEkle
            // 
            this.chkOkulAdiEkle.Location = new System.Drawing.Point(890, 219);
            this.chkOkulAdiEkle.Name = "chkOkulAdiEkle";
            this.chkOkulAdiEkle.Size = new System.Drawing.Size(365, 22);
            this.chkOkulAdiEkle.TabIndex = 12;
            this.chkOkulAdiEkle.Text = "Mesajlara okul adını ekle";
            this.chkOkulAdiEkle.Visible = false;
            // 
            // chkSinifTumu
            // 
            this.chkSinifTumu.Checked = true;
            this.chkSinifTumu.Location = new System.Drawing.Point(890, 245);
            this.chkSinifTumu.Name = "chkSinifTumu";
            this.chkSinifTumu.Size = new System.Drawing.Size(180, 22);
            this.chkSinifTumu.TabIndex = 13;
            this.chkSinifTumu.Text = "Tüm Sınıflar";
            this.chkSinifTumu.Visible = false;
            this.chkSinifTumu.CheckedChanged += new System.EventHandler(this.chkSinifTumu_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.Checked = true;
            this.checkBox1.Location = new System.Drawing.Point(1075, 245);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(180, 22);
            this.checkBox1.TabIndex = 14;
            this.checkBox1.Text = "Tüm Şubeler";
            this.checkBox1.Visible = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.Location = new System.Drawing.Point(890, 270);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(180, 199);
            this.checkedListBox1.TabIndex = 15;
            this.checkedListBox1.Visible = false;
            // 
            // checkedListBox2
            // 
            this.checkedListBox2.CheckOnClick = true;
            this.checkedListBox2.Location = new System.Drawing.Point(1075, 270);
            this.checkedListBox2.Name = "checkedListBox2";
            this.checkedListBox2.Size = new System.Drawing.Size(180, 199);
            this.checkedListBox2.TabIndex = 16;
            this.checkedListBox2.Visible = false;
            // 
            // pnlDevamsizlik
            // 
            this.pnlDevamsizlik.Controls.Add(this.dtpDvmTarih);
            this.pnlDevamsizlik.Controls.Add(this.chkDvmTumu);
            this.pnlDevamsizlik.Controls.Add(this.checkedListBox3);
            this.pnlDevamsizlik.Controls.Add(this.chkYFOtomatikSms);
            this.pnlDevamsizlik.Location = new System.Drawing.Point(890, 245);
            this.pnlDevamsizlik.Name = "pnlDevamsizlik";
            this.pnlDevamsizlik.Size = new System.Drawing.Size(365, 225);
            this.pnlDevamsizlik.TabIndex = 17;
            this.pnlDevamsizlik.Visible = false;
            // 
            // dtpDvmTarih
            // 
            this.dtpDvmTarih.Location = new System.Drawing.Point(0, 0);
            this.dtpDvmTarih.Name = "dtpDvmTarih";
            this.dtpDvmTarih.Size = new System.Drawing.Size(200, 20);
            this.dtpDvmTarih.TabIndex = 0;
            // 
            // chkDvmTumu
            // 
            this.chkDvmTumu.Checked = true;
            this.chkDvmTumu.Location = new System.Drawing.Point(0, 26);
            this.chkDvmTumu.Name = "chkDvmTumu";
            this.chkDvmTumu.Size = new System.Drawing.Size(365, 22);
            this.chkDvmTumu.TabIndex = 1;
            this.chkDvmTumu.Text = "Tüm Sınıflar";
            this.chkDvmTumu.CheckedChanged += new System.EventHandler(this.chkDvmTumu_CheckedChanged);
            // 
            // checkedListBox3
            // 
            this.checkedListBox3.CheckOnClick = true;
            this.checkedListBox3.Location = new System.Drawing.Point(0, 52);
            this.checkedListBox3.Name = "checkedListBox3";
            this.checkedListBox3.Size = new System.Drawing.Size(365, 139);
            this.checkedListBox3.TabIndex = 2;
            // 
            // chkYFOtomatikSms
            // 
            this.chkYFOtomatikSms.Location = new System.Drawing.Point(0, 198);
            this.chkYFOtomatikSms.Name = "chkYFOtomatikSms";
            this.chkYFOtomatikSms.Size = new System.Drawing.Size(365, 22);
            this.chkYFOtomatikSms.TabIndex = 3;
            this.chkYFOtomatikSms.Text = "Devamsızlık mesajlarını otomatik gönder";
            this.chkYFOtomatikSms.Visible = false;
            // 
            // pnlDersNotu
            // 
            this.pnlDersNotu.Controls.Add(this.cmbNotlar);
            this.pnlDersNotu.Controls.Add(this.chkNotSinifTumu);
            this.pnlDersNotu.Controls.Add(this.chklDersNotSinif);
            this.pnlDersNotu.Location = new System.Drawing.Point(890, 245);
            this.pnlDersNotu.Name = "pnlDersNotu";
            this.pnlDersNotu.Size = new System.Drawing.Size(365, 225);
            this.pnlDersNotu.TabIndex = 18;
            this.pnlDersNotu.Visible = false;
            // 
            // cmbNotlar
            // 
            this.cmbNotlar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNotlar.Location = new System.Drawing.Point(0, 0);
            this.cmbNotlar.Name = "cmbNotlar";
            this.cmbNotlar.Size = new System.Drawing.Size(200, 21);
            this.cmbNotlar.TabIndex = 0;
            // 
            // chkNotSinifTumu
            // 
            this.chkNotSinifTumu.Checked = true;
            this.chkNotSinifTumu.Location = new System.Drawing.Point(0, 26);
            this.chkNotSinifTumu.Name = "chkNotSinifTumu";
            this.chkNotSinifTumu.Size = new System.Drawing.Size(365, 22);
            this.chkNotSinifTumu.TabIndex = 1;
            this.chkNotSinifTumu.Text = "Tüm Sınıflar";
            this.chkNotSinifTumu.CheckedChanged += new System.EventHandler(this.chkNotSinifTumu_CheckedChanged);
            // 
            // chklDersNotSinif
            // 
            this.chklDersNotSinif.CheckOnClick = true;
            this.chklDersNotSinif.Location = new System.Drawing.Point(0, 52);
            this.chklDersNotSinif.Name = "chklDersNotSinif";
            this.chklDersNotSinif.Size = new System.Drawing.Size(365, 169);
            this.chklDersNotSinif.TabIndex = 2;
            // 
            // pnlDevamsizlikMektubu
            // 
            this.pnlDevamsizlikMektubu.Controls.Add(this.dtpDevamsizlikMektubu);
            this.pnlDevamsizlikMektubu.Controls.Add(this.cmbUyariDilimi);
            this.pnlDevamsizlikMektubu.Controls.Add(this.rbtnSadeceGonderilmeyen);
            this.pnlDevamsizlikMektubu.Controls.Add(this.rbtnHepsineGonder);
            this.pnlDevamsizlikMektubu.Controls.Add(this.pnlGonderildiSecimi);
            this.pnlDevamsizlikMektubu.Location = new System.Drawing.Point(890, 245);
            this.pnlDevamsizlikMektubu.Name = "pnlDevamsizlikMektubu";
            this.pnlDevamsizlikMektubu.Size = new System.Drawing.Size(365, 225);
            this.pnlDevamsizlikMektubu.TabIndex = 19;
            this.pnlDevamsizlikMektubu.Visible = false;
            // 
            // dtpDevamsizlikMektubu
            // 
            this.dtpDevamsizlikMektubu.Location = new System.Drawing.Point(0, 0);
            this.dtpDevamsizlikMektubu.Name = "dtpDevamsizlikMektubu";
            this.dtpDevamsizlikMektubu.Size = new System.Drawing.Size(200, 20);
            this.dtpDevamsizlikMektubu.TabIndex = 0;
            // 
            // cmbUyariDilimi
            // 
            this.cmbUyariDilimi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUyariDilimi.Items.AddRange(new object[] {
            "1.UYARI",
            "2.UYARI",
            "3.UYARI"});
            this.cmbUyariDilimi.Location = new System.Drawing.Point(0, 26);
            this.cmbUyariDilimi.Name = "cmbUyariDilimi";
            this.cmbUyariDilimi.Size = new System.Drawing.Size(200, 21);
            this.cmbUyariDilimi.TabIndex = 1;
            // 
            // rbtnSadeceGonderilmeyen
            // 
            this.rbtnSadeceGonderilmeyen.Checked = true;
            this.rbtnSadeceGonderilmeyen.Location = new System.Drawing.Point(0, 54);
            this.rbtnSadeceGonderilmeyen.Name = "rbtnSadeceGonderilmeyen";
            this.rbtnSadeceGonderilmeyen.Size = new System.Drawing.Size(365, 22);
            this.rbtnSadeceGonderilmeyen.TabIndex = 2;
            this.rbtnSadeceGonderilmeyen.TabStop = true;
            this.rbtnSadeceGonderilmeyen.Text = "Sadece gönderilmeyenlere gönder";
            // 
            // rbtnHepsineGonder
            // 
            this.rbtnHepsineGonder.Location = new System.Drawing.Point(0, 78);
            this.rbtnHepsineGonder.Name = "rbtnHepsineGonder";
            this.rbtnHepsineGonder.Size = new System.Drawing.Size(365, 22);
            this.rbtnHepsineGonder.TabIndex = 3;
            this.rbtnHepsineGonder.Text = "Hepsine gönder";
            // 
            // pnlGonderildiSecimi
            // 
            this.pnlGonderildiSecimi.Controls.Add(this.rbtnGonderildiIsaretle);
            this.pnlGonderildiSecimi.Controls.Add(this.rbtnGonderildiIsaretleme);
            this.pnlGonderildiSecimi.Location = new System.Drawing.Point(0, 110);
            this.pnlGonderildiSecimi.Name = "pnlGonderildiSecimi";
            this.pnlGonderildiSecimi.Size = new System.Drawing.Size(365, 50);
            this.pnlGonderildiSecimi.TabIndex = 4;
            // 
            // rbtnGonderildiIsaretle
            // 
            this.rbtnGonderildiIsaretle.Location = new System.Drawing.Point(0, 0);
            this.rbtnGonderildiIsaretle.Name = "rbtnGonderildiIsaretle";
            this.rbtnGonderildiIsaretle.Size = new System.Drawing.Size(365, 22);
            this.rbtnGonderildiIsaretle.TabIndex = 0;
            this.rbtnGonderildiIsaretle.Text = "Gönderildi işaretle";
            // 
            // rbtnGonderildiIsaretleme
            // 
            this.rbtnGonderildiIsaretleme.Location = new System.Drawing.Point(0, 24);
            this.rbtnGonderildiIsaretleme.Name = "rbtnGonderildiIsaretleme";
            this.rbtnGonderildiIsaretleme.Size = new System.Drawing.Size(365, 22);
            this.rbtnGonderildiIsaretleme.TabIndex = 1;
            this.rbtnGonderildiIsaretleme.Text = "Gönderildi işaretleme";
            // 
            // lblOgrenciNo
            // 
            this.lblOgrenciNo.Location = new System.Drawing.Point(890, 475);
            this.lblOgrenciNo.Name = "lblOgrenciNo";
            this.lblOgrenciNo.Size = new System.Drawing.Size(365, 18);
            this.lblOgrenciNo.TabIndex = 20;
            this.lblOgrenciNo.Text = "Öğrenci numaraları (her satıra bir numara):";
            this.lblOgrenciNo.Visible = false;
            // 
            // txtOgrenciNo
            // 
            this.txtOgrenciNo.Location = new System.Drawing.Point(890, 495);
            this.txtOgrenciNo.Multiline = true;
            this.txtOgrenciNo.Name = "txtOgrenciNo";
            this.txtOgrenciNo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOgrenciNo.Size = new System.Drawing.Size(365, 100);
            this.txtOgrenciNo.TabIndex = 21;
            this.txtOgrenciNo.Visible = false;
            // 
            // lblVeraKullanici
            // 
            this.lblVeraKullanici.Location = new System.Drawing.Point(890, 610);
            this.lblVeraKullanici.Name = "lblVeraKullanici";
            this.lblVeraKullanici.Size = new System.Drawing.Size(365, 15);
            this.lblVeraKullanici.TabIndex = 22;
            // 
            // lblKullaniciKontor
            // 
            this.lblKullaniciKontor.Location = new System.Drawing.Point(890, 630);
            this.lblKullaniciKontor.Name = "lblKullaniciKontor";
            this.lblKullaniciKontor.Size = new System.Drawing.Size(365, 15);
            this.lblKullaniciKontor.TabIndex = 23;
            // 
            // txtVeraKullanici
            // 
            this.txtVeraKullanici.Location = new System.Drawing.Point(890, 650);
            this.txtVeraKullanici.Name = "txtVeraKullanici";
            this.txtVeraKullanici.Size = new System.Drawing.Size(142, 20);
            this.txtVeraKullanici.TabIndex = 24;
            this.txtVeraKullanici.Visible = false;
            // 
            // txtVeraSifre
            // 
            this.txtVeraSifre.Location = new System.Drawing.Point(1040, 650);
            this.txtVeraSifre.Name = "txtVeraSifre";
            this.txtVeraSifre.Size = new System.Drawing.Size(142, 20);
            this.txtVeraSifre.TabIndex = 25;
            this.txtVeraSifre.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer4
            // 
            this.timer4.Interval = 1000;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // timer6
            // 
            this.timer6.Interval = 1000;
            this.timer6.Tick += new System.EventHandler(this.timer6_Tick);
            // 
            // timer7
            // 
            this.timer7.Interval = 1000;
            this.timer7.Tick += new System.EventHandler(this.timer7_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 681);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.webBrowser2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.pnlOkulSecimi);
            this.Controls.Add(this.pnlAlrelix1);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.chkOkulAdiEkle);
            this.Controls.Add(this.chkSinifTumu);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.checkedListBox2);
            this.Controls.Add(this.pnlDevamsizlik);
            this.Controls.Add(this.pnlDersNotu);
            this.Controls.Add(this.pnlDevamsizlikMektubu);
            this.Controls.Add(this.lblOgrenciNo);
            this.Controls.Add(this.txtOgrenciNo);
            this.Controls.Add(this.lblVeraKullanici);
            this.Controls.Add(this.lblKullaniciKontor);
            this.Controls.Add(this.txtVeraKullanici);
            this.Controls.Add(this.txtVeraSifre);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form1";
            this.Text = "ALRELIX E-OKUL AKTARMA";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.pnlOkulSecimi.ResumeLayout(false);
            this.pnlAlrelix1.ResumeLayout(false);
            this.pnlAlrelix1.PerformLayout();
            this.pnlDevamsizlik.ResumeLayout(false);
            this.pnlDersNotu.ResumeLayout(false);
            this.pnlDevamsizlikMektubu.ResumeLayout(false);
            this.pnlGonderildiSecimi.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.WebBrowser webBrowser2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel pnlOkulSecimi;
        private System.Windows.Forms.RadioButton rbtnOkul1;
        private System.Windows.Forms.RadioButton rbtnOkul2;
        private System.Windows.Forms.RadioButton rbtnOkul3;
        private System.Windows.Forms.Button btnOkulDevamEt;
        private System.Windows.Forms.Panel pnlAlrelix1;
        private System.Windows.Forms.Label lblAlrelixBaslik;
        private System.Windows.Forms.TextBox txtAlrelixKullanici;
        private System.Windows.Forms.TextBox txtAlrelixSifre;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.CheckBox chkOkulAdiEkle;
        private System.Windows.Forms.CheckBox chkSinifTumu;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.CheckedListBox checkedListBox2;
        private System.Windows.Forms.Panel pnlDevamsizlik;
        private System.Windows.Forms.DateTimePicker dtpDvmTarih;
        private System.Windows.Forms.CheckBox chkDvmTumu;
        private System.Windows.Forms.CheckedListBox checkedListBox3;
        private System.Windows.Forms.CheckBox chkYFOtomatikSms;
        private System.Windows.Forms.Panel pnlDersNotu;
        private System.Windows.Forms.ComboBox cmbNotlar;
        private System.Windows.Forms.CheckBox chkNotSinifTumu;
        private System.Windows.Forms.CheckedListBox chklDersNotSinif;
        private System.Windows.Forms.Panel pnlDevamsizlikMektubu;
        private System.Windows.Forms.DateTimePicker dtpDevamsizlikMektubu;
        private System.Windows.Forms.ComboBox cmbUyariDilimi;
        private System.Windows.Forms.RadioButton rbtnSadeceGonderilmeyen;
        private System.Windows.Forms.RadioButton rbtnHepsineGonder;
        private System.Windows.Forms.Panel pnlGonderildiSecimi;
        private System.Windows.Forms.RadioButton rbtnGonderildiIsaretle;
        private System.Windows.Forms.RadioButton rbtnGonderildiIsaretleme;
        private System.Windows.Forms.Label lblOgrenciNo;
        private System.Windows.Forms.TextBox txtOgrenciNo;
        public System.Windows.Forms.Label lblVeraKullanici;
        public System.Windows.Forms.Label lblKullaniciKontor;
        public System.Windows.Forms.TextBox txtVeraKullanici;
        public System.Windows.Forms.TextBox txtVeraSifre;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer4;
        private System.Windows.Forms.Timer timer6;
        private System.Windows.Forms.Timer timer7;
    }
}
