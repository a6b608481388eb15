using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using mshtml;

namespace CyteVex
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Page-load state machine for the embedded browser. Every navigation ends here, and AdimNo
        /// decides which step runs next. Almost every branch sets AdimNo before it clicks or posts
        /// back, because that click starts a new load that re-enters this handler. Setting it after
        /// the click would let the next load run the wrong step.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Any page containing "Error" counts as a failed connection, unless that word sits
            // within 15 characters after the first "throw new". That covers script text that
            // merely names an error type.
            int HataIndex = webBrowser1.DocumentText.IndexOf("Error");
            if (HataIndex >= 0)
            {
                int i = webBrowser1.DocumentText.IndexOf("throw new");
                // When "throw new" is absent, i is -1, so the window is -1..14. In that case only
                // an "Error" in the first 15 characters is ignored.
                if (!(HataIndex >= i && HataIndex <= i + 15))
                {
                    DialogResult result1 = MessageBox.Show("E-Okul bağlantısında bir sorun oluştu. Yenilemek istiyor musunuz?", "Hata", MessageBoxButtons.YesNo);
                    if (result1 == DialogResult.Yes)
                    {
                        // Refresh reloads the page, and the reload fires this handler again. So
                        // answering Yes repeatedly keeps the user in this dialog loop.
                        webBrowser1.Refresh();
                    }
                    else if (result1 == DialogResult.No)
                    {
                        this.Close();
                    }
                    // Stop here so no step runs against an error page.
                    return;
                }
            }
            // The portal shows this text after a failed login. The form closes whatever button the
            // user picks.
            if (webBrowser1.DocumentText.IndexOf("Lütfen Tekrar Deneyiniz.") >= 0)
            {
                MessageBox.Show("E-Okul bilgilerini hatalı girdiniz. Sistem kapatılacaktır. Tekrar açıp deneyiniz.", "Hata", MessageBoxButtons.YesNo);
                this.Close();
            }
            else
            {
                // The first few loads are login and redirect pages, so they are skipped. Two loads
                // are skipped when the login went through the turkiye.gov.tr gateway, and three
                // otherwise.
                IlkGirisSayisi++;
                // Once a gateway URL is seen, EDevletMi stays true for the rest of the session.
                if (webBrowser1.Url.ToString().IndexOf(".turkiye.gov.tr") >= 0)
                    EDevletMi = true;
                if (IlkGirisSayisi <= 2 && EDevletMi == true)
                    return;
                if (IlkGirisSayisi < 4 && EDevletMi == false)
                    return;
                // Step -400 is the account-selection page reached through the MEBBIS login. The
                // step collects up to three E-OKUL links, and the first is taken from row ctl00.
                if (MebbisGiris && AdimNo == -400)
                {
                    string SonrasiEOKUL = "";
                    string SonrasiEOKUL2 = "";
                    string SonrasiEOKUL3 = "";
                    // The loop stops at the third link, so it assumes they appear in ctl00, ctl01,
                    // ctl02 order.
                    foreach (HtmlElement element in webBrowser1.Document.All)
                    {
                        if (element.TagName.ToUpper() == "A" && element.OuterHtml.IndexOf("rptProjeler_ctl01_rptKullanicilar_ctl00_LinkButton1") >= 0 && element.OuterHtml.IndexOf("E-OKUL") >= 0)
                            SonrasiEOKUL = element.InnerText;
                        else if (element.TagName.ToUpper() == "A" && element.OuterHtml.IndexOf("rptProjeler_ctl01_rptKullanicilar_ctl01_LinkButton1") >= 0 && element.OuterHtml.IndexOf("E-OKUL") >= 0)
                            SonrasiEOKUL2 = element.InnerText;
                        else if (element.TagName.ToUpper() == "A" && element.OuterHtml.IndexOf("rptProjeler_ctl01_rptKullanicilar_ctl02_LinkButton1") >= 0 && element.OuterHtml.IndexOf("E-OKUL") >= 0)
                        {
                            SonrasiEOKUL3 = element.InnerText;
                            break;
                        }
                    }
                    // A second link means more than one school is offered. The choice is handed to
                    // the user through the radio panel, and the flow continues from that panel.
                    if (SonrasiEOKUL2 != "")
                    {
                        rbtnOkul1.Text = SonrasiEOKUL;
                        rbtnOkul2.Text = SonrasiEOKUL2;
                        rbtnOkul3.Text = SonrasiEOKUL3;
                        webBrowser1.Visible = false;
                        rbtnOkul1.Checked = true;
                        pnlOkulSecimi.Visible = true;
                    }
                    else
                    {
                        // A single school is entered directly. AdimNo is set to 0 first so the
                        // next load falls into the HareketSayisi counting below.
                        AdimNo = 0;
                        // This blocks the UI thread for two seconds before the portal scripts are
                        // invoked.
                        Thread.Sleep(2000);
                        // SetTarget is called before the postback, in that order, with the same
                        // postback target name the portal link uses.
                        webBrowser1.Document.InvokeScript("SetTarget('E-OKUL');");
                        webBrowser1.Document.InvokeScript("__doPostBack", new Object[] { "rptProjeler$ctl01$rptKullanicilar$ctl00$LinkButton1", "" });
                    }
                }
                else
                {
                    // The window title shows the transfer kind: 1 guardians, 2 daily absence, 3
                    // grades, 4 absence letters.
                    if (AktarimTuru == 1)
                        this.Text = "ALRELIX E-OKUL REHBER AKTARMA - " + webBrowser1.Document.Title;
                    else if (AktarimTuru == 2)
                        this.Text = "ALRELIX E-OKUL DEVAMSIZLIK AKTARMA - " + webBrowser1.Document.Title;
                    else if (AktarimTuru == 3)
                        this.Text = "ALRELIX E-OKUL DERS NOTU AKTARMA - " + webBrowser1.Document.Title;
                    else if (AktarimTuru == 4)
                        this.Text = "ALRELIX E-OKUL DEVAMSIZLIK MEKTUBU AKTARMA - " + webBrowser1.Document.Title;
                    // HareketSayisi counts the loads that get past the login filter. The second
                    // one is the portal home page, and it runs the one-time setup that follows.
                    HareketSayisi++;
                    if (HareketSayisi == 2)
                    {
                        webBrowser1.Visible = false;
                        label3.Visible = true;
                        comboBox3.Visible = true;
                        // The class and section indexes are 1-based cursors into the page
                        // dropdowns. Item 0 of each dropdown is a placeholder option, so 1 means
                        // "before the first real entry".
                        AktifSinifIndex = 1;
                        AktifSubeIndex = 1;
                        BosSubeSayisi = 0;
                        SiraNo = 0;
                        // The student table exists only for transfer kind 1. Later steps that use
                        // dtOgrenciler assume that kind.
                        if (AktarimTuru == 1)
                        {
                            dtOgrenciler = new DataTable();
                            dtOgrenciler.Columns.Add("SiraNo");
                            dtOgrenciler.Columns.Add("TCKimlikNo");
                            dtOgrenciler.Columns.Add("Adi");
                            dtOgrenciler.Columns.Add("Soyadi");
                            dtOgrenciler.Columns.Add("OkulNo");
                            dtOgrenciler.Columns.Add("Sinifi");
                            dtOgrenciler.Columns.Add("Durumu");
                            dtOgrenciler.Columns.Add("Velisi");
                            dtOgrenciler.Columns.Add("AnneAdi");
                            dtOgrenciler.Columns.Add("AnneSoyadi");
                            dtOgrenciler.Columns.Add("AnneTelefonu");
                            dtOgrenciler.Columns.Add("AnneTCKimlikNo");
                            dtOgrenciler.Columns.Add("AnneDogumYeri");
                            dtOgrenciler.Columns.Add("AnneDogumTarihi");
                            dtOgrenciler.Columns.Add("BabaAdi");
                            dtOgrenciler.Columns.Add("BabaSoyadi");
                            dtOgrenciler.Columns.Add("BabaTelefonu");
                            dtOgrenciler.Columns.Add("BabaTCKimlikNo");
                            dtOgrenciler.Columns.Add("BabaDogumYeri");
                            dtOgrenciler.Columns.Add("BabaDogumTarihi");
                            dtOgrenciler.Columns.Add("OgrenciDogumTarihi");

                        }
                        // comboBox3 lists the portal modules the current transfer kind can use.
                        // The matching link titles come from the home page.
                        comboBox3.Items.Clear();
                        if (AktarimTuru == 1)
                        {
                            foreach (HtmlElement element in webBrowser1.Document.All)
                            {
                                if (element.TagName.ToUpper() == "A" && element.GetAttribute("href") != "")
                                {
                                    if (element.OuterHtml.IndexOf("Öğrenci İşlemleri") >= 0 || element.OuterHtml.IndexOf("Çocuk İşlemleri") >= 0)
                                    {
                                        comboBox3.Items.Add(element.GetAttribute("title"));
                                    }
                                }
                            }
                        }
                        else if (AktarimTuru == 2)
                        {
                            foreach (HtmlElement element in webBrowser1.Document.All)
                            {
                                if (element.TagName.ToUpper() == "A" && element.GetAttribute("href") != "")
                                {
                                    if (element.OuterHtml.IndexOf("Kurum İşlemleri") >= 0)
                                    {
                                        comboBox3.Items.Add(element.GetAttribute("title"));
                                    }
                                }
                            }
                        }
                        else if (AktarimTuru == 3)
                        {
                            foreach (HtmlElement element in webBrowser1.Document.All)
                            {
                                // Kinds 3 and 4 leave out the pre-school module, which has no
                                // grade or letter pages.
                                if (element.TagName.ToUpper() == "A" && element.GetAttribute("href") != "" && element.OuterHtml.IndexOf("Kurum İşlemleri") >= 0 && element.OuterHtml.IndexOf("Okul Öncesi") < 0)
                                {
                                    comboBox3.Items.Add(element.GetAttribute("title"));
                                }
                            }
                        }
                        else if (AktarimTuru == 4)
                        {
                            foreach (HtmlElement element in webBrowser1.Document.All)
                            {
                                if (element.TagName.ToUpper() == "A" && element.GetAttribute("href") != "" && element.OuterHtml.IndexOf("Kurum İşlemleri") >= 0 && element.OuterHtml.IndexOf("Okul Öncesi") < 0)
                                {
                                    comboBox3.Items.Add(element.GetAttribute("title"));
                                }
                            }
                        }
                        // An empty list leaves comboBox3.Text empty. Every element's OuterHtml
                        // then contains "", so the click below hits the first link that has an
                        // href.
                        if (comboBox3.Items.Count > 0)
                            comboBox3.SelectedIndex = 0;
                        // AdimNo moves to 1 before the module link is clicked, so the module's
                        // landing page runs step 1.
                        AdimNo = 1;
                        foreach (HtmlElement element in webBrowser1.Document.All)
                        {
                            if (element.TagName.ToUpper() == "A" && element.GetAttribute("href") != "" && element.OuterHtml.IndexOf(comboBox3.Text) >= 0)
                            {
                                element.InvokeMember("click");
                                break;
                            }
                        }
                    }
                    else if (AdimNo == 400)
                    {
                        AktifSinifIndex = 1;
                        AktifSubeIndex = 1;
                        BosSubeSayisi = 0;
                        SiraNo = 0;
                        // This assumes dtOgrenciler was created by an earlier kind-1 setup. It
                        // would be null for any other kind.
                        dtOgrenciler.Rows.Clear();
                        AdimNo = 1;
                        foreach (HtmlElement element in webBrowser1.Document.All)
                        {
                            if (element.TagName.ToUpper() == "A" && element.GetAttribute("href") != "" && element.OuterHtml.IndexOf(comboBox3.Text) >= 0)
                            {
                                element.InvokeMember("click");
                                break;
                            }
                        }
                    }
                    else if (AdimNo == 1)
                    {
                        // Step 1 opens the working page of the chosen module. The next load is
                        // handled as step 2, the screen where classes are chosen.
                        AdimNo = 2;
                        bool Tikladi = false;
                        if (AktarimTuru == 1)
                        {
                            string TiklanacakYer = "Hızlı Öğrenci Bilgisi";
                            string TiklanacakYer2 = "Öğrenci Arama";
                            // Multi-program high schools and kindergartens show the two links in
                            // swapped roles. In those schools "Öğrenci Arama" is tried before
                            // "Hızlı Öğrenci Bilgisi".
                            if (webBrowser1.DocumentText.IndexOf("Çok Programlı") >= 0 && webBrowser1.DocumentText.IndexOf("Lise") >= 0)
                            {
                                TiklanacakYer2 = "Hızlı Öğrenci Bilgisi";
                                TiklanacakYer = "Öğrenci Arama";
                            }
                            if (webBrowser1.DocumentText.IndexOf("Çocuk") >= 0 && webBrowser1.DocumentText.IndexOf("Anaokulu") >= 0)
                            {
                                TiklanacakYer2 = "Hızlı Öğrenci Bilgisi";
                                TiklanacakYer = "Öğrenci Arama";
                            }
                            // Four tries are made, in this order: primary link as an anchor,
                            // primary as a clickable cell, secondary as an anchor, secondary as a
                            // cell. The portal renders menus either way.
                            foreach (HtmlElement element in webBrowser1.Document.All)
                            {
                                if (element.TagName.ToUpper() == "A" && element.GetAttribute("href") != "" && element.OuterHtml.IndexOf(TiklanacakYer) >= 0)
                                {
                                    Tikladi = true;
                                    element.InvokeMember("click");
                                    break;
                                }
                            }
                            if (Tikladi == false)
                            {
                                foreach (HtmlElement element in webBrowser1.Document.All)
                                {
                                    if (element.TagName.ToUpper() == "TD" && element.GetAttribute("onclick") != "" && element.OuterHtml.IndexOf(TiklanacakYer) >= 0)
                                    {
                                        Tikladi = true;
                                        element.InvokeMember("click");
                                        break;
                                    }
                                }
                            }
                            if (Tikladi == false)
                            {
                                foreach (HtmlElement element in webBrowser1.Document.All)
                                {
                                    if (element.TagName.ToUpper() == "A" && element.GetAttribute("href") != "" && element.OuterHtml.IndexOf(TiklanacakYer2) >= 0)
                                    {
                                        Tikladi = true;
                                        element.InvokeMember("click");
                                        break;
                                    }
                                }
                            }
                            if (Tikladi == false)
                            {
                                foreach (HtmlElement element in webBrowser1.Document.All)
                                {
                                    if (element.TagName.ToUpper() == "TD" && element.GetAttribute("onclick") != "" && element.OuterHtml.IndexOf(TiklanacakYer2) >= 0)
                                    {
                                        Tikladi = true;
                                        element.InvokeMember("click");
                                        break;
                                    }
                                }
                            }
                        }
                        else if (AktarimTuru == 2)
                        {
                            // The submenu is opened first. The entry page is then searched in the
                            // same, unreloaded DOM, so its link must already be in the markup.
                            foreach (HtmlElement element in webBrowser1.Document.All)
                            {
                                if (element.TagName.ToUpper() == "TD" && element.GetAttribute("onclick") != "" && element.OuterHtml.IndexOf("Devamsızlık İşlemleri") >= 0)
                                {
                                    element.InvokeMember("click");
                                    break;
                                }
                                else if (element.TagName.ToUpper() == "A" && element.GetAttribute("href") != "" && element.OuterHtml.IndexOf("Devamsızlık İşlemleri") >= 0)
                                {
                                    element.InvokeMember("click");
                                    break;
                                }
                            }
                            foreach (HtmlElement element in webBrowser1.Document.All)
                            {
                                if (element.TagName.ToUpper() == "TD" && element.GetAttribute("onclick") != "" && element.OuterHtml.IndexOf("Günlük Devamsızlık Girişi") >= 0)
                                {
                                    Tikladi = true;
                                    element.InvokeMember("click");
                                    break;
                                }
                                else if (element.TagName.ToUpper() == "A" && element.GetAttribute("href") != "" && element.OuterHtml.IndexOf("Günlük Devamsızlık Girişi") >= 0)
                                {
                                    Tikladi = true;
                                    element.InvokeMember("click");
                                    break;
                                }
                            }
                        }
                        else if (AktarimTuru == 3)
                        {
                            foreach (HtmlElement element in webBrowser1.Document.All)
                            {
                                if (element.TagName.ToUpper() == "TD" && element.GetAttribute("onclick") != "" && element.OuterHtml.IndexOf("Not İşlemleri") >= 0)
                                {
                                    element.InvokeMember("click");
                                    break;
                                }
                                else if (element.TagName.ToUpper() == "A" && element.GetAttribute("href") != "" && element.OuterHtml.IndexOf("Not İşlemleri") >= 0)
                                {
                                    element.InvokeMember("click");
                                    break;
                                }
                            }
                            foreach (HtmlElement element in webBrowser1.Document.All)
                            {
                                if (element.TagName.ToUpper() == "TD" && element.GetAttribute("onclick") != "" && element.OuterHtml.IndexOf("Hızlı Ders Notu Girişi") >= 0)
                                {
                                    Tikladi = true;
                                    element.InvokeMember("click");
                                    break;
                                }
                                else if (element.TagName.ToUpper() == "A" && element.GetAttribute("href") != "" && element.OuterHtml.IndexOf("Hızlı Ders Notu Girişi") >= 0)
                                {
                                    Tikladi = true;
                                    element.InvokeMember("click");
                                    break;
                                }
                            }
                            // This is the fallback when "Hızlı Ders Notu Girişi" is absent. The
                            // shorter text also matches the longer one, which is why it is tried
                            // second.
                            if (Tikladi == false)
                            {
                                foreach (HtmlElement element in webBrowser1.Document.All)
                                {
                                    if (element.TagName.ToUpper() == "TD" && element.GetAttribute("onclick") != "" && element.OuterHtml.IndexOf("Ders Notu Girişi") >= 0)
                                    {
                                        Tikladi = true;
                                        element.InvokeMember("click");
                                        break;
                                    }
                                    else if (element.TagName.ToUpper() == "A" && element.GetAttribute("href") != "" && element.OuterHtml.IndexOf("Ders Notu Girişi") >= 0)
                                    {
                                        Tikladi = true;
                                        element.InvokeMember("click");
                                        break;
                                    }
                                }
                            }
                        }
                        else if (AktarimTuru == 4)
                        {
                            foreach (HtmlElement element in webBrowser1.Document.All)
                            {
                                if (element.TagName.ToUpper() == "TD" && element.GetAttribute("onclick") != "" && element.OuterHtml.IndexOf("Devamsızlık İşlemleri") >= 0)
                                {
                                    element.InvokeMember("click");
                                    break;
                                }
                                else if (element.TagName.ToUpper() == "A" && element.GetAttribute("href") != "" && element.OuterHtml.IndexOf("Devamsızlık İşlemleri") >= 0)
                                {
                                    element.InvokeMember("click");
                                    break;
                                }
                            }
                            foreach (HtmlElement element in webBrowser1.Document.All)
                            {
                                if (element.TagName.ToUpper() == "TD" && element.GetAttribute("onclick") != "" && element.OuterHtml.IndexOf("Devamsızlık Mektubu") >= 0)
                                {
                                    Tikladi = true;
                                    element.InvokeMember("click");
                                    break;
                                }
                                else if (element.TagName.ToUpper() == "A" && element.GetAttribute("href") != "" && element.OuterHtml.IndexOf("Devamsızlık Mektubu") >= 0)
                                {
                                    Tikladi = true;
                                    element.InvokeMember("click");
                                    break;
                                }
                            }
                            // This block repeats the search just above. It can only click if the
                            // first search missed on an unchanged page, which cannot happen.
                            if (Tikladi == false)
                            {
                                foreach (HtmlElement element in webBrowser1.Document.All)
                                {
                                    if (element.TagName.ToUpper() == "TD" && element.GetAttribute("onclick") != "" && element.OuterHtml.IndexOf("Devamsızlık Mektubu") >= 0)
                                    {
                                        Tikladi = true;
                                        element.InvokeMember("click");
                                        break;
                                    }
                                    else if (element.TagName.ToUpper() == "A" && element.GetAttribute("href") != "" && element.OuterHtml.IndexOf("Devamsızlık Mektubu") >= 0)
                                    {
                                        Tikladi = true;
                                        element.InvokeMember("click");
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (AdimNo == 2)
                    {
                        comboBox2.Visible = true;
                        comboBox1.Visible = true;
                        label1.Visible = true;
                        if (AktarimTuru == 1)
                        {
                            chkSinifTumu.Visible = true;
                            checkedListBox1.Visible = true;
                            checkedListBox2.Visible = true;
                            checkBox1.Visible = true;
                        }
                        button3.Visible = true;
                        textBox1.Visible = true;
                        txtOgrenciNo.Visible = true;
                        lblOgrenciNo.Visible = true;
                        if (AktarimTuru == 2)
                            pnlDevamsizlik.Visible = true;
                        if (AktarimTuru == 3)
                            pnlDersNotu.Visible = true;
                        if (AktarimTuru == 4)
                            pnlDevamsizlikMektubu.Visible = true;
                        label3.Text = "AKTARMAK İSTEDİĞİNİZ SINIFLARI SEÇİP AKTAR BUTONUNA BASINIZ.";
                        // In total-absence mode the normal transfer button becomes "transfer
                        // only", and button1 is offered alongside it.
                        if (SadeceToplamDevamsizlik)
                        {
                            label3.Location = new Point(477, label3.Location.Y);
                            button1.Visible = true;
                            button3.Text = "SADECE AKTAR";
                            this.Text = "ALRELIX E-OKUL TOPLAM DEVAMSIZLIK AKTARMA - " + webBrowser1.Document.Title;
                        }

                        chkOkulAdiEkle.Visible = true;
                        // Step 100 has no branch here, so later loads are ignored until user code
                        // moves AdimNo on.
                        AdimNo = 100;
                        // The header element's id prefix tells the school type. OOM means
                        // secondary, IOM means primary and sets Ilkogretim, and AOM means
                        // kindergarten and sets Anaokulu.
                        HtmlElement HtmlOkul = webBrowser1.Document.GetElementById("OOMPageHeader1_lblKurumIlIlce");
                        if (HtmlOkul == null)
                        {
                            HtmlOkul = webBrowser1.Document.GetElementById("IOMPageHeader1_lblKurumIlIlce");
                            if (HtmlOkul != null)
                                Ilkogretim = true;
                        }
                        else
                        {
                            Ilkogretim = false;
                        }
                        // HtmlOkul is only non-null here when an earlier lookup succeeded. In that
                        // case Anaokulu is reset to false.
                        if (HtmlOkul == null)
                        {
                            HtmlOkul = webBrowser1.Document.GetElementById("AOMPageHeader1_lblKurumIlIlce");
                            if (HtmlOkul != null)
                                Anaokulu = true;
                        }
                        else
                        {
                            Anaokulu = false;
                        }
                        if (HtmlOkul != null)
                        {
                            label1.Text = HtmlOkul.InnerText;
                            // The institution code is the text between the last "(" and the last
                            // ")" of the header. For example, "Ankara / Çankaya / X Lisesi
                            // (123456)" gives 123456.
                            int KurumIndex = label1.Text.LastIndexOf("(");
                            int KurumIndex2 = label1.Text.LastIndexOf(")");
                            if (KurumIndex >= 0 && KurumIndex2 >= 0)
                            {
                                // Convert.ToInt32 throws if the bracketed text is not numeric. It
                                // also throws when ")" comes before "(", because the length is
                                // negative.
                                KurumMebKodu = Convert.ToInt32(label1.Text.Substring(KurumIndex + 1, KurumIndex2 - KurumIndex - 1));
                            }
                        }
                        // Student pages use OGRMenu ids and institution pages use OKLMenu ids.
                        // Kinds 2 to 4 work on institution pages, and both menus have "Yeni"
                        // variants, tried next.
                        string ogretim = "OGRMenu1_ddlHizliOgretimYili";
                        string altTur = "OGRMenu1_ddlOkulAltTur";
                        if (AktarimTuru == 2)
                        {
                            ogretim = "OKLMenu1_ddlHizliOgretimYili";
                            altTur = "OKLMenu1_ddlOkulAltTur";
                        }
                        if (AktarimTuru == 3)
                        {
                            ogretim = "OKLMenu1_ddlHizliOgretimYili";
                            altTur = "OKLMenu1_ddlOkulAltTur";
                        }
                        if (AktarimTuru == 4)
                        {
                            ogretim = "OKLMenu1_ddlHizliOgretimYili";
                            altTur = "OKLMenu1_ddlOkulAltTur";
                        }


                        comboBox2.Items.Clear();
                        comboBox1.Items.Clear();
                        checkedListBox1.Items.Clear();
                        checkedListBox2.Items.Clear();
                        HtmlElement DDLOgretimYili = webBrowser1.Document.GetElementById(ogretim);
                        if (DDLOgretimYili == null)
                        {
                            DDLOgretimYili = webBrowser1.Document.GetElementById("OKLMenu1_ddlHizliOgretimYiliYeni");
                        }
                        if (DDLOgretimYili == null)
                        {
                            DDLOgretimYili = webBrowser1.Document.GetElementById("OGRMenu1_ddlHizliOgretimYiliYeni");
                        }
                        if (DDLOgretimYili != null)
                        {
                            for (int i = 0; i < DDLOgretimYili.Children.Count; i++)
                                comboBox2.Items.Add(DDLOgretimYili.Children[i].InnerText);
                        }
                        // SeciliIndex ends up as the index of the first option whose markup
                        // contains "selected". If none match it is the last option, and with no
                        // dropdown it stays -1, which leaves comboBox2 without a selection.
                        int SeciliIndex = -1;
                        if (DDLOgretimYili != null)
                        {
                            foreach (HtmlElement NodeElement in DDLOgretimYili.Children)
                            {
                                SeciliIndex++;
                                if (NodeElement.OuterHtml.IndexOf("selected") >= 0)
                                    break;
                            }
                        }
                        // Setting SelectedIndex to -1 is allowed and clears the selection.
                        comboBox2.SelectedIndex = SeciliIndex;

                        HtmlElement DDLOkulAltTur = webBrowser1.Document.GetElementById(altTur);
                        if (DDLOkulAltTur == null)
                        {
                            DDLOkulAltTur = webBrowser1.Document.GetElementById("OKLMenu1_ddlOkulAltTurYeni");
                        }
                        if (DDLOkulAltTur == null)
                        {
                            DDLOkulAltTur = webBrowser1.Document.GetElementById("OGRMenu1_ddlOkulAltTurYeni");
                        }
                        if (DDLOkulAltTur != null)
                        {
                            for (int i = 0; i < DDLOkulAltTur.Children.Count; i++)
                                comboBox1.Items.Add(DDLOkulAltTur.Children[i].InnerText);
                            if (comboBox1.Items.Count > 0)
                                comboBox1.SelectedIndex = 0;
                            else
                                comboBox1.Visible = false;
                        }
                        if (AktarimTuru == 1)
                        {
                            checkedListBox1.Items.Clear();
                            checkedListBox2.Items.Clear();
                            HtmlElement DDLSinif = webBrowser1.Document.GetElementById("ddlSinifi");
                            // The class dropdown goes by either id. An empty ddlSinifi is treated
                            // as missing so that ddlSinif gets a chance.
                            if (DDLSinif == null || DDLSinif.Children.Count <= 0)
                                DDLSinif = webBrowser1.Document.GetElementById("ddlSinif");
                            // The dropdown exists but is empty. The search page is re-entered to
                            // make the portal fill it, and this pass ends.
                            if (DDLSinif != null && DDLSinif.Children.Count <= 0)
                            {
                                foreach (HtmlElement element in webBrowser1.Document.All)
                                {
                                    if (element.TagName.ToUpper() == "TD" && element.GetAttribute("onclick") != "" && element.OuterHtml.IndexOf("Öğrenci Arama") >= 0)
                                    {
                                        element.Focus();
                                        element.InvokeMember("click");
                                        break;
                                    }
                                }
                                return;
                            }
                            // Nothing usable was found, so timer1 retries later instead of reading
                            // empty lists.
                            if (DDLSinif == null || DDLSinif.Children.Count <= 0)
                            {
                                timer1.Enabled = true;
                                return;
                            }
                            if (DDLSinif != null)
                            {
                                // The loop starts at 1 to skip the placeholder option. So
                                // checkedListBox1 index k maps to dropdown child k+1.
                                for (int i = 1; i < DDLSinif.Children.Count; i++)
                                    checkedListBox1.Items.Add(DDLSinif.Children[i].InnerText, true);
                            }
                            HtmlElement DDLSube = webBrowser1.Document.GetElementById("ddlSube");
                            if (DDLSube != null)
                            {
                                // Section names of 8 characters or fewer, after trimming, are
                                // checked by default. Longer entries are listed but left
                                // unchecked.
                                for (int i = 1; i < DDLSube.Children.Count; i++)
                                    if (DDLSube.Children[i].InnerText.Trim().Length <= 8)
                                        checkedListBox2.Items.Add(DDLSube.Children[i].InnerText, true);
                                    else
                                        checkedListBox2.Items.Add(DDLSube.Children[i].InnerText, false);
                            }
                        }
                        else if (AktarimTuru == 2)
                        {
                            checkedListBox3.Items.Clear();
                            HtmlElement DDLSinif = webBrowser1.Document.GetElementById("Us_SinifSube1_ddlSinifSube");
                            if (DDLSinif == null)
                                DDLSinif = webBrowser1.Document.GetElementById("ddlSinifiSube");
                            if (DDLSinif != null)
                            {
                                // The combined class/section dropdown has no placeholder, so list
                                // index k maps to child k. Steps 801 and 801900 rely on this
                                // mapping.
                                for (int i = 0; i < DDLSinif.Children.Count; i++)
                                    checkedListBox3.Items.Add(DDLSinif.Children[i].InnerText, true);
                            }
                        }
                        else if (AktarimTuru == 3)
                        {
                            chklDersNotSinif.Items.Clear();
                            HtmlElement DDLSinif = webBrowser1.Document.GetElementById("Us_SinifSube1_ddlSinifSube");
                            if (DDLSinif == null)
                                DDLSinif = webBrowser1.Document.GetElementById("ddlSinifiSubesi");
                            if (DDLSinif != null)
                            {
                                for (int i = 0; i < DDLSinif.Children.Count; i++)
                                    chklDersNotSinif.Items.Add(DDLSinif.Children[i].InnerText, true);
                            }
                            cmbNotlar.Items.Clear();
                            // The grade columns differ by school type. cmbNotlar's order must
                            // match the grade grid's column order, because the column index is
                            // derived from SelectedIndex.
                            if (Ilkogretim)
                            {
                                cmbNotlar.Items.Add("1.Sınav");
                                cmbNotlar.Items.Add("2.Sınav");
                                cmbNotlar.Items.Add("3.Sınav");
                                cmbNotlar.Items.Add("4.Sınav");
                                cmbNotlar.Items.Add("1.Proje");
                                cmbNotlar.Items.Add("2.Proje");
                                cmbNotlar.Items.Add("1.Ders Et. Kat.");
                                cmbNotlar.Items.Add("2.Ders Et. Kat.");
                                cmbNotlar.Items.Add("3.Ders Et. Kat.");
                                cmbNotlar.Items.Add("4.Ders Et. Kat.");
                                cmbNotlar.Items.Add("5.Ders Et. Kat.");
                                cmbNotlar.Items.Add("Puan");
                            }
                            else
                            {
                                cmbNotlar.Items.Add("1.Sınav");
                                cmbNotlar.Items.Add("2.Sınav");
                                cmbNotlar.Items.Add("3.Sınav");
                                cmbNotlar.Items.Add("4.Sınav");
                                cmbNotlar.Items.Add("5.Sınav");
                                cmbNotlar.Items.Add("Ortak Sınav");

                                cmbNotlar.Items.Add("1.Performans");
                                cmbNotlar.Items.Add("2.Performans");
                                cmbNotlar.Items.Add("3.Performans");
                                cmbNotlar.Items.Add("1.Uygulama");
                                cmbNotlar.Items.Add("2.Uygulama");
                                cmbNotlar.Items.Add("3.Uygulama");
                                cmbNotlar.Items.Add("Proje");
                                cmbNotlar.Items.Add("Puan");
                            }
                            cmbNotlar.SelectedIndex = 0;
                        }
                        // This tells the combo-change handlers that UI setup is finished and
                        // selections may be pushed to the page.
                        ComboChangeYapsin = true;
                    }
                    else if (AdimNo == 3)
                    {
                        // Both cursors must be at 2 or more: they sit one past the list index plus
                        // one, so the current item is Items[index - 2].
                        if (AktifSinifIndex >= 2 && AktifSubeIndex >= 2)
                            label3.Text = checkedListBox1.GetItemText(checkedListBox1.Items[AktifSinifIndex - 2])
                                + " / " + checkedListBox2.GetItemText(checkedListBox2.Items[AktifSubeIndex - 2]);
                        HtmlElement DGListe = webBrowser1.Document.GetElementById("dgListe");
                        if (DGListe != null && DGListe.Children.Count > 0)
                        {
                            int ij = 0;
                            // The first grid row is the header, so the student count is the number
                            // of rows minus one. The display counts this value down.
                            int OgrCount = DGListe.Children[0].Children.Count - 1;
                            string SinifAdi = "";
                            foreach (HtmlElement element in DGListe.Children[0].Children)
                            {
                                ij++;
                                if (ij == 1)
                                    continue;
                                SiraNo++;
                                string OzelEk = "";
                                // This takes the class text from column 5, which is free text, and
                                // shortens it to a compact code such as "9A".
                                string OgrSinifi = element.Children[5].InnerText.Trim();
                                // The special-education and foreign-language markers are kept as a
                                // suffix. If several match, the last check wins.
                                if (OgrSinifi.IndexOf("Hafif Zihinsel") >= 0)
                                    OzelEk = "HFZ";
                                if (OgrSinifi.IndexOf("Orta-Ağır Zihinsel") >= 0)
                                    OzelEk = "OAZ";
                                if (OgrSinifi.IndexOf("Yabancı Dil") >= 0)
                                    OzelEk = "YDA";
                                string Alan = "";
                                //Dokunma Yapma !
                                int parantezAcIndex = OgrSinifi.IndexOf("(");
                                int parantezKapaIndex = OgrSinifi.IndexOf(")");
                                int alaniIndex = OgrSinifi.IndexOf("ALANI");
                                if (parantezAcIndex >= 0 && parantezKapaIndex >= 0 && alaniIndex >= 0)
                                {
                                    Alan = OgrSinifi.Substring(parantezAcIndex + 1, parantezKapaIndex - parantezAcIndex - 1).Replace("ALANI", "").Trim();
                                }
                                int ii = OgrSinifi.IndexOf("-");
                                int i2 = OgrSinifi.IndexOf(".");
                                int i3 = OgrSinifi.IndexOf("/");
                                int ii2 = OgrSinifi.IndexOf("Şubesi");
                                // A "-" before "Şubesi" means a "level - program . x / section
                                // Şubesi" layout. Outside primary, the level text, the part
                                // between "-" and ".", and the section are joined.
                                if (ii >= 0 && i2 >= 0 && i3 >= 0 && ii2 >= 0 && ii < ii2)
                                {
                                    // Each Substring length assumes the markers come in order: "-"
                                    // before ".", and "/" before "Şubesi". Otherwise the length is
                                    // negative and Substring throws.
                                    if (Ilkogretim == false)
                                    {
                                        OgrSinifi = OgrSinifi.Substring(0, ii).Trim() + OgrSinifi.Substring(ii + 1, i2 - ii - 1).Trim() + OgrSinifi.Substring(i3 + 1, ii2 - i3 - 1).Trim();
                                    }
                                    else
                                    {
                                        OgrSinifi = OgrSinifi.Substring(0, i2).Trim() + OgrSinifi.Substring(i3 + 1, ii2 - i3 - 1).Trim();
                                    }

                                }
                                else if (i2 >= 0 && i3 >= 0 && ii2 >= 0)
                                {
                                    if (Ilkogretim == false)
                                    {
                                        OgrSinifi = OgrSinifi.Substring(0, i2).Trim() + OgrSinifi.Substring(i3 + 1, ii2 - i3 - 1).Trim();
                                    }
                                    else
                                    {
                                        OgrSinifi = OgrSinifi.Substring(0, i2).Trim() + OgrSinifi.Substring(i3 + 1, ii2 - i3 - 1).Trim();
                                    }
                                }
                                // When the school has several sub-types, initials of up to the
                                // first three words of the chosen sub-type are put in front. This
                                // keeps class codes apart across sub-types.
                                if (comboBox1.Items.Count > 1)
                                {
                                    string AltTurAdi = comboBox1.Text;
                                    int boslukIndex = AltTurAdi.IndexOf(" ");
                                    // The second space is only searched for when a first one
                                    // exists. IndexOf would otherwise start from index 0.
                                    int boslukIndex2 = boslukIndex >= 0 ? AltTurAdi.IndexOf(" ", boslukIndex + 1) : -1;
                                    if (boslukIndex2 >= 0)
                                        OgrSinifi = AltTurAdi.Substring(boslukIndex2 + 1, 1) + OgrSinifi;
                                    if (boslukIndex >= 0)
                                        OgrSinifi = AltTurAdi.Substring(boslukIndex + 1, 1) + OgrSinifi;
                                    // This prefix is added last, so the word initials read in
                                    // order, first word first.
                                    OgrSinifi = AltTurAdi.Substring(0, 1) + OgrSinifi;
                                }
                                int anasinifi = OgrSinifi.IndexOf("Anasınıfı");
                                // Kindergarten classes become "AS_" plus the section. The i3 and
                                // ii2 indexes refer to the original text, not to the shortened
                                // one.
                                if (anasinifi >= 0 && i3 >= 0 && ii2 >= 0)
                                {
                                    OgrSinifi = "AS_" + OgrSinifi.Substring(i3 + 1, ii2 - i3 - 1).Trim();
                                }
                                if (Alan != "")
                                    OgrSinifi += (Alan.Length > 2 ? Alan.Substring(0, 2) : Alan);
                                // The code is cut to 50 characters before the special suffix is
                                // added. So the final length can reach 53.
                                if (OgrSinifi.Length > 50)
                                    OgrSinifi = OgrSinifi.Substring(0, 50);
                                OgrSinifi += OzelEk;
                                SinifAdi = OgrSinifi;
                                int anaOkulOlabilirmi = OgrSinifi.ToUpper().IndexOf("YAŞ");
                                // For age-based classes, the 5 characters starting 2 before "YAŞ"
                                // are kept. They are joined to 2 characters before the old
                                // "Şubesi" position. This throws when "YAŞ" is within the first 2
                                // characters or the indexes exceed the new length.
                                if (anaOkulOlabilirmi >= 0 && ii2 >= 0)
                                {
                                    OgrSinifi = OgrSinifi.Substring(anaOkulOlabilirmi - 2, 5).Trim() + OgrSinifi.Substring(ii2 - 2, 2).Trim();
                                }
                                // The check lists are indexed with the same >= 2 guard as above.
                                if (AktifSinifIndex >= 2 && AktifSubeIndex >= 2)
                                    label3.Text = checkedListBox1.GetItemText(checkedListBox1.Items[AktifSinifIndex - 2]) + " / " + checkedListBox2.GetItemText(checkedListBox2.Items[AktifSubeIndex - 2])
                                    + " - " + OgrCount.ToString() + ". " + element.Children[2].InnerText + " " + element.Children[3].InnerText + " - Genel Bilgiler Aktarılıyor...";
                                DataRow dr = dtOgrenciler.NewRow();
                                dr["SiraNo"] = SiraNo;
                                dr["TCKimlikNo"] = element.Children[1].InnerText;
                                dr["Adi"] = element.Children[2].InnerText;
                                dr["Soyadi"] = element.Children[3].InnerText;
                                dr["OkulNo"] = element.Children[4].InnerText;
                                dr["Sinifi"] = OgrSinifi;
                                dr["Durumu"] = element.Children[6].InnerText;
                                dtOgrenciler.Rows.Add(dr);
                                OgrCount--;
                            }
                            // Count - 1 leaves out the grid's header row.
                            textBox1.Text += SinifAdi + " sınıfı, " + Convert.ToString(DGListe.Children[0].Children.Count - 1) + " öğrenci genel bilgisi aktarıldı. (" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + ")\r\n";
                        }
                        else
                        {
                            // No grid means the section had no students. BosSubeSayisi is only
                            // counted here and reset elsewhere.
                            BosSubeSayisi++;
                        }
                        HtmlElement DDLSinif = webBrowser1.Document.GetElementById("ddlSinifi");
                        if (DDLSinif == null || DDLSinif.Children.Count <= 0)
                            DDLSinif = webBrowser1.Document.GetElementById("ddlSinif");
                        // Newer pages use select2 controls. Clicking the class span opens it, and
                        // while the replacement still shows "Lütfen Bekleyiniz" the old element is
                        // kept.
                        if (DDLSinif == null || DDLSinif.Children.Count <= 0)
                        {
                            foreach (HtmlElement element in webBrowser1.Document.All)
                            {
                                if (element.TagName.ToUpper() == "SPAN" && element.OuterHtml.IndexOf("data-select2-id=\"11\"") >= 0)
                                {
                                    element.Focus();
                                    element.InvokeMember("click");
                                    break;
                                }
                                else if (element.TagName.ToUpper() == "SPAN" && element.OuterHtml.IndexOf("data-select2-id=\"cmbSinifi\"") >= 0)
                                {
                                    element.Focus();
                                    element.InvokeMember("click");
                                    break;
                                }
                            }
                            HtmlElement DDLSinif2 = webBrowser1.Document.GetElementById("cmbSinifi");
                            if (DDLSinif2 == null)
                                DDLSinif2 = webBrowser1.Document.GetElementById("cmbSinif");
                            if (DDLSinif2 != null && DDLSinif2.OuterHtml.IndexOf("Lütfen Bekleyiniz") < 0)
                            {
                                DDLSinif = DDLSinif2;
                            }
                        }
                        HtmlElement DDLSube = webBrowser1.Document.GetElementById("ddlSube");
                        if (DDLSube == null || DDLSube.Children.Count <= 0)
                        {
                            foreach (HtmlElement element in webBrowser1.Document.All)
                            {
                                if (element.TagName.ToUpper() == "SPAN" && element.OuterHtml.IndexOf("data-select2-id=\"97\"") >= 0)
                                {
                                    element.Focus();
                                    element.InvokeMember("click");
                                    break;
                                }
                            }
                            HtmlElement DDLSube2 = webBrowser1.Document.GetElementById("cmbSube");
                            if (DDLSube2 == null)
                                DDLSube2 = webBrowser1.Document.GetElementById("cmbSubeler");
                            if (DDLSube2 != null && DDLSube2.OuterHtml.IndexOf("Lütfen Bekleyiniz") < 0)
                            {
                                DDLSube = DDLSube2;
                            }
                        }
                        // Sections are taken first. The loop walks from the current list index and
                        // advances the cursor once per item, so after it AktifSubeIndex is the
                        // chosen item's index + 2.
                        if (DDLSube != null && AktifSubeIndex < DDLSube.Children.Count - 1)
                        {
                            for (int i = AktifSubeIndex - 1; i < checkedListBox2.Items.Count; i++)
                            {
                                AktifSubeIndex++;
                                if (checkedListBox2.GetItemChecked(i))
                                {
                                    // Selecting a section starts a postback. Its load returns to
                                    // step 3 with the new grid, so return here.
                                    SetComboItem(DDLSube.Id, DDLSube.Children[i + 1].GetAttribute("value"));
                                    return;
                                }
                            }
                        }
                        // All sections of this class are done. The section cursor resets and the
                        // class cursor moves to the next checked class.
                        if (DDLSube != null && AktifSubeIndex >= DDLSube.Children.Count - 1)
                        {
                            AktifSubeIndex = 1;
                            BosSubeSayisi = 0;
                            if (DDLSinif != null && AktifSinifIndex <= DDLSinif.Children.Count - 1)
                            {
                                for (int i = AktifSinifIndex - 1; i < checkedListBox1.Items.Count; i++)
                                {
                                    AktifSinifIndex++;
                                    if (checkedListBox1.GetItemChecked(i))
                                    {
                                        SetComboItem(DDLSinif.Id, DDLSinif.Children[i + 1].GetAttribute("value"));
                                        return;
                                    }
                                }
                            }
                        }
                        // The last class is finished. Guardian mode goes on to per-student pages,
                        // and total-absence mode goes to the background browsers.
                        if (DDLSinif != null && AktifSinifIndex >= DDLSinif.Children.Count - 1)
                        {
                            textBox1.Text += "........................................................................................................................................................\r\n";
                            textBox1.Text += "Toplam " + dtOgrenciler.Rows.Count.ToString() + " öğrenci genel bilgisi aktarıldı. (" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + ")\r\n";
                            if (!SadeceToplamDevamsizlik)
                            {
                                // Step 4 opens each student found in dtOgrenciler by school
                                // number, one after another.
                                AdimNo = 4;
                                AktifOgrenciIndex = 0;
                                string TiklanacakYer = "Öğrenci Arama";
                                bool Tikladi = false;
                                foreach (HtmlElement element in webBrowser1.Document.All)
                                {
                                    if (element.TagName.ToUpper() == "A" && element.GetAttribute("href") != "" && element.OuterHtml.IndexOf(TiklanacakYer) >= 0)
                                    {
                                        Tikladi = true;
                                        element.InvokeMember("click");
                                        break;
                                    }
                                }
                                if (Tikladi == false)
                                {
                                    foreach (HtmlElement element in webBrowser1.Document.All)
                                    {
                                        if (element.TagName.ToUpper() == "TD" && element.GetAttribute("onclick") != "" && element.OuterHtml.IndexOf(TiklanacakYer) >= 0)
                                        {
                                            Tikladi = true;
                                            element.InvokeMember("click");
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Each student gets an off-screen browser, tagged with a 7-field
                                // list. The status and the last two fields are "0", and number,
                                // name, surname and class sit in fields 1 to 4.
                                AdimNo = -1;
                                AktifOgrenciIndex = 0;
                                foreach (DataRow dr in dtOgrenciler.Rows)
                                {
                                    List<string> lstEkle = new List<string>();
                                    lstEkle.Add("0");
                                    lstEkle.Add(dr["OkulNo"].ToString());
                                    lstEkle.Add(dr["Adi"].ToString());
                                    lstEkle.Add(dr["Soyadi"].ToString());
                                    lstEkle.Add(dr["Sinifi"].ToString());
                                    lstEkle.Add("0");
                                    lstEkle.Add("0");
                                    WebBrowser wb = new WebBrowser();
                                    wb.ScriptErrorsSuppressed = true;
                                    wb.DocumentCompleted += wb_4_DocumentCompleted;
                                    wb.Tag = lstEkle;
                                    lstWebBrowser.Add(wb);
                                }
                                // The main browser is disposed here, so no later step may touch
                                // webBrowser1 on this path.
                                webBrowser1.Dispose();
                                ToplamDevamsizlikCek();
                            }
                        }
                    }
                    else if (AdimNo == 4)
                    {
                        string TiklanacakYer = "OGRMenu1_ddlOkulAltTur";
                        if (AktarimTuru == 2)
                        {
                            TiklanacakYer = "OKLMenu1_ddlOkulAltTur";
                        }
                        if (AktarimTuru == 3)
                        {
                            TiklanacakYer = "OKLMenu1_ddlOkulAltTur";
                        }
                        bool OkulAltTurSecmisMi = false;
                        HtmlElement ddlOkulAltTur = webBrowser1.Document.GetElementById(TiklanacakYer);
                        if (ddlOkulAltTur == null)
                        {
                            ddlOkulAltTur = webBrowser1.Document.GetElementById("OKLMenu1_ddlOkulAltTurYeni");
                        }
                        if (ddlOkulAltTur == null)
                        {
                            ddlOkulAltTur = webBrowser1.Document.GetElementById("OGRMenu1_ddlOkulAltTurYeni");
                        }
                        if (ddlOkulAltTur != null)
                        {
                            foreach (HtmlElement NodeElement in ddlOkulAltTur.Children)
                            {
                                if (NodeElement.OuterHtml.IndexOf("selected") >= 0)
                                {
                                    if (comboBox1.Text.Trim() == NodeElement.InnerText.Trim())
                                        OkulAltTurSecmisMi = true;
                                    break;
                                }
                            }
                        }
                        // The search runs when the selected sub-type matches comboBox1 or the page
                        // has no such dropdown, and students are queued.
                        if ((OkulAltTurSecmisMi || ddlOkulAltTur == null) && dtOgrenciler.Rows.Count > 0)
                        {
                            HtmlElement headElement = webBrowser1.Document.GetElementsByTagName("head")[0];
                            HtmlElement scriptElement = webBrowser1.Document.CreateElement("script");
                            IHTMLScriptElement element = (IHTMLScriptElement)scriptElement.DomElement;
                            // This overrides the portal's NumAlan validator so the search field
                            // accepts any value. The stub returns an empty warning string.
                            element.text = "function NumAlan(AlanDeger, AlanAdi, MaxDeger, MinDeger, BosKabul) { var UyariMesaji = ''; return UyariMesaji;}";
                            headElement.AppendChild(scriptElement);

                            HtmlElement txtTC = webBrowser1.Document.GetElementById("OGRMenu1_txtTC");
                            if (txtTC == null)
                                txtTC = webBrowser1.Document.GetElementById("OGRMenu1_txtTCYeni");
                            // This puts the school number into the TC field, which the portal
                            // search accepts. txtTC is not null-checked here, unlike step 8998.
                            txtTC.SetAttribute("value", dtOgrenciler.Rows[AktifOgrenciIndex]["OkulNo"].ToString());
                            HtmlElement btnAra = webBrowser1.Document.GetElementById("OGRMenu1_btnAra");
                            if (btnAra == null)
                                btnAra = webBrowser1.Document.GetElementById("OGRMenu1_btnOgrenciAra");
                            if (btnAra == null)
                                btnAra = webBrowser1.Document.GetElementById("btnOgrenciAra");
                            // Step 5 must be set before the click, because the search result load
                            // is handled as step 5.
                            AdimNo = 5;
                            btnAra.InvokeMember("click");
                        }
                        else if (ddlOkulAltTur != null && dtOgrenciler.Rows.Count > 0)
                        {
                            // The wrong sub-type is active. Selecting the right one posts back,
                            // and this step runs again on the next load.
                            ComboChangeYapsin = true;
                            // This assumes the combo's items follow the same order as the
                            // dropdown's children.
                            SetComboItem(ddlOkulAltTur.Id, ddlOkulAltTur.Children[comboBox1.SelectedIndex].GetAttribute("value"));
                        }
                        else
                        {
                            label3.Text = "AKTARIM BAŞARIYLA TAMAMLANDI.";
                            MessageBox.Show("Aktarım başarıyla tamamlandı.");
                            AdimNo = -1;
                            button3.Enabled = true;
                            button1.Enabled = true;
                        }
                    }
                    else if (AdimNo == 5889)
                    {
                        // Step 5889 re-opens the current student through the portal's FormSec
                        // script. The key is "TC@schoolNo", and it only runs when no single
                        // student number was typed.
                        if (txtOgrenciNo.Text.Trim() == "")
                        {
                            AdimNo = 5;
                            webBrowser1.Document.InvokeScript("FormSec", new Object[] { dtOgrenciler.Rows[AktifOgrenciIndex]["TCKimlikNo"].ToString() + "@" + dtOgrenciler.Rows[AktifOgrenciIndex]["OkulNo"].ToString() });
                        }
                    }
                    else if (AdimNo == 5)
                    {
                        // When one student number was typed, the row is refreshed from the student
                        // form. The table row is found by OkulNo.
                        if (txtOgrenciNo.Text.Trim() != "")
                        {
                            string OgrenciNoEOkul = "";
                            string TCKimlikNoEOkul = "";
                            string AdiEOkul = "";
                            string SoyadiEOkul = "";
                            string BilgilerDurumu = "";
                            HtmlElement EOkulAlani = webBrowser1.Document.GetElementById("txtOkulNo");
                            if (EOkulAlani != null)
                                OgrenciNoEOkul = EOkulAlani.GetAttribute("value");
                            EOkulAlani = webBrowser1.Document.GetElementById("txtKisiTCKimlikNo");
                            if (EOkulAlani != null)
                                TCKimlikNoEOkul = EOkulAlani.GetAttribute("value");
                            EOkulAlani = webBrowser1.Document.GetElementById("txtAdi");
                            if (EOkulAlani != null)
                                AdiEOkul = EOkulAlani.GetAttribute("value");
                            EOkulAlani = webBrowser1.Document.GetElementById("txtSoyadi");
                            if (EOkulAlani != null)
                                SoyadiEOkul = EOkulAlani.GetAttribute("value");
                            HtmlElement DurumDDL = webBrowser1.Document.GetElementById("ddlDurumu");
                            if (DurumDDL != null)
                            {
                                foreach (HtmlElement NodeElement in DurumDDL.Children)
                                {
                                    if (NodeElement.OuterHtml.IndexOf("selected") >= 0)
                                    {
                                        BilgilerDurumu = NodeElement.InnerText.Trim();
                                        break;
                                    }
                                }
                            }
                            HtmlElement ddlSinifiSube = webBrowser1.Document.GetElementById("Us_SinifSubeTurAlanDal1_ddlSinifSube");
                            string SinifSubeEOkul = "";
                            if (ddlSinifiSube != null)
                            {
                                foreach (HtmlElement NodeElement in ddlSinifiSube.Children)
                                {
                                    if (NodeElement.OuterHtml.IndexOf("selected") >= 0)
                                    {
                                        if (NodeElement != null && NodeElement.InnerText != null)
                                        {
                                            SinifSubeEOkul = NodeElement.InnerText.Trim();
                                            break;
                                        }
                                    }
                                }
                            }
                            string OzelEk = "";
                            string OgrSinifi = SinifSubeEOkul;
                            if (OgrSinifi.IndexOf("Hafif Zihinsel") >= 0)
                                OzelEk = "HFZ";
                            if (OgrSinifi.IndexOf("Orta-Ağır Zihinsel") >= 0)
                                OzelEk = "OAZ";
                            if (OgrSinifi.IndexOf("Yabancı Dil") >= 0)
                                OzelEk = "YDA";
                            string Alan = "";
                            //Dokunma Yapma !
                            int parantezAcIndex = OgrSinifi.IndexOf("(");
                            int parantezKapaIndex = OgrSinifi.IndexOf(")");
                            int alaniIndex = OgrSinifi.IndexOf("ALANI");
                            if (parantezAcIndex >= 0 && parantezKapaIndex >= 0 && alaniIndex >= 0)
                            {
                                Alan = OgrSinifi.Substring(parantezAcIndex + 1, parantezKapaIndex - parantezAcIndex - 1).Replace("ALANI", "").Trim();
                            }
                            int ii = OgrSinifi.IndexOf("-");
                            int i2 = OgrSinifi.IndexOf(".");
                            int i3 = OgrSinifi.IndexOf("/");
                            int ii2 = OgrSinifi.IndexOf("Şubesi");
                            if (ii >= 0 && i2 >= 0 && i3 >= 0 && ii2 >= 0 && ii < ii2)
                            {
                                if (Ilkogretim == false)
                                {
                                    OgrSinifi = OgrSinifi.Substring(0, ii).Trim() + OgrSinifi.Substring(ii + 1, i2 - ii - 1).Trim() + OgrSinifi.Substring(i3 + 1, ii2 - i3 - 1).Trim();
                                }
                                else
                                {
                                    OgrSinifi = OgrSinifi.Substring(0, i2).Trim() + OgrSinifi.Substring(i3 + 1, ii2 - i3 - 1).Trim();
                                }
                            }
                            else if (i2 >= 0 && i3 >= 0 && ii2 >= 0)
                            {
                                if (Ilkogretim == false)
                                {
                                    OgrSinifi = OgrSinifi.Substring(0, i2).Trim() + OgrSinifi.Substring(i3 + 1, ii2 - i3 - 1).Trim();
                                }
                                else
                                {
                                    OgrSinifi = OgrSinifi.Substring(0, i2).Trim() + OgrSinifi.Substring(i3 + 1, ii2 - i3 - 1).Trim();
                                }
                            }
                            int anasinifi = OgrSinifi.IndexOf("Anasınıfı");
                            if (anasinifi >= 0 && i3 >= 0 && ii2 >= 0)
                            {
                                OgrSinifi = "AS_" + OgrSinifi.Substring(i3 + 1, ii2 - i3 - 1).Trim();
                            }
                            if (Alan != "")
                                OgrSinifi += (Alan.Length > 2 ? Alan.Substring(0, 2) : Alan);

                            if (OgrSinifi.Length > 50)
                                OgrSinifi = OgrSinifi.Substring(0, 50);
                            OgrSinifi += OzelEk;
                            int anaOkulOlabilirmi = OgrSinifi.ToUpper().IndexOf("YAŞ");
                            if (anaOkulOlabilirmi >= 0 && ii2 >= 0)
                            {
                                OgrSinifi = OgrSinifi.Substring(anaOkulOlabilirmi - 2, 5).Trim() + OgrSinifi.Substring(ii2 - 2, 2).Trim();
                            }
                            string AlanEOkul = "";
                            HtmlElement txtAlanEOkul = webBrowser1.Document.GetElementById("Us_SinifSubeTurAlanDal1_tblAlanAdi");
                            if (txtAlanEOkul != null)
                                AlanEOkul = txtAlanEOkul.InnerText.Trim();
                            if (OgrenciNoEOkul.Trim() != "")
                            {
                                // Quotes are doubled so the number is safe inside the
                                // DataTable.Select filter literal.
                                string FiltreMetin = "OkulNo = '" + OgrenciNoEOkul.Trim().Replace("'", "''") + "'";
                                DataRow[] bulunanOgrenciSatirlari = dtOgrenciler.Select(FiltreMetin);
                                // Only the first match is updated. A duplicate school number
                                // leaves the others unchanged.
                                if (bulunanOgrenciSatirlari.Length > 0)
                                {
                                    DataRow dr = bulunanOgrenciSatirlari[0];
                                    dr["TCKimlikNo"] = TCKimlikNoEOkul;
                                    dr["Adi"] = AdiEOkul;
                                    dr["Soyadi"] = SoyadiEOkul;
                                    dr["Sinifi"] = OgrSinifi;
                                    dr["Durumu"] = BilgilerDurumu;
                                }
                            }
                        }
                        // This writes to the row at AktifOgrenciIndex, even when the lookup above
                        // updated a different row.
                        HtmlElement txtVelisi = webBrowser1.Document.GetElementById("ddlVelisi");
                        if (txtVelisi != null)
                        {
                            foreach (HtmlElement NodeElement in txtVelisi.Children)
                            {
                                if (NodeElement.OuterHtml.IndexOf("selected") >= 0)
                                {
                                    dtOgrenciler.Rows[AktifOgrenciIndex]["Velisi"] = NodeElement.GetAttribute("value");
                                    break;
                                }
                            }
                        }
                        // Step 5900 is set before opening the population-records tab. That tab's
                        // load only starts timer7, which continues the flow.
                        AdimNo = 5900;
                        bool TikladiOgr = false;
                        foreach (HtmlElement element in webBrowser1.Document.All)
                        {
                            if (element.TagName.ToUpper() == "TD" && element.GetAttribute("onclick") != "" && element.OuterHtml.IndexOf("Nüfus Bilgileri") >= 0)
                            {
                                TikladiOgr = true;
                                element.InvokeMember("click");
                                break;
                            }
                        }
                        if (TikladiOgr == false)
                        {
                            foreach (HtmlElement element in webBrowser1.Document.All)
                            {
                                if (element.TagName.ToUpper() == "A" && element.GetAttribute("href") != "" && element.OuterHtml.IndexOf("Nüfus Bilgileri") >= 0)
                                {
                                    TikladiOgr = true;
                                    element.InvokeMember("click");
                                    break;
                                }
                            }
                        }
                    }
                    else if (AdimNo == 5900)
                    {
                        timer7.Enabled = true;
                    }
                    else if (AdimNo == 6)
                    {
                        // The counter shows the students left, so the display counts down.
                        int sayi = dtOgrenciler.Rows.Count - AktifOgrenciIndex;
                        label3.Text = sayi.ToString() + ". " + dtOgrenciler.Rows[AktifOgrenciIndex]["Adi"] + " " + dtOgrenciler.Rows[AktifOgrenciIndex]["Soyadi"] + " - Baba Bilgileri Aktarılıyor...";
                        // timer6 does the father fields when EbeveynAktarimNo is 1 and the mother
                        // fields when it is 2.
                        EbeveynAktarimNo = 1;
                        timer6.Enabled = true;
                    }
                    else if (AdimNo == 7)
                    {
                        int sayi = dtOgrenciler.Rows.Count - AktifOgrenciIndex;
                        label3.Text = sayi.ToString() + ". " + dtOgrenciler.Rows[AktifOgrenciIndex]["Adi"] + " " + dtOgrenciler.Rows[AktifOgrenciIndex]["Soyadi"] + " - Anne Bilgileri Aktarılıyor...";
                        EbeveynAktarimNo = 2;
                        timer6.Enabled = true;
                    }
                    else if (AdimNo == 8998)
                    {
                        HtmlElement headElement = webBrowser1.Document.GetElementsByTagName("head")[0];
                        HtmlElement scriptElement = webBrowser1.Document.CreateElement("script");
                        IHTMLScriptElement element = (IHTMLScriptElement)scriptElement.DomElement;
                        element.text = "function NumAlan(AlanDeger, AlanAdi, MaxDeger, MinDeger, BosKabul) { var UyariMesaji = ''; return UyariMesaji;}";
                        headElement.AppendChild(scriptElement);
                        AdimNo = 8;
                        HtmlElement txtTC = webBrowser1.Document.GetElementById("OGRMenu1_txtTC");
                        if (txtTC == null)
                            txtTC = webBrowser1.Document.GetElementById("OGRMenu1_txtTCYeni");
                        if (txtTC != null)
                            txtTC.SetAttribute("value", dtOgrenciler.Rows[AktifOgrenciIndex]["OkulNo"].ToString());
                        HtmlElement btnAra = webBrowser1.Document.GetElementById("OGRMenu1_btnAra");
                        if (btnAra == null)
                            btnAra = webBrowser1.Document.GetElementById("OGRMenu1_btnOgrenciAra");
                        if (btnAra == null)
                            btnAra = webBrowser1.Document.GetElementById("btnOgrenciAra");
                        if (btnAra != null)
                            btnAra.InvokeMember("click");
                    }
                    else if (AdimNo == 8)
                    {
                        AdimNo = 5;
                        foreach (HtmlElement element in webBrowser1.Document.All)
                        {
                            if (element.TagName.ToUpper() == "TD" && element.GetAttribute("onclick") != ""
                                && element.OuterHtml.IndexOf("Öğrenci Bilgileri") >= 0 && element.OuterHtml.IndexOf("GosterSakla") < 0)
                            {
                                element.InvokeMember("click");
                                break;
                            }
                            else if (element.TagName.ToUpper() == "A" && element.GetAttribute("href") != ""
                                && element.OuterHtml.IndexOf("Öğrenci Bilgileri") >= 0 && element.OuterHtml.IndexOf("GosterSakla") < 0)
                            {
                                element.InvokeMember("click");
                                break;
                            }
                        }
                    }
                    else if (AdimNo == 101)
                    {
                        HtmlElement DDLSinif = webBrowser1.Document.GetElementById("ddlSinifi");
                        if (DDLSinif == null)
                            DDLSinif = webBrowser1.Document.GetElementById("ddlSinif");
                        if (DDLSinif == null && AktarimTuru == 1 && AltTurYeniEkranSecti == false)
                        {
                            AltTurYeniEkranSecti = true;
                            string TiklanacakYer = "OGRMenu1_ddlOkulAltTur";
                            if (AktarimTuru == 2)
                            {
                                TiklanacakYer = "OKLMenu1_ddlOkulAltTur";
                            }
                            HtmlElement ddlOkulAltTur = webBrowser1.Document.GetElementById(TiklanacakYer);
                            if (ddlOkulAltTur == null)
                            {
                                ddlOkulAltTur = webBrowser1.Document.GetElementById("OGRMenu1_ddlOkulAltTurYeni");
                            }
                            if (ddlOkulAltTur != null)
                            {
                                SetComboItem(ddlOkulAltTur.Id, ddlOkulAltTur.Children[comboBox1.SelectedIndex].GetAttribute("value"));
                            }
                        }
                        else
                        {
                            // The search page is re-entered only once. OkulAltTurSecildi stops a
                            // loop if the dropdown never appears.
                            if (OkulAltTurSecildi == false && AktarimTuru == 1)
                            {
                                OkulAltTurSecildi = true;
                                if (DDLSinif == null)
                                {
                                    bool Tikladi = false;
                                    string TiklanacakYer = "Hızlı Öğrenci Bilgisi";
                                    string TiklanacakYer2 = "Öğrenci Arama";
                                    if (webBrowser1.DocumentText.IndexOf("Çok Programlı") >= 0 && webBrowser1.DocumentText.IndexOf("Lise") >= 0)
                                    {
                                        TiklanacakYer2 = "Hızlı Öğrenci Bilgisi";
                                        TiklanacakYer = "Öğrenci Arama";
                                    }
                                    // This covers more cases than step 1: "Okul Öncesi" alone also
                                    // triggers the swap here.
                                    if (webBrowser1.DocumentText.IndexOf("Çocuk") >= 0 && (webBrowser1.DocumentText.IndexOf("Anaokulu") >= 0 || webBrowser1.DocumentText.IndexOf("Okul Öncesi") >= 0))
                                    {
                                        TiklanacakYer2 = "Hızlı Öğrenci Bilgisi";
                                        TiklanacakYer = "Öğrenci Arama";
                                    }
                                    foreach (HtmlElement element in webBrowser1.Document.All)
                                    {
                                        if (element.TagName.ToUpper() == "A" && element.GetAttribute("href") != "" && element.OuterHtml.IndexOf(TiklanacakYer) >= 0)
                                        {
                                            Tikladi = true;
                                            element.InvokeMember("click");
                                            break;
                                        }
                                    }
                                    if (Tikladi == false)
                                    {
                                        foreach (HtmlElement element in webBrowser1.Document.All)
                                        {
                                            if (element.TagName.ToUpper() == "TD" && element.GetAttribute("onclick") != "" && element.OuterHtml.IndexOf(TiklanacakYer) >= 0)
                                            {
                                                Tikladi = true;
                                                element.InvokeMember("click");
                                                break;
                                            }
                                        }
                                    }
                                    if (Tikladi == false)
                                    {
                                        foreach (HtmlElement element in webBrowser1.Document.All)
                                        {
                                            if (element.TagName.ToUpper() == "A" && element.GetAttribute("href") != "" && element.OuterHtml.IndexOf(TiklanacakYer2) >= 0)
                                            {
                                                Tikladi = true;
                                                element.InvokeMember("click");
                                                break;
                                            }
                                        }
                                    }
                                    if (Tikladi == false)
                                    {
                                        foreach (HtmlElement element in webBrowser1.Document.All)
                                        {
                                            if (element.TagName.ToUpper() == "TD" && element.GetAttribute("onclick") != "" && element.OuterHtml.IndexOf(TiklanacakYer2) >= 0)
                                            {
                                                Tikladi = true;
                                                element.InvokeMember("click");
                                                break;
                                            }
                                        }
                                    }
                                    return;
                                }
                            }
                            OkulAltTurSecildi = true;
                            if (AktarimTuru == 1)
                            {
                                checkedListBox1.Items.Clear();
                                checkedListBox2.Items.Clear();
                                HtmlElement DDLSinif2 = webBrowser1.Document.GetElementById("ddlSinifi");
                                if (DDLSinif2 == null || DDLSinif2.Children.Count <= 0)
                                    DDLSinif2 = webBrowser1.Document.GetElementById("ddlSinif");
                                if (DDLSinif2 == null || DDLSinif2.Children.Count <= 0)
                                {
                                    foreach (HtmlElement element in webBrowser1.Document.All)
                                    {
                                        if (element.TagName.ToUpper() == "SPAN" && element.OuterHtml.IndexOf("data-select2-id=\"11\"") >= 0)
                                        {
                                            element.Focus();
                                            element.InvokeMember("click");
                                            break;
                                        }
                                        else if (element.TagName.ToUpper() == "SPAN" && element.OuterHtml.IndexOf("data-select2-id=\"cmbSinifi\"") >= 0)
                                        {
                                            element.Focus();
                                            element.InvokeMember("click");
                                            break;
                                        }
                                    }
                                    DDLSinif2 = webBrowser1.Document.GetElementById("cmbSinifi");
                                    if (DDLSinif2 == null)
                                        DDLSinif2 = webBrowser1.Document.GetElementById("cmbSinif");
                                }
                                if (DDLSinif2 != null)
                                {
                                    for (int i = 1; i < DDLSinif2.Children.Count; i++)
                                        checkedListBox1.Items.Add(DDLSinif2.Children[i].InnerText, true);
                                }
                                HtmlElement DDLSube = webBrowser1.Document.GetElementById("ddlSube");
                                if (DDLSube == null || DDLSube.Children.Count <= 0)
                                {
                                    foreach (HtmlElement element in webBrowser1.Document.All)
                                    {
                                        if (element.TagName.ToUpper() == "SPAN" && element.OuterHtml.IndexOf("data-select2-id=\"97\"") >= 0)
                                        {
                                            element.Focus();
                                            element.InvokeMember("click");
                                            break;
                                        }
                                    }
                                    DDLSube = webBrowser1.Document.GetElementById("cmbSube");
                                    if (DDLSube == null)
                                        DDLSube = webBrowser1.Document.GetElementById("cmbSubeler");
                                }
                                if (DDLSube != null)
                                {
                                    for (int i = 1; i < DDLSube.Children.Count; i++)
                                        if (DDLSube.Children[i].InnerText.Trim().Length <= 8)
                                            checkedListBox2.Items.Add(DDLSube.Children[i].InnerText, true);
                                        else
                                            checkedListBox2.Items.Add(DDLSube.Children[i].InnerText, false);
                                }
                            }
                            else if (AktarimTuru == 2)
                            {
                                checkedListBox3.Items.Clear();
                                HtmlElement DDLSinifSube = webBrowser1.Document.GetElementById("Us_SinifSube1_ddlSinifSube");
                                if (DDLSinifSube == null)
                                    DDLSinifSube = webBrowser1.Document.GetElementById("ddlSinifiSube");
                                if (DDLSinifSube != null)
                                {
                                    for (int i = 0; i < DDLSinifSube.Children.Count; i++)
                                        checkedListBox3.Items.Add(DDLSinifSube.Children[i].InnerText, true);
                                }
                            }
                            else if (AktarimTuru == 3)
                            {
                                chklDersNotSinif.Items.Clear();
                                HtmlElement DDLSinifSube = webBrowser1.Document.GetElementById("Us_SinifSube1_ddlSinifSube");
                                if (DDLSinifSube == null)
                                    DDLSinifSube = webBrowser1.Document.GetElementById("ddlSinifiSubesi");
                                if (DDLSinifSube != null)
                                {
                                    for (int i = 0; i < DDLSinifSube.Children.Count; i++)
                                        chklDersNotSinif.Items.Add(DDLSinifSube.Children[i].InnerText, true);
                                }
                            }
                        }
                    }
                    else if (AdimNo == 300)
                    {
                        AdimNo = 3;
                        AktifSinifIndex = 1;
                        HtmlElement DDLSinif = webBrowser1.Document.GetElementById("ddlSinifi");
                        if (DDLSinif == null || DDLSinif.Children.Count <= 0)
                            DDLSinif = webBrowser1.Document.GetElementById("ddlSinif");
                        // An empty dropdown starts timer2 to retry. The loop below is skipped
                        // because it needs at least two options.
                        if (DDLSinif == null || DDLSinif.Children.Count <= 0)
                        {
                            timer2.Enabled = true;
                        }
                        if (DDLSinif != null && DDLSinif.Children.Count > 1)
                        {
                            for (int i = 0; i < checkedListBox1.Items.Count; i++)
                            {
                                AktifSinifIndex++;
                                if (checkedListBox1.GetItemChecked(i))
                                {
                                    SetComboItem(DDLSinif.Id, DDLSinif.Children[i + 1].GetAttribute("value"));
                                    break;
                                }
                            }
                        }
                    }
                    else if (AdimNo == 801)
                    {
                        int sayi = 0;
                        HtmlElement txtTarih = webBrowser1.Document.GetElementById("Us_tarih1_txtTarihGiris");
                        if (txtTarih == null)
                            txtTarih = webBrowser1.Document.GetElementById("txtTarih");
                        if (txtTarih != null)
                            txtTarih.SetAttribute("value", dtpDvmTarih.Value.ToString("dd/MM/yyyy").Replace(".", "/"));
                        HtmlElement DDLSinif = webBrowser1.Document.GetElementById("Us_SinifSube1_ddlSinifSube");
                        if (DDLSinif == null)
                            DDLSinif = webBrowser1.Document.GetElementById("ddlSinifiSube");
                        HtmlElement DGListem = webBrowser1.Document.GetElementById("dgListem");
                        if (DGListem == null)
                            DGListem = webBrowser1.Document.GetElementById("dgListe");
                        string OkulAdiSmsYazisi = "";
                        // The school name for SMS texts is the header text between the last "/"
                        // and the last "(". For example, "Ankara / Çankaya / X Lisesi (123456)"
                        // gives "X Lisesi".
                        int indeks2 = label1.Text.LastIndexOf("/");
                        int indeks3 = label1.Text.LastIndexOf("(");
                        if (indeks2 >= 0 && indeks3 >= 0)
                        {
                            if (chkOkulAdiEkle.Checked == true)
                                OkulAdiSmsYazisi = label1.Text.Substring(indeks2 + 1, indeks3 - indeks2 - 1).Trim();
                        }
                        // When no name is found or the option is off, a generic signature is used.
                        if (OkulAdiSmsYazisi.Trim() == "")
                            OkulAdiSmsYazisi = "Okul Yönetimi.";
                        if (DGListem != null && DGListem.Children.Count > 0)
                        {
                            int ij = 0;
                            int OgrCount = DGListem.Children[0].Children.Count - 1;
                            string SinifAdi = "";
                            foreach (HtmlElement element in DGListem.Children[0].Children)
                            {
                                ij++;
                                if (ij == 1)
                                    continue;

                                SiraNo++;

                                string NoStr = "";
                                string AdiStr = "";
                                string KodStr = "";
                                string SinifiStr = "";
                                string ButunGunCheck = "0";
                                string IlkYarimCheck = "0";
                                string IkindiYarimCheck = "0";
                                string SonYarimCheck = "0";
                                string IkiGundekiCheck = "0";
                                string SonGecCheck = "0";
                                string Alan = "";
                                SinifiStr = element.Children[1].InnerText.Trim();
                                KodStr = element.Children[2].InnerText.Trim();
                                NoStr = element.Children[3].InnerText.Trim();
                                AdiStr = element.Children[4].InnerText.Trim();
                                // A box counts as ticked if its markup has either attribute style.
                                // "CHECKED" covers the uppercase form some engines produce.
                                ButunGunCheck = element.Children[5].InnerHtml.IndexOf("checked=\"checked\">") >= 0 || element.Children[5].InnerHtml.IndexOf("CHECKED") >= 0 ? "1" : "0";
                                IlkYarimCheck = element.Children[6].InnerHtml.IndexOf("checked=\"checked\">") >= 0 || element.Children[6].InnerHtml.IndexOf("CHECKED") >= 0 ? "1" : "0";
                                // Primary schools show fewer columns. Column 7 is the two-day
                                // column there, while in other schools columns 7 to 9 are
                                // afternoon, last and two-day.
                                if (Ilkogretim == true)
                                {
                                    IkiGundekiCheck = element.Children[7].InnerHtml.IndexOf("checked=\"checked\">") >= 0 || element.Children[7].InnerHtml.IndexOf("CHECKED") >= 0 ? "1" : "0";
                                }
                                else
                                {
                                    IkindiYarimCheck = element.Children[7].InnerHtml.IndexOf("checked=\"checked\">") >= 0 || element.Children[7].InnerHtml.IndexOf("CHECKED") >= 0 ? "1" : "0";
                                    SonYarimCheck = element.Children[8].InnerHtml.IndexOf("checked=\"checked\">") >= 0 || element.Children[8].InnerHtml.IndexOf("CHECKED") >= 0 ? "1" : "0";
                                    IkiGundekiCheck = element.Children[9].InnerHtml.IndexOf("checked=\"checked\">") >= 0 || element.Children[9].InnerHtml.IndexOf("CHECKED") >= 0 ? "1" : "0";
                                }
                                string Ad = "";
                                string Soyad = "";
                                // The last space splits the full name, so the final word is the
                                // surname. For example, "Ali Can Yılmaz" gives "Ali Can" and
                                // "Yılmaz".
                                int SonBoslukIndex = AdiStr.LastIndexOf(" ");
                                if (SonBoslukIndex >= 0)
                                {
                                    Ad = AdiStr.Substring(0, SonBoslukIndex);
                                    Soyad = AdiStr.Substring(SonBoslukIndex + 1);
                                }
                                else Ad = AdiStr;

                                // Only students with at least one ticked box are sent.
                                if (ButunGunCheck == "1" || IlkYarimCheck == "1" || IkindiYarimCheck == "1" || SonYarimCheck == "1" || IkiGundekiCheck == "1")
                                {
                                    int i = SinifiStr.IndexOf("-");
                                    int i2 = SinifiStr.IndexOf(".");
                                    int i3 = SinifiStr.IndexOf("/");
                                    int ii2 = SinifiStr.IndexOf("Şubesi");
                                    int parantezAcIndex = SinifiStr.IndexOf("(");
                                    int parantezKapaIndex = SinifiStr.IndexOf(")");
                                    int alaniIndex = SinifiStr.IndexOf("ALANI");
                                    int anaOkulOlabilirmi = SinifiStr.ToUpper().IndexOf("YAŞ");
                                    if (parantezAcIndex >= 0 && parantezKapaIndex >= 0 && alaniIndex >= 0)
                                    {
                                        Alan = SinifiStr.Substring(parantezAcIndex + 1, parantezKapaIndex - parantezAcIndex - 1).Replace("ALANI", "").Trim();
                                    }
                                    if (i >= 0 && i2 >= 0 && i3 >= 0 && ii2 >= 0 && i < ii2)
                                    {
                                        if (Ilkogretim == false)
                                        {
                                            SinifiStr = SinifiStr.Substring(0, i).Trim() + SinifiStr.Substring(i + 1, i2 - i - 1).Trim() + SinifiStr.Substring(i3 + 1, ii2 - i3 - 1).Trim();
                                        }
                                        else
                                        {
                                            // Primary classes also add the upper-cased character
                                            // right after "-".
                                            SinifiStr = SinifiStr.Substring(0, i2).Trim() + SinifiStr.Substring(i + 1, 1).ToUpper() + SinifiStr.Substring(i3 + 1, ii2 - i3 - 1).Trim();
                                        }
                                    }
                                    else if (i2 >= 0 && i3 >= 0 && ii2 >= 0)
                                    {
                                        if (Ilkogretim == false)
                                        {
                                            SinifiStr = SinifiStr.Substring(0, i2).Trim() + SinifiStr.Substring(i3 + 1, ii2 - i3 - 1).Trim();
                                        }
                                        else
                                        {
                                            SinifiStr = SinifiStr.Substring(0, i2).Trim() + SinifiStr.Substring(i3 + 1, ii2 - i3 - 1).Trim();
                                        }
                                    }
                                    else if (anaOkulOlabilirmi >= 0 && ii2 >= 0)
                                    {
                                        // Age-based classes keep the 5 characters around "YAŞ"
                                        // plus the 2 before "Şubesi", as in step 3.
                                        SinifiStr = SinifiStr.Substring(anaOkulOlabilirmi - 2, 5).Trim() + SinifiStr.Substring(ii2 - 2, 2).Trim();
                                    }
                                    if (SinifiStr.Length > 50)
                                        SinifiStr = SinifiStr.Substring(0, 50);
                                    if (Alan != "")
                                        SinifiStr += (Alan.Length > 2 ? Alan.Substring(0, 2) : Alan);
                                    SinifAdi = SinifiStr;
                                    label3.Text = SinifAdi + " - Devamsızlık Bilgileri Aktarılıyor...";
                                    sayi++;
                                    // The status code takes the first ticked column in this order:
                                    // 1 full day, 2 first half, 3 afternoon, 4 last period, 5
                                    // two-day column. The SMS texts treat 5 as a late arrival.
                                    string StatuKodu = "0";
                                    if (ButunGunCheck == "1")
                                        StatuKodu = "1";
                                    else if (IlkYarimCheck == "1")
                                        StatuKodu = "2";
                                    else if (IkindiYarimCheck == "1")
                                        StatuKodu = "3";
                                    else if (SonYarimCheck == "1")
                                        StatuKodu = "4";
                                    else if (IkiGundekiCheck == "1")
                                        StatuKodu = "5";
                                    List<string> EOkulDevamsizlikListeOlustur = new List<string>();
                                    EOkulDevamsizlikListeOlustur.Add(StatuKodu);
                                    EOkulDevamsizlikListeOlustur.Add(NoStr);
                                    EOkulDevamsizlikListeOlustur.Add(Ad);
                                    EOkulDevamsizlikListeOlustur.Add(Soyad);
                                    EOkulDevamsizlikListeOlustur.Add(SinifiStr);
                                    List<string> lstEkle = new List<string>();
                                    lstEkle.Add(StatuKodu);
                                    lstEkle.Add(NoStr);
                                    lstEkle.Add(Ad);
                                    lstEkle.Add(Soyad);
                                    lstEkle.Add(SinifiStr);
                                    lstEkle.Add(SonGecCheck);
                                    lstEkle.Add(Alan);
                                    // Two-day checks run the transfer twice. The first pass fills
                                    // lstArtArda1 and the pass for the previous day fills
                                    // lstArtArda2, with entries shaped "status|no|name
                                    // surname|class".
                                    if (IkiGunlukDevamsizlik == true && ArtArdaDevamsizlik == false)
                                    {
                                        lstArtArda1.Add(StatuKodu + "|" + NoStr + "|" + Ad + " " + Soyad + "|" + SinifiStr);
                                    }
                                    else if (IkiGunlukDevamsizlik == true && ArtArdaDevamsizlik == true)
                                    {
                                        lstArtArda2.Add(StatuKodu + "|" + NoStr + "|" + Ad + " " + Soyad + "|" + SinifiStr);
                                    }
                                    // Each message line is "no|name surname|text", and the lines
                                    // are separated by CRLF. Status 4 is never messaged, and
                                    // status 3 only outside primary.
                                    if (dr["OzelKod"].ToString().Trim() == "ALRELIX" || dr["OzelKod"].ToString().Trim() == "ALRELIX2")
                                    {
                                        if (StatuKodu == "1" || StatuKodu == "2" || (StatuKodu == "3" && Ilkogretim == false) || StatuKodu == "5")
                                        {
                                            if (AlrelixPaketMesajlar.Trim() != "")
                                                AlrelixPaketMesajlar += "\r\n";
                                            string DevamTarihi = "bugün";
                                            // The date shows as "bugün" when it is today.
                                            // Otherwise the dd.MM.yyyy form is used.
                                            if (dtpDvmTarih.Value.Date != DateTime.Now.Date)
                                                DevamTarihi = dtpDvmTarih.Value.ToString("dd.MM.yyyy") + " tarihinde";
                                            else
                                                DevamTarihi = "bugün (" + dtpDvmTarih.Value.ToString("dd.MM.yyyy") + ")";
                                            if (StatuKodu == "1")
                                            {
                                                AlrelixPaketMesajlar += NoStr + "|" + Ad + " " + Soyad + "|" + SmsMetinDuzelt("Sayın Veli, " + Ad + " " + Soyad + " isimli öğrenciniz " + DevamTarihi + " okula gelmemiştir. Bilginize. " + OkulAdiSmsYazisi);
                                            }
                                            else if (StatuKodu == "2" && Ilkogretim == false)
                                            {
                                                AlrelixPaketMesajlar += NoStr + "|" + Ad + " " + Soyad + "|" + SmsMetinDuzelt("Sayın Veli, " + Ad + " " + Soyad + " isimli öğrenciniz " + DevamTarihi + " sabah okula yarım gün gelmemiştir. Bilginize. " + OkulAdiSmsYazisi);
                                            }
                                            else if (StatuKodu == "2" && Ilkogretim == true)
                                            {
                                                AlrelixPaketMesajlar += NoStr + "|" + Ad + " " + Soyad + "|" + SmsMetinDuzelt("Sayın Veli, " + Ad + " " + Soyad + " isimli öğrenciniz " + DevamTarihi + " okula yarım gün gelmemiştir. Bilginize. " + OkulAdiSmsYazisi);
                                            }
                                            else if (StatuKodu == "3" && Ilkogretim == false)
                                            {
                                                AlrelixPaketMesajlar += NoStr + "|" + Ad + " " + Soyad + "|" + SmsMetinDuzelt("Sayın Veli, " + Ad + " " + Soyad + " isimli öğrenciniz " + DevamTarihi + " öğleden sonra okula yarım gün gelmemiştir. Bilginize. " + OkulAdiSmsYazisi);
                                            }
                                            else if (StatuKodu == "5")
                                            {
                                                AlrelixPaketMesajlar += NoStr + "|" + Ad + " " + Soyad + "|" + SmsMetinDuzelt("Sayın Veli, " + Ad + " " + Soyad + " isimli öğrenciniz " + DevamTarihi + " okula geç gelmiştir. Bilginize. " + OkulAdiSmsYazisi);
                                            }
                                        }
                                    }
                                    // Every absent student is uploaded one by one, keyed by
                                    // KodStr. The absence date goes as dd/MM/yyyy.
                                    ws_ekys_s.EOkulOgrenciBilgiEkleDvm(
                                      1
                                    , KurumMebKodu.ToString()
                                    , "YOUR_SERVICE_KEY"
                                    , KodStr
                                    , EOkulDevamsizlikListeOlustur.ToArray()
                                    , "0"
                                    , dr["KullaniciKodu"].ToString().Trim()
                                    , ""
                                    , dtpDvmTarih.Value.ToString("dd/MM/yyyy").Replace(".", "/")
                                    );
                                    // These account codes queue an off-screen browser per absent
                                    // student. The 7-field list is attached through Tag.
                                    if (dr["OzelKod"].ToString().Trim() == "ALRELIX11" ||
                                        dr["OzelKod"].ToString().Trim() == "LABIRENT" || dr["OzelKod"].ToString().Trim() == "VELISMSYOLLA"
                                        || dr["OzelKod"].ToString().Trim() == "VELISMSYOLLA2" || dr["OzelKod"].ToString().Trim() == "ASYA")
                                    {
                                        WebBrowser wb = new WebBrowser();
                                        wb.ScriptErrorsSuppressed = true;
                                        wb.DocumentCompleted += wb_4_DocumentCompleted;
                                        wb.Tag = lstEkle;
                                        lstWebBrowser.Add(wb);
                                    }
                                }
                                OgrCount--;
                            }
                            AktarilanToplamOgrenciSayisi += sayi;
                            if (sayi > 0)
                            {
                                AktarilanSinifSayisi++;
                                // A class summary is uploaded only when the class had at least one
                                // absentee.
                                ws_ekys_s.EOkulKurumBilgiEkleDvm(1, KurumMebKodu.ToString(), "YOUR_SERVICE_KEY", "0", dr["KullaniciKodu"].ToString().Trim(), "");
                                textBox1.Text += SinifAdi + " sınıfı, " + sayi.ToString() + " öğrenci devamsızlık bilgisi aktarıldı. (" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + ")\r\n";
                                if (dr["OzelKod"].ToString().Trim() == "DYOKLAMA" && chkYFOtomatikSms.Checked)
                                {
                                    ws_ekys_s.EOkulDvmYf(
                                    1
                                    , KurumMebKodu.ToString()
                                    , "YOUR_SERVICE_KEY"
                                    , "0"
                                    , dtpDvmTarih.Value.ToString("dd/MM/yyyy").Replace(".", "/")
                                    , SinifAdi);
                                }
                            }
                        }
                        // The combined class list maps index k to dropdown child k. The search
                        // starts after the current class.
                        if (AktifDvmSinifIndex < checkedListBox3.Items.Count)
                        {
                            bool SinifSecildi = false;
                            for (int i = AktifDvmSinifIndex + 1; i < checkedListBox3.Items.Count; i++)
                            {
                                AktifDvmSinifIndex++;
                                if (checkedListBox3.GetItemChecked(i))
                                {
                                    // When DDLSinif is null the item is skipped, with no selection
                                    // made. The run then ends as though all classes were done.
                                    if (DDLSinif != null)
                                    {
                                        SinifSecildi = true;
                                        AdimNo = 801;
                                        SetComboItem(DDLSinif.Id, DDLSinif.Children[i].GetAttribute("value"));
                                    }
                                    break;
                                }
                            }
                            if (SinifSecildi)
                            {
                                HtmlElement headElement = webBrowser1.Document.GetElementsByTagName("head")[0];
                                HtmlElement scriptElement = webBrowser1.Document.CreateElement("script");
                                IHTMLScriptElement element = (IHTMLScriptElement)scriptElement.DomElement;
                                // This adds a listing function that sets pageMode to "Listele" and
                                // submits Form1. That reloads the grid for the class just
                                // selected, and the load comes back to step 801.
                                element.text = "function DevListele() { var frm; frm=document.getElementById('Form1'); frm.pageMode.value='Listele'; frm.submit(); return true; }";
                                headElement.AppendChild(scriptElement);
                                foreach (HtmlElement element2 in webBrowser1.Document.All)
                                {
                                    if (element2.TagName.ToUpper() == "INPUT" && element2.GetAttribute("onclick") != "" && element2.OuterHtml.IndexOf("Listele") >= 0)
                                    {
                                        // The script only runs if the page shows a Listele button.
                                        webBrowser1.Document.InvokeScript("DevListele");
                                        break;
                                    }
                                }
                                return;
                            }
                        }
                        // The run ends when the cursor reaches the last index or passes it.
                        if (AktifDvmSinifIndex >= checkedListBox3.Items.Count - 1)
                        {
                            textBox1.Text += "........................................................................................................................................................\r\n";
                            textBox1.Text += "Toplam " + AktarilanSinifSayisi.ToString() + " sınıf, " + AktarilanToplamOgrenciSayisi.ToString() + " öğrenci devamsızlık bilgileri aktarıldı. (" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + ")\r\n";
                            textBox1.Text += "........................................................................................................................................................\r\n";
                            label3.Text = "AKTARIM BAŞARIYLA TAMAMLANDI.";
                            if (dr["OzelKod"].ToString().Trim() == "ALRELIX" || dr["OzelKod"].ToString().Trim() == "ALRELIX2" || dr["OzelKod"].ToString().Trim() == "LABIRENT" || dr["OzelKod"].ToString().Trim() == "ALRELIX11" || dr["OzelKod"].ToString().Trim() == "VELISMSYOLLA" || dr["OzelKod"].ToString().Trim() == "VELISMSYOLLA2" || dr["OzelKod"].ToString().Trim() == "ASYA")
                                MessageBox.Show("Aktarım başarıyla tamamlandı. Mesajlar Gönderilecektir. Lütfen işlemin tamamlanmasını bekleyiniz...");
                            else if (dr["OzelKod"].ToString().Trim() == "DYOKLAMA" && chkYFOtomatikSms.Checked)
                            {
                                MessageBox.Show("Aktarım başarıyla tamamlandı. Devamsızlık mesajları gönderildi. Lütfen işlemin tamamlanmasını bekleyiniz...");
                            }
                            else if (dr["OzelKod"].ToString().Trim() == "ALRELIX")
                                MessageBox.Show("Günlük devamsızlık aktarıldı. Toplam devamsızlık aktarılacaktır. Tamam butonuna tıkladıktan sonra lütfen işlemin tamamlanmasını bekleyiniz...");
                            else
                                MessageBox.Show("Günlük devamsızlık aktarımı başarıyla tamamlandı. Lütfen işlemin tamamlanmasını bekleyiniz...");
                            if (dr["OzelKod"].ToString().Trim() == "LABIRENT")
                            {
                                string DevamsizlikGonder = ws_ekys_s.EOkulDvmVb(
                                    1
                                    , KurumMebKodu.ToString()
                                    , "YOUR_SERVICE_KEY"
                                    , "0"
                                    );
                                if (DevamsizlikGonder == "1")
                                    MessageBox.Show("Devamsızlık mesajları başarıyla gönderilmiştir.");
                                else
                                    MessageBox.Show("Mesaj gönderiminde hata oluştu. Lütfen sistem yetkilinizle görüşün.");
                            }
                            if (dr["OzelKod"].ToString().Trim() == "ALRELIX11")
                            {
                                string DevamsizlikGonder = ws_ekys_s.EOkulDvmVbAlrelix(
                                    1
                                    , KurumMebKodu.ToString()
                                    , "YOUR_SERVICE_KEY"
                                    , "0"
                                    );
                                if (DevamsizlikGonder == "1")
                                    MessageBox.Show("Devamsızlık mesajları başarıyla gönderilmiştir. Lütfen işlemin tamamlanmasını bekleyiniz...");
                                else
                                    MessageBox.Show("Mesaj gönderiminde hata oluştu. Lütfen sistem yetkilinizle görüşün.");
                            }
                            if (dr["OzelKod"].ToString().Trim() == "VELISMSYOLLA")
                            {
                                string DevamsizlikGonder = ws_ekys_s.EOkulDvmVbLabirent(
                                    1
                                    , KurumMebKodu.ToString()
                                    , "YOUR_SERVICE_KEY"
                                    , "0"
                                    );
                                if (DevamsizlikGonder == "1")
                                    MessageBox.Show("Devamsızlık mesajları başarıyla gönderilmiştir. Lütfen işlemin tamamlanmasını bekleyiniz...");
                                else
                                    MessageBox.Show("Mesaj gönderiminde hata oluştu. Lütfen sistem yetkilinizle görüşün.");
                            }
                            if (dr["OzelKod"].ToString().Trim() == "VELISMSYOLLA2")
                            {
                                string DevamsizlikGonder = ws_ekys_s.EOkulDvmVbLabirent2(
                                    1
                                    , KurumMebKodu.ToString()
                                    , "YOUR_SERVICE_KEY"
                                    , "0"
                                    );
                                if (DevamsizlikGonder == "1")
                                    MessageBox.Show("Devamsızlık mesajları başarıyla gönderilmiştir. Lütfen işlemin tamamlanmasını bekleyiniz...");
                                else
                                    MessageBox.Show("Mesaj gönderiminde hata oluştu. Lütfen sistem yetkilinizle görüşün.");
                            }
                            if (dr["OzelKod"].ToString().Trim() == "ASYA")
                            {
                                string DevamsizlikGonder = ws_ekys_s.EOkulDvmVbAsya(
                                    1
                                    , KurumMebKodu.ToString()
                                    , "YOUR_SERVICE_KEY"
                                    , "0"
                                    );
                                if (DevamsizlikGonder == "1")
                                    MessageBox.Show("Devamsızlık mesajları başarıyla gönderilmiştir. Lütfen işlemin tamamlanmasını bekleyiniz...");
                                else
                                    MessageBox.Show("Mesaj gönderiminde hata oluştu. Lütfen sistem yetkilinizle görüşün.");
                            }
                            // Gateway messages are sent as one batch after all classes. On the
                            // first pass of a two-day run they are held back.
                            if (dr["OzelKod"].ToString().Trim() == "ALRELIX" || dr["OzelKod"].ToString().Trim() == "ALRELIX2")
                            {
                                if (AlrelixPaketMesajlar.Trim() != "" && IkiGunlukDevamsizlik == false)
                                {
                                    AlrelixAktar = true;
                                    string sonuc = "";
                                    // Only the ALRELIX code posts. For ALRELIX2 sonuc stays "",
                                    // and the failure message is shown.
                                    if (dr["OzelKod"].ToString().Trim() == "ALRELIX")
                                        sonuc = HTTPPosterA2("https://www.smsgateway.example/apis/ogrencino20160421/send-sms.php", "username=" + System.Net.WebUtility.UrlEncode(txtAlrelixKullanici.Text) + "&password=" + System.Net.WebUtility.UrlEncode(txtAlrelixSifre.Text) + "&paketler=" + System.Net.WebUtility.UrlEncode(AlrelixPaketMesajlar));
                                    if (sonuc.IndexOf("OK") >= 0)
                                    {
                                        MessageBox.Show("Devamsızlık mesajları başarıyla gönderilmiştir.");
                                    }
                                    else
                                    {
                                        MessageBox.Show("Mesaj gönderiminde hata oluştu. Lütfen sistem yetkilinizle görüşün.");
                                    }
                                }
                            }
                            AdimNo = -1;
                            button3.Enabled = true;
                            button1.Enabled = true;
                            if (IkiGunlukDevamsizlik == true && ArtArdaDevamsizlik == false)
                            {
                                MessageBox.Show("Art arda devamsızlık için önceki güne de bakılacaktır. Tamam ı tıkladıktan sonra işlemin tamamlanmasını bekleyiniz.");
                                // The date steps back one day and the whole transfer runs again.
                                // When it finishes, the consecutive-absence branch below handles
                                // it.
                                dtpDvmTarih.Value = dtpDvmTarih.Value.AddDays(-1);
                                ArtArdaDevamsizlik = true;
                                AktarveGonder = false;
                                HtmlElement headElement = webBrowser1.Document.GetElementsByTagName("head")[0];
                                HtmlElement scriptElement = webBrowser1.Document.CreateElement("script");
                                IHTMLScriptElement element = (IHTMLScriptElement)scriptElement.DomElement;
                                // The validator override is re-added because the same page is
                                // reused for the second pass.
                                element.text = "function NumAlan(AlanDeger, AlanAdi, MaxDeger, MinDeger, BosKabul) { var UyariMesaji = ''; return UyariMesaji;}";
                                headElement.AppendChild(scriptElement);
                                AktarButonu();
                            }
                            else if (IkiGunlukDevamsizlik == true && ArtArdaDevamsizlik == true)
                            {
                                string mesajiniz = "";
                                foreach (string s in lstArtArda1)
                                {
                                    string[] lsta = s.Split("|".ToCharArray());
                                    foreach (string s2 in lstArtArda2)
                                    {
                                        string[] lsta2 = s2.Split("|".ToCharArray());
                                        // A student counts as absent on both days when number,
                                        // name and class match across the passes. Only statuses 1
                                        // to 3 count.
                                        if (lsta[1] == lsta2[1] && lsta[2] == lsta2[2] && lsta[3] == lsta2[3])
                                        {
                                            if ((lsta[0] == "1" || lsta[0] == "2" || lsta[0] == "3") && (lsta2[0] == "1" || lsta2[0] == "2" || lsta2[0] == "3"))
                                            {
                                                mesajiniz += lsta[1] + "|" + lsta[2] + " " + lsta[3] + "|" + SmsMetinDuzelt("Sayın Veli, " + lsta[1] + " numaralı " + lsta[2] + " " + lsta[3] + " 2 gün üst üste devamsızlık yapmıştır. Bu hususta görüşmek üzere okula gelmeniz rica olunur. " + OkulAdiSmsYazisi + " " + DateTime.Now.ToString("dd.MM.yyyy"));
                                            }
                                        }
                                    }
                                }
                                if (mesajiniz.Trim() != "")
                                {
                                    string sonuc = "";
                                    if (dr["OzelKod"].ToString().Trim() == "ALRELIX")
                                        sonuc = HTTPPosterA2("https://www.smsgateway.example/apis/ogrencino20160421/send-sms.php", "username=" + System.Net.WebUtility.UrlEncode(txtAlrelixKullanici.Text) + "&password=" + System.Net.WebUtility.UrlEncode(txtAlrelixSifre.Text) + "&paketler=" + System.Net.WebUtility.UrlEncode(mesajiniz));
                                    if (sonuc.IndexOf("OK") >= 0)
                                    {
                                        MessageBox.Show("Art arda devamsızlık mesajları başarıyla gönderilmiştir.");
                                    }
                                    else
                                    {
                                        MessageBox.Show("Art arda mesaj gönderiminde hata oluştu. Lütfen sistem yetkilinizle görüşün.");
                                    }
                                }
                            }
                        }
                    }
                    else if (AdimNo == 801900)
                    {
                        lstAktifDersKodlari = new List<string>();
                        lstAktifDersAdlari = new List<string>();
                        HtmlElement DDLDersler = webBrowser1.Document.GetElementById("ddlDersler");
                        // This has no null check. A page without ddlDersler throws here.
                        if (DDLDersler.Children.Count > 1)
                        {
                            for (int i = 0; i < DDLDersler.Children.Count; i++)
                            {
                                if (DDLDersler.Children[i].GetAttribute("value").Trim() != "-1")
                                {
                                    lstAktifDersKodlari.Add(DDLDersler.Children[i].GetAttribute("value"));
                                    lstAktifDersAdlari.Add(DDLDersler.Children[i].InnerText);
                                }
                            }
                        }
                        if (lstAktifDersKodlari.Count > 0)
                        {
                            // The lesson selection must not fire the combo handlers. The listing
                            // button loads the grid for step 900001.
                            ComboChangeYapsin = false;
                            SetComboItem(DDLDersler.Id, lstAktifDersKodlari[0]);
                            AktifDersIndex = 0;
                            AdimNo = 900001;
                            string DersAdi = lstAktifDersAdlari[AktifDersIndex];
                            label3.Text = chklDersNotSinif.GetItemText(chklDersNotSinif.Items[AktifDersSinifIndex]) + " / " + DersAdi;
                            HtmlElement btnListele = webBrowser1.Document.GetElementById("btnListele");
                            if (btnListele != null)
                                btnListele.InvokeMember("click");
                        }
                    }
                    else if (AdimNo == 900001)
                    {
                        if (AktifDersIndex < lstAktifDersKodlari.Count)
                        {
                            AlrelixPaketMesajlar = "";
                            string DersAdi = lstAktifDersAdlari[AktifDersIndex];
                            HtmlElement DGListem = webBrowser1.Document.GetElementById("dgListem");
                            if (DGListem != null && DGListem.Children.Count > 0)
                            {
                                int ij = 0;
                                int GonderilenSayisi = 0;
                                foreach (HtmlElement element in DGListem.Children[0].Children)
                                {
                                    ij++;
                                    if (ij == 1)
                                        continue;
                                    SiraNo++;
                                    string NoStr = element.Children[0].InnerText.Trim();
                                    string AdiStr = element.Children[1].InnerText.Trim();
                                    string Notu = "";
                                    try
                                    {
                                        // The grade column is the cmbNotlar index + 2, because the
                                        // first two columns hold number and name. A missing cell
                                        // leaves the grade empty, and that student is skipped.
                                        Notu = element.Children[cmbNotlar.SelectedIndex + 2].Children[0].InnerText.Trim();
                                    }
                                    catch { }
                                    if (Notu.Trim() == "")
                                        continue;
                                    if (AlrelixPaketMesajlar.Trim() != "")
                                        AlrelixPaketMesajlar += "\r\n";
                                    string NotTip = cmbNotlar.Text;
                                    // The "Puan" column is worded as a term grade in the SMS.
                                    if (NotTip == "Puan")
                                        NotTip = "Dönem";
                                    AlrelixPaketMesajlar += NoStr + "|" + AdiStr + "|" + SmsMetinDuzelt("Sayın Veli, " + AdiStr + " isimli öğrencinizin " + DersAdi + " dersi " + NotTip + " notu : " + Notu);
                                    GonderilenSayisi++;
                                }
                                if (AlrelixPaketMesajlar.Trim() != "")
                                {
                                    string sonuc = "";
                                    if (dr["OzelKod"].ToString().Trim() == "ALRELIX")
                                        sonuc = HTTPPosterA2("https://www.smsgateway.example/apis/ogrencino20160421/send-sms.php", "username=" + System.Net.WebUtility.UrlEncode(txtAlrelixKullanici.Text) + "&password=" + System.Net.WebUtility.UrlEncode(txtAlrelixSifre.Text) + "&paketler=" + System.Net.WebUtility.UrlEncode(AlrelixPaketMesajlar));
                                    if (sonuc.IndexOf("OK") >= 0)
                                    {
                                        textBox1.Text += chklDersNotSinif.GetItemText(chklDersNotSinif.Items[AktifDersSinifIndex]) + " / " + DersAdi + ", " + Convert.ToString(GonderilenSayisi) + " öğrenci ders notu gönderildi. (" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + ")\r\n";
                                    }
                                    else
                                    {
                                        MessageBox.Show("Mesaj gönderiminde hata oluştu. Lütfen sistem yetkilinizle görüşün.");
                                    }
                                }
                            }
                            AktifDersIndex++;
                        }
                        else
                        {
                            MessageBox.Show("Ders notları başarıyla gönderilmiştir.");
                        }
                        if (AktifDersIndex >= lstAktifDersKodlari.Count)
                        {
                            //Başka sınıfa geçiş yapılsın
                            if (AktifDersSinifIndex < chklDersNotSinif.Items.Count)
                            {
                                HtmlElement DDLSinif = webBrowser1.Document.GetElementById("Us_SinifSube1_ddlSinifSube");
                                if (DDLSinif == null)
                                    DDLSinif = webBrowser1.Document.GetElementById("ddlSinifiSubesi");
                                // Move to the next checked class. Its load is handled as step
                                // 801900, which rebuilds the lesson list.
                                for (int i = AktifDersSinifIndex + 1; i < chklDersNotSinif.Items.Count; i++)
                                {
                                    AktifDersSinifIndex++;
                                    if (chklDersNotSinif.GetItemChecked(i))
                                    {
                                        if (DDLSinif != null)
                                        {
                                            ComboChangeYapsin = true;
                                            AdimNo = 801900;
                                            SetComboItem(DDLSinif.Id, DDLSinif.Children[i].GetAttribute("value"));
                                        }
                                        break;
                                    }
                                }
                                // No later class was chosen, so the last checked class is done.
                                if (AdimNo == 900001)
                                    MessageBox.Show("Ders notları başarıyla gönderilmiştir.");
                            }
                            else
                            {
                                MessageBox.Show("Ders notları başarıyla gönderilmiştir.");
                            }
                        }
                        else
                        {
                            string DersAdi = lstAktifDersAdlari[AktifDersIndex];
                            label3.Text = chklDersNotSinif.GetItemText(chklDersNotSinif.Items[AktifDersSinifIndex]) + " / " + DersAdi;
                            HtmlElement DDLDersler = webBrowser1.Document.GetElementById("ddlDersler");
                            // The next lesson is selected, then listed. AdimNo stays 900001 so the
                            // new grid returns here.
                            SetComboItem(DDLDersler.Id, lstAktifDersKodlari[AktifDersIndex]);
                            AdimNo = 900001;
                            HtmlElement btnListele = webBrowser1.Document.GetElementById("btnListele");
                            if (btnListele != null)
                                btnListele.InvokeMember("click");
                        }

                    }
                    else if (AdimNo == 801950)
                    {
                        if (DMektubuGonderildi == false)
                        {
                            AlrelixPaketMesajlar = "";
                            SiraNo = 0;
                            HtmlElement DGListem = webBrowser1.Document.GetElementById("dgListe");
                            if (DGListem != null && DGListem.Children.Count > 0)
                            {
                                int ij = 0;
                                int GonderilenSayisi = 0;
                                foreach (HtmlElement element in DGListem.Children[0].Children)
                                {
                                    ij++;
                                    if (ij == 1)
                                        continue;
                                    SiraNo++;
                                    string NoStr = element.Children[2].InnerText.Trim();
                                    string SoyadiStr = element.Children[4].InnerText.Trim();
                                    string IlkCheck = element.Children[6].InnerHtml.IndexOf("checked=\"checked\">") >= 0 || element.Children[6].InnerHtml.IndexOf("CHECKED") >= 0 ? "1" : "0";
                                    string DevamsizlikSaati = element.Children[5].InnerText.Trim();
                                    // Students already marked as sent are skipped when the user
                                    // asked only for unsent ones.
                                    if (IlkCheck == "1" && rbtnSadeceGonderilmeyen.Checked)
                                        continue;
                                    // The warning number is the cmbUyariDilimi index + 1. The text
                                    // is plain ASCII, unlike the other messages.
                                    string MektupMetni = "Devamsizlik Mektubu " + Convert.ToString(cmbUyariDilimi.SelectedIndex + 1) + ".UYARI; Sayin Veli, Velisi oldugunuz okulumuz ogrencilerinden " + NoStr + " numarali " + SoyadiStr + " toplam devamsizligi " + DevamsizlikSaati + " gundur. Yonetmelik geregince, ogrenci, bir ders yilinda 10 GUN OZURSUZ, GENEL TOPLAMDA 30 GUNDEN FAZLA devamsizlik yaptigi takdirde basarisiz sayilacaktir. BU BIR YASAL TEBLIGATTIR. Bu hususta gorusmek uzere okula gelmenizi onemle rica ederiz.";

                                    if (AlrelixPaketMesajlar.Trim() != "")
                                        AlrelixPaketMesajlar += "\r\n";
                                    AlrelixPaketMesajlar += NoStr + "|" + SoyadiStr + "|" + SmsMetinDuzelt(MektupMetni);
                                    GonderilenSayisi++;

                                    if (IlkCheck == "0" && rbtnGonderildiIsaretle.Checked)
                                    {
                                        // The checkbox id uses the zero-based data-row index. ij
                                        // counts the header row too and is 2 on the first data
                                        // row, so ij - 2 is that index.
                                        HtmlElement GonderildiCheckbox = webBrowser1.Document.GetElementById("dgListe_chkGonderildi_" + Convert.ToString(ij - 2));
                                        if (GonderildiCheckbox != null)
                                        {
                                            GonderildiCheckbox.Focus();
                                            GonderildiCheckbox.InvokeMember("click");
                                        }
                                    }
                                }
                                if (AlrelixPaketMesajlar.Trim() != "")
                                {
                                    string sonuc = "";
                                    if (dr["OzelKod"].ToString().Trim() == "ALRELIX")
                                        sonuc = HTTPPosterA2("https://www.smsgateway.example/apis/ogrencino20160421/send-sms.php", "username=" + System.Net.WebUtility.UrlEncode(txtAlrelixKullanici.Text) + "&password=" + System.Net.WebUtility.UrlEncode(txtAlrelixSifre.Text) + "&paketler=" + System.Net.WebUtility.UrlEncode(AlrelixPaketMesajlar));
                                    // Only ALRELIX posts. Without the gateway's OK the failure is
                                    // shown and the letters are not counted as sent.
                                    if (sonuc.IndexOf("OK") < 0)
                                    {
                                        MessageBox.Show("Mesaj gönderiminde hata oluştu. Lütfen sistem yetkilinizle görüşün.");
                                        return;
                                    }
                                    textBox1.Text += Convert.ToString(cmbUyariDilimi.SelectedIndex + 1) + ".UYARI - " + dtpDevamsizlikMektubu.Value.ToString("dd.MM.yyyy") + ", " + Convert.ToString(GonderilenSayisi) + " öğrenciye gönderildi. (" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + ")\r\n";
                                }
                            }
                            DMektubuGonderildi = true;
                            MessageBox.Show("Devamsızlık mektubu başarıyla gönderilmiştir.");
                        }
                    }
                }
            }
        }
    }
}
