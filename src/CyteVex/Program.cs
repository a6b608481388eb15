using System;
using System.Configuration;
using System.Data;
using System.Net;
using System.Windows.Forms;

namespace CyteVex
{
    static class Program
    {
        /// <summary>
        /// Opens the main menu with the account row that Form4 hands on to the transfer windows.
        /// The row's OzelKod and KullaniciKodu, and the MEBBIS login choice, come from App.config,
        /// and so does SmsGecidiAdresi, where the posts for the SMS gateway's hosts are sent.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DataTable dtHesap = new DataTable();
            dtHesap.Columns.Add("OzelKod");
            dtHesap.Columns.Add("KullaniciKodu");
            DataRow dr = dtHesap.NewRow();
            dr["OzelKod"] = ConfigurationManager.AppSettings["OzelKod"];
            dr["KullaniciKodu"] = ConfigurationManager.AppSettings["KullaniciKodu"];
            dtHesap.Rows.Add(dr);
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["SmsGecidiAdresi"]))
            {
                WebRequest.RegisterPrefix("https://www.smsgateway.example/", new SmsGecidiYonlendirici());
                WebRequest.RegisterPrefix("https://www.sms-panel.example/", new SmsGecidiYonlendirici());
            }
            Form4 frm = new Form4();
            frm.dr = dr;
            frm.MebbisGiris = Convert.ToBoolean(ConfigurationManager.AppSettings["MebbisGiris"]);
            Application.Run(frm);
        }
    }

    /// <summary>
    /// Sends a request for the SMS gateway's hosts to the SmsGecidiAdresi setting, path kept.
    /// </summary>
    class SmsGecidiYonlendirici : IWebRequestCreate
    {
        public WebRequest Create(Uri uri)
        {
            return WebRequest.Create(new Uri(new Uri(ConfigurationManager.AppSettings["SmsGecidiAdresi"]), uri.PathAndQuery));
        }
    }
}
