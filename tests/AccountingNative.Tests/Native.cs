using System;
using System.Runtime.InteropServices;
using System.Text;

// The heap tests below need the heap to themselves (TakeLowBlocks).
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Test helpers: raw native memory, and std::strings made and read through Module1's own
/// methods (StringTidy, StringAssignOperator) as the native callers do.
/// </summary>
internal static unsafe class Native
{
    private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

    /// <summary>Zeroed native memory of n bytes; the tests let the process reclaim it.</summary>
    internal static byte* Alloc(int n)
    {
        byte* p = (byte*)Marshal.AllocHGlobal(n);
        for (int i = 0; i < n; i++) p[i] = 0;
        return p;
    }

    /// <summary>Takes the free heap blocks below 2 GB that could serve a request of n bytes (holes
    /// that earlier tests left), so that the next request of n bytes or more is mapped above 2 GB,
    /// where the aliasing tests need their list's block.</summary>
    internal static void TakeLowBlocks(int n)
    {
        for (int i = 0; i < 100; i++)
        {
            IntPtr p = Marshal.AllocHGlobal(n);
            if ((uint)(int)p >= 0x80000000u) { Marshal.FreeHGlobal(p); return; }
        }
    }

    /// <summary>Builds the empty string into raw storage at p, then assigns text.</summary>
    internal static std.basic_string* Str(byte* p, string text)
    {
        std.basic_string* s = (std.basic_string*)p;
        *(int*)(p + 16) = 0;
        *(int*)(p + 20) = 0;
        Module1.StringTidy(s, false, 0);
        fixed (byte* t = Latin1.GetBytes(text + "\0")) Module1.StringAssignOperator(s, (sbyte*)t);
        return s;
    }

    internal static std.basic_string* Str(string text) => Str(Alloc(24), text);

    internal static string Text(void* s)
    {
        byte* p = (byte*)s;
        int size = *(int*)(p + 16);
        byte* data = *(uint*)(p + 20) >= 16 ? (byte*)*(int*)p : p;
        return Latin1.GetString(data, size);
    }

    /// <summary>Sets the string members at the given offsets of a record built in raw storage.</summary>
    internal static void SetStrings(byte* rec, string text, params int[] offsets)
    {
        foreach (int off in offsets) Str(rec + off, text);
    }

    internal static int Word(void* p, int offset) => *(int*)((byte*)p + offset);
}
