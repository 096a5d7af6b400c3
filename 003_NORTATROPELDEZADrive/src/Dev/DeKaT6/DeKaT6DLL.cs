using System;
using System.Runtime.InteropServices;
using System.Text;

namespace NORTATRO.PELDEZA.Drive.Dev.DeKaT6
{
    /// <summary>
    /// dcic32.dll imports for the 4442 reader (DekaT6_4442): those of DeKaReaderT6, with IC_Read
    /// also filling text.
    /// </summary>
    public class DeKaT6DLL : DeKaReaderT6
    {
        /// <summary>
        /// Reads l bytes from offset into Databuffer, whose capacity must hold them.
        /// </summary>
        [DllImport("DLL\\DeKaT6\\dcic32.dll", EntryPoint = "IC_Read")]
        public static extern Int16 IC_Read(Int32 icdev, Int32 offset, Int32 l, StringBuilder Databuffer);
    }
}
