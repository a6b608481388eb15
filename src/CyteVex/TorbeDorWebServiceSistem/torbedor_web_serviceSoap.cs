namespace CyteVex.TorbeDorWebServiceSistem {
    using System.Data;
    

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.torbedor.com", ConfigurationName="TorbeDorWebServiceSistem.torbedor_web_serviceSoap")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface torbedor_web_serviceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.torbedor.com/SunucuIPAdresi", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SunucuIPAdresi(string GelenAnahtar1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.torbedor.com/EOkulYetkiKontrol", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DataSet EOkulYetkiKontrol(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu3, string YetkiKodu4, string YetkiKodu5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.torbedor.com/EOkulYetkiKontrolKurum", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DataSet EOkulYetkiKontrolKurum(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu3, string YetkiKodu4, string YetkiKodu5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.torbedor.com/EOkulKurumBilgiEkle", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string EOkulKurumBilgiEkle(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu5, string YetkiKodu6, string YetkiKodu7);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.torbedor.com/EOkulKurumBilgiEkleDvm", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string EOkulKurumBilgiEkleDvm(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu5, string YetkiKodu6, string YetkiKodu7);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.torbedor.com/EOkulOgrenciBilgiEkle", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string EOkulOgrenciBilgiEkle(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu3, string[] YetkiKodu4, string YetkiKodu5, string YetkiKodu6, string YetkiKodu7);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.torbedor.com/EOkulOgrenciBilgiEkleDvm", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string EOkulOgrenciBilgiEkleDvm(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu3, string[] YetkiKodu4, string YetkiKodu5, string YetkiKodu6, string YetkiKodu7, string YetkiKodu8);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.torbedor.com/EOkulDvmVb", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string EOkulDvmVb(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.torbedor.com/EOkulDvmVbAlrelix", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string EOkulDvmVbAlrelix(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.torbedor.com/EOkulDvmVbLabirent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string EOkulDvmVbLabirent(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.torbedor.com/EOkulDvmVbLabirent2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string EOkulDvmVbLabirent2(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.torbedor.com/EOkulDvmVbAsya", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string EOkulDvmVbAsya(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.torbedor.com/EOkulDvmYf", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string EOkulDvmYf(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu5, string YetkiKodu8, string GrupSinifAdi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.torbedor.com/EOkulDvmToplam", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string EOkulDvmToplam(int KurumTipi, string YetkiKodu, string SabitYetki, string YetkiKodu5);
    }
}
