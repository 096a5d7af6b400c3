/*
 * Declares the Mwic_32.dll entry points under DLL\MELBELIO as static StdCall methods. The handle
 * that ic_init returns is the icdev that the version, beep, exit, password and read calls take.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace NORTATRO.PELDEZA.Drive.MELBELIO
{
    /// <summary>
    /// Mwic_32.dll imports of the 4442 card reader (Mwic_32_Dev). ic_init returns the device
    /// handle (&gt; 0); the others return 0 on success.
    /// </summary>
    public class Mwic_32_DLL
    {
        /// <summary>
        /// A result of zero or below means no device was opened, so no valid icdev exists for the
        /// other calls.
        /// </summary>
        [DllImport("DLL\\MELBELIO\\Mwic_32.dll", EntryPoint = "ic_init", CallingConvention = CallingConvention.StdCall)]
        public static extern int ic_init(int port, int baud);

        [DllImport("DLL\\MELBELIO\\Mwic_32.dll", EntryPoint = "srd_ver", CallingConvention = CallingConvention.StdCall)]
        public static extern int srd_ver(int icdev, int len, byte[] data);

        [DllImport("DLL\\MELBELIO\\Mwic_32.dll", EntryPoint = "dv_beep", CallingConvention = CallingConvention.StdCall)]
        public static extern int dv_beep(int icdev, int time);

        [DllImport("DLL\\MELBELIO\\Mwic_32.dll", EntryPoint = "ic_exit", CallingConvention = CallingConvention.StdCall)]
        public static extern int ic_exit(int icdev);

        [DllImport("DLL\\MELBELIO\\Mwic_32.dll", EntryPoint = "asc_hex", CallingConvention = CallingConvention.StdCall)]
        public static extern int asc_hex(byte[] asc, byte[] hex, int len);

        /// <summary>
        /// The password array goes to native code as a buffer, and len tells the library how many
        /// of its bytes to use, so len must not exceed the array's length.
        /// </summary>
        [DllImport("DLL\\MELBELIO\\Mwic_32.dll", EntryPoint = "csc_4442", CallingConvention = CallingConvention.StdCall)]
        public static extern int csc_4442(int icdev, int len, byte[] password);

        /// <summary>
        /// The caller allocates data with at least len bytes before the call, and the library fills
        /// it in place from offset.
        /// </summary>
        [DllImport("DLL\\MELBELIO\\Mwic_32.dll", EntryPoint = "srd_4442", CallingConvention = CallingConvention.StdCall)]
        public static extern int srd_4442(int icdev, int offset, int len, byte[] data);

        /// <summary>
        /// The caller must give output enough capacity beforehand, because the native side writes
        /// into its buffer.
        /// </summary>
        [DllImport("DLL\\MELBELIO\\Mwic_32.dll", EntryPoint = "ic_decrypt", CallingConvention = CallingConvention.StdCall)]
        public static extern int ic_decrypt(byte[] key, byte[] data, int len, StringBuilder output);
    }
}
