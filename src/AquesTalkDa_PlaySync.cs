using System;
namespace WeatherHacks
{
    //AquesTalkが使う関数ポインタ型です。
    //使わないと使い辛いのであります。
    public delegate int AquesTalkDa_PlaySync(String koe,int speed);
}
