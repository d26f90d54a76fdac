/*
 * Exercises Module1's manual journal line and external link routines on records laid out by hand
 * in native memory, reading results back through raw offsets with Word. Line builds a journal line
 * whose word at 124 points to a block of category records, with end and capacity-end words at 128
 * and 132, and Check verifies the strings and then walks that block. The tests cover assignment,
 * copy and move construction, destruction, range copies that roll back on failure, list growth and
 * iteration, and the required-field checks. They run one at a time, because TakeLowBlocks depends
 * on the heap state the earlier tests leave.
 */
using System;
using System.Collections.Generic;
using Xunit;
using static Native;

public unsafe class JournalLineTests
{
    /// <summary>
    /// These are the byte sizes passed to Alloc, Recs and the block arithmetic below for a journal
    /// line, a tracking category and an external link record; every offset in these tests assumes
    /// pointers stored as 32-bit int words.
    /// </summary>
    const int L = 136, C = 112, X = 76;

    /// <summary>A manual journal line with strings tagged tag and, at 124, a list (a block of AllocateElements) of
    /// TrackingCategories with strings tagged cats.</summary>
    static ManualJournalLine* Line(string tag, params string[] cats)
    {
        byte* line = Recs.Make(L, tag, 124);
        // The block is zeroed before Fill so that each category's strings start from empty storage
        // rather than leftover bytes.
        byte* block = (byte*)Module1.AllocateElements((uint)cats.Length, C, true);
        for (int i = 0; i < cats.Length * C; i++) block[i] = 0;
        for (int i = 0; i < cats.Length; i++) Recs.Fill(block + i * C, C, cats[i], 100);
        *(int*)(line + 124) = (int)block;
        *(int*)(line + 128) = *(int*)(line + 132) = (int)block + cats.Length * C;
        // Begin has just been set to the block, and both end and capacity-end to one past the last
        // category, so the list starts full: with three categories, end minus begin is 3 × 112 =
        // 336 bytes.
        return (ManualJournalLine*)line;
    }

    /// <summary>
    /// Verifies the line's strings, then requires end minus begin to span exactly cats.Length
    /// categories and checks each category's tag in order; with no cats it demands an empty list,
    /// and the capacity word at 132 is never checked.
    /// </summary>
    static void Check(ManualJournalLine* line, string tag, params string[] cats)
    {
        Recs.Check(line, L, tag, 124);
        int first = Word(line, 124);
        Assert.Equal(cats.Length * C, Word(line, 128) - first);
        for (int i = 0; i < cats.Length; i++) Recs.Check((byte*)first + i * C, C, cats[i], 100);
    }

    /// <summary>
    /// The list is a zeroed 12-byte begin/end/capacity-end triple that InitExternalLinkVector sets
    /// up as empty.
    /// </summary>
    static std.vector_ExternalLink* Links() => Module1.InitExternalLinkVector((std.vector_ExternalLink*)Alloc(12));

    [Fact]
    public void CopyJournalLineAssignsStringsAndList()
    {
        ManualJournalLine* a = Line("a", "c0", "c1", "c2"), b = Line("b", "d0");
        Module1.AssignManualJournalLine(b, a);
        Check(b, "a", "c0", "c1", "c2");
        Check(a, "a", "c0", "c1", "c2");
        int block = Word(b, 124);
        Assert.NotEqual(Word(a, 124), block);
        Module1.AssignManualJournalLine(b, Line("e", "e0"));
        Check(b, "e", "e0");
        Recs.Check((byte*)block + C, C, null, 100);
        // Two categories still fit the capacity of three, so the block address and capacity-end,
        // block + 3 × 112, stay as they were.
        Module1.AssignManualJournalLine(b, Line("f", "f0", "f1"));
        Check(b, "f", "f0", "f1");
        Assert.Equal(block, Word(b, 124));
        Assert.Equal(block + 3 * C, Word(b, 132));
    }

