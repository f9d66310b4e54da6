/*
 * Declares value types whose arrays the interop marshaler lays out inline at fixed lengths, so
 * each struct has a fixed size when passed to unmanaged code. One struct holds 256-slot terminal
 * tables, and the others hold small configuration records.
 */
using System;
using System.Runtime.InteropServices;

namespace ZallaVik.TerminalConsulta
{
    public struct TTABTERM
    {
        /// <summary>
        /// Holds 256 slots of 34 bytes each, so 256 * 34 = 8704 bytes sit inline in the struct.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256 * 34)]
        public byte[] TabName;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public int[] TabSock;
        // 4 * 256 = 1024 bytes

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public UInt32[] TabIP;
        // 4 * 256 = 1024 bytes

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public int[] Tipo;

        public int NumSockConec;
    }

    public struct TCPARAMCONFIG
    {
        public int id;
        public byte ipdinamico;
        public byte buscaserv;
    }
    public struct TCWLANCONFIG
    {
        public int ID;
        public byte usewifi;
        public byte mode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
        public byte[] ssid;
        public byte channel;
        public byte wep;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
        public byte[] wepkey;
    }

    public struct TCMACADDRCONFIG
    {
        public int ID;
        public byte iface;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public byte[] MacAddres;
    }
}
