/*
 * Declares the four StdCall entry points of KMY350X.dll in the DLL\KMY350X folder. The class is
 * internal, and KMY350X_Dev calls each of them through a wrapper.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace NORTATRO.PELDEZA.Drive.KMY350X
{
    internal class KMY350X_DLL
    {
        [DllImport("DLL\\KMY350X\\KMY350X.dll", EntryPoint = "OpenPort", CallingConvention = CallingConvention.StdCall)]
        public static extern int OpenPort(int Port, int BaudRate);

        [DllImport("DLL\\KMY350X\\KMY350X.dll", EntryPoint = "ClosePort", CallingConvention = CallingConvention.StdCall)]
        public static extern int ClosePort();

        [DllImport("DLL\\KMY350X\\KMY350X.dll", EntryPoint = "KeyboardControl", CallingConvention = CallingConvention.StdCall)]
        public static extern int KeyboardControl(int IType);

        /// <summary>
        /// The key code is written as text into the caller's StringBuilder;
        /// KMY350X_Dev.ReceiveString parses it as two hex digits.
        /// </summary>
        [DllImport("DLL\\KMY350X\\KMY350X.dll", EntryPoint = "ScoutKeyPress", CallingConvention = CallingConvention.StdCall)]
        public static extern int ScoutKeyPress(StringBuilder UcChar);

    }
}