    [Fact]
    public void JournalLineCopyMoveDestroyDelete()
    {
        // copy and moved are raw zeroed storage that the construct calls build in place.
        ManualJournalLine* src = Line("s", "c0", "c1"), copy = (ManualJournalLine*)Alloc(L), moved = (ManualJournalLine*)Alloc(L);
        Module1.ConstructManualJournalLine(null, copy, src);
        Check(copy, "s", "c0", "c1");
        Check(src, "s", "c0", "c1");
        int block = Word(copy, 124);
        Assert.NotEqual(Word(src, 124), block);
        // Move construction hands copy's category block to moved instead of copying it, leaving
        // copy with empty strings and an empty list.
        Module1.ConstructManualJournalLineMove(null, moved, copy);
        Check(moved, "s", "c0", "c1");
        Assert.Equal(block, Word(moved, 124));
        Check(copy, null);
        Module1.DestroyManualJournalLineViaWrappedAllocator(null, moved);
        Recs.Check(moved, L, null, 124);
        Module1.ConstructManualJournalLine(null, copy, src);
        Assert.True(Module1.DeleteManualJournalLine(copy, 0) == copy);
        Recs.Check(copy, L, null, 124);
        Module1.ConstructManualJournalLine(null, copy = (ManualJournalLine*)Alloc(L), src);
        Assert.True(Module1.DeleteManualJournalLine(copy, 1) == copy);
    }

    [Fact]
    public void JournalLineRangeCopyAndMoveRollBack()
    {
        ManualJournalLine* src = (ManualJournalLine*)Alloc(3 * L), dest = (ManualJournalLine*)Alloc(3 * L), moved = (ManualJournalLine*)Alloc(3 * L);
        for (int i = 0; i < 3; i++) Module1.ConstructManualJournalLine(null, src + i, Line("r" + i, "c" + i));
        // Both range routines return one past the last element they built in the destination.
        Assert.True(Module1.UninitializedCopyManualJournalLineRange(src, src + 3, dest, null) == dest + 3);
        Assert.True(Module1.UninitializedMoveManualJournalLineRange(dest, dest + 3, moved, null) == moved + 3);
        for (int i = 0; i < 3; i++)
        {
            Check(src + i, "r" + i, "c" + i);
            Check(moved + i, "r" + i, "c" + i);
            // Moving out of dest leaves each of its elements empty, while src keeps its values
            // from the copy.
            Check(dest + i, null);
        }
        ManualJournalLine* part = (ManualJournalLine*)Alloc(3 * L);
        Recs.Poison((byte*)(src + 2) + 100);
        Assert.Throws<OutOfMemoryException>(() => Module1.UninitializedCopyManualJournalLineRangeAlt2(src, src + 3, part, null));
        Recs.Check(part, L, null, 124);
        Recs.Check(part + 1, L, null, 124);
    }

    [Fact]
    public void JournalLineListBeginEndCapacityGrowth()
    {
        std.vector_ManualJournalLine* v = (std.vector_ManualJournalLine*)Module1.InitManualJournalLineVectorPair((std._Compressed_pair_ManualJournalLine*)Alloc(12), default, null);
        // The block of four lines comes from the list's own allocator; begin, capacity-end and end
        // are then written by hand, so the list holds three of four slots.
        ManualJournalLine* src = (ManualJournalLine*)Alloc(3 * L), block = Module1.AllocateManualJournalLines((std._Wrap_alloc_ManualJournalLine*)v, 4);
        for (int i = 0; i < 3; i++) Module1.ConstructManualJournalLine(null, src + i, Line("g" + i));
        *(int*)v = (int)block;
        *(int*)((byte*)v + 8) = (int)(block + 4);
        *(int*)((byte*)v + 4) = (int)Module1.ManualJournalLineVectorUninitializedCopy(v, src, src + 3, block);
        std._Vector_iterator_ManualJournalLine b, e;
        Assert.True(Module1.ManualJournalLineIteratorPointer(Module1.ManualJournalLineVectorBegin(v, &b)) == block);
        Assert.True(Module1.ManualJournalLineIteratorPointer(Module1.ManualJournalLineVectorEnd(v, &e)) == block + 3);
        Check(block + 2, "g2");
        Assert.Equal(4u, Module1.ManualJournalLineVectorCapacity(v));
        // A request for 5 gets the capacity plus half of it, 4 + 2 = 6; a request for 9 exceeds
        // the 6 that half-growth gives, so 9 is returned as asked.
        Assert.Equal(6u, Module1.GrowManualJournalLineCapacity(v, 5));
        Assert.Equal(9u, Module1.GrowManualJournalLineCapacity(v, 9));
    }

