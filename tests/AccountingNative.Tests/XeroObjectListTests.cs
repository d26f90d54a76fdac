/*
 * These tests cover Module1's string routines, its growable record lists and a few helpers, all
 * through raw 32-bit memory. Rec builds records with a Long string every 24 bytes. W, Cap, Size
 * and At read a list header (begin, end, capacity end) and turn byte distances into counts by
 * dividing by the element size. The tests check growth, pushing an element of the same list (also
 * across growth and above 2 GB), rollback when a copy fails, reserve limits, teardown, the clock
 * and the field predicates.
 */
using System;
using std;
using Xunit;

/// <summary>Module1.StringListTrackingOptionsAndXeroObjects.cs: string copies, the string list, the record lists, XeroObject, clock.</summary>
public unsafe class XeroObjectListTests
{
    /// <summary>
    /// This text is 37 characters, past the 15-character inline buffer, so each string built from
    /// it is heap-stored.
    /// </summary>
    const string Long = "a text longer than the inline buffer ";

    /// <summary>A record of size bytes with Long + tag in the strings at first, first + 24, … last.</summary>
    internal static byte* Rec(int size, string tag, int first, int last)
    {
        byte* p = Native.Alloc(size);
        for (int o = first; o <= last; o += 24) Native.Str(p + o, Long + tag);
        return p;
    }

    static int W(void* v, int i) => Native.Word(v, 4 * i);
    /// <summary>
    /// For example, begin 1000 and capacity end 1600 with s = 100 gives a capacity of 6.
    /// </summary>
    static uint Cap(void* v, int s) => (uint)(W(v, 2) - W(v, 0)) / (uint)s;
    static uint Size(void* v, int s) => (uint)(W(v, 1) - W(v, 0)) / (uint)s;
    static string At(void* v, int s, int i, int off) => Native.Text((byte*)W(v, 0) + i * s + off);

    [Fact]
    public void StringCopyMoveSubstringReplace()
    {
        basic_string* src = Native.Str(Long), dst = (basic_string*)Native.Alloc(24), mv = (basic_string*)Native.Alloc(24), sub = (basic_string*)Native.Alloc(24);
        Module1.ConstructStringViaAllocator(null, dst, src);
        Assert.Equal(Long, Native.Text(dst));
        Assert.Equal(Long, Native.Text(src));
        // A move leaves the source string empty, while the copy above left it intact.
        Module1.ConstructStringMove(null, mv, src);
        Assert.Equal(Long, Native.Text(mv));
        Assert.Equal("", Native.Text(src));
        // Four characters from offset 2 of "a text …" give "text".
        Module1.StringInitSubstring(sub, mv, 2, 4, null);
        Assert.Equal("text", Native.Text(sub));
        basic_string* s = Native.Str("hello world");
        Module1.StringReplace(s, 0, 5, Native.Str("HELLO"));
        Assert.Equal("HELLO world", Native.Text(s));
        // A count of 99 is cut to the five characters of "world", and the replacement is s itself.
        // The result inserts the old "HELLO world" at 6: "HELLO HELLO world".
        Module1.StringReplace(s, 6, 99, s);
        Assert.Equal("HELLO HELLO world", Native.Text(s));
        // Position 3 is past the length 2 of "ab", so the call throws.
        Assert.Throws<ArgumentOutOfRangeException>(() => Module1.StringReplace(Native.Str("ab"), 3, 0, Native.Str("x")));
    }

    [Fact]
    public void NameListPushBackPastCapacityThenClear()
    {
        var m = (XeroObjectManager*)Native.Alloc(96);
        // The manager's string list header sits at byte 84 of its 96 bytes.
        var v = (vector_string*)((byte*)m + 84);
        // The expected capacities grow by half the old capacity, rounded down, but at least to the
        // size needed: 0→1→2→3→4→6.
        uint[] caps = { 1, 2, 3, 4, 6 };
        for (int i = 0; i < 5; i++)
        {
            basic_string* s = Native.Str(Long + i);
            Module1.PushBackStringMove(v, s);
            Assert.Equal("", Native.Text(s));
            Assert.Equal(caps[i], Cap(v, 24));
        }
        // Elements 1 and 2 are moved out of the list itself, which empties them. The second push
        // grows capacity 6→9, so element 2 must still be read correctly.
        Module1.PushBackStringMove(v, (basic_string*)(W(v, 0) + 24));
        Module1.PushBackStringMove(v, (basic_string*)(W(v, 0) + 48));
        Assert.Equal(9u, Cap(v, 24));
        string[] texts = { Long + 0, "", "", Long + 3, Long + 4, Long + 1, Long + 2 };
        for (int i = 0; i < 7; i++) Assert.Equal(texts[i], At(v, 24, i, 0));
        Module1.XeroObjectManagerClearStringList(m);
        Assert.Equal(0u, Size(v, 24));
        Assert.Equal(9u, Cap(v, 24));
    }

