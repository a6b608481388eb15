/*
 * Automates a portal session in WebBrowser controls to collect student and absence data and posts
 * the results to a remote panel. button3_Click and button1_Click reset shared state and call
 * AktarButonu. AktarButonu branches on AktarimTuru (1–4) to fill page fields, set AdimNo step
 * codes and make the first selection. SetComboItem selects a dropdown option and, for class and
 * section lists, cascades to the next selection and the list button. AlrelixRehberAktar builds
 * pipe-delimited student lines, queues one hidden WebBrowser per student in lstWebBrowser and
 * uploads the lines; ToplamDevamsizlikCek then moves through that queue one browser per call and,
 * once past the end, posts the accumulated packages. HTTPPosterA and HTTPPosterA2 send
 * form-encoded POSTs and return "-01" on any exception.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Net;

namespace CyteVex
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Moves one step through lstWebBrowser per call. While the index is in range it navigates
        /// that browser; the call that pushes it to Count uploads instead. An empty list makes the
        /// call do nothing.
        /// </summary>
        private void ToplamDevamsizlikCek()
        {
            if (lstWebBrowser.Count > 0)
            {
                // The index moves before the bounds check, so the first call after AktarButonu
                // sets it to -1 uses browser 0. With three queued browsers, calls one to three
                // navigate and call four uploads.
                AktifBrowserIndex++;
                if (AktifBrowserIndex < lstWebBrowser.Count)
                {
                    System.Windows.Forms.WebBrowser wb = lstWebBrowser[AktifBrowserIndex];
                    // MebbisGiris picks the host form of the address and Ilkogretim picks the
                    // primary or secondary page. Both are read on every call.
                    if (MebbisGiris)
                    {
                        if (Ilkogretim)
                            wb.Navigate("http://e-okul.meb.gov.tr/IlkOgretim/OGR/IOG01001.aspx");
                        else
                            wb.Navigate("http://e-okul.meb.gov.tr/OrtaOgretim/OGR/OOG02015.aspx");
                    }
                    else
                    {
                        if (Ilkogretim)
                            wb.Navigate("http://eokul.meb.gov.tr/IlkOgretim/OGR/IOG01001.aspx");
                        else
                            wb.Navigate("http://eokul.meb.gov.tr/OrtaOgretim/OGR/OOG02015.aspx");
                    }
                }
                else
                {
                    // Replacing the queue with an empty list makes the outer Count check fail from
                    // then on, so the upload runs once per queue.
                    lstWebBrowser = new List<System.Windows.Forms.WebBrowser>();
                    // sonuc stays empty when AktarveGonder is false; the result check reads it
                    // only in the send case.
                    string sonuc = "", sonuc2;
                    if (AktarveGonder)
                    {
                        label3.Text = "Toplam devamsızlıklar aktarılıyor ve gönderiliyor.";
                        // Each value is URL-encoded, so an '&' or '=' in the user name or password
                        // cannot split the form fields. The send uses HTTPPosterA2 with
                        // ToplamDevamsizlikPaketler1.
                        sonuc = HTTPPosterA2("https://www.sms-panel.example/apis/ogrencino20160421/send-sms.php", "username=" + WebUtility.UrlEncode(txtAlrelixKullanici.Text) + "&password=" + WebUtility.UrlEncode(txtAlrelixSifre.Text) + "&paketler=" + WebUtility.UrlEncode(ToplamDevamsizlikPaketler1));
                    }
                    else
                    {
                        label3.Text = "Toplam devamsızlıklar aktarılıyor.";
                    }
                    // The upload of ToplamDevamsizlikPaketler2 runs in both modes, after the send
                    // when there is one.
                    sonuc2 = HTTPPosterA("https://www.sms-panel.example/apis/2016-05-18/e-okuldan-ogrenci-kaydi-yukle-20160518.php", "kullanici=" + WebUtility.UrlEncode(txtAlrelixKullanici.Text) + "&sifre=" + WebUtility.UrlEncode(txtAlrelixSifre.Text) + "&ogrenciler=" + WebUtility.UrlEncode(ToplamDevamsizlikPaketler2));
                    // The send must answer the gateway's OK, and the upload must not come back as
                    // the helper's -01 error marker.
                    if ((AktarveGonder && sonuc.IndexOf("OK") < 0) || sonuc2 == "-01")
                    {
                        label3.Text = "Toplam devamsızlık aktarımında hata oluştu.";
                        System.Windows.Forms.MessageBox.Show("Toplam devamsızlık aktarımında hata oluştu. Lütfen sistem yetkilinizle görüşün.");
                    }
                    else if (AktarveGonder)
                    {
                        label3.Text = "Toplam devamsızlıklar başarıyla aktarıldı ve gönderildi.";
                        System.Windows.Forms.MessageBox.Show("Toplam devamsızlıklar başarıyla aktarıldı ve gönderildi.");
                    }
                    else
                    {
                        label3.Text = "Toplam devamsızlıklar başarıyla aktarıldı.";
                        System.Windows.Forms.MessageBox.Show("Toplam devamsızlıklar başarıyla aktarıldı.");
                    }
                }
            }
        }
        /// <summary>
        /// Posts prmSendData as an application/x-www-form-urlencoded UTF-8 body and returns the
        /// whole response body, read as UTF-8. The caller must pass name=value pairs that are
        /// already encoded; this method encodes nothing. Any exception, including a bad address, a
        /// network failure or an HTTP error status raised by GetResponse, yields "-01".
        /// </summary>
        private string HTTPPosterA(string prmPostAddress, string prmSendData)
        {
            try
            {
                System.Net.WebRequest wr = System.Net.WebRequest.Create(prmPostAddress);
                wr.ContentType = "application/x-www-form-urlencoded";
                wr.Method = "POST";
                byte[] bytes = System.Text.Encoding.GetEncoding("utf-8").GetBytes(prmSendData);
                // ContentLength counts bytes, not characters: "ş=1" is three characters but four
                // UTF-8 bytes.
                wr.ContentLength = bytes.Length;
                // The body must be fully written and the stream closed before GetResponse is
                // called.
                Stream outstream = wr.GetRequestStream();
                outstream.Write(bytes, 0, bytes.Length);
                outstream.Close();
                System.Net.WebResponse response = wr.GetResponse();
                // A null response yields null, not the "-01" marker.
                if (response == null) return null;
                System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream(), System.Text.Encoding.GetEncoding("utf-8"));
                string aSonuc = sr.ReadToEnd();
                // Closing the response also closes the stream the reader wraps.
                response.Close();
                return aSonuc;
            }
            catch
            {
                // Callers tell success from failure by the text they get back: a success marker
                // such as "TAMAM", or this "-01".
                return "-01";
            }
        }
        /// <summary>
        /// Same POST as HTTPPosterA, using Encoding.UTF8 directly instead of looking the encoding
        /// up by name. The null and "-01" results are the same.
        /// </summary>
        private string HTTPPosterA2(string prmPostAddress, string prmSendData)
        {
            try
            {
                System.Net.WebRequest wr = System.Net.WebRequest.Create(prmPostAddress);
                wr.ContentType = "application/x-www-form-urlencoded";
                wr.Method = "POST";
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(prmSendData);
                wr.ContentLength = bytes.Length;
                Stream outstream = wr.GetRequestStream();
                outstream.Write(bytes, 0, bytes.Length);
                outstream.Close();
                System.Net.WebResponse response = wr.GetResponse();
                if (response == null) return null;
                System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8);
                string aSonuc = sr.ReadToEnd();
                response.Close();
                return aSonuc;
            }
            catch
            {
                return "-01";
            }
        }
        /// <summary>
        /// Selects each option of element id whose value matches value, ignoring case, and clears
        /// selected on every other option. It then fires the change handler when ComboChangeYapsin
        /// is true. Next it acts by id: a class list moves on to the first checked section, and a
        /// section list sets filters and clicks the list button. These steps call it recursively,
        /// so one call can cascade from class to section to filters. A missing element skips the
        /// option loop but still runs the id branches.
        /// </summary>
        public void SetComboItem(string id, string value)
        {
            System.Windows.Forms.HtmlElement el = webBrowser1.Document.GetElementById(id);
            if (el != null)
            {
                foreach (System.Windows.Forms.HtmlElement opt in el.Children)
                {
                    // Both sides are lowercased with the current culture; under a Turkish culture
                    // "I" lowers to dotless "ı" and does not equal "i". Every matching option gets
                    // selected, not just the first.
                    if (opt.GetAttribute("value").ToLower() == value.ToLower())
                    {
                        opt.SetAttribute("selected", "selected");
                    }
                    else
                    {
                        opt.SetAttribute("selected", "");
                    }
                }
                // The attribute is checked under both spellings and only the first non-empty one
                // is invoked. Neither fires while ComboChangeYapsin is false; AktarimTuru 4 leaves
                // it false until AktarimTuru 3 sets it true again.
                if (el.GetAttribute("onchange") != "" && ComboChangeYapsin == true)
                    el.InvokeMember("onchange");
                else if (el.GetAttribute("onChange") != "" && ComboChangeYapsin == true)
                    el.InvokeMember("onChange");
                // When the sub-type list changes while button3 is enabled and no class list with
                // options exists under either id, both checked lists are emptied and timer1 is
                // started.
                if ((id.IndexOf("ddlOkulAltTur") >= 0) && (button3.Enabled == true))
                {
                    System.Windows.Forms.HtmlElement OgrenciSinif = webBrowser1.Document.GetElementById("ddlSinifi");
                    // Falls back from ddlSinifi to ddlSinif when the first is missing or has no
                    // options.
                    if (OgrenciSinif == null || OgrenciSinif.Children.Count == 0) OgrenciSinif = webBrowser1.Document.GetElementById("ddlSinif");
                    if (OgrenciSinif == null || OgrenciSinif.Children.Count == 0)
                    {
                        checkedListBox1.Items.Clear();
                        checkedListBox2.Items.Clear();
                        timer1.Enabled = true;
                    }
                }
            }
            // Any of the four class-list ids cascades to the section list. If ddlSube is missing,
            // timer3 is started instead.
            if (id == "ddlSinif" || id == "ddlSinifi" || id == "cmbSinif" || id == "cmbSinifi")
            {
                System.Windows.Forms.HtmlElement OgrenciSube = webBrowser1.Document.GetElementById("ddlSube");
                if (OgrenciSube == null)
                {
                    timer3.Enabled = true;
                }
                // Checked item i maps to Children[i + 1]. With two sections listed and only the
                // second checked, i is 1 and option 2 is selected. AktifSubeIndex grows by one for
                // each item examined, up to and including the checked one.
                if (OgrenciSube != null && OgrenciSube.Children.Count > 1)
                {
                    for (int i = 0; i < checkedListBox2.Items.Count; i++)
                    {
                        AktifSubeIndex++;
                        if (checkedListBox2.GetItemChecked(i))
                        {
                            SetComboItem(OgrenciSube.Id, OgrenciSube.Children[i + 1].GetAttribute("value"));
                            break;
                        }
                    }
                }
            }
            else if (id == "ddlSube" || id == "cmbSube" || id == "cmbSubeler")
            {
                // Status is set to "0" on ddlDurumu and cmbDurumu, and the field is set to "-1" on
                // cmbAlani. Ids that are absent skip the option loop, and none of these ids
                // matches a cascade branch, so the recursion stops here.
                SetComboItem("ddlDurumu", "0");
                SetComboItem("cmbDurumu", "0");
                SetComboItem("cmbAlani", "-1");
                // btnAra is preferred and btnListele is the fallback. Only the btnListele case
                // updates the label and starts timer4 with its retry count reset.
                System.Windows.Forms.HtmlElement btnListele = webBrowser1.Document.GetElementById("btnAra");
                if (btnListele == null) btnListele = webBrowser1.Document.GetElementById("btnListele");
                if (btnListele != null)
                {
                    btnListele.InvokeMember("click");
                    if (btnListele.Id == "btnListele")
                    {
                        // The -2 offsets turn the running counters into list positions: an
                        // AktifSinifIndex of 3 reads checkedListBox1 item 1. The label is written
                        // only when AktifSinifIndex is at least 2.
                        if (AktifSinifIndex >= 2) label3.Text = checkedListBox1.GetItemText(checkedListBox1.Items[AktifSinifIndex - 2]) + " / " + checkedListBox2.GetItemText(checkedListBox2.Items[AktifSubeIndex - 2]);
                        Timer4DenemeSayisi = 0;
                        timer4.Enabled = true;
                    }
                }
            }
        }
        /// <summary>
        /// For AktarimTuru 4 it first requires one of the two 'mark sent' radio buttons, then
        /// clears DMektubuGonderildi. It resets the consecutive-absence state and the message
        /// package, and sets AktarveGonder false so ToplamDevamsizlikCek skips the SMS send.
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e)
        {
            if (AktarimTuru == 4 && rbtnGonderildiIsaretle.Checked == false && rbtnGonderildiIsaretleme.Checked == false)
            {
                System.Windows.Forms.MessageBox.Show("Gönderildi işaretle ya da işaretleme seçeneklerinden birini seçmeniz gerekmektedir.");
                return;
            }
            if (AktarimTuru == 4)
            {
                DMektubuGonderildi = false;
            }
            ArtArdaDevamsizlik = false;
            lstArtArda1 = new List<string>();
            lstArtArda2 = new List<string>();
            AlrelixPaketMesajlar = "";
            AktarveGonder = false;
            // Appends a script that defines NumAlan to return an empty warning string. Because the
            // later declaration of that global name replaces the page's own, page code that calls
            // NumAlan gets no warning. GetElementsByTagName("head")[0] requires the document to
            // have a head element.
            System.Windows.Forms.HtmlElement head = webBrowser1.Document.GetElementsByTagName("head")[0];
            System.Windows.Forms.HtmlElement scriptEl = webBrowser1.Document.CreateElement("script");
            mshtml.IHTMLScriptElement element = (mshtml.IHTMLScriptElement)scriptEl.DomElement;
            element.text = "function NumAlan(AlanDeger, AlanAdi, MaxDeger, MinDeger, BosKabul) { var UyariMesaji = ''; return UyariMesaji;}";
            head.AppendChild(scriptEl);
            AktarButonu();
        }
        /// <summary>
        /// Same entry point with AktarveGonder true, so ToplamDevamsizlikCek also sends. It skips
        /// the radio-button check, the consecutive-absence reset and the NumAlan script.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {

            AlrelixPaketMesajlar = "";
            AktarveGonder = true;
            AktarButonu();
        }
        /// <summary>
        /// Resets per-run state and, when txtOgrenciNo has text, seeds dtOgrenciler from the typed
        /// numbers. It then starts the page step for AktarimTuru. Type 1 selects a sub-type or
        /// class, 2 sets a date and a class-section then lists, 3 selects a class-section with
        /// change handlers on, and 4 sets a date and a range then clicks list.
        /// </summary>
        private void AktarButonu()
        {
            // Each non-empty line becomes a row with only SiraNo and OkulNo filled. "12\r\n\r\n34"
            // gives rows 0 and 1, because splitting on both CR and LF with RemoveEmptyEntries
            // drops blank pieces. A line of spaces still yields a row with an empty OkulNo,
            // because the trim happens after the split.
            if (txtOgrenciNo.Text.Trim() != "")
            {
                dtOgrenciler.Rows.Clear();
                int i = 0;
                foreach (string ogrenciNo in txtOgrenciNo.Text.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    DataRow row = dtOgrenciler.NewRow();
                    row["SiraNo"] = i;
                    row["TCKimlikNo"] = "";
                    row["Adi"] = "";
                    row["Soyadi"] = "";
                    row["OkulNo"] = ogrenciNo.Trim();
                    row["Sinifi"] = "";
                    row["Durumu"] = "";

                    dtOgrenciler.Rows.Add(row);
                    i++;
                }
            }
            DersNotuDersSecimSayaci = 0;
            AktifDersSinifIndex = -1;
            AktifDersIndex = -1;
            // These give ToplamDevamsizlikCek an empty queue and a cursor of -1, so its first
            // advance lands on 0.
            lstWb4Aktarilanlar = new List<string>();
            lstWebBrowser = new List<System.Windows.Forms.WebBrowser>();
            AktifBrowserIndex = -1;
            AlrelixPaketMesajlar = "";
            string altTur;
            // The sub-type id is OGRMenu1_ddlOkulAltTur for types 1 and 4 and
            // OKLMenu1_ddlOkulAltTur for types 2 and 3. The type 1 branch reads it.
            altTur = "OGRMenu1_ddlOkulAltTur";
            if (AktarimTuru == 2)
            {
                altTur = "OKLMenu1_ddlOkulAltTur";
            }
            if (AktarimTuru == 3)
            {
                altTur = "OKLMenu1_ddlOkulAltTur";
            }
            if (AktarimTuru == 1)
            {
                button3.Enabled = false;
                button1.Enabled = false;
                pnlAlrelix1.Visible = false;
                AdimNo = 3;
                // With no typed numbers the table is cleared, so the run starts empty; with typed
                // numbers, the rows built above are kept.
                if (txtOgrenciNo.Text.Trim() == "") dtOgrenciler.Rows.Clear();
                System.Windows.Forms.HtmlElement OgrenciSinif = webBrowser1.Document.GetElementById("ddlSinifi");
                if (OgrenciSinif == null || OgrenciSinif.Children.Count == 0) OgrenciSinif = webBrowser1.Document.GetElementById("ddlSinif");
                // When neither ddlSinifi nor ddlSinif has options, the first SPAN carrying either
                // data-select2-id marker is focused and clicked. The class list is then taken from
                // cmbSinifi, or else cmbSinif.
                if (OgrenciSinif == null || OgrenciSinif.Children.Count == 0)
                {
                    foreach (System.Windows.Forms.HtmlElement el in webBrowser1.Document.All)
                    {
                        if (el.TagName.ToUpper() == "SPAN" && el.OuterHtml.IndexOf("data-select2-id=\"11\"") >= 0)
                        {
                            el.Focus();
                            el.InvokeMember("click");
                            break;
                        }
                        if (el.TagName.ToUpper() == "SPAN" && el.OuterHtml.IndexOf("data-select2-id=\"cmbSinifi\"") >= 0)
                        {
                            el.Focus();
                            el.InvokeMember("click");
                            break;
                        }
                    }
                    OgrenciSinif = webBrowser1.Document.GetElementById("cmbSinifi");
                    if (OgrenciSinif == null) OgrenciSinif = webBrowser1.Document.GetElementById("cmbSinif");
                }
                System.Windows.Forms.HtmlElement okulAltTurSecim = webBrowser1.Document.GetElementById(altTur);
                if (okulAltTurSecim == null)
                {
                    okulAltTurSecim = webBrowser1.Document.GetElementById("OGRMenu1_ddlOkulAltTurYeni");
                }
                // Walks checkedListBox1 to the first checked class. AktifSinifIndex is not reset
                // here, so it ends at its prior value plus i + 1.
                if (OgrenciSinif != null && OgrenciSinif.Children.Count > 1)
                {
                    for (int i = 0; i < checkedListBox1.Items.Count; i++)
                    {
                        AktifSinifIndex++;
                        if (checkedListBox1.GetItemChecked(i))
                        {
                            if (okulAltTurSecim != null)
                            {
                                // With at most one sub-type option, AktifSinifIndex is reset to 1
                                // and the inner loop counts it up again. If item 0 is checked it
                                // ends at 2, the smallest value that lets SetComboItem write the
                                // class/section label.
                                if (okulAltTurSecim.Children.Count <= 1)
                                {
                                    AdimNo = 3;
                                    AktifSinifIndex = 1;
                                    System.Windows.Forms.HtmlElement OgrenciSinif2 = webBrowser1.Document.GetElementById("ddlSinifi");
                                    if (OgrenciSinif2 == null || OgrenciSinif2.Children.Count == 0) OgrenciSinif2 = webBrowser1.Document.GetElementById("ddlSinif");
                                    if (OgrenciSinif2 == null || OgrenciSinif2.Children.Count == 0)
                                    {
                                        timer2.Enabled = true;
                                    }
                                    if (OgrenciSinif2 != null && OgrenciSinif2.Children.Count > 1)
                                    {
                                        for (int ix = 0; ix < checkedListBox1.Items.Count; ix++)
                                        {
                                            AktifSinifIndex++;
                                            if (checkedListBox1.GetItemChecked(ix))
                                            {
                                                // Checked item ix maps to option ix + 1, as in the
                                                // section step.
                                                SetComboItem(OgrenciSinif2.Id, OgrenciSinif2.Children[ix + 1].GetAttribute("value"));
                                                break;
                                            }
                                        }
                                    }

                                }
                                else
                                {
                                    // With a sub-type list of more options, the sub-type is chosen
                                    // by comboBox1's position with no offset, and AdimNo becomes
                                    // 300. The mobile-collapse element is clicked when present.
                                    AdimNo = 300;
                                    SetComboItem(okulAltTurSecim.Id, okulAltTurSecim.Children[comboBox1.SelectedIndex].GetAttribute("value"));
                                    System.Windows.Forms.HtmlElement btnMenuKapat = webBrowser1.Document.GetElementById("mobile-collapse");
                                    if (btnMenuKapat != null) btnMenuKapat.InvokeMember("click");
                                }
                            }
                            else SetComboItem(OgrenciSinif.Id, OgrenciSinif.Children[i + 1].GetAttribute("value"));
                            break;
                        }
                    }
                }
            }
            if (AktarimTuru == 2)
            {
                button3.Enabled = false;
                button1.Enabled = false;
                // Resets the class cursor and both transfer counters for this run.
                AktifDvmSinifIndex = -1;
                AktarilanSinifSayisi = 0;
                AktarilanToplamOgrenciSayisi = 0;
                System.Windows.Forms.HtmlElement txtTarih = webBrowser1.Document.GetElementById("Us_tarih1_txtTarihGiris");
                if (txtTarih == null) txtTarih = webBrowser1.Document.GetElementById("txtTarih");
                // A "/" in a format string is replaced by the culture's date separator, which is
                // '.' under a Turkish culture. The Replace turns "dd.MM.yyyy" back into slashes.
                // The class-section option is then taken at position i, with no offset.
                if (txtTarih != null) txtTarih.SetAttribute("value", dtpDvmTarih.Value.ToString("dd/MM/yyyy").Replace(".", "/"));
                System.Windows.Forms.HtmlElement dSecim = webBrowser1.Document.GetElementById("Us_SinifSube1_ddlSinifSube");
                if (dSecim == null) dSecim = webBrowser1.Document.GetElementById("ddlSinifiSube");
                // devamYap is set whenever some item is checked, even when the list element was
                // not found. The listing script runs only in that case.
                bool devamYap = false;
                for (int i = 0; i < checkedListBox3.Items.Count; i++)
                {
                    AktifDvmSinifIndex++;
                    if (checkedListBox3.GetItemChecked(i))
                    {
                        devamYap = true;
                        if (dSecim != null)
                        {
                            AdimNo = 801;
                            SetComboItem(dSecim.Id, dSecim.Children[i].GetAttribute("value"));
                        }
                        break;
                    }
                }
                if (devamYap)
                {
                    System.Windows.Forms.HtmlElement headElement = webBrowser1.Document.GetElementsByTagName("head")[0];
                    System.Windows.Forms.HtmlElement scriptElement = webBrowser1.Document.CreateElement("script");
                    mshtml.IHTMLScriptElement element2 = (mshtml.IHTMLScriptElement)scriptElement.DomElement;
                    // DevListele sets Form1's pageMode to Listele and submits the form. It is
                    // invoked only when an INPUT with an onclick attribute and Listele in its HTML
                    // exists; the search stops at the first such input.
                    element2.text = "function DevListele() { var frm; frm=document.getElementById('Form1'); frm.pageMode.value='Listele'; frm.submit(); return true; }";
                    headElement.AppendChild(scriptElement);
                    foreach (System.Windows.Forms.HtmlElement el in webBrowser1.Document.All)
                    {
                        if (el.TagName.ToUpper() == "INPUT" && el.GetAttribute("onclick") != "" && el.OuterHtml.IndexOf("Listele") >= 0)
                        {
                            webBrowser1.Document.InvokeScript("DevListele");
                            break;
                        }
                    }
                }
            }
            if (AktarimTuru == 3)
            {
                // Picks option i of the class-section list (ddlSinifiSubesi as the fallback) for
                // the first checked chklDersNotSinif item. Change handlers are forced on, and
                // AdimNo is set to 801900 before the selection triggers them.
                button3.Enabled = false;
                button1.Enabled = false;
                AktifDersSinifIndex = -1;
                System.Windows.Forms.HtmlElement dSecim = webBrowser1.Document.GetElementById("Us_SinifSube1_ddlSinifSube");
                if (dSecim == null) dSecim = webBrowser1.Document.GetElementById("ddlSinifiSubesi");
                for (int i = 0; i < chklDersNotSinif.Items.Count; i++)
                {
                    AktifDersSinifIndex++;
                    if (chklDersNotSinif.GetItemChecked(i))
                    {
                        if (dSecim != null)
                        {
                            ComboChangeYapsin = true;
                            AdimNo = 801900;
                            SetComboItem(dSecim.Id, dSecim.Children[i].GetAttribute("value"));
                        }
                        break;
                    }
                }
            }
            if (AktarimTuru == 4)
            {
                // Only button1 is disabled here, so button3 stays usable in this mode.
                button1.Enabled = false;
                AktarilanToplamOgrenciSayisi = 0;
                System.Windows.Forms.HtmlElement dSecim = webBrowser1.Document.GetElementById("Us_tarih1_txtTarihGiris");
                if (dSecim == null) dSecim = webBrowser1.Document.GetElementById("txtTarih");
                // The date uses the same format and separator handling as type 2.
                if (dSecim != null) dSecim.SetAttribute("value", dtpDevamsizlikMektubu.Value.ToString("dd/MM/yyyy").Replace(".", "/"));
                dSecim = webBrowser1.Document.GetElementById("ddlUyariDilimi");
                if (dSecim != null)
                {
                    ComboChangeYapsin = false;
                    // ddlUyariDilimi gets the option whose value is cmbUyariDilimi's position plus
                    // one, so position 0 gives "1". Because ComboChangeYapsin is false, the
                    // selection fires no change handler.
                    SetComboItem(dSecim.Id, Convert.ToString(cmbUyariDilimi.SelectedIndex + 1));
                }
                AdimNo = 801950;
                // AdimNo is set to 801950 before the first INPUT with an onclick attribute and
                // Listele in its HTML is clicked.
                foreach (System.Windows.Forms.HtmlElement el in webBrowser1.Document.All)
                {
                    if (el.TagName.ToUpper() == "INPUT" && el.GetAttribute("onclick") != "" && el.OuterHtml.IndexOf("Listele") >= 0)
                    {
                        el.Focus();
                        el.InvokeMember("click");
                        break;
                    }
                }
            }
        }
        private void comboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // AltTurYeniEkranSecti is cleared on every change. The method returns early for types
            // 2 and 3, or while OkulAltTurSecildi is false.
            AltTurYeniEkranSecti = false;
            if (AktarimTuru == 2 || OkulAltTurSecildi == false) return;
            if (AktarimTuru == 3 || OkulAltTurSecildi == false) return;
            AdimNo = 101;
            string Ogretimyili;
            Ogretimyili = "OGRMenu1_ddlHizliOgretimYili";
            if (AktarimTuru == 2)
            {
                Ogretimyili = "OKLMenu1_ddlHizliOgretimYili";
            }
            if (AktarimTuru == 3)
            {
                Ogretimyili = "OKLMenu1_ddlHizliOgretimYili";
            }
            System.Windows.Forms.HtmlElement OgrenimYil = webBrowser1.Document.GetElementById(Ogretimyili);
            if (OgrenimYil == null)
            {
                OgrenimYil = webBrowser1.Document.GetElementById("OGRMenu1_ddlHizliOgretimYiliYeni");
            }
            if (OgrenimYil != null)
            {
                // The year option is taken at comboBox2's index with no offset, after AdimNo is
                // set to 101. The OGRMenu1 year id is tried first, then its Yeni variant.
                SetComboItem(OgrenimYil.Id, OgrenimYil.Children[comboBox2.SelectedIndex].GetAttribute("value"));
            }
        }
        /// <summary>
        /// Two OzelKod values adjust the UI. The starting AdimNo is -400 when MebbisGiris is set
        /// and 0 otherwise. Both date pickers default to now and the range list to its first entry,
        /// then the start page is opened.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            if (dr["OzelKod"].ToString().Trim() == "ALRELIX") lblAlrelixBaslik.Text = "ALRELIX11 KULLANICI ADI VE ŞİFRENİZİ GİRİNİZ VE AKTAR 'A BASINIZ";
            if (dr["OzelKod"].ToString().Trim() == "DYOKLAMA") chkYFOtomatikSms.Visible = true;
            if (MebbisGiris)
                AdimNo = -400;
            else
                AdimNo = 0;
            dtpDvmTarih.Value = System.DateTime.Now;
            dtpDevamsizlikMektubu.Value = System.DateTime.Now;
            cmbUyariDilimi.SelectedIndex = 0;
            if (MebbisGiris)
                webBrowser1.Navigate("https://mebbis.meb.gov.tr/");
            else
                webBrowser1.Navigate("https://eokul.meb.gov.tr");
        }


        /// <summary>
        /// Sets every section item to checkBox1's state.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            for (int i = 0; i < checkedListBox2.Items.Count; i++)
                checkedListBox2.SetItemChecked(i, checkBox1.Checked);
        }

        /// <summary>
        /// Runs once per activation because AlrelixAktar is cleared at the start, and only for the
        /// two listed OzelKod values. It builds one CRLF-separated line per student, queues a
        /// hidden browser per student, and uploads the lines.
        /// </summary>
        private void AlrelixRehberAktar()
        {
            if (AlrelixAktar && (dr["OzelKod"].ToString().Trim() == "ALRELIX" || dr["OzelKod"].ToString().Trim() == "ALRELIX2"))
            {
                AlrelixAktar = false;
                string ogrenciler = "";
                foreach (DataRow dOgrenci in dtOgrenciler.Rows)
                {
                    // Lines are joined with CRLF, so no separator precedes the first line or
                    // follows the last.
                    if (ogrenciler != "") ogrenciler = ogrenciler + "\r\n";
                    // Each line begins Sinifi|OkulNo|Adi Soyadi, followed by one contact block. A
                    // Velisi of "2" with a mother's phone takes the mother, and a Velisi of "1"
                    // with a father's phone takes the father. Otherwise the father is taken if he
                    // has a phone, else the mother if she has one, else the father's blank fields.
                    ogrenciler = ogrenciler + dOgrenci["Sinifi"].ToString();
                    ogrenciler = ogrenciler + "|" + dOgrenci["OkulNo"].ToString();
                    ogrenciler = ogrenciler + "|" + dOgrenci["Adi"].ToString() + " " + dOgrenci["Soyadi"].ToString();
                    if (dOgrenci["Velisi"].ToString().Trim() == "2" && dOgrenci["AnneTelefonu"].ToString().Trim() != "")
                    {
                        ogrenciler = ogrenciler + "|" + dOgrenci["AnneAdi"].ToString() + " " + dOgrenci["AnneSoyadi"].ToString();
                        ogrenciler = ogrenciler + "|" + dOgrenci["AnneTelefonu"].ToString();
                        ogrenciler = ogrenciler + "|" + dOgrenci["OgrenciDogumTarihi"].ToString().Replace("/", ".");
                        // The block is name|phone|birth date|other parent's phone, with '/' turned
                        // into '.' in the date and the other phone. The trailing "||" or "|||"
                        // keeps every line at nine pipe-separated fields.
                        if (dOgrenci["BabaTelefonu"].ToString().Trim() != "") ogrenciler = ogrenciler + "|" + dOgrenci["BabaTelefonu"].ToString().Replace("/", ".") + "||";
                        else ogrenciler = ogrenciler + "|||";
                    }
                    else
                    {
                        if (dOgrenci["Velisi"].ToString().Trim() == "1" && dOgrenci["BabaTelefonu"].ToString().Trim() != "")
                        {
                            ogrenciler = ogrenciler + "|" + dOgrenci["BabaAdi"].ToString() + " " + dOgrenci["BabaSoyadi"].ToString();
                            ogrenciler = ogrenciler + "|" + dOgrenci["BabaTelefonu"].ToString();
                            ogrenciler = ogrenciler + "|" + dOgrenci["OgrenciDogumTarihi"].ToString().Replace("/", ".");
                            if (dOgrenci["AnneTelefonu"].ToString().Trim() != "") ogrenciler = ogrenciler + "|" + dOgrenci["AnneTelefonu"].ToString().Replace("/", ".") + "||";
                            else ogrenciler = ogrenciler + "|||";
                        }
                        else
                        {
                            if (dOgrenci["BabaTelefonu"].ToString().Trim() != "")
                            {
                                ogrenciler = ogrenciler + "|" + dOgrenci["BabaAdi"].ToString() + " " + dOgrenci["BabaSoyadi"].ToString();
                                ogrenciler = ogrenciler + "|" + dOgrenci["BabaTelefonu"].ToString();
                                ogrenciler = ogrenciler + "|" + dOgrenci["OgrenciDogumTarihi"].ToString().Replace("/", ".");
                                if (dOgrenci["AnneTelefonu"].ToString().Trim() != "") ogrenciler = ogrenciler + "|" + dOgrenci["AnneTelefonu"].ToString().Replace("/", ".") + "||";
                                else ogrenciler = ogrenciler + "|||";
                            }
                            else
                            {
                                if (dOgrenci["AnneTelefonu"].ToString().Trim() != "")
                                {
                                    ogrenciler = ogrenciler + "|" + dOgrenci["AnneAdi"].ToString() + " " + dOgrenci["AnneSoyadi"].ToString();
                                    ogrenciler = ogrenciler + "|" + dOgrenci["AnneTelefonu"].ToString();
                                    ogrenciler = ogrenciler + "|" + dOgrenci["OgrenciDogumTarihi"].ToString().Replace("/", ".");
                                    if (dOgrenci["BabaTelefonu"].ToString().Trim() != "") ogrenciler = ogrenciler + "|" + dOgrenci["BabaTelefonu"].ToString().Replace("/", ".") + "||";
                                    else ogrenciler = ogrenciler + "|||";
                                }
                                else
                                {
                                    ogrenciler = ogrenciler + "|" + dOgrenci["BabaAdi"].ToString() + " " + dOgrenci["BabaSoyadi"].ToString();
                                    ogrenciler = ogrenciler + "|" + dOgrenci["BabaTelefonu"].ToString();
                                    ogrenciler = ogrenciler + "|" + dOgrenci["OgrenciDogumTarihi"].ToString().Replace("/", ".");
                                    if (dOgrenci["AnneTelefonu"].ToString().Trim() != "") ogrenciler = ogrenciler + "|" + dOgrenci["AnneTelefonu"].ToString().Replace("/", ".") + "||";
                                    else ogrenciler = ogrenciler + "|||";
                                }
                            }
                        }

                    }
                    // The Tag holds seven items: "0", OkulNo, Adi, Soyadi, Sinifi, "0", "0". A
                    // browser is queued for every row whatever the upload result, and is navigated
                    // only later by ToplamDevamsizlikCek.
                    List<string> ogr = new List<string>();
                    ogr.Add("0");
                    ogr.Add(dOgrenci["OkulNo"].ToString());
                    ogr.Add(dOgrenci["Adi"].ToString());
                    ogr.Add(dOgrenci["Soyadi"].ToString());
                    ogr.Add(dOgrenci["Sinifi"].ToString());
                    ogr.Add("0");
                    ogr.Add("0");
                    System.Windows.Forms.WebBrowser wb4 = new System.Windows.Forms.WebBrowser();
                    wb4.ScriptErrorsSuppressed = true;
                    wb4.DocumentCompleted += wb_4_DocumentCompleted;
                    wb4.Tag = ogr;
                    lstWebBrowser.Add(wb4);
                }
                // With no rows nothing is posted and no message appears. Success means the
                // response contains TAMAM, which the "-01" from HTTPPosterA does not. Only on
                // success, and only when SadeceToplamDevamsizlik is set, is ToplamDevamsizlikCek
                // called for its first step.
                if (ogrenciler != "")
                {
                    string sonuc = HTTPPosterA("https://www.sms-panel.example/apis/e-okuldan-ogrenci-kaydi-yukle-2016.php", "kullanici=" + WebUtility.UrlEncode(txtAlrelixKullanici.Text) + "&sifre=" + WebUtility.UrlEncode(txtAlrelixSifre.Text) + "&ogrenciler=" + WebUtility.UrlEncode(ogrenciler));
                    if (sonuc.IndexOf("TAMAM") >= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Rehber kayıtları başarıyla aktarılmıştır.");
                        if (SadeceToplamDevamsizlik) ToplamDevamsizlikCek();
                    }
                    else System.Windows.Forms.MessageBox.Show("Rehber gönderiminde hata oluştu. Lütfen sistem yetkilinizle görüşün.");
                }
            }
        }
    }
}
