/*
 * Runs ten native element lists through one delegate table: the eight pay-line kinds, plus
 * TimeOffLine and BenefitLine. Each theory runs once per row of Kinds on the same raw-memory
 * records. A row bundles a list's element size with its init, push, reserve, size, begin/end,
 * iterator and delete entry points. Line, Dump, Walk and Capacity build records, read them back as
 * text and read the three-word list header (first, last and end of storage at 0, 4 and 8). The
 * theories cover pushes, walks, growth steps, max-size and heap failures, pushing an element from
 * the list's own block, and copies that throw partway.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using std;
using Xunit;
using M = Module1;

/// <summary>
/// The eight payslip line lists (Module1.PayLineVectors.cs, Module1.PayLineIteratorsAndStorage.cs), the
/// TimeOffLine and BenefitLine lists (Module1.PayLineCopiesAndTimeOffBenefitVectors.cs,
/// Module1.TimeOffBenefitInternalsAndChecks.cs), one-char string assign and the predicates of these pieces.
/// </summary>
public unsafe class PayslipLineTests
{
    /// <summary>
    /// These raw-pointer shapes let one Kind row call any list's typed entry points; each lambda in
    /// Kinds casts the byte pointers back to that list's own types.
    /// </summary>
    public delegate void V(byte* v);
    public delegate void VE(byte* v, byte* e);
    public delegate void VN(byte* v, uint n);
    public delegate uint N(byte* v);
    /// <summary>
    /// Returns true while the two iterators differ; Walk loops on it and passes plain iterators
    /// where the const form is declared.
    /// </summary>
    public delegate bool B(byte* a, byte* b);
    public delegate byte* D(byte* i);
    /// <summary>
    /// Takes a record and a flags word and returns a pointer; ListPushSizeWalkAndDestroy expects
    /// the record it was given back for both flags 0 and 1.
    /// </summary>
    public delegate void* Del(byte* p, uint flags);
    public delegate bool P(byte* r);

    /// <summary>
    /// S is the element size in bytes, the step that Line, Dump and Capacity use. Begin and End
    /// write an iterator into their second argument. Dtor is null for the eight pay-line rows, so
    /// those lists are never torn down here.
    /// </summary>
    public sealed class Kind
    {
        public int S; public V Ctor, Dtor; public VE Push, Begin, End; public VN Reserve; public N Size;
        public B Ne; public V Inc; public D Deref; public Del Delete;
    }

    /// <summary>
    /// dtor is optional; only the TimeOffLine and BenefitLine rows pass it.
    /// </summary>
    static Kind K(int s, V ctor, VE push, VN reserve, N size, VE begin, VE end, B ne, V inc, D deref, Del del, V dtor = null) =>
        new Kind { S = s, Ctor = ctor, Push = push, Reserve = reserve, Size = size, Begin = begin, End = end, Ne = ne, Inc = inc, Deref = deref, Delete = del, Dtor = dtor };

    // Wired by type: begin/end/++/* take the iterator, != the const_iterator (both one word).
    static readonly Kind[] Kinds =
    {
        K(100, v => M.InitLeaveEarningsLineVector((vector_LeaveEarningsLine*)v), (v, e) => M.PushBackLeaveEarningsLine((vector_LeaveEarningsLine*)v, (LeaveEarningsLine*)e), (v, n) => M.ReserveLeaveEarningsLineVector((vector_LeaveEarningsLine*)v, n), v => M.LeaveEarningsLineVectorSize((vector_LeaveEarningsLine*)v),
          (v, i) => M.LeaveEarningsLineVectorBegin((vector_LeaveEarningsLine*)v, (_Vector_iterator_LeaveEarningsLine*)i), (v, i) => M.LeaveEarningsLineVectorEnd((vector_LeaveEarningsLine*)v, (_Vector_iterator_LeaveEarningsLine*)i), (a, b) => M.LeaveEarningsLineConstIteratorDiffers((_Vector_const_iterator_LeaveEarningsLine*)a, (_Vector_const_iterator_LeaveEarningsLine*)b), i => M.LeaveEarningsLineIteratorNext((_Vector_iterator_LeaveEarningsLine*)i), i => (byte*)M.LeaveEarningsLineIteratorValue((_Vector_iterator_LeaveEarningsLine*)i), (p, f) => M.DeleteLeaveEarningsLine((LeaveEarningsLine*)p, f)),
        K(124, v => M.InitTaxLineVector((vector_TaxLine*)v), (v, e) => M.PushBackTaxLine((vector_TaxLine*)v, (TaxLine*)e), (v, n) => M.ReserveTaxLineVector((vector_TaxLine*)v, n), v => M.TaxLineVectorSize((vector_TaxLine*)v),
          (v, i) => M.TaxLineVectorBegin((vector_TaxLine*)v, (_Vector_iterator_TaxLine*)i), (v, i) => M.TaxLineVectorEnd((vector_TaxLine*)v, (_Vector_iterator_TaxLine*)i), (a, b) => M.TaxLineConstIteratorDiffers((_Vector_const_iterator_TaxLine*)a, (_Vector_const_iterator_TaxLine*)b), i => M.TaxLineIteratorNext((_Vector_iterator_TaxLine*)i), i => (byte*)M.TaxLineIteratorValue((_Vector_iterator_TaxLine*)i), (p, f) => M.DeleteTaxLine((TaxLine*)p, f)),
        K(244, v => M.InitSuperannuationLineVector((vector_SuperannuationLine*)v), (v, e) => M.PushBackSuperannuationLine((vector_SuperannuationLine*)v, (SuperannuationLine*)e), (v, n) => M.ReserveSuperannuationLineVector((vector_SuperannuationLine*)v, n), v => M.SuperannuationLineVectorSize((vector_SuperannuationLine*)v),
          (v, i) => M.SuperannuationLineVectorBegin((vector_SuperannuationLine*)v, (_Vector_iterator_SuperannuationLine*)i), (v, i) => M.SuperannuationLineVectorEnd((vector_SuperannuationLine*)v, (_Vector_iterator_SuperannuationLine*)i), (a, b) => M.SuperannuationLineConstIteratorDiffers((_Vector_const_iterator_SuperannuationLine*)a, (_Vector_const_iterator_SuperannuationLine*)b), i => M.SuperannuationLineIteratorNext((_Vector_iterator_SuperannuationLine*)i), i => (byte*)M.SuperannuationLineIteratorValue((_Vector_iterator_SuperannuationLine*)i), (p, f) => M.DeleteSuperannuationLine((SuperannuationLine*)p, f)),
        K(124, v => M.InitReimbursementLineVector((vector_ReimbursementLine*)v), (v, e) => M.PushBackReimbursementLine((vector_ReimbursementLine*)v, (ReimbursementLine*)e), (v, n) => M.ReserveReimbursementLineVector((vector_ReimbursementLine*)v, n), v => M.ReimbursementLineVectorSize((vector_ReimbursementLine*)v),
          (v, i) => M.ReimbursementLineVectorBegin((vector_ReimbursementLine*)v, (_Vector_iterator_ReimbursementLine*)i), (v, i) => M.ReimbursementLineVectorEnd((vector_ReimbursementLine*)v, (_Vector_iterator_ReimbursementLine*)i), (a, b) => M.ReimbursementLineConstIteratorDiffers((_Vector_const_iterator_ReimbursementLine*)a, (_Vector_const_iterator_ReimbursementLine*)b), i => M.ReimbursementLineIteratorNext((_Vector_iterator_ReimbursementLine*)i), i => (byte*)M.ReimbursementLineIteratorValue((_Vector_iterator_ReimbursementLine*)i), (p, f) => M.DeleteReimbursementLine((ReimbursementLine*)p, f)),
        K(100, v => M.InitLeaveAccrualLineVector((vector_LeaveAccrualLine*)v), (v, e) => M.PushBackLeaveAccrualLine((vector_LeaveAccrualLine*)v, (LeaveAccrualLine*)e), (v, n) => M.ReserveLeaveAccrualLineVector((vector_LeaveAccrualLine*)v, n), v => M.LeaveAccrualLineVectorSize((vector_LeaveAccrualLine*)v),
          (v, i) => M.LeaveAccrualLineVectorBegin((vector_LeaveAccrualLine*)v, (_Vector_iterator_LeaveAccrualLine*)i), (v, i) => M.LeaveAccrualLineVectorEnd((vector_LeaveAccrualLine*)v, (_Vector_iterator_LeaveAccrualLine*)i), (a, b) => M.LeaveAccrualLineConstIteratorDiffers((_Vector_const_iterator_LeaveAccrualLine*)a, (_Vector_const_iterator_LeaveAccrualLine*)b), i => M.LeaveAccrualLineIteratorNext((_Vector_iterator_LeaveAccrualLine*)i), i => (byte*)M.LeaveAccrualLineIteratorValue((_Vector_iterator_LeaveAccrualLine*)i), (p, f) => M.DeleteLeaveAccrualLine((LeaveAccrualLine*)p, f)),
        K(124, v => M.InitDeductionLineVector((vector_DeductionLine*)v), (v, e) => M.PushBackDeductionLine((vector_DeductionLine*)v, (DeductionLine*)e), (v, n) => M.ReserveDeductionLineVector((vector_DeductionLine*)v, n), v => M.DeductionLineVectorSize((vector_DeductionLine*)v),
          (v, i) => M.DeductionLineVectorBegin((vector_DeductionLine*)v, (_Vector_iterator_DeductionLine*)i), (v, i) => M.DeductionLineVectorEnd((vector_DeductionLine*)v, (_Vector_iterator_DeductionLine*)i), (a, b) => M.DeductionLineConstIteratorDiffers((_Vector_const_iterator_DeductionLine*)a, (_Vector_const_iterator_DeductionLine*)b), i => M.DeductionLineIteratorNext((_Vector_iterator_DeductionLine*)i), i => (byte*)M.DeductionLineIteratorValue((_Vector_iterator_DeductionLine*)i), (p, f) => M.DeleteDeductionLine((DeductionLine*)p, f)),
        K(100, v => M.InitTimesheetEarningsLineVector((vector_TimesheetEarningsLine*)v), (v, e) => M.PushBackTimesheetEarningsLine((vector_TimesheetEarningsLine*)v, (TimesheetEarningsLine*)e), (v, n) => M.ReserveTimesheetEarningsLineVector((vector_TimesheetEarningsLine*)v, n), v => M.TimesheetEarningsLineVectorSize((vector_TimesheetEarningsLine*)v),
          (v, i) => M.TimesheetEarningsLineVectorBegin((vector_TimesheetEarningsLine*)v, (_Vector_iterator_TimesheetEarningsLine*)i), (v, i) => M.TimesheetEarningsLineVectorEnd((vector_TimesheetEarningsLine*)v, (_Vector_iterator_TimesheetEarningsLine*)i), (a, b) => M.TimesheetEarningsLineConstIteratorDiffers((_Vector_const_iterator_TimesheetEarningsLine*)a, (_Vector_const_iterator_TimesheetEarningsLine*)b), i => M.TimesheetEarningsLineIteratorNext((_Vector_iterator_TimesheetEarningsLine*)i), i => (byte*)M.TimesheetEarningsLineIteratorValue((_Vector_iterator_TimesheetEarningsLine*)i), (p, f) => M.DeleteTimesheetEarningsLine((TimesheetEarningsLine*)p, f)),
        K(124, v => M.InitEarningsLineVector((vector_EarningsLine*)v), (v, e) => M.PushBackEarningsLine((vector_EarningsLine*)v, (EarningsLine*)e), (v, n) => M.ReserveEarningsLineVector((vector_EarningsLine*)v, n), v => M.EarningsLineVectorSize((vector_EarningsLine*)v),
          (v, i) => M.EarningsLineVectorBegin((vector_EarningsLine*)v, (_Vector_iterator_EarningsLine*)i), (v, i) => M.EarningsLineVectorEnd((vector_EarningsLine*)v, (_Vector_iterator_EarningsLine*)i), (a, b) => M.EarningsLineConstIteratorDiffers((_Vector_const_iterator_EarningsLine*)a, (_Vector_const_iterator_EarningsLine*)b), i => M.EarningsLineIteratorNext((_Vector_iterator_EarningsLine*)i), i => (byte*)M.EarningsLineIteratorValue((_Vector_iterator_EarningsLine*)i), (p, f) => M.DeleteEarningsLine((EarningsLine*)p, f)),
        K(100, v => M.InitTimeOffLineVector((vector_TimeOffLine*)v), (v, e) => M.PushBackTimeOffLine((vector_TimeOffLine*)v, (TimeOffLine*)e), (v, n) => M.ReserveTimeOffLineVector((vector_TimeOffLine*)v, n), v => M.TimeOffLineVectorSize((vector_TimeOffLine*)v),
          (v, i) => M.TimeOffLineVectorBegin((vector_TimeOffLine*)v, (_Vector_iterator_TimeOffLine*)i), (v, i) => M.TimeOffLineVectorEnd((vector_TimeOffLine*)v, (_Vector_iterator_TimeOffLine*)i), (a, b) => M.TimeOffLineConstIteratorDiffers((_Vector_const_iterator_TimeOffLine*)a, (_Vector_const_iterator_TimeOffLine*)b), i => M.TimeOffLineIteratorNext((_Vector_iterator_TimeOffLine*)i), i => (byte*)M.TimeOffLineIteratorValue((_Vector_iterator_TimeOffLine*)i), (p, f) => M.DeleteTimeOffLine((TimeOffLine*)p, f), v => M.DestroyTimeOffLineVector((vector_TimeOffLine*)v)),
        K(76, v => M.InitBenefitLineVector((vector_BenefitLine*)v), (v, e) => M.PushBackBenefitLine((vector_BenefitLine*)v, (BenefitLine*)e), (v, n) => M.ReserveBenefitLineVector((vector_BenefitLine*)v, n), v => M.BenefitLineVectorSize((vector_BenefitLine*)v),
          (v, i) => M.BenefitLineVectorBegin((vector_BenefitLine*)v, (_Vector_iterator_BenefitLine*)i), (v, i) => M.BenefitLineVectorEnd((vector_BenefitLine*)v, (_Vector_iterator_BenefitLine*)i), (a, b) => M.BenefitLineConstIteratorDiffers((_Vector_const_iterator_BenefitLine*)a, (_Vector_const_iterator_BenefitLine*)b), i => M.BenefitLineIteratorNext((_Vector_iterator_BenefitLine*)i), i => (byte*)M.BenefitLineIteratorValue((_Vector_iterator_BenefitLine*)i), (p, f) => M.DeleteBenefitLine((BenefitLine*)p, f), v => M.DestroyBenefitLineVector((vector_BenefitLine*)v)),
    };

    /// <summary>
    /// One test case per row index, so every theory below runs for each of the ten lists.
    /// </summary>
    public static IEnumerable<object[]> All => Enumerable.Range(0, Kinds.Length).Select(k => new object[] { k });

    /// <summary>A line record whose strings (from @4, every 24 bytes) each hold text and their offset.</summary>
    static byte* Line(int s, string text)
    {
        // Strings go at 4, 28, 52 and onward while the offset is below s, so a 100-byte record
        // gets four and a 76-byte one three. Appending the offset makes each string distinct, e.g.
        // "growth 0 @28".
        byte* p = Native.Alloc(s);
        for (int o = 4; o < s; o += 24) Native.Str(p + o, text + o);
        return p;
    }

    static string Dump(byte* p, int s)
    {
        var b = new StringBuilder();
        // Reads the same offsets as Line, so equal dumps mean equal string fields, and a record of
        // empty strings dumps as one '|' per string.
        for (int o = 4; o < s; o += 24) b.Append(Native.Text(p + o)).Append('|');
        return b.ToString();
    }

    static List<string> Walk(Kind k, byte* v)
    {
        var r = new List<string>();
        // An iterator is one word, so four bytes hold each of them.
        byte* it = Native.Alloc(4), end = Native.Alloc(4);
        k.Begin(v, it);
        k.End(v, end);
        for (; k.Ne(it, end); k.Inc(it)) r.Add(Dump(k.Deref(it), k.S));
        return r;
    }

    /// <summary>
    /// End-of-storage minus first, divided by the element size; e.g. 900 bytes apart with S 100
    /// gives 9.
    /// </summary>
    static int Capacity(Kind k, byte* v) => (Native.Word(v, 8) - Native.Word(v, 0)) / k.S;

    static byte* NewList(Kind k)
    {
        // Twelve bytes hold the three header words that Ctor initializes.
        byte* v = Native.Alloc(12);
        k.Ctor(v);
        return v;
    }

    [Theory, MemberData(nameof(All))]
    public void ListPushSizeWalkAndDestroy(int kind)
    {
        Kind k = Kinds[kind];
        byte* v = NewList(k);
        var want = new List<string>();
        // Six pushes step capacity 1, 2, 3, 4, 6, 6, so the list is exactly full before the next
        // push.
        for (int i = 0; i < 6; i++)
        {
            byte* e = Line(k.S, "line " + i + " on the heap @");
            k.Push(v, e);
            want.Add(Dump(e, k.S));
        }
        // The source is element 1 inside the block that growth replaces, so its value must be
        // taken before the old block goes away; want repeats want[1].
        k.Push(v, (byte*)Native.Word(v, 0) + k.S); // its own element, while the list is full
        want.Add(want[1]);
        Assert.Equal(7u, k.Size(v));
        Assert.Equal(want, Walk(k, v));

        // Flags 0 tears the record's strings down in place and returns the same pointer; the dump
        // then shows only separators, e.g. four for a 100-byte record.
        byte* line = Line(k.S, "a line destroyed in place @");
        Assert.True(k.Delete(line, 0) == line);
        Assert.Equal(string.Concat(Enumerable.Repeat("|", (k.S - 4) / 24)), Dump(line, k.S));
        // Flags 1 is applied to the record that was just emptied and must still return that
        // pointer.
        Assert.True(k.Delete(line, 1) == line);

        if (k.Dtor == null) return; // the pay-line lists have no destructor
        // Destroying the list leaves all three header words zero.
        k.Dtor(v);
        Assert.Equal(new[] { 0, 0, 0 }, new[] { Native.Word(v, 0), Native.Word(v, 4), Native.Word(v, 8) });
    }

    [Fact]
    public void AssignOneChar()
    {
        // Starting from text past the inline buffer makes the one-char assign act on a string that
        // already owns a heap buffer; the operator returns its target.
        basic_string* s = Native.Str("a text past the inline buffer");
        Assert.True(M.StringAssignOperator(s, (sbyte)'x') == s);
        Assert.Equal("x", Native.Text(s));
    }

    /// <summary>
    /// Each row gives the predicate, the record size to allocate, the offsets of the strings it
    /// checks, and whether one set string suffices (any) or all must be set.
    /// </summary>
    static readonly (P p, int size, int[] offsets, bool any)[] Predicates =
    {
        (r => M.PayScheduleHasRequiredFields((PaySchedule*)r), 148, new[] { 28, 52, 76, 100 }, false),
        (r => M.PayslipHasRequiredFields((Payslip*)r), 76, new[] { 28, 52 }, false),
        (r => M.PayTemplateHasRequiredFields((PayTemplate*)r), 532, Enumerable.Range(0, 20).Select(i => 52 + 24 * i).ToArray(), false),
        (r => M.PhoneHasAnyField((Phone*)r), 124, new[] { 28, 52, 76, 100 }, true),
        (r => M.ReimbursementLineHasRequiredFields((ReimbursementLine*)r), 124, new[] { 28, 52, 76, 100 }, false),
        (r => M.PayStubHasRequiredFields((PayStub*)r), 400, new[] { 28 }, false),
        (r => M.PrepaymentHasAnyField((Prepayment*)r), 1248, new[] { 1176, 1200 }, true),
        (r => M.PrepaymentHasFirstField((Prepayment*)r), 1248, new[] { 28 }, false),
        (r => M.PrepaymentHasLastField((Prepayment*)r), 1248, new[] { 1224 }, false),
        (r => M.ReimbursementTypeHasRequiredFields((ReimbursementType*)r), 100, new[] { 28, 52 }, false),
    };

    public static IEnumerable<object[]> PredicateRows => Enumerable.Range(0, Predicates.Length).Select(k => new object[] { k });

    /// <summary>"All" predicates want every checked string set, "any" ones at least one.</summary>
    [Theory, MemberData(nameof(PredicateRows))]
    public void PredicatesOnFieldsSetAndEmpty(int row)
    {
        // Rec allocates a record and fills only the listed strings, "set" where the selector says
        // so and empty elsewhere.
        var (p, size, offsets, any) = Predicates[row];
        byte* Rec(Func<int, bool> set)
        {
            byte* r = Native.Alloc(size);
            foreach (int o in offsets) Native.Str(r + o, set(o) ? "set" : "");
            return r;
        }
        Assert.False(p(Rec(o => false)));
        Assert.True(p(Rec(o => true)));
        // A lone set string satisfies an any-predicate, or an all-predicate with a single offset;
        // all but one satisfies only an any-predicate. E.g. Payslip checks 28 and 52, so 28 alone
        // gives false.
        foreach (int only in offsets)
        {
            Assert.Equal(any || offsets.Length == 1, p(Rec(o => o == only)));
            if (offsets.Length > 1) Assert.Equal(any, p(Rec(o => o != only)));
        }
    }

    /// <summary>Capacity grows 1, 2, 3, 4, 6, 9; a reserve past max_size throws length_error, one the
    /// heap can't give throws bad_alloc, and the list is left as it was.</summary>
    [Theory, MemberData(nameof(All))]
    public void GrowthAndItsCap(int kind)
    {
        Kind k = Kinds[kind];
        byte* v = NewList(k);
        var caps = new List<int>();
        // Seven pushes trace new = old + old/2, or the needed count when larger: 0→1, 1→2, 2→3,
        // 3→4, 4→6, then 6 has room, then 6→9.
        for (int i = 0; i < 7; i++)
        {
            k.Push(v, Line(k.S, "growth " + i + " @"));
            caps.Add(Capacity(k, v));
        }
        Assert.Equal(new[] { 1, 2, 3, 4, 6, 6, 9 }, caps);
        var before = Walk(k, v);
        int first = Native.Word(v, 0);
        // max is the element count whose bytes fit in 32 bits, e.g. 4294967295 / 100 = 42949672
        // for 100-byte lines.
        uint max = uint.MaxValue / (uint)k.S;
        // Reserve counts slots beyond the current size: 7 in use plus 2 fits the capacity of 9, so
        // the block stays put.
        k.Reserve(v, 2);
        Assert.Equal(first, Native.Word(v, 0));
        // 7 + (max - 6) is max + 1, past max_size, so length_error comes before any allocation.
        // max - 7 reaches exactly max, passes that check and fails at the heap instead.
        Assert.Equal("vector<T> too long", Assert.Throws<InvalidOperationException>(() => k.Reserve(v, max - 6)).Message);
        Assert.Throws<OutOfMemoryException>(() => k.Reserve(v, max - 7));
        // After both failures the block, its capacity of 9 and every element's strings are
        // unchanged.
        Assert.Equal((first, 9), (Native.Word(v, 0), Capacity(k, v)));
        Assert.Equal(before, Walk(k, v));
    }

    /// <summary>Pushing an element of the list itself, from a block above 2 GB, with and without
    /// growth, copies that element.</summary>
    [Theory, MemberData(nameof(All))]
    public void AliasingPushBackAboveTwoGigabytes(int kind)
    {
        Kind k = Kinds[kind];
        byte* v = NewList(k);
        int n = 600000 / k.S + 1; // past the largest mmap threshold of a 32-bit heap (512 KB)
        // TakeLowBlocks receives the list's byte size before the reserve. The next assert needs
        // the block at or above 0x80000000, where its address read as an int is negative, hence
        // the (uint) casts.
        Native.TakeLowBlocks(n * k.S);
        // On an empty list a reserve of n allocates exactly n slots, which the later Capacity
        // check relies on.
        k.Reserve(v, (uint)n);
        Assert.True((uint)Native.Word(v, 0) >= 0x80000000u);
        byte* src = Native.Alloc(k.S);
        // Every copy comes from one src record whose string @4 holds the index, so slot i reads i.
        for (int i = 0; i < n; i++)
        {
            Native.Str(src + 4, i.ToString());
            k.Push(v, src);
        }
        Assert.Equal(n, Capacity(k, v));
        // The list is full, so pushing slot n/2 grows it while the source sits in the old block.
        // The push of slot 3 then uses the room growth made, its source in the new block.
        k.Push(v, (byte*)Native.Word(v, 0) + n / 2 * k.S);
        k.Push(v, (byte*)Native.Word(v, 0) + 3 * k.S);
        Assert.True((uint)Native.Word(v, 0) >= 0x80000000u);
        Assert.Equal((uint)n + 2, k.Size(v));
        // Word 4 is one past the last element, so the last two records sit S and 2S below it;
        // their strings @4 should read n/2 and 3.
        Assert.Equal((n / 2).ToString(), Native.Text((byte*)Native.Word(v, 4) - 2 * k.S + 4));
        Assert.Equal("3", Native.Text((byte*)Native.Word(v, 4) - k.S + 4));
    }

    /// <summary>A copy that throws inside push_back (a source string whose size makes the
    /// allocation fail) leaves the list as it was: the slot stays the list's, at the block's start
    /// and inside it.</summary>
    [Theory, MemberData(nameof(All))]
    public void CopyThatThrowsLeavesListIntact(int kind)
    {
        Kind k = Kinds[kind];
        byte* v = NewList(k);
        byte* bad = Line(k.S, "a string on the heap @");
        // Saves the real size of the string @28 so the same record can later be copied normally.
        uint size = *(uint*)(bad + 44);
        *(uint*)(bad + 44) = 0x80000000u; // the string @28: its copy asks AllocateElements for 2 GB
        // The first push into an empty list allocates a one-slot block before copying. The copy
        // throws, yet the list keeps that block with size 0 and capacity 1.
        Assert.Throws<OutOfMemoryException>(() => k.Push(v, bad));
        Assert.Equal((0u, 1), (k.Size(v), Capacity(k, v)));
        Assert.NotEqual(Native.Word(v, 0), (int)M.AllocateElements(1, (uint)k.S, true)); // the block was not freed

        var want = new List<string>();
        // Two pushes fill the kept slot and grow the list to 2, so the next bad push must grow to
        // 3 and throw with both elements in place.
        for (int i = 0; i < 2; i++)
        {
            byte* e = Line(k.S, "kept " + i + " @");
            k.Push(v, e);
            want.Add(Dump(e, k.S));
        }
        Assert.Throws<OutOfMemoryException>(() => k.Push(v, bad));
        Assert.Equal(want, Walk(k, v));

        *(uint*)(bad + 44) = size;
        // With its saved size back, the same record copies normally and becomes the third element.
        k.Push(v, bad);
        want.Add(Dump(bad, k.S));
        Assert.Equal(want, Walk(k, v));
        // Only the two lists with a destructor are torn down.
        k.Dtor?.Invoke(v);
    }
}
