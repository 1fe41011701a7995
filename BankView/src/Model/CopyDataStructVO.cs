/*
 * Fields follow the Win32 COPYDATASTRUCT order, for sending a string to another window.
 */
using System;
using System.Runtime.InteropServices;

namespace BankView.Model
{
    public struct CopyDataStructVO
    {
        public System.IntPtr dwData;    //可以是任意值
        public int cbData;    //指定lpData内存区域的字节数
        /// <summary>
        /// Marshalled as a pointer to a null-terminated ANSI string.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string str; //发送给目标窗口所在进程的数据
    }
}
