using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CyteVex.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// The password holds &amp;, + and %, so the gateway would split or change it when decoding
        /// the fields unless the body is URL-encoded.
        /// </summary>
        static Form1 Aktarim(string OzelKod)
        {
            var frm = new Form1 { AktarimTuru = 1, dr = Uye.Hesap(OzelKod) };
            Uye.Al<TextBox>(frm, "txtAlrelixKullanici").Text = "u";
            Uye.Al<TextBox>(frm, "txtAlrelixSifre").Text = "s&1+%";
            return frm;
        }

        /// <summary>The student table as Form1's home-page step builds it.</summary>
        static DataTable Ogrenciler(params string[][] satirlar)
        {
            var dt = new DataTable();
            foreach (var ad in new[] { "SiraNo", "TCKimlikNo", "Adi", "Soyadi", "OkulNo", "Sinifi", "Durumu", "Velisi", "AnneAdi", "AnneSoyadi", "AnneTelefonu", "AnneTCKimlikNo", "AnneDogumYeri", "AnneDogumTarihi", "BabaAdi", "BabaSoyadi", "BabaTelefonu", "BabaTCKimlikNo", "BabaDogumYeri", "BabaDogumTarihi", "OgrenciDogumTarihi" })
                dt.Columns.Add(ad);
            foreach (var s in satirlar)
            {
                var r = dt.NewRow();
                // s[0] is the class, s[1] the school number, s[2] Velisi, s[3] the mother's phone
                // and s[4] the father's.
                r["Sinifi"] = s[0]; r["OkulNo"] = s[1]; r["Adi"] = "Ali"; r["Soyadi"] = "Kaya"; r["Velisi"] = s[2];
                r["AnneAdi"] = "Ayşe"; r["AnneSoyadi"] = "Kaya"; r["AnneTelefonu"] = s[3];
                r["BabaAdi"] = "Veli"; r["BabaSoyadi"] = "Kaya"; r["BabaTelefonu"] = s[4];
                // Given with slashes here, it is posted as "01.02.2010".
                r["OgrenciDogumTarihi"] = "01/02/2010";
                dt.Rows.Add(r);
            }
            return dt;
        }

        [Fact]
        public void MektupAktarimi_GonderildiSecimiYoksaUyarirVeBaslamaz()
        {
            // Type 4 with no sent-marking option chosen: the click only warns, AdimNo stays at 100
            // and button1 stays enabled.
            var frm = new Form1 { AktarimTuru = 4, dr = Uye.Hesap("ALRELIX") };
            Uye.Ver(frm, "AdimNo", 100);
            var mesajlar = MesajKutusu.Kapat(() => Uye.Cagir(frm, "button3_Click", frm, System.EventArgs.Empty));
            Assert.Equal(new[] { "Gönderildi işaretle ya da işaretleme seçeneklerinden birini seçmeniz gerekmektedir." }, mesajlar);
            Assert.Equal(100, Uye.Al<int>(frm, "AdimNo"));
            Assert.True(Uye.Al<Button>(frm, "button1").Enabled);
            frm.Dispose();
        }

        [Fact]
        public void RehberAktarimi_VeliSecimKuralinaGoreSatirlariGonderir()
        {
            using (var gecit = new AgGecidi { Cevap = "TAMAM" })
            {
                var frm = Aktarim("ALRELIX");
                // Velisi "2" picks the mother and anything else picks the father. When the picked
                // parent has no phone, the other parent is used instead (third and fourth rows).
                // With neither phone, the father's name goes with an empty phone. Only the first
                // row has both phones, and only it carries the other parent's phone in the seventh
                // field.
                Uye.Ver(frm, "dtOgrenciler", Ogrenciler(
                    new[] { "9A", "1", "2", "5551", "5552" },
                    new[] { "9A", "2", "1", "", "5553" },
                    new[] { "9B", "3", "2", "", "5554" },
                    new[] { "9B", "4", "1", "5556", "" },
                    new[] { "10A", "5", "", "", "" }));
                Uye.Ver(frm, "AlrelixAktar", true);
                var mesajlar = MesajKutusu.Kapat(() => Uye.Cagir(frm, "AlrelixRehberAktar"));
                Assert.Equal(new[] { "Rehber kayıtları başarıyla aktarılmıştır." }, mesajlar);
                var govde = Assert.Single(gecit.Gelenler);
                Assert.Equal("/apis/e-okuldan-ogrenci-kaydi-yukle-2016.php", govde.Yol);
                Assert.Equal(new[] { "kullanici=u", "sifre=s&1+%", "ogrenciler="
                    + "9A|1|Ali Kaya|Ayşe Kaya|5551|01.02.2010|5552||\r\n"
                    + "9A|2|Ali Kaya|Veli Kaya|5553|01.02.2010|||\r\n"
                    + "9B|3|Ali Kaya|Veli Kaya|5554|01.02.2010|||\r\n"
                    + "9B|4|Ali Kaya|Ayşe Kaya|5556|01.02.2010|||\r\n"
                    + "10A|5|Ali Kaya|Veli Kaya||01.02.2010|||" }, AgGecidi.Alanlar(govde.Govde));
                // One browser is created per student row.
                Assert.Equal(5, Uye.Al<List<WebBrowser>>(frm, "lstWebBrowser").Count);
                frm.Dispose();
            }
        }

        [Fact]
        public void RehberAktarimi_BirKezVeSadeceAlrelixHesabiylaGonderirHatayiBildirir()
        {
            using (var gecit = new AgGecidi { Cevap = "HATA" })
            {
                var frm = Aktarim("ALRELIX");
                Uye.Ver(frm, "dtOgrenciler", Ogrenciler(new[] { "9A", "1", "1", "", "5551" }));
                Uye.Ver(frm, "AlrelixAktar", true);
                var mesajlar = MesajKutusu.Kapat(() =>
                {
                    Uye.Cagir(frm, "AlrelixRehberAktar");
                    // The second call posts nothing more and shows no second message.
                    Uye.Cagir(frm, "AlrelixRehberAktar");
                });
                Assert.Equal(new[] { "Rehber gönderiminde hata oluştu. Lütfen sistem yetkilinizle görüşün." }, mesajlar);
                Assert.Single(gecit.Gelenler);

                // "ALRELIX11" does not count as "ALRELIX": this account posts nothing.
                var diger = Aktarim("ALRELIX11");
                Uye.Ver(diger, "dtOgrenciler", Ogrenciler(new[] { "9A", "1", "1", "", "5551" }));
                Uye.Ver(diger, "AlrelixAktar", true);
                Uye.Cagir(diger, "AlrelixRehberAktar");
                Assert.Single(gecit.Gelenler);
                frm.Dispose();
                diger.Dispose();
            }
        }

        [Fact]
        public void ToplamDevamsizlik_TarayicilarBitinceBirKezYuklerGonderimdeSmsDeGonderir()
        {
            using (var gecit = new AgGecidi())
            {
                foreach (var AktarveGonder in new[] { false, true })
                {
                    gecit.Gelenler.Clear();
                    var frm = Aktarim("ALRELIX");
                    Uye.Ver(frm, "AktarveGonder", AktarveGonder);
                    Uye.Ver(frm, "ToplamDevamsizlikPaketler1", "1|Ali Kaya|Sayin Veli");
                    Uye.Ver(frm, "ToplamDevamsizlikPaketler2", "1|Ali Kaya|2|3.5");
                    Uye.Ver(frm, "lstWebBrowser", new List<WebBrowser> { new WebBrowser() });
                    // The first call posts nothing. Across the next two calls each post is made
                    // once, so a repeated call does not upload again.
                    Uye.Cagir(frm, "ToplamDevamsizlikCek");
                    Assert.Empty(gecit.Gelenler);
                    var mesajlar = MesajKutusu.Kapat(() =>
                    {
                        Uye.Cagir(frm, "ToplamDevamsizlikCek");
                        Uye.Cagir(frm, "ToplamDevamsizlikCek");
                    });
                    var yukleme = new[] { "/apis/2016-05-18/e-okuldan-ogrenci-kaydi-yukle-20160518.php", "kullanici=u", "sifre=s&1+%", "ogrenciler=1|Ali Kaya|2|3.5" };
                    var gelenler = gecit.Gelenler.Select(g => new[] { g.Yol }.Concat(AgGecidi.Alanlar(g.Govde))).ToArray();
                    if (AktarveGonder)
                    {
                        // With AktarveGonder, the SMS packets from Paketler1 go out before the
                        // upload of Paketler2, and the message says both were done.
                        Assert.Equal(new[] { new[] { "/apis/ogrencino20160421/send-sms.php", "username=u", "password=s&1+%", "paketler=1|Ali Kaya|Sayin Veli" }, yukleme }, gelenler);
                        Assert.Equal(new[] { "Toplam devamsızlıklar başarıyla aktarıldı ve gönderildi." }, mesajlar);
                    }
                    else
                    {
                        Assert.Equal(new[] { yukleme }, gelenler);
                        Assert.Equal(new[] { "Toplam devamsızlıklar başarıyla aktarıldı." }, mesajlar);
                    }
                    frm.Dispose();
                }
            }
        }

        [Fact]
        public void ToplamDevamsizlik_GonderimVeyaYuklemeBasarisizsaHatayiBildirir()
        {
            // This is outside a using block because the second pass closes it. It is still the
            // latest gateway built, so it still gets the redirected upload, which then cannot
            // connect.
            var gecit = new AgGecidi { Cevap = "HATA" };
            foreach (var AktarveGonder in new[] { true, false })
            {
                // First the gateway refuses the send; then it is gone, and the upload fails.
                if (!AktarveGonder)
                    gecit.Dispose();
                var frm = Aktarim("ALRELIX");
                Uye.Ver(frm, "AktarveGonder", AktarveGonder);
                Uye.Ver(frm, "lstWebBrowser", new List<WebBrowser> { new WebBrowser() });
                Uye.Cagir(frm, "ToplamDevamsizlikCek");
                var mesajlar = MesajKutusu.Kapat(() => Uye.Cagir(frm, "ToplamDevamsizlikCek"));
                Assert.Equal(new[] { "Toplam devamsızlık aktarımında hata oluştu. Lütfen sistem yetkilinizle görüşün." }, mesajlar);
                frm.Dispose();
            }
        }

        [Fact]
        public void SmsMetinDuzelt_TurkceHarfleriSadelestirirKesmeVeCiftTireyiAtar()
        {
            // Each Turkish letter becomes its plain Latin form in the same case. "'" is dropped
            // ("Okul'un" becomes "Okulun"), and so is "--" ("a--b" becomes "ab").
            Assert.Equal("CcGgIiOoSsUu Okulun ogrencisi ab", Form1.SmsMetinDuzelt("ÇçĞğİıÖöŞşÜü Okul'un öğrencisi a--b"));
        }
    }
}
