// Stand-in for the public forecast service (REST, v1 XML), which can't be reached here.
// Usage: ForecastService.exe PORT DATAFILE. It listens on 127.0.0.1:PORT and answers
//   GET /forecast/webservice/rest/v1?city=ID&day=today|tomorrow|dayaftertomorrow
// with the row of DATAFILE (tab-separated: city id, area, pref, city, day, telop, icon, max, min;
// a blank temperature is not announced), and GET /icon/NAME with the icon file NAME from the
// icons folder beside DATAFILE. An unknown city, day or icon gets 404. Each request is logged.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace ForecastService
{
    static class Program
    {
        const string ForecastPath = "/forecast/webservice/rest/v1";
        static readonly string[] Days = { "today", "tomorrow", "dayaftertomorrow" };

        static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string data = Path.GetFullPath(args[1]);
            string icons = Path.Combine(Path.GetDirectoryName(data), "icons");
            var rows = new Dictionary<string, string[]>();
            foreach (string line in File.ReadAllLines(data, Encoding.UTF8))
            {
                string[] f = line.Split('\t');
                if (f.Length == 9 && !line.StartsWith("#"))
                {
                    rows[f[0] + "/" + f[4]] = f;
                }
            }

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("ForecastService: listening on http://127.0.0.1:" + port + ForecastPath);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context, rows, icons);
                }
                catch (Exception e)
                {
                    Console.WriteLine("ForecastService: " + e.Message);
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        static void Answer(HttpListenerContext context, Dictionary<string, string[]> rows, string icons)
        {
            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;
            string path = request.Url.AbsolutePath;
            byte[] body = null;
            string[] row;
            if (path == ForecastPath && rows.TryGetValue(request.QueryString["city"] + "/" + request.QueryString["day"], out row))
            {
                string host = "http://" + request.Url.Authority;
                body = Encoding.UTF8.GetBytes(Forecast(row, host).ToString());
                response.ContentType = "text/xml; charset=utf-8";
            }
            else if (path.StartsWith("/icon/") && File.Exists(Path.Combine(icons, Path.GetFileName(path))))
            {
                body = File.ReadAllBytes(Path.Combine(icons, Path.GetFileName(path)));
                response.ContentType = "image/gif";
            }
            response.StatusCode = body == null ? 404 : 200;
            Console.WriteLine("ForecastService: GET " + request.Url.PathAndQuery + " -> " + response.StatusCode);
            if (body != null)
            {
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
            }
        }

        static XDocument Forecast(string[] f, string host)
        {
            DateTime date = DateTime.Today.AddDays(Array.IndexOf(Days, f[4]));
            return new XDocument(
                new XElement("lwws",
                    new XElement("location", new XAttribute("area", f[1]), new XAttribute("pref", f[2]), new XAttribute("city", f[3])),
                    new XElement("forecastday", f[4]),
                    new XElement("day", date.DayOfWeek.ToString()),
                    new XElement("telop", f[5]),
                    new XElement("image",
                        new XElement("title", f[5]),
                        new XElement("url", host + "/icon/" + f[6]),
                        new XElement("width", 50),
                        new XElement("height", 31)),
                    new XElement("temperature",
                        new XElement("max", new XElement("celsius", f[7])),
                        new XElement("min", new XElement("celsius", f[8])))));
        }
    }
}
