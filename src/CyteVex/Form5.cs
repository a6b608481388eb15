using System;
using System.Data;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace CyteVex
{
    public class Form5 : Form
    {
        public Label lblKullaniciKontor;

        public Label lblVeraKullanici;

        public TextBox txtVeraKullanici;

        public TextBox txtVeraSifre;

        public DataRow dr = null;

        public string GelenBayiId = "";
        private Label lblOgrenciNo;
        private TextBox txtOgrenciNo;
        private Label lblMesaj;
        private TextBox txtMesaj;
        private Button btnGonder;

        private System.ComponentModel.IContainer components = null;

        public Form5()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any failure, from a bad address to a refused connection, comes back as "-01" rather than
        /// an exception. It holds no "OK", so the caller reports it as a failed send.
        /// </summary>
        private string HTTPPosterA(string prmPostAddress, string prmSendData)
        {
            try
            {
                using (var loClient = new WebClient())
                {
                    loClient.Encoding = Encoding.UTF8;
                    loClient.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    return loClient.UploadString(prmPostAddress, prmSendData);
                }
            }
            catch (Exception)
            {
                return "-01";
            }
        }

        /// <summary>
        /// Sends the message to every school number typed, one a line, as "number||text" lines
        /// joined with CRLF, in the one post to the gateway that Form1's messages go by.
        /// </summary>
        private void btnGonder_Click(object sender, EventArgs e)
        {
            var paketler = "";
            // Splitting on both '\r' and '\n' with empty entries dropped means CRLF line ends,
            // blank lines and a trailing newline give no numbers: "101\r\n\r\n102\r\n" gives two.
            foreach (var OgrenciNo in txtOgrenciNo.Text.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The separator goes only between packets, so the last one has no trailing CRLF.
                // With no numbers at all, paketler stays empty and is still posted.
                if (paketler != "")
                    paketler += "\r\n";
                paketler += OgrenciNo.Trim() + "||" + Form1.SmsMetinDuzelt(txtMesaj.Text);
            }
            var sonuc = HTTPPosterA("https://www.smsgateway.example/apis/ogrencino20160421/send-sms.php", "username=" + WebUtility.UrlEncode(txtVeraKullanici.Text) + "&password=" + WebUtility.UrlEncode(txtVeraSifre.Text) + "&paketler=" + WebUtility.UrlEncode(paketler));
            // Success is "OK" anywhere in the reply, matched case-sensitively.
            if (sonuc.IndexOf("OK") >= 0)
                MessageBox.Show("Mesajlar başarıyla gönderilmiştir.");
            else
                MessageBox.Show("Mesaj gönderiminde hata oluştu. Lütfen sistem yetkilinizle görüşün.");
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
            this.lblKullaniciKontor = new System.Windows.Forms.Label();
            this.lblVeraKullanici = new System.Windows.Forms.Label();
            this.txtVeraKullanici = new System.Windows.Forms.TextBox();
            this.txtVeraSifre = new System.Windows.Forms.TextBox();
            this.lblOgrenciNo = new System.Windows.Forms.Label();
            this.txtOgrenciNo = new System.Windows.Forms.TextBox();
            this.lblMesaj = new System.Windows.Forms.Label();
            this.txtMesaj = new System.Windows.Forms.TextBox();
            this.btnGonder = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblVeraKullanici
            // 
            this.lblVeraKullanici.Location = new System.Drawing.Point(10, 5);
            this.lblVeraKullanici.Name = "lblVeraKullanici";
            this.lblVeraKullanici.Size = new System.Drawing.Size(460, 15);
            this.lblVeraKullanici.TabIndex = 0;
            // 
            // lblKullaniciKontor
            // 
            this.lblKullaniciKontor.Location = new System.Drawing.Point(10, 24);
            this.lblKullaniciKontor.Name = "lblKullaniciKontor";
            this.lblKullaniciKontor.Size = new System.Drawing.Size(460, 15);
            this.lblKullaniciKontor.TabIndex = 1;
            // 
            // txtVeraKullanici
            // 
            this.txtVeraKullanici.Location = new System.Drawing.Point(10, 45);
            this.txtVeraKullanici.Name = "txtVeraKullanici";
            this.txtVeraKullanici.Size = new System.Drawing.Size(225, 20);
            this.txtVeraKullanici.TabIndex = 2;
            // 
            // txtVeraSifre
            // 
            this.txtVeraSifre.Location = new System.Drawing.Point(245, 45);
            this.txtVeraSifre.Name = "txtVeraSifre";
            this.txtVeraSifre.PasswordChar = '*';
            this.txtVeraSifre.Size = new System.Drawing.Size(225, 20);
            this.txtVeraSifre.TabIndex = 3;
            // 
            // lblOgrenciNo
            // 
            this.lblOgrenciNo.Location = new System.Drawing.Point(10, 75);
            this.lblOgrenciNo.Name = "lblOgrenciNo";
            this.lblOgrenciNo.Size = new System.Drawing.Size(460, 15);
            this.lblOgrenciNo.TabIndex = 4;
            this.lblOgrenciNo.Text = "Öğrenci numaraları (her satıra bir numara):";
            // 
            // txtOgrenciNo
            // 
            this.txtOgrenciNo.Location = new System.Drawing.Point(10, 93);
            this.txtOgrenciNo.Multiline = true;
            this.txtOgrenciNo.Name = "txtOgrenciNo";
            this.txtOgrenciNo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOgrenciNo.Size = new System.Drawing.Size(460, 120);
            this.txtOgrenciNo.TabIndex = 5;
            // 
            // lblMesaj
            // 
            this.lblMesaj.Location = new System.Drawing.Point(10, 220);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(460, 15);
            this.lblMesaj.TabIndex = 6;
            this.lblMesaj.Text = "Mesaj:";
            // 
            // txtMesaj
            // 
            this.txtMesaj.Location = new System.Drawing.Point(10, 238);
            this.txtMesaj.Multiline = true;
            this.txtMesaj.Name = "txtMesaj";
            this.txtMesaj.Size = new System.Drawing.Size(460, 80);
            this.txtMesaj.TabIndex = 7;
            // 
            // btnGonder
            // 
            this.btnGonder.Location = new System.Drawing.Point(320, 325);
            this.btnGonder.Name = "btnGonder";
            this.btnGonder.Size = new System.Drawing.Size(150, 30);
            this.btnGonder.TabIndex = 8;
            this.btnGonder.Text = "SMS GÖNDER";
            this.btnGonder.UseVisualStyleBackColor = true;
            this.btnGonder.Click += new System.EventHandler(this.btnGonder_Click);
            // 
            // Form5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 365);
            this.Controls.Add(this.btnGonder);
            this.Controls.Add(this.txtMesaj);
            this.Controls.Add(this.lblMesaj);
            this.Controls.Add(this.txtOgrenciNo);
            this.Controls.Add(this.lblOgrenciNo);
            this.Controls.Add(this.txtVeraSifre);
            this.Controls.Add(this.txtVeraKullanici);
            this.Controls.Add(this.lblKullaniciKontor);
            this.Controls.Add(this.lblVeraKullanici);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form5";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
