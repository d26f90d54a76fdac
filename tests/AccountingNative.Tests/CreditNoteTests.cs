/*
 * Drives the credit-note piece's routines: assignment, copy and move construction, deleting
 * destructors, range copies that roll back, and the journal-line list. Record lays out raw records
 * with a marker word at 0 and a string at each given offset, the strings at offsets 4, 52, 100 and
 * so on long enough for the heap and the rest short, plus for credit notes a tag-length word at
 * 848 and a string list at 924. Check compares texts and the list, and Destroyed expects each
 * string reset to empty. Records enter the piece through one-word iterators built by W and U. The
 * growth and above-2 GB tests mirror the Account list tests with 280-byte journal lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using M = Module1;

/// <summary>
/// Module1.CreditNotesPaymentsAndJournalLines.cs: credit notes, payments, prepayments, details, the journal-line list, predicates. The
/// piece's own record types are reached through its iterator dereferences (CreditNoteIteratorValue, JournalLineIteratorValue).
/// </summary>
public unsafe class CreditNoteTests
{
    /// <summary>
    /// 37 characters, so a string prefixed with it never fits the 16-byte inline buffer.
    /// </summary>
    const string Long = "a text long enough for a heap buffer ";

    /// <summary>
    /// An iterator is one word holding the element's address; each call allocates a fresh 4-byte
    /// iterator.
    /// </summary>
    static std._Vector_iterator_CreditNote* W(byte* p) { var w = (std._Vector_iterator_CreditNote*)Native.Alloc(4); *(byte**)w = p; return w; }
    /// <summary>
    /// The journal-line iterator has the same one-word layout.
    /// </summary>
    static std._Vector_iterator_JournalLine* U(byte* p) => (std._Vector_iterator_JournalLine*)W(p);

    // A credit note's strings: AssignCreditNote's list, then its Contact's (76 + 4, 28, ..., 748).
    static int[] Run(int from, int n) => Enumerable.Range(0, n).Select(i => from + 24 * i).ToArray();
    /// <summary>
    /// Run(4, 3) gives 4, 28, 52; the Contact's 32 strings run from 80 to 824; 852 to 900 follow
    /// it; the 12 bytes at 924 are the list's three words; and 936 to 1176 end at 1200: 49 strings
    /// in all.
    /// </summary>
    static readonly int[] NoteStrings = Run(4, 3).Concat(Run(852, 3)).Concat(Run(936, 11)).Concat(Run(80, 32)).ToArray();
    static readonly int[] PrepaymentStrings = NoteStrings.Concat(Run(1200, 2)).ToArray();
    /// <summary>
    /// 4 + 20·24 = 484, 4 + 11·24 = 268 and 4 + 4·24 = 100, each run ending where the record's
    /// strings end.
    /// </summary>
    static readonly int[] PaymentStrings = Run(4, 20), LineStrings = Run(4, 11), DetailStrings = Run(4, 4);

    /// <summary>
    /// For tag "cn", offset 4 gives Long + "cn4" and offset 28 gives "cn28".
    /// </summary>
    static string TextAt(int off, string tag) => (off % 48 == 4 ? Long : "") + tag + off;

    // A record: word @0 0x4E, strings tag + offset; with a list count, Contact word @848 = tag
    // length and that many strings assigned by AssignStringVector at +924.
    static byte* Record(int size, int[] strings, string tag, int list = -1)
    {
        byte* r = Native.Alloc(size);
        *(int*)r = 0x4E;
        foreach (int off in strings) Native.Str(r + off, TextAt(off, tag));
        if (list < 0) return r;
        *(int*)(r + 848) = tag.Length;
        byte* block = Native.Alloc(24 * list + 1);
        for (int i = 0; i < list; i++) Native.Str(block + 24 * i, Long + tag + "#" + i);
        // A full source vector: first is the block, and both last and end of capacity sit 24·list
        // bytes further on.
        int* v = (int*)Native.Alloc(12);
        v[0] = (int)block;
        v[1] = v[2] = (int)(block + 24 * list);
        // Copies the list into the record's own vector at 924, leaving the temporary source
        // behind.
        M.AssignStringVector((std.vector_string_Alt*)(r + 924), (std.vector_string_Alt*)v);
        return r;
    }

    static void Check(byte* r, int[] strings, string tag, int list = -1)
    {
        foreach (int off in strings) Assert.Equal(TextAt(off, tag), Native.Text(r + off));
        if (list < 0) return;
        Assert.Equal(tag.Length, Native.Word(r, 848));
        var texts = new List<string>();
        // Walks the record's list from its first word to its last in 24-byte strings.
        for (int p = Native.Word(r, 924); p != Native.Word(r, 928); p += 24) texts.Add(Native.Text((byte*)p));
        Assert.Equal(Enumerable.Range(0, list).Select(i => Long + tag + "#" + i), texts);
    }

    static void Destroyed(byte* r, int[] strings)
    {
        // Size 0 and capacity 15, the empty inline state.
        foreach (int off in strings) Assert.Equal(new[] { 0, 15 }, new[] { Native.Word(r, off + 16), Native.Word(r, off + 20) });
    }

    static byte* Note(string tag, int list) => Record(1200, NoteStrings, tag, list);

    [Fact]
    public void CreditNoteAssignmentWithContactAndList()
    {
        byte* t = Note("old", 1), s = Note("new", 3);
        *(int*)t = 1;
        // Word 0 of the target was set to 1; the final assert shows assignment leaves it alone.
        var target = M.CreditNoteIteratorValue(W(t));
        Assert.True(M.AssignCreditNote(target, M.CreditNoteIteratorValue(W(s))) == target);
        Check(t, NoteStrings, "new", 3);
        Check(s, NoteStrings, "new", 3);
        int block = Native.Word(t, 924);
        // The list at +924 assigned shorter, longer within its capacity, then empty: same block.
        foreach (var (tag, n) in new[] { ("s", 2), ("w", 3), ("e", 0) })
        {
            M.AssignCreditNote(target, M.CreditNoteIteratorValue(W(Note(tag, n))));
            Check(t, NoteStrings, tag, n);
        }
        // The list took capacity 3 from the first assignment; shorter, equal and empty lists fit
        // it, so the block stays and its end of capacity stays at block + 72 = 3·24.
        Assert.Equal(new[] { 1, block, block + 72 }, new[] { Native.Word(t, 0), Native.Word(t, 924), Native.Word(t, 932) });
    }

    [Fact]
    public void CreditNoteCopyMoveAndDeletingDestructor()
    {
        byte* s = Note("cn", 2), c = Native.Alloc(1200), m = Native.Alloc(1200);
        M.ConstructCreditNoteViaAllocator(null, M.CreditNoteIteratorValue(W(c)), M.CreditNoteIteratorValue(W(s)));
        Check(c, NoteStrings, "cn", 2);
        // Construction copies the marker word, unlike assignment.
        Assert.Equal(0x4E, Native.Word(c, 0));
        // The copy owns its own list block.
        Assert.NotEqual(Native.Word(s, 924), Native.Word(c, 924));
        M.ConstructCreditNoteMove(null, M.CreditNoteIteratorValue(W(m)), M.CreditNoteIteratorValue(W(s)));
        Check(m, NoteStrings, "cn", 2);
        // The moved-from note keeps no strings and no list.
        Assert.Equal(new[] { 0, 0 }, new[] { Native.Word(s, 4 + 16), Native.Word(s, 924) });
        // Flag 0 destroys without freeing, so c can still be checked.
        Assert.True(M.DeleteCreditNote(M.CreditNoteIteratorValue(W(c)), 0) == c);
        Destroyed(c, NoteStrings);
        M.DeleteCreditNote(M.CreditNoteIteratorValue(W(m)), 1);
    }

    [Fact]
    public void CreditNoteRangeCopyRollsBack()
    {
        byte* src = Native.Alloc(3600), d = Native.Alloc(3600), e = Native.Alloc(3600);
        for (int i = 0; i < 3; i++) M.ConstructCreditNoteViaAllocator(null, M.CreditNoteIteratorValue(W(src + 1200 * i)), M.CreditNoteIteratorValue(W(Note("r" + i, i))));
        // Three 1200-byte notes are copied; the result is one past the last, d + 3600.
        Assert.True((byte*)M.UninitializedCopyCreditNoteRange(M.CreditNoteIteratorValue(W(src)), M.CreditNoteIteratorValue(W(src + 3600)), M.CreditNoteIteratorValue(W(d)), null) == d + 3600);
        for (int i = 0; i < 3; i++) Check(d + 1200 * i, NoteStrings, "r" + i, i);
        // A string of note 2 too long to copy: notes 0 and 1, already built, are destroyed again.
        *(int*)(src + 2400 + 1176 + 16) = -1;
        Assert.Throws<InvalidOperationException>(() => { M.UninitializedCopyCreditNoteRange(M.CreditNoteIteratorValue(W(src)), M.CreditNoteIteratorValue(W(src + 3600)), M.CreditNoteIteratorValue(W(e)), null); });
        // Only notes 0 and 1 were built before note 2's copy threw; both are read back destroyed.
        Destroyed(e, NoteStrings);
        Destroyed(e + 1200, NoteStrings);
    }

    [Fact]
    public void PaymentAssignCopyMoveDelete()
    {
        byte* s = Record(484, PaymentStrings, "pay"), t = Record(484, PaymentStrings, "old");
        byte* c = Native.Alloc(484), m = Native.Alloc(484);
        *(int*)t = 1;
        Assert.True((byte*)M.AssignPayment((Payment*)t, (Payment*)s) == t);
        Check(t, PaymentStrings, "pay");
        // As with credit notes, assignment keeps the target's word 0.
        Assert.Equal(1, Native.Word(t, 0));
        M.ConstructPaymentViaAllocator(null, (Payment*)c, (Payment*)s);
        Check(c, PaymentStrings, "pay");
        M.ConstructPaymentMove(null, (Payment*)m, (Payment*)s);
        Check(m, PaymentStrings, "pay");
        // 460 is the payment's last string, emptied by the move.
        Assert.Equal("", Native.Text(s + 460));
        Assert.True(M.DeletePayment((Payment*)c, 0) == c);
        Destroyed(c, PaymentStrings);
        M.DeletePayment((Payment*)m, 1);
    }

    [Fact]
    public void PrepaymentCopyMoveDelete()
    {
        byte* s = Record(1248, PrepaymentStrings, "pre", 2), c = Native.Alloc(1248), m = Native.Alloc(1248);
        M.ConstructPrepaymentViaAllocator(null, (Prepayment*)c, (Prepayment*)s);
        Check(c, PrepaymentStrings, "pre", 2);
        M.ConstructPrepaymentMove(null, (Prepayment*)m, (Prepayment*)s);
        Check(m, PrepaymentStrings, "pre", 2);
        // The moved-from prepayment loses its added string at 1224 and its list.
        Assert.Equal(new[] { 0, 0 }, new[] { Native.Word(s, 1224 + 16), Native.Word(s, 924) });
        Assert.True(M.DeletePrepayment((Prepayment*)c, 0) == c);
        Destroyed(c, PrepaymentStrings);
        M.DeletePrepayment((Prepayment*)m, 1);
    }

    [Fact]
    public void PurchaseAndSalesDetailsAssignment()
    {
        byte* t = Record(100, DetailStrings, "old"), u = Record(100, DetailStrings, "old");
        Assert.True((byte*)M.AssignPurchaseDetails((PurchaseDetails*)t, (PurchaseDetails*)Record(100, DetailStrings, "buy")) == t);
        Assert.True((byte*)M.AssignSalesDetails((SalesDetails*)u, (SalesDetails*)Record(100, DetailStrings, "sell")) == u);
        Check(t, DetailStrings, "buy");
        Check(u, DetailStrings, "sell");
    }

    // A journal line: strings @4..244, words @268 = tag length, @276 = its negation.
    static byte* Line(string tag)
    {
        // The checked words are the tag's length and its negation.
        byte* l = Record(280, LineStrings, tag);
        *(int*)(l + 268) = tag.Length;
        *(int*)(l + 276) = -tag.Length;
        return l;
    }

    // Walks the list: begin JournalLineVectorBegin, end JournalLineVectorEnd, != JournalLineConstIteratorDiffers, ++ JournalLineConstIteratorNext, * JournalLineConstIteratorValue.
    static List<string> Lines(std.vector_JournalLine* v)
    {
        var tags = new List<string>();
        std._Vector_const_iterator_JournalLine it, end;
        M.JournalLineVectorBegin(v, &it);
        M.JournalLineVectorEnd(v, &end);
        for (; M.JournalLineConstIteratorDiffers(&it, &end); M.JournalLineConstIteratorNext(&it))
        {
            byte* l = (byte*)M.JournalLineConstIteratorValue(&it);
            string tag = Native.Text(l + 28);
            // The string at 28 reads tag + "28", short for any tag here, so dropping two
            // characters recovers the tag: "b28" gives "b".
            tag = tag.Substring(0, tag.Length - 2);
            Check(l, LineStrings, tag);
            Assert.Equal(new[] { tag.Length, -tag.Length }, new[] { Native.Word(l, 268), Native.Word(l, 276) });
            tags.Add(tag);
        }
        return tags;
    }

    static std.vector_JournalLine* Lines(params string[] tags)
    {
        var v = M.InitJournalLineVector((std.vector_JournalLine*)Native.Alloc(12));
        foreach (string t in tags) M.PushBackJournalLine(v, M.JournalLineIteratorValue(U(Line(t))));
        return v;
    }

    [Fact]
    public void JournalLineList()
    {
        // A list with no lines pushed reports empty.
        Assert.True(M.JournalLineVectorIsEmpty(Lines()));
        std.vector_JournalLine* v = Lines("a", "b", "c");
        // Three pushes grow 1→2→3, leaving the list full.
        Assert.Equal(new[] { 3u, 3u }, new[] { M.JournalLineVectorSize(v), M.JournalLineVectorCapacity(v) });
        // Full: its own line 1 is copied after the growth.
        M.PushBackJournalLine(v, M.JournalLineIteratorValue(U((byte*)Native.Word(v, 0) + 280)));
        Assert.Equal(new[] { 4u, 4u }, new[] { M.JournalLineVectorSize(v), M.JournalLineVectorCapacity(v) });
        Assert.Equal(new[] { "a", "b", "c", "b" }, Lines(v));
        Assert.False(M.JournalLineVectorIsEmpty(v));
        // CopyJournalLines assigns lines 0 and 1 over the live lines 2 and 3.
        byte* first = (byte*)Native.Word(v, 0);
        // Returns the end of the destination: 1120 = 4·280 bytes past the first line.
        Assert.True((byte*)M.CopyJournalLines(M.JournalLineIteratorValue(U(first)), M.JournalLineIteratorValue(U(first + 560)), M.JournalLineIteratorValue(U(first + 560))) == first + 1120);
        Assert.Equal(new[] { "a", "b", "a", "b" }, Lines(v));
        M.ClearJournalLineVector(v);
        Assert.True(M.JournalLineVectorIsEmpty(v));
        // Clearing destroys the lines but keeps the capacity.
        Assert.Equal(new[] { 0u, 4u }, new[] { M.JournalLineVectorSize(v), M.JournalLineVectorCapacity(v) });
        M.DestroyJournalLineVector(v);
        Assert.Equal(new[] { 0, 0, 0 }, new[] { Native.Word(v, 0), Native.Word(v, 4), Native.Word(v, 8) });
    }

    [Fact]
    public void JournalLineGrowthAndItsCap()
    {
        std.vector_JournalLine* v = Lines();
        var caps = new List<uint>();
        for (int i = 0; i < 7; i++)
        {
            M.PushBackJournalLine(v, M.JournalLineIteratorValue(U(Line("g" + i))));
            caps.Add(M.JournalLineVectorCapacity(v));
        }
        Assert.Equal(new uint[] { 1, 2, 3, 4, 6, 6, 9 }, caps);
        // A reserve past the step gets what it asks; past max_size it throws.
        M.ReserveJournalLineVector(v, 93);
        Assert.Equal(100u, M.JournalLineVectorCapacity(v));
        // 7 held plus 15339162 asked makes 15339169, one past 15339168.
        Assert.Throws<InvalidOperationException>(() => M.ReserveJournalLineVector(v, 15339168u - 6));
        // The failed reserve leaves all seven lines in order.
        Assert.Equal(Enumerable.Range(0, 7).Select(i => "g" + i), Lines(v));
    }

    [Fact]
    public void PushBackOfItsOwnLineInABlockAbove2GB()
    {
        std.vector_JournalLine* v = Lines();
        // Takes low memory so the 1900-line block lands at or above 0x80000000.
        Native.TakeLowBlocks(1900 * 280);
        M.ReserveJournalLineVector(v, 1900);
        Assert.True((uint)Native.Word(v, 0) >= 0x80000000u);
        for (int i = 0; i < 1900; i++) M.PushBackJournalLine(v, M.JournalLineIteratorValue(U(Line("h" + i))));
        M.PushBackJournalLine(v, M.JournalLineIteratorValue(U((byte*)Native.Word(v, 0) + 280 * 1200)));
        // 1900 + 950.
        Assert.Equal(2850u, M.JournalLineVectorCapacity(v));
        Assert.Equal(Enumerable.Range(0, 1900).Select(i => "h" + i).Append("h1200"), Lines(v));
    }

    [Fact]
    public void JournalLineCopiesRollBack()
    {
        std.vector_JournalLine* v = Lines("a", "b");
        byte* bad = Line("x");
        *(int*)(bad + 28 + 16) = -1;
        // push_back grows, the copy throws: nothing is added.
        Assert.Throws<InvalidOperationException>(() => M.PushBackJournalLine(v, M.JournalLineIteratorValue(U(bad))));
        // The failed push added nothing, so "c" becomes the third line.
        M.PushBackJournalLine(v, M.JournalLineIteratorValue(U(Line("c"))));
        Assert.Equal(new[] { 3u, 3u }, new[] { M.JournalLineVectorSize(v), M.JournalLineVectorCapacity(v) });
        // A line of the list can't be copied while it grows: the list is left as it was.
        int first = Native.Word(v, 0);
        *(int*)(first + 280 + 28 + 16) = -1;
        Assert.Throws<InvalidOperationException>(() => M.PushBackJournalLine(v, M.JournalLineIteratorValue(U(Line("d")))));
        *(int*)(first + 280 + 28 + 16) = 3;
        Assert.Equal(new[] { first, 3 * 280 }, new[] { Native.Word(v, 0), Native.Word(v, 8) - first });
        Assert.Equal(new[] { "a", "b", "c" }, Lines(v));
    }

    [Fact]
    public void ItemAndJournalPredicates()
    {
        byte* item = Native.Alloc(324), journal = Native.Alloc(160);
        Assert.False(M.ItemHasRequiredFields((Item*)item));
        Native.Str(item + 52, "code");
        // The string at 52 alone is enough for an item.
        Assert.True(M.ItemHasRequiredFields((Item*)item));
        Assert.False(M.JournalHasRequiredFields((Journal*)journal));
        Native.SetStrings(journal, "set", 4, 28, 52, 76, 100, 124);
        // Setting the six strings from 4 to 124 still doesn't satisfy a journal.
        Assert.False(M.JournalHasRequiredFields((Journal*)journal));
    }
}