    [Fact]
    public void TrackingOptionListPushBackWalkAndGrowth()
    {
        var v = Module1.InitTrackingOptionVector((vector_TrackingOption*)Native.Alloc(12));
        // The first five pushes copy, so the source keeps its string @76. The sixth moves, which
        // empties it, and fits in the existing capacity of 6.
        uint[] caps = { 1, 2, 3, 4, 6, 6 };
        for (int i = 0; i < 6; i++)
        {
            var o = (TrackingOption*)Rec(100, "" + i, 4, 76);
            *(int*)o = 77;
            if (i < 5) Module1.PushBackTrackingOption(v, o); else Module1.PushBackTrackingOptionMove(v, o);
            Assert.Equal(i < 5 ? Long + i : "", Native.Text((byte*)o + 76));
            Assert.Equal(caps[i], Cap(v, 100));
        }
        _Vector_iterator_TrackingOption it, end;
        Module1.TrackingOptionVectorBegin(v, &it);
        Module1.TrackingOptionVectorEnd(v, &end);
        int n = 0;
        // The iterator walk must see all six options with the tag 77 copied.
        for (; Module1.TrackingOptionConstIteratorDiffers((_Vector_const_iterator_TrackingOption*)&it, (_Vector_const_iterator_TrackingOption*)&end); Module1.TrackingOptionIteratorNext(&it), n++)
        {
            byte* e = (byte*)Module1.TrackingOptionIteratorValue(&it);
            Assert.Equal(77, *(int*)e);
            foreach (int off in new[] { 4, 28, 52, 76 }) Assert.Equal(Long + n, Native.Text(e + off));
        }
        Assert.Equal(6, n);
    }

    [Fact]
    public void RecordListsPushBackWalkClearDestroy()
    {
        var lt = Module1.InitLinkedTransactionVector((vector_LinkedTransaction*)Native.Alloc(12));
        var ps = Module1.InitPayStubVector((vector_PayStub*)Native.Alloc(12));
        for (int i = 0; i < 3; i++)
        {
            Module1.PushBackLinkedTransaction(lt, (LinkedTransaction*)Rec(244, "" + i, 4, 220));
            // A LinkedTransaction is 244 bytes with ten strings at 4..220. A PayStub is 400 bytes
            // with sixteen strings at 4..364 and an int at 396.
            byte* p = Rec(400, "" + i, 4, 364);
            *(int*)(p + 396) = i;
            Module1.PushBackPayStub(ps, (PayStub*)p);
        }
        Assert.Equal(3u, Module1.LinkedTransactionVectorSize(lt));
        Assert.Equal(3u, Module1.PayStubVectorSize(ps));
        _Vector_iterator_LinkedTransaction a, ae;
        _Vector_iterator_PayStub b, be;
        int n = 0;
        for (Module1.LinkedTransactionVectorBegin(lt, &a), Module1.LinkedTransactionVectorEnd(lt, &ae); Module1.LinkedTransactionConstIteratorDiffers((_Vector_const_iterator_LinkedTransaction*)&a, (_Vector_const_iterator_LinkedTransaction*)&ae); Module1.LinkedTransactionIteratorNext(&a), n++)
            Assert.Equal(Long + n, Native.Text((byte*)Module1.LinkedTransactionIteratorValue(&a) + 220));
        Assert.Equal(3, n);
        n = 0;
        for (Module1.PayStubVectorBegin(ps, &b), Module1.PayStubVectorEnd(ps, &be); Module1.PayStubConstIteratorDiffers((_Vector_const_iterator_PayStub*)&b, (_Vector_const_iterator_PayStub*)&be); Module1.PayStubIteratorNext(&b), n++)
        {
            Assert.Equal(Long + n, Native.Text((byte*)Module1.PayStubIteratorValue(&b) + 364));
            Assert.Equal(n, *(int*)((byte*)Module1.PayStubIteratorValue(&b) + 396));
        }
        Assert.Equal(3, n);
        int e0 = W(lt, 0);
        Module1.ClearLinkedTransactionVector(lt);
        Module1.ClearPayStubVector(ps);
        Assert.Equal(0u, Module1.LinkedTransactionVectorSize(lt) + Module1.PayStubVectorSize(ps));
        // Clearing keeps capacity 3, reached by growing 1, 2 and 3.
        Assert.Equal(new[] { 3u, 3u }, new[] { Cap(lt, 244), Cap(ps, 400) });
        // The old first element's string @220 shows capacity 15, so clearing destroyed it.
        Assert.Equal(15, Native.Word((byte*)e0, 220 + 20));
        Module1.PushBackLinkedTransaction(lt, (LinkedTransaction*)Rec(244, "x", 4, 220));
        // The next push reuses the same block.
        Assert.Equal(e0, W(lt, 0));
        Module1.DestroyLinkedTransactionVector(lt);
        Module1.DestroyPayStubVector(ps);
        Assert.Equal(0, W(lt, 0) | W(lt, 1) | W(lt, 2) | W(ps, 0) | W(ps, 1) | W(ps, 2));

        var sch = (vector_PaySchedule*)Native.Alloc(12);
        byte* blk = (byte*)Module1.AllocateElements(3, 148, true);
        for (int i = 0; i < 2; i++) for (int o = 4; o <= 124; o += 24) Native.Str(blk + 148 * i + o, Long);
        *(int*)sch = (int)blk; *((int*)sch + 1) = (int)blk + 296; *((int*)sch + 2) = (int)blk + 444;
        Module1.ClearPayScheduleVector(sch);
        Assert.Equal((int)blk, W(sch, 1));
        Assert.Equal(3u, Cap(sch, 148));
        Assert.Equal(15, Native.Word(blk, 148 + 124 + 20));
    }

