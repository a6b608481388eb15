using System.Linq;
using System.Windows.Forms;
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
                var frm = Application.OpenForms.OfType<Form1>().Single();
                Assert.Equal((b.Tur, b.IkiGunluk, b.Toplam), (frm.AktarimTuru, frm.IkiGunlukDevamsizlik, frm.SadeceToplamDevamsizlik));
                Assert.Same(menu.dr, frm.dr);
                Assert.True(frm.MebbisGiris);
                frm.Dispose();
            }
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
    }
}
