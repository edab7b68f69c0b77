using System;

namespace WeatherHacks
{
    /// <summary>
    /// Holds the forecast of each point of the region on screen, by the point's index on the map.
    /// 全国 has the most points, fourteen.
    /// </summary>
    public class InitializePointInfo
    {
        private PointInfo[] PointInfos = new PointInfo[14];

        public void SetPointInfo(int i, PointInfo PI)
        {
            PointInfos[i] = PI;
        }

        public PointInfo GetPointInfo(int i)
        {
            return PointInfos[i];
        }

        public String GetTelop(int i)
        {
            return PointInfos[i].PropTelop;
        }
    }
}