    [Fact]
    public void PushBackOfOwnElementAboveTwoGigabytesAndAcrossGrowth()
    {
        var px = Module1.InitTrackingOptionVector((vector_TrackingOption*)Native.Alloc(12));
        var lt = Module1.InitLinkedTransactionVector((vector_LinkedTransaction*)Native.Alloc(12));
        var ps = Module1.InitPayStubVector((vector_PayStub*)Native.Alloc(12));
        // The reserves take 600000, 610000 and 600000 bytes. The test requires the blocks at or
        // above 0x80000000, where their addresses read as negative ints.
        Native.TakeLowBlocks(600000);
        Module1.ReserveTrackingOptionVector(px, 6000);
        Module1.ReserveLinkedTransactionVector(lt, 2500);
        Module1.ReservePayStubVector(ps, 1500);
        foreach (int blk in new[] { W(px, 0), W(lt, 0), W(ps, 0) }) Assert.True((uint)blk >= 0x80000000u, "the block should lie above 2 GB");
        for (int i = 0; i < 3; i++)
        {
            Module1.PushBackTrackingOption(px, (TrackingOption*)Rec(100, "" + i, 4, 76));
            Module1.PushBackLinkedTransaction(lt, (LinkedTransaction*)Rec(244, "" + i, 4, 220));
            Module1.PushBackPayStub(ps, (PayStub*)Rec(400, "" + i, 4, 364));
        }
        // Offsets 200, 488 and 800 are element 2 of each list. Reserved capacity avoids growth,
        // and the copy at index 3 must match element 2.
        Module1.PushBackTrackingOption(px, (TrackingOption*)(W(px, 0) + 200));
        Module1.PushBackLinkedTransaction(lt, (LinkedTransaction*)(W(lt, 0) + 488));
        Module1.PushBackPayStub(ps, (PayStub*)(W(ps, 0) + 800));
        Assert.Equal(Long + 2, At(px, 100, 3, 52));
        Assert.Equal(Long + 2, At(lt, 244, 3, 220));
        Assert.Equal(Long + 2, At(ps, 400, 3, 364));

        var full = Module1.InitLinkedTransactionVector((vector_LinkedTransaction*)Native.Alloc(12));
        Module1.PushBackLinkedTransaction(full, (LinkedTransaction*)Rec(244, "0", 4, 220));
        Module1.PushBackLinkedTransaction(full, (LinkedTransaction*)Rec(244, "1", 4, 220));
        // After two pushes the list is full at capacity 2, so pushing its own element 1 grows it
        // to 3, and the source must still be read correctly.
        Module1.PushBackLinkedTransaction(full, (LinkedTransaction*)(W(full, 0) + 244));
        Assert.Equal(Long + 1, At(full, 244, 2, 28));
    }

