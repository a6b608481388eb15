using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace CyteVex.Tests
{
    /// <summary>
    /// Reaches the forms' private members the way their own handlers do.
    /// </summary>
    static class Uye
    {
        const BindingFlags Hepsi = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// If a member name is misspelt, GetField or GetMethod returns null, and the test fails
        /// with a NullReferenceException instead of a clear message.
        /// </summary>
        public static T Al<T>(object o, string ad) => (T)o.GetType().GetField(ad, Hepsi).GetValue(o);

        public static void Ver(object o, string ad, object deger) => o.GetType().GetField(ad, Hepsi).SetValue(o, deger);

        /// <summary>
        /// Exceptions thrown by the invoked method arrive wrapped in TargetInvocationException.
        /// </summary>
        public static void Cagir(object o, string ad, params object[] args) => o.GetType().GetMethod(ad, Hepsi).Invoke(o, args);

        /// <summary>Raises a control's Click as a mouse click does.</summary>
        public static void Tikla(Control c) => typeof(Control).GetMethod("OnClick", Hepsi).Invoke(c, new object[] { EventArgs.Empty });

        public static DataRow Hesap(string OzelKod)
        {
            var dt = new DataTable();
            dt.Columns.Add("OzelKod");
            dt.Columns.Add("KullaniciKodu");
            var dr = dt.NewRow();
            dr["OzelKod"] = OzelKod;
            dr["KullaniciKodu"] = "K1";
            dt.Rows.Add(dr);
            return dr;
        }
    }

    /// <summary>
    /// Closes every message box that an action shows and returns their texts.
    /// </summary>
    static class MesajKutusu
    {
        public static List<string> Kapat(Action act)
        {
            var metinler = new List<string>();
            // A Forms timer ticks on this thread. It still fires while MessageBox.Show blocks,
            // because the box runs its own message loop.
            var t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Boxes are found by internal type and field names of the Forms implementation in
                // use. ToList comes first because Close changes OpenForms.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    metinler.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.Close();
                }
            };
            t.Start();
            // Disposing the timer in finally keeps it from closing boxes shown after the action.
            try { act(); }
            finally { t.Dispose(); }
            return metinler;
        }
    }

    /// <summary>
    /// A listener on this machine that the gateway addresses fixed in the forms are pointed at.
    /// It records each post's path and body and answers with Cevap.
    /// </summary>
    class AgGecidi : IDisposable
    {
        static AgGecidi aktif;
        static readonly object kilit = new object();

        /// <summary>
        /// The prefixes are registered once per process, and every request to them goes to
        /// whichever gateway was constructed last.
        /// </summary>
        static AgGecidi()
        {
            foreach (var adres in new[] { "https://www.smsgateway.example/", "https://www.sms-panel.example/" })
                WebRequest.RegisterPrefix(adres, new Yonlendir());
        }

        class Yonlendir : IWebRequestCreate
        {
            public WebRequest Create(Uri uri) => aktif.Create(uri);
        }

        readonly HttpListener listener = new HttpListener();
        readonly int port;
        public readonly List<(string Yol, string Govde)> Gelenler = new List<(string, string)>();
        public string Cevap = "OK";

        public AgGecidi()
        {
            // Port 0 yields a free port, which is released at once so HttpListener can take it;
            // another process could claim it in between.
            var l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            l.Start();
            port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Dinle) { IsBackground = true }.Start();
            aktif = this;
        }

        /// <summary>
        /// https becomes plain http on loopback. Path and query are kept, so Yol matches the path
        /// of the fixed address.
        /// </summary>
        public WebRequest Create(Uri uri) => WebRequest.Create("http://127.0.0.1:" + port + uri.PathAndQuery);

        /// <summary>A form body's fields as the gateway reads them: "name=value", value decoded.</summary>
        public static string[] Alanlar(string govde) => govde.Split('&').Select(WebUtility.UrlDecode).ToArray();

        void Dinle()
        {
            while (listener.IsListening)
            {
                HttpListenerContext c;
                // GetContext throws once Dispose closes the listener, and that ends the thread.
                try { c = listener.GetContext(); } catch { return; }
                using (var sr = new StreamReader(c.Request.InputStream, Encoding.UTF8))
                    lock (kilit) Gelenler.Add((c.Request.Url.AbsolutePath, sr.ReadToEnd()));
                // Cevap is read for each request, so a change applies from the next post on.
                var cevap = Encoding.UTF8.GetBytes(Cevap);
                c.Response.OutputStream.Write(cevap, 0, cevap.Length);
                c.Response.Close();
            }
        }

        public void Dispose() => listener.Close();
    }
}
