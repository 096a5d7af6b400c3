using System.Runtime.InteropServices;

namespace NORTATRO.PELDEZA.Drive.Dev.CRT310
{
    /// <summary>
    /// CRT310.dll imports of the magnetic-stripe reader (CRT310Test). CommOpen returns the port
    /// handle (0 on failure); the others return 0 on success.
    /// </summary>
    public class DllClass
    {
        [DllImport("DLL\\CRT310\\CRT310.dll", EntryPoint = "CommOpen")]
        public static extern uint CommOpen(string Port);

        [DllImport("DLL\\CRT310\\CRT310.dll", EntryPoint = "CommClose")]
        public static extern int CommClose(uint ComHandle);

        [DllImport("DLL\\CRT310\\CRT310.dll", EntryPoint = "CRT310_GetStatus")]
        public static extern int CRT310_GetStatus(uint ComHandle, ref byte ICCardState, ref byte RFCardState, ref byte ZTState);

        [DllImport("DLL\\CRT310\\CRT310.dll", EntryPoint = "MC_ReadTrack")]
        public static extern int MC_ReadTrack(uint ComHandle, byte Mode, byte Track, ref int TrackDataLen, byte[] TrackData);

        [DllImport("DLL\\CRT310\\CRT310.dll", EntryPoint = "CRT310_Reset")]
        public static extern int CRT310_Reset(uint ComHandle, byte Mode);
    }
}