    [Fact]
    public void PushBackRollbackAndLengthLimit()
    {
        var lt = Module1.InitLinkedTransactionVector((vector_LinkedTransaction*)Native.Alloc(12));
        Module1.PushBackLinkedTransaction(lt, (LinkedTransaction*)Rec(244, "0", 4, 220));
        byte* e = (byte*)W(lt, 0);
        int[] before = { W(lt, 0), W(lt, 1), W(lt, 2) };
        *(int*)(e + 52 + 16) = 0x7FFFFFF0;
        Assert.Throws<OutOfMemoryException>(() => Module1.PushBackLinkedTransaction(lt, (LinkedTransaction*)Rec(244, "1", 4, 220)));
        Assert.Equal(before, new[] { W(lt, 0), W(lt, 1), W(lt, 2) });
        *(int*)(e + 52 + 16) = Long.Length + 1;
        byte* bad = Rec(244, "", 4, 220);
        *(int*)(bad + 52 + 16) = 0x7FFFFFF0;
        Assert.Throws<OutOfMemoryException>(() => Module1.PushBackLinkedTransaction(lt, (LinkedTransaction*)bad));
        // After the failed push of a bad source, the list still holds one intact element.
        Assert.Equal(1u, Module1.LinkedTransactionVectorSize(lt));
        Assert.Equal(Long + 0, At(lt, 244, 0, 52));
        // For example, 42949673 × 100 = 4,294,967,300, 4 bytes past 2^32, and 17602324 × 244 =
        // 4,294,967,056. Each of these counts must throw.
        Assert.Throws<InvalidOperationException>(() => Module1.ReserveLinkedTransactionVector(lt, 17602324));
        Assert.Throws<InvalidOperationException>(() => Module1.ReservePayStubVector(Module1.InitPayStubVector((vector_PayStub*)Native.Alloc(12)), 10737419));
        Assert.Throws<InvalidOperationException>(() => Module1.ReserveTrackingOptionVector(Module1.InitTrackingOptionVector((vector_TrackingOption*)Native.Alloc(12)), 42949673));
        Assert.Throws<InvalidOperationException>(() => Module1.ReserveStringVector((vector_string*)Native.Alloc(12), 178956971));
    }

    [Fact]
    public void XeroObjectListTeardownAndDeletingDestructor()
    {
        var v = Module1.InitXeroObjectVector((vector_XeroObject*)Native.Alloc(12));
        // Three 28-byte XeroObjects, with the first two live, 56 bytes apart, each with a string
        // at 4.
        byte* blk = (byte*)Module1.AllocateElements(3, 28, true);
        Native.Str(blk + 4, Long);
        Native.Str(blk + 32, Long);
        *(int*)v = (int)blk; *((int*)v + 1) = (int)blk + 56; *((int*)v + 2) = (int)blk + 84;
        Module1.DestroyXeroObjectVector(v);
        Assert.Equal(0, W(v, 0) | W(v, 1) | W(v, 2));
        byte* x = Rec(28, "", 4, 4);
        // Flags 0 returns x and resets its string to size 0 and capacity 15.
        Assert.True(Module1.DeleteXeroObject((XeroObject*)x, 0) == x);
        Assert.Equal(0, Native.Word(x, 20));
        Assert.Equal(15, Native.Word(x, 24));
        // The string is given a heap buffer again before the flags-1 call.
        Native.Str(x + 4, Long);
        Assert.True(Module1.DeleteXeroObject((XeroObject*)x, 1) == x);
    }

    [Fact]
    public void ClockGivesNowAndLocalFields()
    {
        long t = 0;
        // The call returns seconds and stores the same value in t, which must fall within five
        // seconds before now.
        long r = Module1.CurrentTime(&t);
        Assert.Equal(r, t);
        Assert.InRange(r, DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 5, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
        int* f = (int*)Module1.LocalTime(&t);
        DateTime l = DateTimeOffset.FromUnixTimeSeconds(t).LocalDateTime;
        // The fields follow the C struct tm order: seconds, minutes, hours, day, month counted
        // from 0, and years since 1900.
        Assert.Equal(new[] { l.Second, l.Minute, l.Hour, l.Day, l.Month - 1, l.Year - 1900 }, new[] { f[0], f[1], f[2], f[3], f[4], f[5] });
    }

    [Fact]
    public void Predicates()
    {
        byte* tc = Native.Alloc(112), to = Native.Alloc(100), wl = Native.Alloc(220);
        // On fresh blocks the category and option fail, and setting their string @52 makes them
        // pass. The work location reads as empty until @124 is set.
        Assert.False(Module1.TrackingCategoryHasRequiredFields((TrackingCategory*)tc));
        Assert.False(Module1.TrackingOptionHasRequiredFields((TrackingOption*)to));
        Assert.True(Module1.WorkLocationFieldsEmpty((WorkLocation*)wl));
        Native.Str(tc + 52, "x");
        Native.Str(to + 52, "x");
        Native.Str(wl + 124, "x");
        Assert.True(Module1.TrackingCategoryHasRequiredFields((TrackingCategory*)tc));
        Assert.True(Module1.TrackingOptionHasRequiredFields((TrackingOption*)to));
        Assert.False(Module1.WorkLocationFieldsEmpty((WorkLocation*)wl));
    }
}
