// Stand-in for the update site and the FAQ site that JalvoTra asks (their base addresses are the
// registry values UpdateUrl and FaqUrl), and for the installer they offer.
// usage: mono Sito.exe [port]   (default 8765; listens on the loopback interface only, as
// http://127.0.0.1:port/ and http://localhost:port/: two host names, so that the program's update and
// FAQ requests go to two sites, each with its own connections)
//   /bin/update.aspx?...  "JalvoTra<br>Versione:X<br>http://HOST:port/download/jalvoTrasetup.exe",
//                         X read from versione.txt beside it ("1.07" or lower: no update)
//   /download/...         this program's own file (GET and HEAD): the installer stand-in
//   /faq.aspx?id=...      faq.xml beside it, {SITO} replaced by http://HOST:port
//   anything else         a small page naming the address (factsheet, FAQ entries)
// (HOST: the host name the request was sent to)
// Started under the name jalvoTrasetup.exe it is the installer: it appends a line to
// jalvoTrasetup.log beside itself and exits.
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;

namespace Sito
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string exe = Assembly.GetEntryAssembly().Location;
            string cartella = Path.GetDirectoryName(exe);
            if (Path.GetFileName(exe).Equals("jalvoTrasetup.exe", StringComparison.OrdinalIgnoreCase))
            {
                File.AppendAllText(Path.Combine(cartella, "jalvoTrasetup.log"), "jalvoTrasetup eseguito " + DateTime.Now.ToString("s") + Environment.NewLine);
                return;
            }
            string porta = args.Length > 0 ? args[0] : "8765";
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + porta + "/");
            listener.Prefixes.Add("http://localhost:" + porta + "/");
            listener.Start();
            Console.WriteLine("Sito in ascolto su http://127.0.0.1:" + porta + " e http://localhost:" + porta);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                string sito = ctx.Request.Url.GetLeftPart(UriPartial.Authority);
                string percorso = ctx.Request.Url.AbsolutePath;
                byte[] corpo;
                if (percorso.EndsWith("/update.aspx", StringComparison.OrdinalIgnoreCase))
                    corpo = Encoding.UTF8.GetBytes("JalvoTra<br>Versione:" + File.ReadAllText(Path.Combine(cartella, "versione.txt")).Trim() + "<br>" + sito + "/download/jalvoTrasetup.exe");
                else if (percorso.StartsWith("/download/", StringComparison.OrdinalIgnoreCase))
                    corpo = File.ReadAllBytes(exe);
                else if (percorso.EndsWith("/faq.aspx", StringComparison.OrdinalIgnoreCase))
                    corpo = Encoding.UTF8.GetBytes(File.ReadAllText(Path.Combine(cartella, "faq.xml")).Replace("{SITO}", sito));
                else
                    corpo = Encoding.UTF8.GetBytes("<html><body><h1>JalvoTra</h1><p>" + WebUtility.HtmlEncode(ctx.Request.Url.AbsoluteUri) + "</p></body></html>");
                Console.WriteLine(ctx.Request.HttpMethod + " " + ctx.Request.Url.PathAndQuery);
                ctx.Response.ContentLength64 = corpo.Length;
                if (ctx.Request.HttpMethod != "HEAD")
                    ctx.Response.OutputStream.Write(corpo, 0, corpo.Length);
                ctx.Response.Close();
            }
        }
    }
}
