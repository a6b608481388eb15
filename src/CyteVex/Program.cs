using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;

namespace CyteVex
{
    static class Program
    {
        /// <summary>
        /// Opens the main menu with the account row that Form4 hands on to the transfer windows.
        /// The row's OzelKod and KullaniciKodu, and the MEBBIS login choice, come from App.config.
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
            Form4 frm = new Form4();
            frm.dr = dr;
            frm.MebbisGiris = Convert.ToBoolean(ConfigurationManager.AppSettings["MebbisGiris"]);
            Application.Run(frm);
        }
    }
}
