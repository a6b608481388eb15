using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace CyteVex.Tests
{
    public class Form4Tests
    {
        [Fact]
        public void Baglantilar_AktarimPenceresiniVeSmsPenceresiniAcar()
        {
            var menu = new Form4();
            menu.dr = Uye.Hesap("ALRELIX");
            menu.MebbisGiris = true;
            // Links come in pairs that open the same Form1 setup. The two-day and total-absence
            // links reuse types 2 and 1 and differ only by their flag.
            var beklenen = new (string Baglanti, int Tur, bool IkiGunluk, bool Toplam)[]
            {
                ("lnkRehber1", 1, false, false), ("lnkRehber2", 1, false, false),
                ("lnkGunluk1", 2, false, false), ("lnkGunluk2", 2, false, false),
                ("lnkDersNotu1", 3, false, false), ("lnkDersNotu2", 3, false, false),
                ("lnkDevamsizlikMektubu1", 4, false, false), ("lnkDevamsizlikMektubu2", 4, false, false),
                ("lnkIkiGunluk1", 2, true, false), ("lnkIkiGunluk2", 2, true, false),
                ("lnkToplamDevamsizlik1", 1, false, true), ("lnkToplamDevamsizlik2", 1, false, true),
            };
            foreach (var b in beklenen)
            {
                Uye.Tikla(Uye.Al<LinkLabel>(menu, b.Baglanti));
                // Single() needs each click to open exactly one Form1, so each one is disposed
                // before the next click.
                var frm = Application.OpenForms.OfType<Form1>().Single();
                Assert.Equal((b.Tur, b.IkiGunluk, b.Toplam), (frm.AktarimTuru, frm.IkiGunlukDevamsizlik, frm.SadeceToplamDevamsizlik));
                Assert.Same(menu.dr, frm.dr);
                Assert.True(frm.MebbisGiris);
                frm.Dispose();
            }
            // Form5 takes the menu's title and lblVeraKullanici text, and it is handed the menu's
            // own dr row, not a copy.
            menu.Text = "Menü";
            menu.lblVeraKullanici.Text = "Okul A";
            foreach (var baglanti in new[] { "lnkSmsGonder1", "lnkSmsGonder2" })
            {
                Uye.Tikla(Uye.Al<LinkLabel>(menu, baglanti));
                var sms = Application.OpenForms.OfType<Form5>().Single();
                Assert.Equal(("Menü", "Okul A"), (sms.Text, sms.lblVeraKullanici.Text));
                Assert.Same(menu.dr, sms.dr);
                sms.Dispose();
            }
            menu.Dispose();
        }

        [Fact]
        public void GuvenlikKodu_AnahtarYoksaHatayiVarsaDegeriYazipBasariyiBildirir()
        {
            // The test writes and deletes this machine-wide key, so it needs the right to write
            // under HKLM.
            const string Anahtar = @"SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION";
            var menu = new Form4();
            var buton = Uye.Al<Button>(menu, "btnGuvenlikKodu");
            // The button does not create the key; while the key is absent, the click only reports
            // failure.
            Assert.Equal(new[] { "Güvenlik kod ayarı düzenlenemedi. Programı yönetici olarak çalıştırıp tekrar deneyiniz." }, MesajKutusu.Kapat(() => Uye.Tikla(buton)));
            Registry.LocalMachine.CreateSubKey(Anahtar).Close();
            Assert.Equal(new[] { "Güvenlik kod ayarı başarıyla düzenlenmiştir." }, MesajKutusu.Kapat(() => Uye.Tikla(buton)));
            using (var key = Registry.LocalMachine.OpenSubKey(Anahtar))
                Assert.Equal(11000, key.GetValue("CyteVex.exe"));
            Registry.LocalMachine.DeleteSubKeyTree(Anahtar);
            menu.Dispose();
        }
    }
}
