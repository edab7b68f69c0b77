/*
 * Holds three public pointer-sized handle fields, each starting at IntPtr.Zero so that a handle
 * that was never assigned can be told apart from one that was.
 */
using System;
using System.Net;                                 // WebRequest
using System.Windows.Forms;
using System.IO;                                  // StreamReader
using System.Text;                                // Encoding.UTF8
using System.Xml;                                 // XmlDocument & XmlNode
using System.Collections;                         // ArrayList
using System.Diagnostics;                         // Debug.Assert()
using WMPLib;

namespace WeatherHacks
{
    public class Unsafe
    {
        public IntPtr hMeOP, hMeTE, hMeKI;

        /// <summary>
        /// IntPtr fields already default to Zero, so these assignments only make the starting state
        /// explicit.
        /// </summary>
        public Unsafe()
        {
            hMeOP = IntPtr.Zero;
            hMeTE = IntPtr.Zero;
            hMeKI = IntPtr.Zero;
        }
    }
}
