/*
 * Turns a fixed table of regions into PointInfo objects that carry only a point id and a name.
 * Create refills one shared list from a single region's row. GetAmount and GetPointIndex then read
 * that list, so they reflect only the most recent Create, and GetAmount returns 0 before the first
 * call.
 */
using System;
using System.Collections;         // ArrayList class

namespace WeatherHacks
{
    /// <summary>
    /// The forecast points of one region, with their ids, in the order the map and Voice use.
    /// The region index is button_process's: 0 全国, 1 北海道 ... 10 南西諸島.
    /// </summary>
    public class ManagePointIndex
    {
        /// <summary>
        /// Each row alternates id and name, so a row yields half its length in points: row 5 has
        /// eight strings and gives four points. Every row must hold an even count, since region[i +
        /// 1] is read for each i.
        /// </summary>
        private static readonly string[][] Regions = {
            new[] { "2", "旭川", "4", "札幌", "20", "秋田", "25", "仙台", "63", "東京", "50", "新潟", "72", "長野",
                    "38", "名古屋", "81", "大阪", "90", "広島", "107", "高知", "110", "福岡", "132", "鹿児島", "136", "那覇" },
            new[] { "1", "稚内", "2", "旭川", "7", "網走", "4", "札幌", "15", "函館", "11", "釧路" },
            new[] { "17", "青森", "22", "盛岡", "20", "秋田", "25", "仙台", "27", "山形", "31", "福島" },
            new[] { "58", "前橋", "56", "宇都宮", "54", "水戸", "60", "さいたま", "67", "千葉", "63", "東京", "70", "横浜", "75", "甲府" },
            new[] { "50", "新潟", "72", "長野", "44", "富山", "46", "金沢", "48", "福井" },
            new[] { "34", "静岡", "38", "名古屋", "40", "岐阜", "42", "津" },
            new[] { "78", "彦根", "79", "京都", "84", "奈良", "81", "大阪", "82", "神戸", "86", "和歌山" },
            new[] { "95", "鳥取", "88", "岡山", "92", "松江", "90", "広島", "98", "山口" },
            new[] { "103", "高松", "101", "徳島", "104", "松山", "107", "高知" },
            new[] { "110", "福岡", "114", "大分", "128", "宮崎", "122", "佐賀", "124", "熊本", "118", "長崎", "132", "鹿児島" },
            new[] { "136", "那覇", "137", "名護", "138", "久米島", "139", "南大東島", "140", "宮古島", "141", "石垣島" },
        };

        private ArrayList PointIndex = new ArrayList();

        public void Create(int regionIndex)
        {
            // Clearing first means a repeated Create replaces the points rather than appending to
            // them.
            PointIndex.Clear();
            // A regionIndex outside 0 to 10 throws IndexOutOfRangeException here.
            string[] region = Regions[regionIndex];
            for (int i = 0; i < region.Length; i += 2)
            {
                PointInfo PI = new PointInfo();
                PI.PropPointId = region[i];
                PI.PropPointName = region[i + 1];
                PointIndex.Add(PI);
            }
        }

        public int GetAmount()
        {
            return PointIndex.Count;
        }

        public PointInfo GetPointIndex(int i)
        {
            // ArrayList stores objects, so the cast is needed; an i at or above GetAmount throws
            // ArgumentOutOfRangeException.
            return (PointInfo)PointIndex[i];
        }
    }
}