    [Fact]
    public void ExternalLinkListPushBackWalkClearDestroy()
    {
        std.vector_ExternalLink* v = Links();
        for (int i = 0; i < 4; i++) Module1.PushBackExternalLink(v, (ExternalLink*)Recs.Make(X, "x" + i));
        // The fifth push copies from the list's own second element, and the walk below must still
        // read it as x1 while capacity reaches 6.
        Module1.PushBackExternalLink(v, (ExternalLink*)(Word(v, 0) + X));
        Assert.Equal(5u, Module1.ExternalLinkVectorSize(v));
        Assert.Equal(6u, Module1.ExternalLinkVectorCapacity(v));
        string[] tags = { "x0", "x1", "x2", "x3", "x1" };
        int n = 0;
        std._Vector_iterator_ExternalLink it, end;
        for (Module1.ExternalLinkVectorBegin(v, &it), Module1.ExternalLinkVectorEnd(v, &end); Module1.ExternalLinkIteratorsDiffer((std._Vector_const_iterator_ExternalLink*)&it, (std._Vector_const_iterator_ExternalLink*)&end); Module1.AdvanceExternalLinkIterator(&it))
            Recs.Check(Module1.ExternalLinkIteratorPointer(&it), X, tags[n++]);
        Assert.Equal(5, n);
        // Clearing empties the list but keeps its block and capacity; the old second slot then
        // reads as empty.
        Module1.ClearExternalLinkVector(v);
        Assert.True(Module1.ExternalLinkVectorIsEmpty(v));
        Assert.Equal(6u, Module1.ExternalLinkVectorCapacity(v));
        Recs.Check((byte*)Word(v, 0) + X, X, null);
        Module1.DestroyExternalLinkVector(v);
        // Destroying the list sets all three words back to zero.
        Assert.Equal(new[] { 0, 0, 0 }, new[] { Word(v, 0), Word(v, 4), Word(v, 8) });
    }

    [Fact]
    public void MoveExternalLinksAssignsLiveLinks()
    {
        byte* src = Alloc(2 * X), dst = Alloc(2 * X);
        Recs.Fill(src, X, "s0");
        Recs.Fill(src + X, X, "s1");
        Recs.Fill(dst, X, "d0");
        Recs.Fill(dst + X, X, "d1");
        // The destination elements are live, so they are assigned over rather than constructed;
        // the routine returns the destination end and leaves the source unchanged.
        Assert.True(Module1.CopyExternalLinks((ExternalLink*)src, (ExternalLink*)(src + 2 * X), (ExternalLink*)dst) == dst + 2 * X);
        Recs.Check(dst, X, "s0");
        Recs.Check(dst + X, X, "s1");
        Recs.Check(src, X, "s0");
    }

