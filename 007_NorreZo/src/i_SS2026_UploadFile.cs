/*
 * Input describing a file to upload: context, the ficheiro string, file name, request number and
 * delivering NISS. The NISS is exposed both as the Int64 nissEntrega property and as a string
 * get/set pair.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true), Guid("07455187-B095-4C43-95BC-1BF3AE3CD555"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_UploadFile
    {
        [DispId(0)] string contexto { get; set; }
        [DispId(1)] string ficheiro { get; set; }
        [DispId(2)] string nomeFicheiro { get; set; }
        [DispId(3)] UInt64 numeroPedido { get; set; }
        [DispId(4)] Int64 nissEntrega { get; set; }

        [DispId(5)] string getNissEntrega();
        [DispId(6)] void setNissEntrega(string niss);
    }
}
