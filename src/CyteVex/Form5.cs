using System;
using System.Data;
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

        private System.ComponentModel.IContainer components = null;

        public Form5()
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
            this.lblKullaniciKontor = new System.Windows.Forms.Label();
            this.lblVeraKullanici = new System.Windows.Forms.Label();
            this.txtVeraKullanici = new System.Windows.Forms.TextBox();
            this.txtVeraSifre = new System.Windows.Forms.TextBox();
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
            // Form5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 365);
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
