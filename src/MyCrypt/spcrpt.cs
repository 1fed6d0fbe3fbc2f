/*
 * Wraps three native libraries behind static methods: a string transform whose rewritten buffer is
 * cut to eight characters, a file encryption call, and file compression and decompression. Each
 * wrapper fixes the extra native arguments and passes strings as by-reference VB-style buffers, so
 * the native code can write back into them; no state is kept between calls.
 */
using System.Runtime.InteropServices;

namespace SpecialCrypt
{
    public class SpecialCrypt
    {
        [DllImport("dac0.dll",SetLastError=true,CharSet=CharSet.Ansi, ExactSpelling=true,CallingConvention=CallingConvention.StdCall)]
        private static extern long dac0([MarshalAs(UnmanagedType.VBByRefStr)]ref string in_str,[MarshalAs(UnmanagedType.VBByRefStr)]ref string pass);
        
        public static string mydac0(string in_str)
        {
            string buffer = in_str;
            string result;
            string pass = "1000";
            // The native call rewrites buffer through the by-reference marshaling, and its return
            // value is discarded; Left then keeps at most the first eight characters, or the whole
            // string if shorter.
            dac0(ref buffer,ref pass);
            result = Microsoft.VisualBasic.Strings.Left(buffer,8);
            return result;
        }
        
        [DllImport("crypt_file.dll",SetLastError=true,CharSet=CharSet.Ansi, ExactSpelling=true,CallingConvention=CallingConvention.StdCall)]
        private static extern int encrypt_file(byte time_flag,[MarshalAs(UnmanagedType.VBByRefStr)]ref string in_f,[MarshalAs(UnmanagedType.VBByRefStr)]ref string out_f) ;
        
        public static int myencrypt_file(string in_f,string out_f)
        {
            // Every call passes the same fixed time_flag of 10.
            byte timeFlag = 10;
            return encrypt_file(timeFlag,ref in_f,ref out_f);
        }
        
        [DllImport("FSZLib.dll",SetLastError=true,CharSet=CharSet.Ansi, ExactSpelling=true,CallingConvention=CallingConvention.StdCall)]
        private static extern int CompFile([MarshalAs(UnmanagedType.VBByRefStr)]ref string OutputName,[MarshalAs(UnmanagedType.VBByRefStr)]ref string InputName,int Level,int ProgressFunction);
        
        [DllImport("FSZLib.dll",SetLastError=true,CharSet=CharSet.Ansi, ExactSpelling=true,CallingConvention=CallingConvention.StdCall)]
        private static extern int DecompFile([MarshalAs(UnmanagedType.VBByRefStr)]ref string OutputName,[MarshalAs(UnmanagedType.VBByRefStr)]ref string InputName,int ProgressFunction);
        
        public static long Compress(string inputfile,string outputfile)
        {
            // The native signature takes the output name first, so the wrapper's arguments are
            // swapped here. The level is fixed at 6 and the progress argument at 0, and the int
            // result widens to long.
            return CompFile(ref outputfile,ref inputfile,6,0);
        }
        
        public static long Decompress(string inputfile,string outputfile)
        {
            // Same output-before-input order as CompFile, again with 0 as the progress argument.
            return DecompFile(ref outputfile,ref inputfile,0);
        }
    }

}
