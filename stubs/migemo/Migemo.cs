// Stand-in for the KaoriYa Migemo wrapper (KaoriYa.Migemo.Migemo), whose original source is not
// available. It hands all of the work to Debian's C/Migemo library (libmigemo, package libmigemo1)
// through P/Invoke.
//
// Notes:
//  - The DllImport name is "migemo". Debian ships only the versioned file libmigemo.so.1
//    (the unversioned libmigemo.so comes with libmigemo-dev), so Mono needs a dllmap in
//    pcmp.exe.config:   <dllmap dll="migemo" target="libmigemo.so.1"/>
//    On Windows the same name resolves to migemo.dll.
//  - The dictionary (Debian: /usr/share/cmigemo/utf-8/migemo-dict, built by cmigemo-common when
//    skkdic is installed) is UTF-8, so queries are passed as UTF-8 bytes and the result is read
//    back as UTF-8 bytes by hand instead of relying on Mono's ANSI marshalling.
//  - The program builds the dictionary path with a backslash ("dict\\migemo-dict") and runs with
//    MONO_IOMAP=all. The C library does not see that mapping, so backslashes are turned into '/'
//    on non-Windows systems before the path is handed over.
//  - libmigemo escapes only some regex metacharacters of the query (e.g. '.', '*', '^', '$', '\\')
//    but leaves '(', ')', '[', ']', '{', '}', '+', '?' and '|' as they are, which would give
//    invalid or wrong .NET patterns. An int2char procedure is therefore installed that writes
//    every character of the generated pattern itself: UTF-8 encoded, with a backslash in front of
//    each ASCII .NET regex metacharacter. This assumes a UTF-8 dictionary.
//  - The operators are set explicitly: "|", "(?:" ... ")", "[" ... "]", no newline pattern.
//    (The library defaults "|", "(", ")", "[", "]", "" are valid .NET syntax as well; "(?:" only
//    avoids needless capture groups.)
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace KaoriYa.Migemo
{
    public class Migemo
    {
        const string LibName = "migemo";

        // Operator indices (MIGEMO_OPINDEX_*).
        const int OPINDEX_OR = 0;
        const int OPINDEX_NEST_IN = 1;
        const int OPINDEX_NEST_OUT = 2;
        const int OPINDEX_SELECT_IN = 3;
        const int OPINDEX_SELECT_OUT = 4;
        const int OPINDEX_NEWLINE = 5;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate int Int2CharProc(uint code, IntPtr buf);

        [DllImport(LibName, CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr migemo_open(byte[] dict);

        [DllImport(LibName, CallingConvention = CallingConvention.Cdecl)]
        static extern void migemo_close(IntPtr obj);

        [DllImport(LibName, CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr migemo_query(IntPtr obj, byte[] query);

        [DllImport(LibName, CallingConvention = CallingConvention.Cdecl)]
        static extern void migemo_release(IntPtr obj, IntPtr str);

        [DllImport(LibName, CallingConvention = CallingConvention.Cdecl)]
        static extern int migemo_is_enable(IntPtr obj);

        [DllImport(LibName, CallingConvention = CallingConvention.Cdecl)]
        static extern int migemo_set_operator(IntPtr obj, int index, byte[] op);

        [DllImport(LibName, CallingConvention = CallingConvention.Cdecl)]
        static extern void migemo_setproc_int2char(IntPtr obj, Int2CharProc proc);

        // Kept in a static field so the delegate handed to native code is never collected.
        static readonly Int2CharProc int2char = EscapingInt2Char;

        IntPtr handle = IntPtr.Zero;
        readonly object sync = new object();

        /// <summary>
        /// Whether the C/Migemo library can be loaded. Opens and closes an object without a
        /// dictionary (migemo_open(NULL) is allowed by the library).
        /// </summary>
        public static bool Available()
        {
            try
            {
                IntPtr m = migemo_open(null);
                if (m == IntPtr.Zero) return false;
                migemo_close(m);
                return true;
            }
            catch (DllNotFoundException) { return false; }
            catch (EntryPointNotFoundException) { return false; }
            catch (BadImageFormatException) { return false; }
        }

        /// <param name="dictpath">Path of migemo-dict. The conversion tables (roma2hira.dat,
        /// hira2kata.dat, han2zen.dat, zen2han.dat) are read from the same folder.</param>
        public Migemo(string dictpath)
        {
            try
            {
                handle = migemo_open(dictpath == null ? null : ToCString(NativePath(dictpath)));
                if (handle != IntPtr.Zero)
                {
                    SetOperator(OPINDEX_OR, "|");
                    SetOperator(OPINDEX_NEST_IN, "(?:");
                    SetOperator(OPINDEX_NEST_OUT, ")");
                    SetOperator(OPINDEX_SELECT_IN, "[");
                    SetOperator(OPINDEX_SELECT_OUT, "]");
                    SetOperator(OPINDEX_NEWLINE, "");
                    migemo_setproc_int2char(handle, int2char);
                }
            }
            catch (DllNotFoundException) { handle = IntPtr.Zero; }
            catch (EntryPointNotFoundException) { handle = IntPtr.Zero; }
        }

        /// <summary>Whether the dictionary was loaded.</summary>
        public bool IsEnable()
        {
            lock (sync)
            {
                return handle != IntPtr.Zero && migemo_is_enable(handle) != 0;
            }
        }

        /// <summary>
        /// Turns a romaji query into a case-insensitive regex that also matches kana/kanji
        /// readings. Falls back to the literal (escaped) query if Migemo is not usable or the
        /// generated pattern is rejected.
        /// </summary>
        public Regex GetRegex(string query)
        {
            if (query == null) query = string.Empty;
            string pattern = null;
            lock (sync)
            {
                if (handle != IntPtr.Zero && query.Length > 0)
                {
                    IntPtr result = migemo_query(handle, ToCString(query));
                    if (result != IntPtr.Zero)
                    {
                        try { pattern = FromCString(result); }
                        finally { migemo_release(handle, result); }
                    }
                }
            }

            if (pattern != null)
            {
                try { return new Regex(pattern, RegexOptions.IgnoreCase); }
                catch (ArgumentException) { }
            }
            return new Regex(Regex.Escape(query), RegexOptions.IgnoreCase);
        }

        void SetOperator(int index, string op)
        {
            migemo_set_operator(handle, index, ToCString(op));
        }

        static string NativePath(string path)
        {
            if (Path.DirectorySeparatorChar != '\\') path = path.Replace('\\', '/');
            return path;
        }

        static byte[] ToCString(string s)
        {
            byte[] body = Encoding.UTF8.GetBytes(s);
            byte[] buf = new byte[body.Length + 1];
            Buffer.BlockCopy(body, 0, buf, 0, body.Length);
            return buf; // last byte stays 0
        }

        static string FromCString(IntPtr p)
        {
            int len = 0;
            while (Marshal.ReadByte(p, len) != 0) len++;
            byte[] buf = new byte[len];
            Marshal.Copy(p, buf, 0, len);
            return Encoding.UTF8.GetString(buf);
        }

        // Writes one character of the generated pattern. Installing a procedure replaces the
        // library's UTF-8 writer (returning 0 falls back to a single-byte writer, not to the
        // UTF-8 one), so this encodes the code point as UTF-8 itself and puts a backslash in front
        // of every ASCII .NET regex metacharacter. At most 4 bytes are written, as many as the
        // library's own UTF-8 writer needs for a character outside the BMP.
        static int EscapingInt2Char(uint code, IntPtr buf)
        {
            switch (code)
            {
                case '\\': case '.': case '*': case '+': case '?': case '|':
                case '^': case '$': case '(': case ')': case '[': case ']':
                case '{': case '}': case '#': case '-':
                    if (buf != IntPtr.Zero)
                    {
                        Marshal.WriteByte(buf, 0, (byte)'\\');
                        Marshal.WriteByte(buf, 1, (byte)code);
                    }
                    return 2;
            }

            byte[] bytes;
            if (code < 0x80)
                bytes = new byte[] { (byte)code };
            else if (code < 0x800)
                bytes = new byte[] { (byte)(0xC0 | (code >> 6)), (byte)(0x80 | (code & 0x3F)) };
            else if (code < 0x10000)
                bytes = new byte[] { (byte)(0xE0 | (code >> 12)), (byte)(0x80 | ((code >> 6) & 0x3F)),
                                     (byte)(0x80 | (code & 0x3F)) };
            else if (code < 0x110000)
                bytes = new byte[] { (byte)(0xF0 | (code >> 18)), (byte)(0x80 | ((code >> 12) & 0x3F)),
                                     (byte)(0x80 | ((code >> 6) & 0x3F)), (byte)(0x80 | (code & 0x3F)) };
            else
                return 0; // not a Unicode code point: leave it to the library

            if (buf != IntPtr.Zero) Marshal.Copy(bytes, 0, buf, bytes.Length);
            return bytes.Length;
        }
    }
}
