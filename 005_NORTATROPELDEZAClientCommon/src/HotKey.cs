using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace NORTATRO.PELDEZA.Client.Common
{
    /// <summary>
    /// 描述系统快捷键类
    /// </summary>
    public class HotKey
    {
        /// <summary>
        /// 功能键枚举
        /// </summary>
        [Flags]
        public enum KeyModifiers
        {
            /// <summary>
            /// These values are the modifier flags RegisterHotKey expects. Combine them with |; for
            /// example, Ctrl | Shift is 0x0006.
            /// </summary>
            None = 0x0000,
            Alt = 0x0001,
            Ctrl = 0x0002,
            Shift = 0x0004,
            /// <summary>
            /// RegisterHotKey returns false if the combination is already registered. SetLastError
            /// lets Marshal.GetLastWin32Error give the reason. Unregistering needs the same window
            /// handle and id.
            /// </summary>
            WindowsKey = 0x0008
        }

        // Register a system-wide hotkey. 

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool RegisterHotKey(
            IntPtr hWnd,                            // handle to window 
            int id,                                 // hot key identifier 
            KeyModifiers fsModifiers,               // key-modifier options 
            Keys vk                                 // virtual-key code 
            );

        // Unregister a hotkey from system-wide
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool UnregisterHotKey(
           IntPtr hWnd,                           // handle to window  
           int id                                  // hot key identifier 
           );
    }
}
