using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;
using CyteVex.Properties;

namespace CyteVex
{
    public class Form4 : Form
    {
        private LinkLabel linkLabel1;

        public bool MebbisGiris = false;

        public int AktarimTuru = 0;

        public bool IkiGunlukDevamsizlik = false;

        public DataRow dr = null;

        public Label lblKullaniciKontor;

        public Label lblVeraKullanici;

        /// <summary>
        /// The credential boxes are hidden and only carry their text into the Form1 and Form5
        /// instances opened from here.
        /// </summary>
        public TextBox txtVeraKullanici;

        public TextBox txtVeraSifre;
        private Button btnGuvenlikKodu;
        private Button button5;
        private Button button6;
        private LinkLabel lnkVera11Ac;
        private LinkLabel lnkAlpemix;
        private LinkLabel lnkWhatsApp;
        private LinkLabel lnkGunluk2;
        private LinkLabel lnkRehber2;
        private LinkLabel lnkDersNotu2;
        private LinkLabel lnkToplamDevamsizlik2;
        private LinkLabel lnkDevamsizlikMektubu2;
        private LinkLabel lnkSmsGonder2;
        private LinkLabel lnkGunluk1;
        private LinkLabel lnkRehber1;
        private LinkLabel lnkDersNotu1;
        private LinkLabel lnkToplamDevamsizlik1;
        private LinkLabel lnkIkiGunluk2;
        public Form2 frm2 = null;
        private LinkLabel lnkIkiGunluk1;
        private LinkLabel lnkDevamsizlikMektubu1;
        private LinkLabel lnkSmsGonder1;

        public string GelenBayiId = "";

        private System.ComponentModel.IContainer components = null;

        public Form4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Posts form-encoded UTF-8 data and returns the response body. It returns null when there
        /// is no response object, and "-01" on any exception, so callers must tell that marker
        /// apart from a real body.
        /// </summary>
        private string HTTPPosterA(string prmPostAddress, string prmSendData)
        {
            try
            {
                var loHttp = WebRequest.Create(prmPostAddress);

                loHttp.ContentType = "application/x-www-form-urlencoded";
                loHttp.Method = "POST";

                // ContentLength must be the UTF-8 byte count, not the string length: "ü" is 1 char
                // but 2 bytes.
                var lbPostBuffer = Encoding.GetEncoding("utf-8").GetBytes(prmSendData);

                loHttp.ContentLength = lbPostBuffer.Length;

                // The request stream is written and closed before GetResponse, which sends the
                // request.
                var loPostData = loHttp.GetRequestStream();
                loPostData.Write(lbPostBuffer, 0, lbPostBuffer.Length);
                loPostData.Close();

                var loWebResponse = loHttp.GetResponse();
                if (loWebResponse == null)
                    return null;

                // Read Response Content
                var loResponseStream = new StreamReader(loWebResponse.GetResponseStream(), Encoding.GetEncoding("utf-8"));

                var lcResult = loResponseStream.ReadToEnd();

                return lcResult;
            }
            catch (Exception)
            {
                return "-01";
            }
        }
        private void Form4_Load(object sender, EventArgs e)
        {
        }


        private void Form4_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this form ends the whole application, including any Form1 or Form5 windows
            // it opened.
            Application.Exit();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var sInfo = new System.Diagnostics.ProcessStartInfo("https://www.school-tools.example/");
            System.Diagnostics.Process.Start(sInfo);
        }


        /// <summary>
        /// Returns true if the value already matches or was written. Returns false if the subkey is
        /// absent or on any exception, such as missing write rights to LocalMachine.
        /// </summary>
        private bool SetIE11KeyforWebBrowserControl(string appName)
        {
            Microsoft.Win32.RegistryKey key = null;

            try
            {
                // On a 64-bit OS the Wow6432Node branch is opened, which is the view 32-bit
                // processes read.
                if (Environment.Is64BitOperatingSystem)
                    key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
                        @"SOFTWARE\\Wow6432Node\\Microsoft\\Internet Explorer\\MAIN\\FeatureControl\\FEATURE_BROWSER_EMULATION", true);
                else
                    key =
                        Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
                            @"SOFTWARE\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_BROWSER_EMULATION",
                            true);

