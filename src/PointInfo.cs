/*
 * Holds one forecast entry for a location: name, ID, forecast date, weekday, weather text and two
 * nullable temperatures, each kept in a private field and exposed through a get/set property pair
 * that passes values through unchanged with no validation.
 */
using System;
using System.Collections;         // ArrayList class

namespace WeatherHacks
{
    public class PointInfo
    {
        private String PointName;       // 地点名
        private String PointId;         // 予報地点ID
        /// <summary>
        /// Kept as text, so no date parsing or range check happens here.
        /// </summary>
        private String ForecastDay;     // 予報日
        private String Day;             // 曜日

        private String Telop;           // 天気

        /// <summary>
        /// Nullable, so a missing temperature stays null instead of reading as zero.
        /// </summary>
        private Double? MaxCelsius;     // 最高気温
        private Double? MinCelsius;     // 最低気温

        public String PropPointName
        {
            get { return PointName; }
            set { PointName = value; }
        }

        public String PropPointId
        {
            get { return PointId; }
            set { PointId = value; }
        }

        public String PropForecastDay
        {
            get { return ForecastDay; }
            set { ForecastDay = value; }
        }

        public String PropDay
        {
            get { return Day; }
            set { Day = value; }
        }

        public String PropTelop
        {
            get { return Telop; }
            set { Telop = value; }
        }

        public double? PropMaxCelsius
        {
            get { return MaxCelsius; }
            set { MaxCelsius = value; }
        }

        public double? PropMinCelsius
        {
            get { return MinCelsius; }
            set { MinCelsius = value; }
        }
    }
}
