using System;
using System.Windows.Forms;
using Xunit;

namespace CyteVex.Tests
{
    public class Form5Tests
    {
        [Fact]
        public void SmsGonder_NumaralariSadeMetinleGonderirCevabiBildirir()
        {
            using (var gecit = new AgGecidi())
            {
                var frm = new Form5();
                frm.txtVeraKullanici.Text = "u";
                frm.txtVeraSifre.Text = "s&1+%";
                // The blank line and the trailing CRLF yield no packet: two numbers give two
                // lines.
                Uye.Al<TextBox>(frm, "txtOgrenciNo").Text = "101\r\n\r\n102\r\n";
                Uye.Al<TextBox>(frm, "txtMesaj").Text = "Yarın okul tatil, öğrencinizi göndermeyiniz.";
                var mesajlar = MesajKutusu.Kapat(() => Uye.Cagir(frm, "btnGonder_Click", frm, EventArgs.Empty));
                Assert.Equal(new[] { "Mesajlar başarıyla gönderilmiştir." }, mesajlar);
                var govde = Assert.Single(gecit.Gelenler);
                Assert.Equal("/apis/ogrencino20160421/send-sms.php", govde.Yol);
                // The message is simplified in every packet ("Yarın" becomes "Yarin") and joined
                // to each number by "||".
                Assert.Equal(new[] { "username=u", "password=s&1+%", "paketler="
                    + "101||Yarin okul tatil, ogrencinizi gondermeyiniz.\r\n102||Yarin okul tatil, ogrencinizi gondermeyiniz." }, AgGecidi.Alanlar(govde.Govde));

                // The same form sends again; a reply without "OK" brings the error message.
                gecit.Cevap = "HATA";
                mesajlar = MesajKutusu.Kapat(() => Uye.Cagir(frm, "btnGonder_Click", frm, EventArgs.Empty));
                Assert.Equal(new[] { "Mesaj gönderiminde hata oluştu. Lütfen sistem yetkilinizle görüşün." }, mesajlar);
                frm.Dispose();
            }
        }
    }
}