                if (key == null)
                {
                    return false;
                }

                // A missing value converts to an empty string, so it falls through to the write
                // below.
                var s = Convert.ToString(key.GetValue(appName));

                if (s == "11000")
                {
                    key.Close();
                    return true;
                }

                // The value name is the executable file name, so it must match the process name
                // exactly.
                key.SetValue(appName, 11000, Microsoft.Win32.RegistryValueKind.DWord);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (key != null)
                    key.Close();
            }
        }

        private void btnGuvenlikKodu_Click(object sender, EventArgs e)
        {
            // The &= operator does not short-circuit, so every name is still written after a
            // failure. The result is true only if all six calls succeed.
            bool Duzenlendi = SetIE11KeyforWebBrowserControl("RehberAktarma.exe");
            Duzenlendi &= SetIE11KeyforWebBrowserControl("RehberAktarma.vshost.exe");
            Duzenlendi &= SetIE11KeyforWebBrowserControl("CyteVex.exe");
            Duzenlendi &= SetIE11KeyforWebBrowserControl("CyteVex.vshost.exe");
            Duzenlendi &= SetIE11KeyforWebBrowserControl("ValteNex.exe");
            Duzenlendi &= SetIE11KeyforWebBrowserControl("ValteNex.vshost.exe");
            if (Duzenlendi)
                MessageBox.Show("Güvenlik kod ayarı başarıyla düzenlenmiştir.");
            else
                MessageBox.Show("Güvenlik kod ayarı düzenlenemedi. Programı yönetici olarak çalıştırıp tekrar deneyiniz.");
        }

        private void button5_Click(object sender, EventArgs e)
        {
            var sInfo = new System.Diagnostics.ProcessStartInfo("https://www.youtube.com/watch?v=OpeXsSRBruM");
            System.Diagnostics.Process.Start(sInfo);
        }

        private void button6_Click(object sender, EventArgs e)
        {
            var sInfo = new System.Diagnostics.ProcessStartInfo("https://www.youtube.com/watch?v=eCK1yBTKFKs");
            System.Diagnostics.Process.Start(sInfo);
        }


        /// <summary>
        /// These parameters shadow the fields of the same name; the fields AktarimTuru and
        /// IkiGunlukDevamsizlik are not read here. Each call opens a new, separate Form1 that
        /// shares the same dr reference.
        /// </summary>
        private void EOkulAktar(int AktarimTuru, bool IkiGunlukDevamsizlik, bool SadeceToplamDevamsizlik)
        {
            var frm = new Form1();
            frm.lblKullaniciKontor.Text = lblKullaniciKontor.Text;
            frm.lblVeraKullanici.Text = lblVeraKullanici.Text;
            frm.txtVeraKullanici.Text = txtVeraKullanici.Text;
            frm.txtVeraSifre.Text = txtVeraSifre.Text;
            frm.MebbisGiris = MebbisGiris;
            frm.AktarimTuru = AktarimTuru;
            frm.IkiGunlukDevamsizlik = IkiGunlukDevamsizlik;
            frm.SadeceToplamDevamsizlik = SadeceToplamDevamsizlik;
            frm.dr = dr;
            frm.Show();
        }

        private void lnkVera11Ac_Click(object sender, EventArgs e)
        {
            var sInfo = new System.Diagnostics.ProcessStartInfo("https://www.support-portal.example/");
            System.Diagnostics.Process.Start(sInfo);
        }

        private void lnkAlpemix_Click(object sender, EventArgs e)
        {
            var sInfo = new System.Diagnostics.ProcessStartInfo("https://www.alpemix.com/site/Alpemix.exe");
            System.Diagnostics.Process.Start(sInfo);
        }

        private void lnkWhatsApp_Click(object sender, EventArgs e)
        {
            var sInfo = new System.Diagnostics.ProcessStartInfo("tel:+905550000000");
            System.Diagnostics.Process.Start(sInfo);
        }

        /// <summary>
        /// Each numbered pair of links starts the same transfer; mode 2 here, 1 for Rehber, 3 for
        /// DersNotu and 4 for DevamsizlikMektubu.
        /// </summary>
        private void lnkGunluk1_Click(object sender, EventArgs e)
        {
            EOkulAktar(2, false, false);
        }

        private void lnkGunluk2_Click(object sender, EventArgs e)
        {
            EOkulAktar(2, false, false);
        }

        private void lnkRehber1_Click(object sender, EventArgs e)
        {
            EOkulAktar(1, false, false);
        }

        private void lnkRehber2_Click(object sender, EventArgs e)
        {
            EOkulAktar(1, false, false);
        }

        private void lnkDersNotu1_Click(object sender, EventArgs e)
        {
            EOkulAktar(3, false, false);
        }

        private void lnkDersNotu2_Click(object sender, EventArgs e)
        {
            EOkulAktar(3, false, false);
        }

        private void lnkToplamDevamsizlik1_Click(object sender, EventArgs e)
        {
            // Same mode as Rehber, but the third argument limits it to total absences.
            EOkulAktar(1, false, true);
        }

        private void lnkToplamDevamsizlik2_Click(object sender, EventArgs e)
        {
            EOkulAktar(1, false, true);
        }

        private void lnkIkiGunluk1_Click(object sender, EventArgs e)
        {
            // Same mode as Gunluk, with the two-day absence flag set.
            EOkulAktar(2, true, false);
        }

        private void lnkIkiGunluk2_Click(object sender, EventArgs e)
        {
            EOkulAktar(2, true, false);
        }

        private void lnkDevamsizlikMektubu1_Click(object sender, EventArgs e)
        {
            EOkulAktar(4, false, false);
        }

        private void lnkDevamsizlikMektubu2_Click(object sender, EventArgs e)
        {
            EOkulAktar(4, false, false);
        }

        /// <summary>
        /// Unlike Form1, Form5 also receives this window's title and GelenBayiId. lnkSmsGonder2
        /// repeats these steps, so both must be changed together.
        /// </summary>
        private void lnkSmsGonder1_Click(object sender, EventArgs e)
        {
            var frm = new Form5();
            frm.lblKullaniciKontor.Text = lblKullaniciKontor.Text;
            frm.lblVeraKullanici.Text = lblVeraKullanici.Text;
            frm.txtVeraKullanici.Text = txtVeraKullanici.Text;
            frm.txtVeraSifre.Text = txtVeraSifre.Text;
            frm.dr = dr;
            frm.Text = this.Text;
            frm.GelenBayiId = this.GelenBayiId;
            frm.Show();
        }

        private void lnkSmsGonder2_Click(object sender, EventArgs e)
        {
            var frm = new Form5();
            frm.lblKullaniciKontor.Text = lblKullaniciKontor.Text;
            frm.lblVeraKullanici.Text = lblVeraKullanici.Text;
            frm.txtVeraKullanici.Text = txtVeraKullanici.Text;
            frm.txtVeraSifre.Text = txtVeraSifre.Text;
            frm.dr = dr;
            frm.Text = this.Text;
            frm.GelenBayiId = this.GelenBayiId;
            frm.Show();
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
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblKullaniciKontor = new System.Windows.Forms.Label();
            this.lblVeraKullanici = new System.Windows.Forms.Label();
            this.txtVeraKullanici = new System.Windows.Forms.TextBox();
            this.txtVeraSifre = new System.Windows.Forms.TextBox();
            this.btnGuvenlikKodu = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.lnkVera11Ac = new System.Windows.Forms.LinkLabel();
            this.lnkAlpemix = new System.Windows.Forms.LinkLabel();
            this.lnkWhatsApp = new System.Windows.Forms.LinkLabel();
            this.lnkGunluk2 = new System.Windows.Forms.LinkLabel();
            this.lnkRehber2 = new System.Windows.Forms.LinkLabel();
            this.lnkDersNotu2 = new System.Windows.Forms.LinkLabel();
            this.lnkToplamDevamsizlik2 = new System.Windows.Forms.LinkLabel();
            this.lnkDevamsizlikMektubu2 = new System.Windows.Forms.LinkLabel();
            this.lnkSmsGonder2 = new System.Windows.Forms.LinkLabel();
            this.lnkGunluk1 = new System.Windows.Forms.LinkLabel();
            this.lnkRehber1 = new System.Windows.Forms.LinkLabel();
            this.lnkDersNotu1 = new System.Windows.Forms.LinkLabel();
            this.lnkToplamDevamsizlik1 = new System.Windows.Forms.LinkLabel();
            this.lnkIkiGunluk2 = new System.Windows.Forms.LinkLabel();
            this.lnkIkiGunluk1 = new System.Windows.Forms.LinkLabel();
            this.lnkDevamsizlikMektubu1 = new System.Windows.Forms.LinkLabel();
            this.lnkSmsGonder1 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // linkLabel1
            // 
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.linkLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.linkLabel1.ForeColor = System.Drawing.Color.FromArgb(67, 78, 91);
            this.linkLabel1.LinkColor = System.Drawing.Color.FromArgb(67, 78, 91);
            this.linkLabel1.Location = new System.Drawing.Point(0, 576);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(954, 35);
            this.linkLabel1.TabIndex = 26;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Copyright Okul Araçları";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lblKullaniciKontor
            // 
            this.lblKullaniciKontor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKullaniciKontor.BackColor = System.Drawing.Color.Transparent;
            this.lblKullaniciKontor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKullaniciKontor.ForeColor = System.Drawing.Color.FromArgb(67, 78, 91);
            this.lblKullaniciKontor.Location = new System.Drawing.Point(5, 23);
            this.lblKullaniciKontor.Name = "lblKullaniciKontor";
            this.lblKullaniciKontor.Size = new System.Drawing.Size(221, 15);
            this.lblKullaniciKontor.TabIndex = 28;
            // 
            // lblVeraKullanici
            // 
            this.lblVeraKullanici.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVeraKullanici.BackColor = System.Drawing.Color.Transparent;
            this.lblVeraKullanici.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblVeraKullanici.ForeColor = System.Drawing.Color.FromArgb(67, 78, 91);
            this.lblVeraKullanici.Location = new System.Drawing.Point(5, 4);
            this.lblVeraKullanici.Name = "lblVeraKullanici";
            this.lblVeraKullanici.Size = new System.Drawing.Size(603, 15);
            this.lblVeraKullanici.TabIndex = 27;
            // 
            // txtVeraKullanici
            // 
            this.txtVeraKullanici.Location = new System.Drawing.Point(652, 44);
            this.txtVeraKullanici.Name = "txtVeraKullanici";
            this.txtVeraKullanici.Size = new System.Drawing.Size(142, 20);
            this.txtVeraKullanici.TabIndex = 29;
            this.txtVeraKullanici.Visible = false;
            // 
            // txtVeraSifre
            // 
            this.txtVeraSifre.Location = new System.Drawing.Point(800, 44);
            this.txtVeraSifre.Name = "txtVeraSifre";
            this.txtVeraSifre.Size = new System.Drawing.Size(142, 20);
            this.txtVeraSifre.TabIndex = 30;
            this.txtVeraSifre.Visible = false;
            // 
            // btnGuvenlikKodu
            // 
            this.btnGuvenlikKodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGuvenlikKodu.ForeColor = System.Drawing.Color.Red;
            this.btnGuvenlikKodu.Location = new System.Drawing.Point(38, 541);
            this.btnGuvenlikKodu.Name = "btnGuvenlikKodu";
            this.btnGuvenlikKodu.Size = new System.Drawing.Size(260, 32);
            this.btnGuvenlikKodu.TabIndex = 31;
            this.btnGuvenlikKodu.Text = "E-Okul Güvenlik Kodu Düzeltme";
            this.btnGuvenlikKodu.UseVisualStyleBackColor = true;
            this.btnGuvenlikKodu.Click += new System.EventHandler(this.btnGuvenlikKodu_Click);
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button5.ForeColor = System.Drawing.Color.Red;
            this.button5.Location = new System.Drawing.Point(415, 541);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(240, 32);
            this.button5.TabIndex = 33;
            this.button5.Text = "Rehber Aktarma Nasıl Yapılır?";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button6.ForeColor = System.Drawing.Color.Red;
            this.button6.Location = new System.Drawing.Point(661, 541);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(280, 32);
            this.button6.TabIndex = 34;
            this.button6.Text = "Devamsızlık Aktarma Nasıl Yapılır?";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // lnkVera11Ac
            // 
            this.lnkVera11Ac.BackColor = System.Drawing.Color.Transparent;
            this.lnkVera11Ac.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkVera11Ac.Location = new System.Drawing.Point(476, 105);
            this.lnkVera11Ac.Name = "lnkVera11Ac";
            this.lnkVera11Ac.Size = new System.Drawing.Size(125, 37);
            this.lnkVera11Ac.TabIndex = 42;
            this.lnkVera11Ac.Click += new System.EventHandler(this.lnkVera11Ac_Click);
            // 
            // lnkAlpemix
            // 
            this.lnkAlpemix.BackColor = System.Drawing.Color.Transparent;
            this.lnkAlpemix.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkAlpemix.Location = new System.Drawing.Point(618, 105);
            this.lnkAlpemix.Name = "lnkAlpemix";
            this.lnkAlpemix.Size = new System.Drawing.Size(125, 37);
            this.lnkAlpemix.TabIndex = 43;
            this.lnkAlpemix.Click += new System.EventHandler(this.lnkAlpemix_Click);
            // 
            // lnkWhatsApp
            // 
            this.lnkWhatsApp.BackColor = System.Drawing.Color.Transparent;
            this.lnkWhatsApp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkWhatsApp.Location = new System.Drawing.Point(764, 99);
            this.lnkWhatsApp.Name = "lnkWhatsApp";
            this.lnkWhatsApp.Size = new System.Drawing.Size(157, 46);
            this.lnkWhatsApp.TabIndex = 44;
            this.lnkWhatsApp.Click += new System.EventHandler(this.lnkWhatsApp_Click);
            // 
            // lnkGunluk2
            // 
            this.lnkGunluk2.BackColor = System.Drawing.Color.Transparent;
            this.lnkGunluk2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkGunluk2.Location = new System.Drawing.Point(53, 456);
            this.lnkGunluk2.Name = "lnkGunluk2";
            this.lnkGunluk2.Size = new System.Drawing.Size(94, 33);
            this.lnkGunluk2.TabIndex = 45;
            this.lnkGunluk2.Click += new System.EventHandler(this.lnkGunluk2_Click);
            // 
            // lnkRehber2
            // 
            this.lnkRehber2.BackColor = System.Drawing.Color.Transparent;
            this.lnkRehber2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkRehber2.Location = new System.Drawing.Point(205, 456);
            this.lnkRehber2.Name = "lnkRehber2";
            this.lnkRehber2.Size = new System.Drawing.Size(94, 33);
            this.lnkRehber2.TabIndex = 46;
            this.lnkRehber2.Click += new System.EventHandler(this.lnkRehber2_Click);
            // 
            // lnkDersNotu2
            // 
            this.lnkDersNotu2.BackColor = System.Drawing.Color.Transparent;
            this.lnkDersNotu2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkDersNotu2.Location = new System.Drawing.Point(355, 456);
            this.lnkDersNotu2.Name = "lnkDersNotu2";
            this.lnkDersNotu2.Size = new System.Drawing.Size(94, 33);
            this.lnkDersNotu2.TabIndex = 47;
            this.lnkDersNotu2.Click += new System.EventHandler(this.lnkDersNotu2_Click);
            // 
            // lnkToplamDevamsizlik2
            // 
            this.lnkToplamDevamsizlik2.BackColor = System.Drawing.Color.Transparent;
            this.lnkToplamDevamsizlik2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkToplamDevamsizlik2.Location = new System.Drawing.Point(505, 456);
            this.lnkToplamDevamsizlik2.Name = "lnkToplamDevamsizlik2";
            this.lnkToplamDevamsizlik2.Size = new System.Drawing.Size(94, 33);
            this.lnkToplamDevamsizlik2.TabIndex = 48;
            this.lnkToplamDevamsizlik2.Click += new System.EventHandler(this.lnkToplamDevamsizlik2_Click);
            // 
            // lnkDevamsizlikMektubu2
            // 
            this.lnkDevamsizlikMektubu2.BackColor = System.Drawing.Color.Transparent;
            this.lnkDevamsizlikMektubu2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkDevamsizlikMektubu2.Location = new System.Drawing.Point(808, 314);
            this.lnkDevamsizlikMektubu2.Name = "lnkDevamsizlikMektubu2";
            this.lnkDevamsizlikMektubu2.Size = new System.Drawing.Size(94, 33);
            this.lnkDevamsizlikMektubu2.TabIndex = 49;
            this.lnkDevamsizlikMektubu2.Click += new System.EventHandler(this.lnkDevamsizlikMektubu2_Click);
            // 
            // lnkSmsGonder2
            // 
            this.lnkSmsGonder2.BackColor = System.Drawing.Color.Transparent;
            this.lnkSmsGonder2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkSmsGonder2.Location = new System.Drawing.Point(658, 472);
            this.lnkSmsGonder2.Name = "lnkSmsGonder2";
            this.lnkSmsGonder2.Size = new System.Drawing.Size(94, 33);
            this.lnkSmsGonder2.TabIndex = 50;
            this.lnkSmsGonder2.Click += new System.EventHandler(this.lnkSmsGonder2_Click);
            // 
            // lnkGunluk1
            // 
            this.lnkGunluk1.BackColor = System.Drawing.Color.Transparent;
            this.lnkGunluk1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkGunluk1.Location = new System.Drawing.Point(41, 337);
            this.lnkGunluk1.Name = "lnkGunluk1";
            this.lnkGunluk1.Size = new System.Drawing.Size(117, 80);
            this.lnkGunluk1.TabIndex = 51;
            this.lnkGunluk1.Click += new System.EventHandler(this.lnkGunluk1_Click);
            // 
            // lnkRehber1
            // 
            this.lnkRehber1.BackColor = System.Drawing.Color.Transparent;
            this.lnkRehber1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkRehber1.Location = new System.Drawing.Point(193, 337);
            this.lnkRehber1.Name = "lnkRehber1";
            this.lnkRehber1.Size = new System.Drawing.Size(117, 80);
            this.lnkRehber1.TabIndex = 52;
            this.lnkRehber1.Click += new System.EventHandler(this.lnkRehber1_Click);
            // 
            // lnkDersNotu1
            // 
            this.lnkDersNotu1.BackColor = System.Drawing.Color.Transparent;
            this.lnkDersNotu1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkDersNotu1.Location = new System.Drawing.Point(343, 337);
            this.lnkDersNotu1.Name = "lnkDersNotu1";
            this.lnkDersNotu1.Size = new System.Drawing.Size(117, 80);
            this.lnkDersNotu1.TabIndex = 53;
            this.lnkDersNotu1.Click += new System.EventHandler(this.lnkDersNotu1_Click);
            // 
            // lnkToplamDevamsizlik1
            // 
            this.lnkToplamDevamsizlik1.BackColor = System.Drawing.Color.Transparent;
            this.lnkToplamDevamsizlik1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkToplamDevamsizlik1.Location = new System.Drawing.Point(494, 337);
            this.lnkToplamDevamsizlik1.Name = "lnkToplamDevamsizlik1";
            this.lnkToplamDevamsizlik1.Size = new System.Drawing.Size(117, 80);
            this.lnkToplamDevamsizlik1.TabIndex = 54;
            this.lnkToplamDevamsizlik1.Click += new System.EventHandler(this.lnkToplamDevamsizlik1_Click);
            // 
            // lnkIkiGunluk2
            // 
            this.lnkIkiGunluk2.BackColor = System.Drawing.Color.Transparent;
            this.lnkIkiGunluk2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkIkiGunluk2.Location = new System.Drawing.Point(658, 314);
            this.lnkIkiGunluk2.Name = "lnkIkiGunluk2";
            this.lnkIkiGunluk2.Size = new System.Drawing.Size(94, 33);
            this.lnkIkiGunluk2.TabIndex = 55;
            this.lnkIkiGunluk2.Click += new System.EventHandler(this.lnkIkiGunluk2_Click);
            // 
            // lnkIkiGunluk1
            // 
            this.lnkIkiGunluk1.BackColor = System.Drawing.Color.Transparent;
            this.lnkIkiGunluk1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkIkiGunluk1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lnkIkiGunluk1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkIkiGunluk1.LinkColor = System.Drawing.Color.Black;
            this.lnkIkiGunluk1.Location = new System.Drawing.Point(647, 260);
            this.lnkIkiGunluk1.Name = "lnkIkiGunluk1";
            this.lnkIkiGunluk1.Size = new System.Drawing.Size(113, 46);
            this.lnkIkiGunluk1.TabIndex = 56;
            this.lnkIkiGunluk1.TabStop = true;
            this.lnkIkiGunluk1.Text = "İKİ GÜNLÜK DEVAMSIZLIK GÖNDER";
            this.lnkIkiGunluk1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkIkiGunluk1.Click += new System.EventHandler(this.lnkIkiGunluk1_Click);
            // 
            // lnkDevamsizlikMektubu1
            // 
            this.lnkDevamsizlikMektubu1.BackColor = System.Drawing.Color.Transparent;
            this.lnkDevamsizlikMektubu1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkDevamsizlikMektubu1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lnkDevamsizlikMektubu1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkDevamsizlikMektubu1.LinkColor = System.Drawing.Color.Black;
            this.lnkDevamsizlikMektubu1.Location = new System.Drawing.Point(797, 260);
            this.lnkDevamsizlikMektubu1.Name = "lnkDevamsizlikMektubu1";
            this.lnkDevamsizlikMektubu1.Size = new System.Drawing.Size(113, 46);
            this.lnkDevamsizlikMektubu1.TabIndex = 57;
            this.lnkDevamsizlikMektubu1.TabStop = true;
            this.lnkDevamsizlikMektubu1.Text = "DEVAMSIZLIK MEKTUBU GÖNDER";
            this.lnkDevamsizlikMektubu1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkDevamsizlikMektubu1.Click += new System.EventHandler(this.lnkDevamsizlikMektubu1_Click);
            // 
            // lnkSmsGonder1
            // 
            this.lnkSmsGonder1.BackColor = System.Drawing.Color.Transparent;
            this.lnkSmsGonder1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkSmsGonder1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lnkSmsGonder1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkSmsGonder1.LinkColor = System.Drawing.Color.Black;
            this.lnkSmsGonder1.Location = new System.Drawing.Point(647, 419);
            this.lnkSmsGonder1.Name = "lnkSmsGonder1";
            this.lnkSmsGonder1.Size = new System.Drawing.Size(113, 46);
            this.lnkSmsGonder1.TabIndex = 58;
            this.lnkSmsGonder1.TabStop = true;
            this.lnkSmsGonder1.Text = "SMS GÖNDER";
            this.lnkSmsGonder1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkSmsGonder1.Click += new System.EventHandler(this.lnkSmsGonder1_Click);
            // 
            // Form4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Resources.veratasarimzemin4;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(954, 611);
            this.Controls.Add(this.lnkSmsGonder1);
            this.Controls.Add(this.lnkDevamsizlikMektubu1);
            this.Controls.Add(this.lnkIkiGunluk1);
            this.Controls.Add(this.lnkIkiGunluk2);
            this.Controls.Add(this.lnkToplamDevamsizlik1);
            this.Controls.Add(this.lnkDersNotu1);
            this.Controls.Add(this.lnkRehber1);
            this.Controls.Add(this.lnkGunluk1);
            this.Controls.Add(this.lnkSmsGonder2);
            this.Controls.Add(this.lnkDevamsizlikMektubu2);
            this.Controls.Add(this.lnkToplamDevamsizlik2);
            this.Controls.Add(this.lnkDersNotu2);
            this.Controls.Add(this.lnkRehber2);
            this.Controls.Add(this.lnkGunluk2);
            this.Controls.Add(this.lnkWhatsApp);
            this.Controls.Add(this.lnkAlpemix);
            this.Controls.Add(this.lnkVera11Ac);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.btnGuvenlikKodu);
            this.Controls.Add(this.txtVeraSifre);
            this.Controls.Add(this.txtVeraKullanici);
            this.Controls.Add(this.lblKullaniciKontor);
            this.Controls.Add(this.lblVeraKullanici);
            this.Controls.Add(this.linkLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form4";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form4_FormClosed);
            this.Load += new System.EventHandler(this.Form4_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
