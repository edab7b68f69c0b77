using System;
using System.Drawing;
using System.Globalization;
using System.IO;                                  // StreamReader
using System.Net;                                 // WebRequest
using System.Text;                                // Encoding.UTF8
using System.Xml;                                 // XmlDocument & XmlNode

namespace WeatherHacks
{
    /// <summary>
    /// Asks the forecast service (the ForecastServiceUrl setting) for one point and one day.
    /// </summary>
    public static class RestRequest
    {
        /// <summary>
        /// Returns the point's forecast and puts its weather icon in ScreenDraw.WeatherIcon[i], or
        /// returns null when the service can't be reached, answers with an error or sends no
        /// forecast.
        /// </summary>
        public static PointInfo GetPointInfo(string cityId, string day, int i)
        {
            try
            {
                string url = Properties.Settings.Default.ForecastServiceUrl + "?city=" + cityId + "&day=" + day;
                XmlDocument doc = new XmlDocument();
                using (WebResponse res = WebRequest.Create(url).GetResponse())
                using (StreamReader sr = new StreamReader(res.GetResponseStream(), Encoding.UTF8))
                {
                    doc.LoadXml(sr.ReadToEnd());
                }
                XmlNode root = doc.SelectSingleNode("/lwws");
                PointInfo PI = new PointInfo();
                PI.PropPointId = cityId;
                PI.PropPointName = root.SelectSingleNode("location/@city").Value;
                PI.PropForecastDay = root.SelectSingleNode("forecastday").InnerText;
                PI.PropDay = root.SelectSingleNode("day").InnerText;
                PI.PropTelop = root.SelectSingleNode("telop").InnerText;
                PI.PropMaxCelsius = Celsius(root.SelectSingleNode("temperature/max/celsius"));
                PI.PropMinCelsius = Celsius(root.SelectSingleNode("temperature/min/celsius"));

                using (WebResponse res = WebRequest.Create(root.SelectSingleNode("image/url").InnerText).GetResponse())
                {
                    MemoryStream ms = new MemoryStream();
                    res.GetResponseStream().CopyTo(ms);
                    // GDI+ reads the image from the stream while it lives, so the stream stays open.
                    ScreenDraw.WeatherIcon[i] = Image.FromStream(ms);
                }
                return PI;
            }
            catch (Exception)
            {
                return null;
            }
        }

        // An empty celsius means not announced.
        private static double? Celsius(XmlNode node)
        {
            if (node == null || node.InnerText.Trim() == "")
            {
                return null;
            }
            return double.Parse(node.InnerText, CultureInfo.InvariantCulture);
        }
    }
}
