// Stand-in for the MSVC C runtime that the native layer was linked against: the two operator
// delete overloads, memmove, _time64, _localtime64 and _atexit_m. Records and buffers live on
// native memory (Marshal.AllocHGlobal / FreeHGlobal).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Placement delete: reached only from the guards of a construct-in-place that threw. The slot
    /// belongs to a vector block or to the caller, so nothing is freed.
    /// </summary>
    internal static unsafe void delete(void* p, void* place)
    {
    }

    /// <summary>
    /// Sized delete of a record that operator new allocated singly.
    /// </summary>
    internal static unsafe void delete(void* p, uint size)
    {
        Marshal.FreeHGlobal((IntPtr)p);
    }

    internal static unsafe void memmove(sbyte* dst, sbyte* src, uint n)
    {
        // Mono's MemoryCopy copies forward, which overwrites an overlapping source below dst.
        if (dst > src && dst < src + n)
        {
            for (uint i = n; i-- > 0;) dst[i] = src[i];
        }
        else
        {
            Buffer.MemoryCopy(src, dst, n, n);
        }
    }

    internal static unsafe long _time64(long* t)
    {
        long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        if (t != null)
        {
            *t = now;
        }
        return now;
    }

    [ThreadStatic] private static int localTm;

    /// <summary>
    /// Converts seconds since 1970 to local time in a per-thread struct tm of 9 ints: sec, min,
    /// hour, mday, mon, year - 1900, wday, yday, isdst. Null for a time before 1970 or past 3000.
    /// </summary>
    internal static unsafe tm* _localtime64(long* t)
    {
        if (*t < 0 || *t > 32535215999L)
        {
            return null;
        }
        DateTime local = DateTimeOffset.FromUnixTimeSeconds(*t).LocalDateTime;
        if (localTm == 0)
        {
            localTm = (int)Marshal.AllocHGlobal(36);
        }
        int* r = (int*)localTm;
        r[0] = local.Second;
        r[1] = local.Minute;
        r[2] = local.Hour;
        r[3] = local.Day;
        r[4] = local.Month - 1;
        r[5] = local.Year - 1900;
        r[6] = (int)local.DayOfWeek;
        r[7] = local.DayOfYear - 1;
        r[8] = TimeZoneInfo.Local.IsDaylightSavingTime(local) ? 1 : 0;
        return (tm*)r;
    }

    private static readonly List<IntPtr> atExit = new List<IntPtr>();

    /// <summary>
    /// Registers fn to run once when the process exits; the last registered runs first.
    /// </summary>
    internal static unsafe void _atexit_m(delegate*<void> fn)
    {
        lock (atExit)
        {
            if (atExit.Count == 0)
            {
                AppDomain.CurrentDomain.ProcessExit += (s, e) =>
                {
                    for (int i = atExit.Count - 1; i >= 0; i--)
                    {
                        ((delegate*<void>)atExit[i])();
                    }
                    atExit.Clear();
                };
            }
            atExit.Add((IntPtr)fn);
        }
    }
}
