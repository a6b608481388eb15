namespace CyteVex.TorbeDorWebServiceSistem {
    using System.Data;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class torbedor_web_serviceSoapClient : System.ServiceModel.ClientBase<CyteVex.TorbeDorWebServiceSistem.torbedor_web_serviceSoap>, CyteVex.TorbeDorWebServiceSistem.torbedor_web_serviceSoap {
        
        public torbedor_web_serviceSoapClient() {
        }
        
        public string SunucuIPAdresi(string GelenAnahtar1) {
            return base.Channel.SunucuIPAdresi(GelenAnahtar1);
        }
        
        public DataSet EOkulYetkiKontrol(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu3, string YetkiKodu4, string YetkiKodu5) {
            return base.Channel.EOkulYetkiKontrol(KurumTipi, YetkiKodu, SabitYetki, YetkiKodu3, YetkiKodu4, YetkiKodu5);
        }
        
        public DataSet EOkulYetkiKontrolKurum(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu3, string YetkiKodu4, string YetkiKodu5) {
            return base.Channel.EOkulYetkiKontrolKurum(KurumTipi, YetkiKodu, SabitYetki, YetkiKodu3, YetkiKodu4, YetkiKodu5);
        }
        
        public string EOkulKurumBilgiEkle(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu5, string YetkiKodu6, string YetkiKodu7) {
            return base.Channel.EOkulKurumBilgiEkle(KurumTipi, YetkiKodu, SabitYetki, YetkiKodu5, YetkiKodu6, YetkiKodu7);
        }
        
        public string EOkulKurumBilgiEkleDvm(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu5, string YetkiKodu6, string YetkiKodu7) {
            return base.Channel.EOkulKurumBilgiEkleDvm(KurumTipi, YetkiKodu, SabitYetki, YetkiKodu5, YetkiKodu6, YetkiKodu7);
        }
        
        public string EOkulOgrenciBilgiEkle(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu3, string[] YetkiKodu4, string YetkiKodu5, string YetkiKodu6, string YetkiKodu7) {
            return base.Channel.EOkulOgrenciBilgiEkle(KurumTipi, YetkiKodu, SabitYetki, YetkiKodu3, YetkiKodu4, YetkiKodu5, YetkiKodu6, YetkiKodu7);
        }
        
        public string EOkulOgrenciBilgiEkleDvm(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu3, string[] YetkiKodu4, string YetkiKodu5, string YetkiKodu6, string YetkiKodu7, string YetkiKodu8) {
            return base.Channel.EOkulOgrenciBilgiEkleDvm(KurumTipi, YetkiKodu, SabitYetki, YetkiKodu3, YetkiKodu4, YetkiKodu5, YetkiKodu6, YetkiKodu7, YetkiKodu8);
        }
        
        public string EOkulDvmVb(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu5) {
            return base.Channel.EOkulDvmVb(KurumTipi, YetkiKodu, SabitYetki, YetkiKodu5);
        }
        
        public string EOkulDvmVbAlrelix(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu5) {
            return base.Channel.EOkulDvmVbAlrelix(KurumTipi, YetkiKodu, SabitYetki, YetkiKodu5);
        }
        
        public string EOkulDvmVbLabirent(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu5) {
            return base.Channel.EOkulDvmVbLabirent(KurumTipi, YetkiKodu, SabitYetki, YetkiKodu5);
        }
        
        public string EOkulDvmVbLabirent2(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu5) {
            return base.Channel.EOkulDvmVbLabirent2(KurumTipi, YetkiKodu, SabitYetki, YetkiKodu5);
        }
        
        public string EOkulDvmVbAsya(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu5) {
            return base.Channel.EOkulDvmVbAsya(KurumTipi, YetkiKodu, SabitYetki, YetkiKodu5);
        }
        
        public string EOkulDvmYf(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu5, string YetkiKodu8, string GrupSinifAdi) {
            return base.Channel.EOkulDvmYf(KurumTipi, YetkiKodu, SabitYetki, YetkiKodu5, YetkiKodu8, GrupSinifAdi);
        }
        
        public string EOkulDvmToplam(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu5) {
            return base.Channel.EOkulDvmToplam(KurumTipi, YetkiKodu, SabitYetki, YetkiKodu5);
        }
    }
}