    [Fact]
    public void ExternalLinkPushBackOfItsOwnElementAbove2GB()
    {
        std.vector_ExternalLink* v = Links();
        // Taking the low holes makes the reserve for 7000 links land above 2 GB, where the block's
        // addresses read as negative ints.
        Native.TakeLowBlocks(7000 * X);
        Module1.ReserveExternalLinkVector(v, 7000u);
        Assert.True((uint)Word(v, 0) >= 0x80000000u);
        ExternalLink* blank = (ExternalLink*)Alloc(X);
        Module1.PushBackExternalLink(v, blank);
        Module1.PushBackExternalLink(v, (ExternalLink*)Recs.Make(X, "y"));
        while (Module1.ExternalLinkVectorSize(v) < 7000u) Module1.PushBackExternalLink(v, blank);
        // The list is full at 7000 when the push takes its own element at index 1, so the capacity
        // grows to 7000 + 3500 = 10500, and the new last element must still read y.
        Module1.PushBackExternalLink(v, (ExternalLink*)(Word(v, 0) + X));
        Assert.Equal(7001u, Module1.ExternalLinkVectorSize(v));
        Assert.Equal(10500u, Module1.ExternalLinkVectorCapacity(v));
        Assert.True((uint)Word(v, 0) >= 0x80000000u);
        Recs.Check((byte*)Word(v, 4) - X, X, "y");
    }

    [Fact]
    public void ExternalLinkReserveCapAndRollback()
    {
        std.vector_ExternalLink* v = Links();
        Module1.PushBackExternalLink(v, (ExternalLink*)Recs.Make(X, "k0"));
        // max_size 56512727 less the one held.
        Assert.Throws<InvalidOperationException>(() => Module1.ReserveExternalLinkVector(v, 56512727u));
        byte* bad = Recs.Make(X, "b");
        // The field at 28 is poisoned so that copying this link throws; the failed push must leave
        // the size at 1.
        Recs.Poison(bad + 28);
        Assert.Throws<OutOfMemoryException>(() => Module1.PushBackExternalLink(v, (ExternalLink*)bad));
        Assert.Equal(1u, Module1.ExternalLinkVectorSize(v));
        Module1.PushBackExternalLink(v, (ExternalLink*)Recs.Make(X, "k1"));
        // Full, and the second link cannot be copied: the first copy is undone, the new block given back.
        byte* second = (byte*)Word(v, 4) - X;
        // The eight bytes at 44 are saved before the poisoning and put back after the failed
        // reserve, so that the later Check and Destroy see the record as it was.
        long saved = *(long*)(second + 44);
        Recs.Poison(second + 28);
        // Begin, end and capacity-end are compared after the throw to show the failed reserve left
        // the list as it was.
        int[] words = { Word(v, 0), Word(v, 4), Word(v, 8) };
        Assert.Throws<OutOfMemoryException>(() => Module1.ReserveExternalLinkVector(v, 1u));
        Assert.Equal(words, new[] { Word(v, 0), Word(v, 4), Word(v, 8) });
        *(long*)(second + 44) = saved;
        Recs.Check((byte*)Word(v, 0), X, "k0");
        Recs.Check(second, X, "k1");
        Module1.DestroyExternalLinkVector(v);
    }

    [Fact]
    public void JournalLineAndOpeningBalanceRequiredFields()
    {
        // With sets fields at the given offsets; each routine returns true only when both the
        // field at 28 and the field at 52 are set.
        Assert.True(Module1.ManualJournalLineHasRequiredFields((ManualJournalLine*)Recs.With(L, 28, 52)));
        Assert.False(Module1.ManualJournalLineHasRequiredFields((ManualJournalLine*)Recs.With(L, 28)));
        Assert.False(Module1.ManualJournalLineHasRequiredFields((ManualJournalLine*)Recs.With(L, 52)));
        Assert.True(Module1.OpeningBalanceHasRequiredFields((OpeningBalance*)Recs.With(X, 28, 52)));
        Assert.False(Module1.OpeningBalanceHasRequiredFields((OpeningBalance*)Recs.With(X, 52)));
        Assert.False(Module1.OpeningBalanceHasRequiredFields((OpeningBalance*)Recs.With(X)));
    }
}
