/*
 * Drives embedded WebBrowser controls through the school system's pages, reads student, parent and
 * absence data from them, and hands the results on. webBrowser1 moves through numbered steps kept
 * in AdimNo. Timers poll the page until a list, grid or field is ready, and each timer switches
 * itself off when it acts. Each student's absence totals are read in a separate WebBrowser whose
 * Tag holds a List<string> for that student; when that browser finishes it is disposed and
 * ToplamDevamsizlikCek is called for the next one. When the student list is complete, timer6_Tick
 * sets AlrelixAktar and calls AlrelixRehberAktar, and the resulting webBrowser2 load packs
 * dtOgrenciler into a pipe-separated text and submits it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;

namespace CyteVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs on every load of webBrowser2, but acts only while AlrelixAktar is true and the
        /// current record dr has one of the two OzelKod values tested here. timer6_Tick sets the
        /// flag just before it calls AlrelixRehberAktar.
        /// </summary>
        void webBrowser2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (AlrelixAktar && (dr["OzelKod"].ToString().Trim() == "ALRELIX" || dr["OzelKod"].ToString().Trim() == "ALRELIX2"))
            {
                // The flag is cleared before the submit click, so the page load that the click
                // causes does not fill and post the form a second time.
                AlrelixAktar = false;

                HtmlElement kullanici = webBrowser2.Document.GetElementById("kullanici");
                if (kullanici != null) kullanici.SetAttribute("value", txtAlrelixKullanici.Text);

                HtmlElement sifre = webBrowser2.Document.GetElementById("sifre");
                if (sifre != null) sifre.SetAttribute("value", txtAlrelixSifre.Text);

                // Builds one line per student, with lines joined by CRLF and no trailing newline.
                // Every line has nine pipe-separated fields: class|school no|student name|guardian
                // name|guardian phone|birth date|other parent's phone|empty|empty. Example:
                // "5A|123|Ali Kaya|Veli Kaya|5551112233|01.02.2015|5554445566||". Without a second
                // phone the line ends "...|01.02.2015|||", which keeps the field count at nine.
                string Veri1 = "";
                foreach (DataRow ogr in dtOgrenciler.Rows)
                {
                    if (Veri1 != "") Veri1 += "\r\n";
                    Veri1 += ogr["Sinifi"].ToString();
                    Veri1 += "|" + ogr["OkulNo"].ToString();
                    Veri1 += "|" + ogr["Adi"].ToString() + " " + ogr["Soyadi"].ToString();
                    // Velisi "2" picks the mother and "1" picks the father, but only when that
                    // parent has a phone. Otherwise the father is used if he has a phone, then the
                    // mother if she has one, and if neither has a phone the father's fields are
                    // used with an empty phone.
                    if (ogr["Velisi"].ToString().Trim() == "2" && ogr["AnneTelefonu"].ToString().Trim() != "")
                    {
                        Veri1 += "|" + ogr["AnneAdi"].ToString() + " " + ogr["AnneSoyadi"].ToString();
                        Veri1 += "|" + ogr["AnneTelefonu"].ToString();
                        // Slashes in the birth date become dots, so "01/02/2015" is sent as
                        // "01.02.2015".
                        Veri1 += "|" + ogr["OgrenciDogumTarihi"].ToString().Replace("/", ".");
                        if (ogr["BabaTelefonu"].ToString().Trim() != "") Veri1 += "|" + ogr["BabaTelefonu"].ToString().Replace("/", ".") + "||";
                        else Veri1 += "|||";
                    }
                    else if (ogr["Velisi"].ToString().Trim() == "1" && ogr["BabaTelefonu"].ToString().Trim() != "")
                    {
                        Veri1 += "|" + ogr["BabaAdi"].ToString() + " " + ogr["BabaSoyadi"].ToString();
                        Veri1 += "|" + ogr["BabaTelefonu"].ToString();
                        Veri1 += "|" + ogr["OgrenciDogumTarihi"].ToString().Replace("/", ".");
                        if (ogr["AnneTelefonu"].ToString().Trim() != "") Veri1 += "|" + ogr["AnneTelefonu"].ToString().Replace("/", ".") + "||";
                        else Veri1 += "|||";
                    }
                    else if (ogr["BabaTelefonu"].ToString().Trim() != "")
                    {
                        // There is no usable guardian preference, so the father is tried first
                        // because his phone is present.
                        Veri1 += "|" + ogr["BabaAdi"].ToString() + " " + ogr["BabaSoyadi"].ToString();
                        Veri1 += "|" + ogr["BabaTelefonu"].ToString();
                        Veri1 += "|" + ogr["OgrenciDogumTarihi"].ToString().Replace("/", ".");
                        if (ogr["AnneTelefonu"].ToString().Trim() != "") Veri1 += "|" + ogr["AnneTelefonu"].ToString().Replace("/", ".") + "||";
                        else Veri1 += "|||";
                    }
                    else if (ogr["AnneTelefonu"].ToString().Trim() != "")
                    {
                        // Only the mother has a phone, so her name and number fill the guardian
                        // fields.
                        Veri1 += "|" + ogr["AnneAdi"].ToString() + " " + ogr["AnneSoyadi"].ToString();
                        Veri1 += "|" + ogr["AnneTelefonu"].ToString();
                        Veri1 += "|" + ogr["OgrenciDogumTarihi"].ToString().Replace("/", ".");
                        if (ogr["BabaTelefonu"].ToString().Trim() != "") Veri1 += "|" + ogr["BabaTelefonu"].ToString().Replace("/", ".") + "||";
                        else Veri1 += "|||";
                    }
                    else
                    {
                        // Neither phone is present. The father's name is sent with an empty phone
                        // field, and the fourth phone test adds "|||".
                        Veri1 += "|" + ogr["BabaAdi"].ToString() + " " + ogr["BabaSoyadi"].ToString();
                        Veri1 += "|" + ogr["BabaTelefonu"].ToString();
                        Veri1 += "|" + ogr["OgrenciDogumTarihi"].ToString().Replace("/", ".");
                        if (ogr["AnneTelefonu"].ToString().Trim() != "") Veri1 += "|" + ogr["AnneTelefonu"].ToString().Replace("/", ".") + "||";
                        else Veri1 += "|||";
                    }
                }

                // Each missing element is skipped without an error, so the submit can still be
                // clicked with some fields left unfilled.
                HtmlElement ogrenciler = webBrowser2.Document.GetElementById("ogrenciler");
                if (ogrenciler != null) ogrenciler.SetAttribute("value", Veri1);

                HtmlElement submit = webBrowser2.Document.GetElementById("submit");
                if (submit != null) submit.InvokeMember("click");
            }
        }
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        /// <summary>
        /// Copies the sub-type chosen in comboBox1 into the matching page dropdown and moves to
        /// step 101. comboBox1.SelectedIndex is used directly as the child index of the page's
        /// select element. The combo's items must therefore be in the same order as the page's
        /// options, and an index past the last option throws.
        /// </summary>
        void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            AltTurYeniEkranSecti = false;
            OkulAltTurSecildi = false;

            AdimNo = 101;
            string comboBoxId1 = "OGRMenu1_ddlHizliOgretimYili";
            string comboBoxId2 = "OGRMenu1_ddlOkulAltTur";
            // AktarimTuru 2 and 3 both use the OKLMenu1 ids. Any other value keeps the OGRMenu1
            // ids.
            if (AktarimTuru == 2)
            {
                comboBoxId1 = "OKLMenu1_ddlHizliOgretimYili";
                comboBoxId2 = "OKLMenu1_ddlOkulAltTur";
            }
            else if (AktarimTuru == 3)
            {
                comboBoxId1 = "OKLMenu1_ddlHizliOgretimYili";
                comboBoxId2 = "OKLMenu1_ddlOkulAltTur";
            }

            HtmlElement cmbOkulAltTur = webBrowser1.Document.GetElementById(comboBoxId2);
            // The fallback always tries the OGRMenu1 "Yeni" id, even when the OKLMenu1 ids were
            // chosen above.
            if (cmbOkulAltTur == null) cmbOkulAltTur = webBrowser1.Document.GetElementById("OGRMenu1_ddlOkulAltTurYeni");
            if (cmbOkulAltTur != null)
            {
                // ComboChangeYapsin is set to true just before SetComboItem is called.
                ComboChangeYapsin = true;
                SetComboItem(cmbOkulAltTur.Id, cmbOkulAltTur.Children[comboBox1.SelectedIndex].GetAttribute("value"));
            }

            HtmlElement cmbHizliOgretimYili = webBrowser1.Document.GetElementById(comboBoxId1);
            if (cmbHizliOgretimYili == null) cmbHizliOgretimYili = webBrowser1.Document.GetElementById("OGRMenu1_ddlHizliOgretimYiliYeni");
            // After the sub-type is set, focus moves to the year dropdown.
            if (cmbHizliOgretimYili != null) cmbHizliOgretimYili.Focus();
        }
        /// <summary>
        /// Reloads the main page at step 400, but only once HareketSayisi has passed 2. Smaller
        /// counts only clear AltTurYeniEkranSecti.
        /// </summary>
        void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            AltTurYeniEkranSecti = false;
            if (HareketSayisi > 2)
            {
                AdimNo = 400;

                // MebbisGiris selects which of the two hosts of the main page is loaded.
                if (MebbisGiris)
                {
                    webBrowser1.Navigate("https://e-okul.meb.gov.tr/main.aspx");
                }
                else
                {
                    webBrowser1.Navigate("https://eokul.meb.gov.tr/main.aspx");
                }
            }
        }
        /// <summary>
        /// Sets every class item in checkedListBox3 to the state of the "all" box, checking or
        /// clearing them all.
        /// </summary>
        private void chkDvmTumu_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox3.Items.Count; i++)
            {
                checkedListBox3.SetItemChecked(i, chkDvmTumu.Checked);
            }
        }
        /// <summary>
        /// Turns message text into plain ASCII letters for SMS. Each Turkish letter is replaced
        /// with its base letter, apostrophes are removed, and "--" pairs are removed. Example:
        /// "Sayın Öğrenci'nin" becomes "Sayin Ogrencinin". The "--" pairs are replaced from left to
        /// right without overlap, so "---" leaves a single "-".
        /// </summary>
        public static string SmsMetinDuzelt(string Mesaj)
        {
            Mesaj = Mesaj.Replace("Ç", "C");
            Mesaj = Mesaj.Replace("ç", "c");
            Mesaj = Mesaj.Replace("Ğ", "G");
            Mesaj = Mesaj.Replace("ğ", "g");
            Mesaj = Mesaj.Replace("İ", "I");
            Mesaj = Mesaj.Replace("ı", "i");
            Mesaj = Mesaj.Replace("Ö", "O");
            Mesaj = Mesaj.Replace("ö", "o");
            Mesaj = Mesaj.Replace("Ş", "S");
            Mesaj = Mesaj.Replace("ş", "s");
            Mesaj = Mesaj.Replace("Ü", "U");
            Mesaj = Mesaj.Replace("ü", "u");
            Mesaj = Mesaj.Replace("'", "");
            Mesaj = Mesaj.Replace("--", "");
            return Mesaj;
        }
        /// <summary>
        /// Load handler for the per-student browsers. Tag holds the student's data: [1] is typed
        /// into the TC search box and is also the key in lstWb4Aktarilanlar, [2] and [3] are joined
        /// with a space as the name, and [4] starts the log line. A load either searches for the
        /// student, reads the two absence totals, or clicks through to the absence list. Any
        /// exception disposes the browser and moves on to the next student.
        /// </summary>
        private void wb_4_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // An empty lstWebBrowser means no absence run is active, so loads are ignored.
            if (lstWebBrowser.Count <= 0) return;
            try
            {
                WebBrowser tmp = (WebBrowser)sender;
                List<string> lstWb4 = (List<string>)tmp.Tag;
                // The page is treated as not yet showing this student when either header label id
                // is missing, or when the name parts in [2] and [3] do not appear in its markup.
                if (!(tmp.DocumentText.IndexOf("IOMPageHeader1_lblOgrenciAdi") >= 0 || tmp.DocumentText.IndexOf("OOMPageHeader1_lblOgrenciAdi") >= 0) || tmp.DocumentText.IndexOf(lstWb4[2]) < 0 || tmp.DocumentText.IndexOf(lstWb4[3]) < 0)
                {
                    // script function kontrolu
                    HtmlElement head = tmp.Document.GetElementsByTagName("head")[0];
                    // Appends a NumAlan function that always returns an empty warning. It is added
                    // before the search is clicked, so any calls to NumAlan from that point find
                    // no problem.
                    HtmlElement scriptEl = tmp.Document.CreateElement("script");
                    mshtml.IHTMLScriptElement element = (mshtml.IHTMLScriptElement)scriptEl.DomElement;
                    element.text = "function NumAlan(AlanDeger, AlanAdi, MaxDeger, MinDeger, BosKabul) { var UyariMesaji = ''; return UyariMesaji;}";
                    head.AppendChild(scriptEl);

                    // Tries the older id first and then the "Yeni" variant. The same pattern is
                    // used for the search button, with three ids.
                    HtmlElement txtTC = tmp.Document.GetElementById("OGRMenu1_txtTC");
                    if (txtTC == null) txtTC = tmp.Document.GetElementById("OGRMenu1_txtTCYeni");
                    if (txtTC != null) txtTC.SetAttribute("value", lstWb4[1]);

                    HtmlElement btnBul = tmp.Document.GetElementById("OGRMenu1_btnAra");
                    if (btnBul == null) btnBul = tmp.Document.GetElementById("OGRMenu1_btnOgrenciAra");
                    if (btnBul == null) btnBul = tmp.Document.GetElementById("btnOgrenciAra");
                    if (btnBul != null) btnBul.InvokeMember("click");
                }
                else if (tmp.DocumentText.IndexOf("tblOzurluDevamsizlikToplam") >= 0)
                {
                    string Devamsizlik1 = "";
                    HtmlElement tbl1 = null;
                    // Descends through four first children to the inner table. The total is then
                    // read from the first row, its second-to-last cell, and that cell's fourth
                    // child, with "gün" removed: "3,5 gün" gives "3,5". If an index goes past the
                    // children, the exception is handled by the catch below.
                    if (tmp.Document.GetElementById("tblOzurluDevamsizlikToplam") != null && tmp.Document.GetElementById("tblOzurluDevamsizlikToplam").Children.Count > 0) tbl1 = tmp.Document.GetElementById("tblOzurluDevamsizlikToplam").Children[0].Children[0].Children[0].Children[0];
                    if (tbl1 != null && tbl1.Children.Count > 0)
                    {
                        HtmlElement tr1 = tbl1.Children[0];
                        if (tr1 != null && tr1.Children.Count > 0)
                        {
                            HtmlElement td1 = tr1.Children[tr1.Children.Count - 2];
                            if (td1 != null && td1.Children.Count > 0)
                            {
                                HtmlElement div1 = td1.Children[3];
                                if (div1 != null)
                                {
                                    Devamsizlik1 = div1.InnerText.Replace("gün", "").Trim();
                                }
                            }
                        }
                    }
                    tbl1 = null;
                    string Devamsizlik2 = "";
                    // The same walk on the unexcused-absence table fills Devamsizlik2.
                    HtmlElement tblD1 = tmp.Document.GetElementById("tblOzursuzDevamsizlikToplam");
                    if (tblD1 != null && tblD1.Children.Count > 0) tbl1 = tmp.Document.GetElementById("tblOzursuzDevamsizlikToplam").Children[0].Children[0].Children[0].Children[0];
                    if (tbl1 != null && tbl1.Children.Count > 0)
                    {
                        HtmlElement tr1 = tbl1.Children[0];
                        if (tr1 != null && tr1.Children.Count > 0)
                        {
                            HtmlElement td1 = tr1.Children[tr1.Children.Count - 2];
                            if (td1 != null && td1.Children.Count > 0)
                            {
                                HtmlElement div1 = td1.Children[3];
                                if (div1 != null)
                                {
                                    Devamsizlik2 = div1.InnerText.Replace("gün", "").Trim();
                                }
                            }
                        }
                    }

                    // A key already in lstWb4Aktarilanlar means this student was handled once
                    // before. The browser is disposed, and ToplamDevamsizlikCek is not called from
                    // this branch.
                    if (lstWb4Aktarilanlar.IndexOf(lstWb4[1]) >= 0) tmp.Dispose();
                    else
                    {
                        lstWb4Aktarilanlar.Add(lstWb4[1]);

                        // The key is recorded before this check, so a student with a missing total
                        // is not retried. It is skipped with nothing sent.
                        if (Devamsizlik1 == "" || Devamsizlik2 == "")
                        {
                            tmp.Dispose();
                            ToplamDevamsizlikCek();
                            return;
                        }

                        if (dr["OzelKod"].ToString().Trim() == "ALRELIX")
                        {
                            double Dvm1 = Convert.ToDouble(Devamsizlik1.Replace(".", ","));
                            double Dvm2 = Convert.ToDouble(Devamsizlik2.Replace(".", ","));

                            double DvmToplam = Dvm1 + Dvm2;
                            label3.Text = lstWb4[4] + " - " + lstWb4[1] + " - " + lstWb4[2] + " " + lstWb4[3] + " devamsızlık alınıyor.";
                            textBox1.Text += "\r\n" + lstWb4[4] + " - " + lstWb4[1] + " - " + lstWb4[2] + " " + lstWb4[3] + " Özürsüz Toplam : " + Dvm2.ToString().Replace(".", ",") + "  Özürlü Özürsüz Toplam : " + DvmToplam.ToString().Replace(".", ",");
                            textBox1.SelectionStart = textBox1.Text.Length;
                            textBox1.ScrollToCaret();
                            // Only students with a non-zero combined total are added to the two
                            // package texts.
                            if (DvmToplam > 0)
                            {
                                string OkulAdiSmsYazisi = "";
                                // The school name is cut from label1 between the last "/" and the
                                // last "(": "X / OKUL ADI (123)" gives "OKUL ADI". If the "("
                                // comes before that "/", Substring throws and the catch moves on
                                // to the next student.
                                int p1 = label1.Text.LastIndexOf("/");
                                int p2 = label1.Text.LastIndexOf("(");
                                if (p1 >= 0 && p2 >= 0)
                                {
                                    if (chkOkulAdiEkle.Checked) OkulAdiSmsYazisi = label1.Text.Substring(p1 + 1, p2 - p1 - 1).Trim();
                                }
                                // Package 1 line: key|name|SMS text. The numbers use a comma
                                // decimal, and the whole message goes through SmsMetinDuzelt.
                                // Lines are joined by CRLF.
                                string paket1 = lstWb4[1] + "|" + lstWb4[2] + " " + lstWb4[3] + "|" + SmsMetinDuzelt("Sayın Veli, " + lstWb4[2] + " " + lstWb4[3] + " isimli öğrencinizin özürsüz devamsızlığı " + Dvm2.ToString().Replace(".", ",") + " gündür, özürlü özürsüz toplam devamsızlığı ise " + DvmToplam.ToString().Replace(".", ",") + " gündür. " + OkulAdiSmsYazisi);
                                if (ToplamDevamsizlikPaketler1 != "") ToplamDevamsizlikPaketler1 += "\r\n";
                                ToplamDevamsizlikPaketler1 += paket1;

                                // haber paketi 2 //////////////////////////////////////////////////////////////
                                string paket2 = lstWb4[1] + "|" +
                                lstWb4[2] + " " + lstWb4[3] + "|" +
                                Dvm2.ToString().Replace(",", ".") + "|" + DvmToplam.ToString().Replace(",", ".");
                                // Package 2 line: key|name|unexcused|total, with a dot decimal.
                                // Unexcused 2.5 and excused 1.5 give "...|2.5|4".
                                if (ToplamDevamsizlikPaketler2 != "") ToplamDevamsizlikPaketler2 += "\r\n";
                                ToplamDevamsizlikPaketler2 += paket2;
                            }
                        }
                        else
                        {
                            // For these codes, each student's raw totals are sent at once through
                            // ws_ekys_s, zeros included. The line is
                            // code|KurumMebKodu|key|excused|unexcused, with commas changed to
                            // dots.
                            if (dr["OzelKod"].ToString().Trim() == "ALRELIX11" || dr["OzelKod"].ToString().Trim() == "LABIRENT" || dr["OzelKod"].ToString().Trim() == "VELISMSYOLLA" || dr["OzelKod"].ToString().Trim() == "VELISMSYOLLA2" || dr["OzelKod"].ToString().Trim() == "ASYA")
                            {
                                // haber paketi 2 //////////////////////////////////////////////////////////////
                                string paket2 = dr["OzelKod"].ToString().Trim() + "|" + KurumMebKodu.ToString() + "|" +
                                lstWb4[1] + "|" +
                                Devamsizlik1.Replace(",", ".") + "|" + Devamsizlik2.Replace(",", ".");
                                ws_ekys_s.EOkulDvmToplam(1, paket2, "YOUR_SERVICE_KEY", "0");
                            }
                        }
                        // Every path through this branch ends by disposing this browser and
                        // requesting the next student.
                        tmp.Dispose();
                        ToplamDevamsizlikCek();
                    }
                }
                else
                {
                    // Neither the search nor the totals page is showing. The first TD with an
                    // onclick whose markup contains the absence-list title is clicked, and that
                    // click's load runs this handler again.
                    foreach (HtmlElement h1 in tmp.Document.All)
                    {
                        if (h1.TagName.ToUpper() == "TD" && h1.GetAttribute("onclick") != "" && h1.OuterHtml.IndexOf("Öğrenci Devamsızlık Listesi") >= 0)
                        {
                            h1.InvokeMember("click");
                            break;
                        }
                    }
                }
            }
            catch
            {
                // Any failure, including index errors in the table walks above, drops this student
                // and continues the run.
                WebBrowser tmp = (WebBrowser)sender;
                tmp.Dispose();
                ToplamDevamsizlikCek();
            }
        }
        /// <summary>
        /// Sets every item in chklDersNotSinif to the state of its "all" box.
        /// </summary>
        void chkNotSinifTumu_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < chklDersNotSinif.Items.Count; i++)
            {
                chklDersNotSinif.SetItemChecked(i, chkNotSinifTumu.Checked);
            }
        }
        /// <summary>
        /// Sets every item in checkedListBox1 to the state of its "all" box.
        /// </summary>
        private void chkSinifTumu_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, chkSinifTumu.Checked);
            }
        }
        /// <summary>
        /// Blocks the UI thread for two seconds, then shows the browser and starts step 0. The
        /// postback target chosen depends on the radio button: ctl00, ctl01 or ctl02 is the row in
        /// the repeater of user entries. If no radio button is checked, only the panel swap
        /// happens.
        /// </summary>
        private void btnOkulDevamEt_Click(object sender, EventArgs e)
        {
            Thread.Sleep(2000);
            pnlOkulSecimi.Visible = false;
            webBrowser1.Visible = true;
            if (rbtnOkul1.Checked)
            {
                AdimNo = 0;
                webBrowser1.Document.InvokeScript("SetTarget('E-OKUL');");
                webBrowser1.Document.InvokeScript("__doPostBack", new object[] { "rptProjeler$ctl01$rptKullanicilar$ctl00$LinkButton1", "" });
            }
            else if (rbtnOkul2.Checked)
            {
                AdimNo = 0;
                webBrowser1.Document.InvokeScript("SetTarget('E-OKUL');");
                webBrowser1.Document.InvokeScript("__doPostBack", new object[] { "rptProjeler$ctl01$rptKullanicilar$ctl01$LinkButton1", "" });
            }
            else if (rbtnOkul3.Checked)
            {
                AdimNo = 0;
                webBrowser1.Document.InvokeScript("SetTarget('E-OKUL');");
                webBrowser1.Document.InvokeScript("__doPostBack", new object[] { "rptProjeler$ctl01$rptKullanicilar$ctl02$LinkButton1", "" });
            }
        }
        /// <summary>
        /// Polls until the class dropdown has loaded and then fills checkedListBox1 from it. On
        /// each tick the first matching select2 span, in document order, is clicked to open the
        /// widget. Once the list is ready the timer stops, so the branch list below is read only in
        /// that same tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            HtmlElement div1;
            foreach (HtmlElement h1 in webBrowser1.Document.All)
            {
                if (h1.TagName.ToUpper() == "SPAN" && h1.OuterHtml.IndexOf("data-select2-id=\"11\"") >= 0)
                {
                    h1.Focus();
                    h1.InvokeMember("click");
                    break;
                }
                if (h1.TagName.ToUpper() == "SPAN" && h1.OuterHtml.IndexOf("data-select2-id=\"cmbSinifi\"") >= 0)
                {
                    h1.Focus();
                    h1.InvokeMember("click");
                    break;
                }
            }
            div1 = webBrowser1.Document.GetElementById("cmbSinifi");
            if (div1 == null) div1 = webBrowser1.Document.GetElementById("cmbSinif");
            if (div1 != null && div1.OuterHtml.IndexOf("Lütfen Bekleyiniz") < 0)
            {
                timer1.Enabled = false;
                if (div1 != null)
                {
                    // Starting at index 1 skips the first option. timer2_Tick and timer3_Tick add
                    // 1 back for this reason when mapping list indexes to options.
                    for (int i = 1; i < div1.Children.Count; i++)
                    {
                        checkedListBox1.Items.Add(div1.Children[i].InnerText, true);
                    }
                }

                foreach (HtmlElement h1 in webBrowser1.Document.All)
                {
                    if (h1.TagName.ToUpper() == "SPAN" && h1.OuterHtml.IndexOf("data-select2-id=\"97\"") >= 0)
                    {
                        h1.Focus();
                        h1.InvokeMember("click");
                        break;
                    }
                }
                div1 = webBrowser1.Document.GetElementById("cmbSube");
                if (div1 == null) div1 = webBrowser1.Document.GetElementById("cmbSubeler");
                if (div1 != null && div1.OuterHtml.IndexOf("Lütfen Bekleyiniz") < 0)
                {
                    if (div1 != null)
                    {
                        for (int i = 1; i < div1.Children.Count; i++)
                        {
                            // Branch names longer than eight characters after trimming are added
                            // unchecked, and shorter ones are added checked. For example, "A" is
                            // checked.
                            if (div1.Children[i].InnerText.Trim().Length > 8) checkedListBox2.Items.Add(div1.Children[i].InnerText, false);
                            else checkedListBox2.Items.Add(div1.Children[i].InnerText, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Waits until the class dropdown has options beyond the first and is not showing the wait
        /// text, then selects the first checked class on the page. AktifSinifIndex rises once for
        /// each item examined up to and including that class. With item 0 unchecked and item 1
        /// checked, it grows by 2 and option 2 is chosen.
        /// </summary>
        void timer2_Tick(object sender, EventArgs e)
        {
            foreach (HtmlElement h1 in webBrowser1.Document.All)
            {
                if (h1.TagName.ToUpper() == "SPAN" && h1.OuterHtml.IndexOf("data-select2-id=\"11\"") >= 0)
                {
                    h1.Focus();
                    h1.InvokeMember("click");
                    break;
                }
                if (h1.TagName.ToUpper() == "SPAN" && h1.OuterHtml.IndexOf("data-select2-id=\"cmbSinifi\"") >= 0)
                {
                    h1.Focus();
                    h1.InvokeMember("click");
                    break;
                }
            }
            HtmlElement div1 = webBrowser1.Document.GetElementById("cmbSinifi");
            if (div1 == null) div1 = webBrowser1.Document.GetElementById("cmbSinif");
            if (div1 != null && div1.Children.Count > 1 && div1.OuterHtml.IndexOf("Lütfen Bekleyiniz") < 0)
            {
                timer2.Enabled = false;
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    AktifSinifIndex++;
                    if (checkedListBox1.GetItemChecked(i))
                    {
                        SetComboItem(div1.Id, div1.Children[i + 1].GetAttribute("value"));
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// On the newer layout the list comes without a page load. The grid is waited for here,
        /// and the page is then handed to step 3 as a load would hand it.
        /// </summary>
        void timer4_Tick(object sender, EventArgs e)
        {
            // After ten ticks the step continues even if dgListe never appears. The count is not
            // reset here, so it must be set before the timer is enabled.
            Timer4DenemeSayisi++;
            HtmlElement DGListe = webBrowser1.Document.GetElementById("dgListe");
            if ((DGListe != null && webBrowser1.Document.Body.OuterHtml.IndexOf("Lütfen Bekleyiniz") < 0) || Timer4DenemeSayisi >= 10)
            {
                timer4.Enabled = false;
                // Calls the load handler directly with null event args, as if webBrowser1 had
                // finished a load.
                webBrowser1_DocumentCompleted(webBrowser1, null);
            }
        }

        /// <summary>
        /// Runs after the "Nüfus Bilgileri" tab of step 5900 has loaded: keeps the student's birth
        /// date and opens the father's page, whose load runs step 6.
        /// </summary>
        void timer7_Tick(object sender, EventArgs e)
        {
            // Switching the timer off first makes the step run once. The birth date is stored
            // before the click, because the click navigates away from this field.
            timer7.Enabled = false;
            dtOgrenciler.Rows[AktifOgrenciIndex]["OgrenciDogumTarihi"] = SayfaDegeri("txtDogumTarihi");
            AdimNo = 6;
            SayfaAc("Baba Bilgileri");
        }

        /// <summary>
        /// Keeps the six fields of the parent that steps 6 and 7 opened (1 father, 2 mother), then
        /// opens the mother's page, the next student, or ends the run and uploads the list.
        /// </summary>
        void timer6_Tick(object sender, EventArgs e)
        {
            timer6.Enabled = false;
            // The prefix builds column names such as "BabaAdi" or "AnneTelefonu", so dtOgrenciler
            // must contain these twelve columns. A missing page field stores "".
            string Ebeveyn = EbeveynAktarimNo == 1 ? "Baba" : "Anne";
            DataRow dOgrenci = dtOgrenciler.Rows[AktifOgrenciIndex];
            dOgrenci[Ebeveyn + "Adi"] = SayfaDegeri("txtAdi");
            dOgrenci[Ebeveyn + "Soyadi"] = SayfaDegeri("txtSoyadi");
            dOgrenci[Ebeveyn + "Telefonu"] = SayfaDegeri("txtCepTelefonu");
            dOgrenci[Ebeveyn + "TCKimlikNo"] = SayfaDegeri("txtKisiTCKimlikNo");
            dOgrenci[Ebeveyn + "DogumYeri"] = SayfaDegeri("txtDogumYeri");
            dOgrenci[Ebeveyn + "DogumTarihi"] = SayfaDegeri("txtDogumTarihi");
            if (EbeveynAktarimNo == 1)
            {
                // After the father comes the mother. Her page load leads back here with
                // EbeveynAktarimNo set to 2.
                AdimNo = 7;
                SayfaAc("Anne Bilgileri");
            }
            else if (AktifOgrenciIndex + 1 < dtOgrenciler.Rows.Count)
            {
                // The next student is opened from the search page: by FormSec (step 5889) when
                // the classes were listed, by school number (step 8998) when numbers were typed.
                AktifOgrenciIndex++;
                // An empty school-number box means the classes were listed, so FormSec step 5889
                // is used. Otherwise step 8998 looks the student up by number.
                if (txtOgrenciNo.Text.Trim() == "")
                    AdimNo = 5889;
                else
                    AdimNo = 8998;
                SayfaAc("Öğrenci Arama");
            }
            else
            {
                label3.Text = "AKTARIM BAŞARIYLA TAMAMLANDI.";
                MessageBox.Show("Aktarım başarıyla tamamlandı.");
                // AdimNo -1 ends the step chain. AlrelixAktar must be true before
                // AlrelixRehberAktar runs, because the webBrowser2 load handler checks the flag.
                AdimNo = -1;
                button3.Enabled = true;
                button1.Enabled = true;
                AlrelixAktar = true;
                AlrelixRehberAktar();
            }
        }

        /// <summary>
        /// The value of the page field with this id, or "" when the page has no such field.
        /// </summary>
        private string SayfaDegeri(string id)
        {
            // Reads the value attribute, so this returns what the page's input currently holds.
            HtmlElement el = webBrowser1.Document.GetElementById(id);
            if (el == null) return "";
            return el.GetAttribute("value");
        }

        /// <summary>
        /// Clicks the first link (an A with href or a TD with onclick) whose markup holds the text.
        /// </summary>
        private void SayfaAc(string TiklanacakYer)
        {
            // Matches the text anywhere in the element's markup and clicks the first element found
            // in document order. If nothing matches, no click happens and AdimNo stays at the step
            // the caller set.
            foreach (HtmlElement h1 in webBrowser1.Document.All)
            {
                if (((h1.TagName.ToUpper() == "A" && h1.GetAttribute("href") != "") || (h1.TagName.ToUpper() == "TD" && h1.GetAttribute("onclick") != "")) && h1.OuterHtml.IndexOf(TiklanacakYer) >= 0)
                {
                    h1.InvokeMember("click");
                    break;
                }
            }
        }

        /// <summary>
        /// Branch version of timer2_Tick. It tries cmbSubeler before cmbSube, advances
        /// AktifSubeIndex once per item examined, and selects the option after the checked item's
        /// index.
        /// </summary>
        void timer3_Tick(object sender, EventArgs e)
        {
            HtmlElement div1 = webBrowser1.Document.GetElementById("cmbSubeler");
            if (div1 == null) div1 = webBrowser1.Document.GetElementById("cmbSube");
            if (div1 != null && div1.Children.Count > 1 && div1.OuterHtml.IndexOf("Lütfen Bekleyiniz") < 0)
            {
                timer3.Enabled = false;
                for (int i = 0; i < checkedListBox2.Items.Count; i++)
                {
                    AktifSubeIndex++;
                    if (checkedListBox2.GetItemChecked(i))
                    {
                        SetComboItem(div1.Id, div1.Children[i + 1].GetAttribute("value"));
                        break;
                    }
                }
            }
        }
    }
}
