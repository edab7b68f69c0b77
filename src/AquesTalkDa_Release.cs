using System;
namespace WeatherHacks
{
    //AquesTalkが使う関数ポインタ型です。
    //使わないと使い辛いのであります。
    public delegate void AquesTalkDa_Release(IntPtr hMe);
}
