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
    public delegate void V(byte* v);
    public delegate void VE(byte* v, byte* e);
    public delegate void VN(byte* v, uint n);
    public delegate uint N(byte* v);
    public delegate bool B(byte* a, byte* b);
    public delegate byte* D(byte* i);
    public delegate void* Del(byte* p, uint flags);
    public delegate bool P(byte* r);

    public sealed class Kind
    {
        public int S; public V Ctor, Dtor; public VE Push, Begin, End; public VN Reserve; public N Size;
        public B Ne; public V Inc; public D Deref; public Del Delete;
    }

    static Kind K(int s, V ctor, VE push, VN reserve, N size, VE begin, VE end, B ne, V inc, D deref, Del del, V dtor = null) =>
        new Kind { S = s, Ctor = ctor, Push = push, Reserve = reserve, Size = size, Begin = begin, End = end, Ne = ne, Inc = inc, Deref = deref, Delete = del, Dtor = dtor };

    // Wired by type: begin/end/++/* take the iterator, != the const_iterator (both one word).
    static readonly Kind[] Kinds =
    {
        K(100, v => M.InitLeaveEarningsLineVector((zk*)v), (v, e) => M.PushBackLeaveEarningsLine((zk*)v, (LeaveEarningsLine*)e), (v, n) => M.ReserveLeaveEarningsLineVector((zk*)v, n), v => M.LeaveEarningsLineVectorSize((zk*)v),
          (v, i) => M.LeaveEarningsLineVectorBegin((zk*)v, (aci*)i), (v, i) => M.LeaveEarningsLineVectorEnd((zk*)v, (aci*)i), (a, b) => M.LeaveEarningsLineConstIteratorDiffers((ach*)a, (ach*)b), i => M.LeaveEarningsLineIteratorNext((aci*)i), i => (byte*)M.LeaveEarningsLineIteratorValue((aci*)i), (p, f) => M.DeleteLeaveEarningsLine((LeaveEarningsLine*)p, f)),
        K(124, v => M.InitTaxLineVector((zl*)v), (v, e) => M.PushBackTaxLine((zl*)v, (TaxLine*)e), (v, n) => M.ReserveTaxLineVector((zl*)v, n), v => M.TaxLineVectorSize((zl*)v),
          (v, i) => M.TaxLineVectorBegin((zl*)v, (ack*)i), (v, i) => M.TaxLineVectorEnd((zl*)v, (ack*)i), (a, b) => M.TaxLineConstIteratorDiffers((acj*)a, (acj*)b), i => M.TaxLineIteratorNext((ack*)i), i => (byte*)M.TaxLineIteratorValue((ack*)i), (p, f) => M.DeleteTaxLine((TaxLine*)p, f)),
        K(244, v => M.InitSuperannuationLineVector((zm*)v), (v, e) => M.PushBackSuperannuationLine((zm*)v, (SuperannuationLine*)e), (v, n) => M.ReserveSuperannuationLineVector((zm*)v, n), v => M.SuperannuationLineVectorSize((zm*)v),
          (v, i) => M.SuperannuationLineVectorBegin((zm*)v, (acm*)i), (v, i) => M.SuperannuationLineVectorEnd((zm*)v, (acm*)i), (a, b) => M.SuperannuationLineConstIteratorDiffers((acl*)a, (acl*)b), i => M.SuperannuationLineIteratorNext((acm*)i), i => (byte*)M.SuperannuationLineIteratorValue((acm*)i), (p, f) => M.DeleteSuperannuationLine((SuperannuationLine*)p, f)),
        K(124, v => M.InitReimbursementLineVector((zn*)v), (v, e) => M.PushBackReimbursementLine((zn*)v, (ReimbursementLine*)e), (v, n) => M.ReserveReimbursementLineVector((zn*)v, n), v => M.ReimbursementLineVectorSize((zn*)v),
          (v, i) => M.ReimbursementLineVectorBegin((zn*)v, (aco*)i), (v, i) => M.ReimbursementLineVectorEnd((zn*)v, (aco*)i), (a, b) => M.ReimbursementLineConstIteratorDiffers((acn*)a, (acn*)b), i => M.ReimbursementLineIteratorNext((aco*)i), i => (byte*)M.ReimbursementLineIteratorValue((aco*)i), (p, f) => M.DeleteReimbursementLine((ReimbursementLine*)p, f)),
        K(100, v => M.InitLeaveAccrualLineVector((zo*)v), (v, e) => M.PushBackLeaveAccrualLine((zo*)v, (LeaveAccrualLine*)e), (v, n) => M.ReserveLeaveAccrualLineVector((zo*)v, n), v => M.LeaveAccrualLineVectorSize((zo*)v),
          (v, i) => M.LeaveAccrualLineVectorBegin((zo*)v, (acq*)i), (v, i) => M.LeaveAccrualLineVectorEnd((zo*)v, (acq*)i), (a, b) => M.LeaveAccrualLineConstIteratorDiffers((acp*)a, (acp*)b), i => M.LeaveAccrualLineIteratorNext((acq*)i), i => (byte*)M.LeaveAccrualLineIteratorValue((acq*)i), (p, f) => M.DeleteLeaveAccrualLine((LeaveAccrualLine*)p, f)),
        K(124, v => M.InitDeductionLineVector((zp*)v), (v, e) => M.PushBackDeductionLine((zp*)v, (DeductionLine*)e), (v, n) => M.ReserveDeductionLineVector((zp*)v, n), v => M.DeductionLineVectorSize((zp*)v),
          (v, i) => M.DeductionLineVectorBegin((zp*)v, (acs*)i), (v, i) => M.DeductionLineVectorEnd((zp*)v, (acs*)i), (a, b) => M.DeductionLineConstIteratorDiffers((acr*)a, (acr*)b), i => M.DeductionLineIteratorNext((acs*)i), i => (byte*)M.DeductionLineIteratorValue((acs*)i), (p, f) => M.DeleteDeductionLine((DeductionLine*)p, f)),
        K(100, v => M.InitTimesheetEarningsLineVector((zq*)v), (v, e) => M.PushBackTimesheetEarningsLine((zq*)v, (TimesheetEarningsLine*)e), (v, n) => M.ReserveTimesheetEarningsLineVector((zq*)v, n), v => M.TimesheetEarningsLineVectorSize((zq*)v),
          (v, i) => M.TimesheetEarningsLineVectorBegin((zq*)v, (acu*)i), (v, i) => M.TimesheetEarningsLineVectorEnd((zq*)v, (acu*)i), (a, b) => M.TimesheetEarningsLineConstIteratorDiffers((act*)a, (act*)b), i => M.TimesheetEarningsLineIteratorNext((acu*)i), i => (byte*)M.TimesheetEarningsLineIteratorValue((acu*)i), (p, f) => M.DeleteTimesheetEarningsLine((TimesheetEarningsLine*)p, f)),
        K(124, v => M.InitEarningsLineVector((zr*)v), (v, e) => M.PushBackEarningsLine((zr*)v, (EarningsLine*)e), (v, n) => M.ReserveEarningsLineVector((zr*)v, n), v => M.EarningsLineVectorSize((zr*)v),
          (v, i) => M.EarningsLineVectorBegin((zr*)v, (acw*)i), (v, i) => M.EarningsLineVectorEnd((zr*)v, (acw*)i), (a, b) => M.EarningsLineConstIteratorDiffers((acv*)a, (acv*)b), i => M.EarningsLineIteratorNext((acw*)i), i => (byte*)M.EarningsLineIteratorValue((acw*)i), (p, f) => M.DeleteEarningsLine((EarningsLine*)p, f)),
        K(100, v => M.InitTimeOffLineVector((adr*)v), (v, e) => M.PushBackTimeOffLine((adr*)v, (TimeOffLine*)e), (v, n) => M.ReserveTimeOffLineVector((adr*)v, n), v => M.TimeOffLineVectorSize((adr*)v),
          (v, i) => M.TimeOffLineVectorBegin((adr*)v, (adq*)i), (v, i) => M.TimeOffLineVectorEnd((adr*)v, (adq*)i), (a, b) => M.TimeOffLineConstIteratorDiffers((adp*)a, (adp*)b), i => M.TimeOffLineIteratorNext((adq*)i), i => (byte*)M.TimeOffLineIteratorValue((adq*)i), (p, f) => M.DeleteTimeOffLine((TimeOffLine*)p, f), v => M.DestroyTimeOffLineVector((adr*)v)),
        K(76, v => M.InitBenefitLineVector((adu*)v), (v, e) => M.PushBackBenefitLine((adu*)v, (BenefitLine*)e), (v, n) => M.ReserveBenefitLineVector((adu*)v, n), v => M.BenefitLineVectorSize((adu*)v),
          (v, i) => M.BenefitLineVectorBegin((adu*)v, (adt*)i), (v, i) => M.BenefitLineVectorEnd((adu*)v, (adt*)i), (a, b) => M.BenefitLineConstIteratorDiffers((ads*)a, (ads*)b), i => M.BenefitLineIteratorNext((adt*)i), i => (byte*)M.BenefitLineIteratorValue((adt*)i), (p, f) => M.DeleteBenefitLine((BenefitLine*)p, f), v => M.DestroyBenefitLineVector((adu*)v)),
    };

    public static IEnumerable<object[]> All => Enumerable.Range(0, Kinds.Length).Select(k => new object[] { k });

    /// <summary>A line record whose strings (from @4, every 24 bytes) each hold text and their offset.</summary>
    static byte* Line(int s, string text)
    {
        byte* p = Native.Alloc(s);
        for (int o = 4; o < s; o += 24) Native.Str(p + o, text + o);
        return p;
    }

    static string Dump(byte* p, int s)
    {
        var b = new StringBuilder();
        for (int o = 4; o < s; o += 24) b.Append(Native.Text(p + o)).Append('|');
        return b.ToString();
    }

    static List<string> Walk(Kind k, byte* v)
    {
        var r = new List<string>();
        byte* it = Native.Alloc(4), end = Native.Alloc(4);
        k.Begin(v, it);
        k.End(v, end);
        for (; k.Ne(it, end); k.Inc(it)) r.Add(Dump(k.Deref(it), k.S));
        return r;
    }

    static int Capacity(Kind k, byte* v) => (Native.Word(v, 8) - Native.Word(v, 0)) / k.S;

    static byte* NewList(Kind k)
    {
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
        for (int i = 0; i < 6; i++)
        {
            byte* e = Line(k.S, "line " + i + " on the heap @");
            k.Push(v, e);
            want.Add(Dump(e, k.S));
        }
        k.Push(v, (byte*)Native.Word(v, 0) + k.S); // its own element, while the list is full
        want.Add(want[1]);
        Assert.Equal(7u, k.Size(v));
        Assert.Equal(want, Walk(k, v));

        byte* line = Line(k.S, "a line destroyed in place @");
        Assert.True(k.Delete(line, 0) == line);
        Assert.Equal(string.Concat(Enumerable.Repeat("|", (k.S - 4) / 24)), Dump(line, k.S));
        Assert.True(k.Delete(line, 1) == line);

        if (k.Dtor == null) return; // the pay-line lists have no destructor
        k.Dtor(v);
        Assert.Equal(new[] { 0, 0, 0 }, new[] { Native.Word(v, 0), Native.Word(v, 4), Native.Word(v, 8) });
    }

    [Fact]
    public void AssignOneChar()
    {
        cu* s = Native.Str("a text past the inline buffer");
        Assert.True(M.StringAssignOperator(s, (sbyte)'x') == s);
        Assert.Equal("x", Native.Text(s));
    }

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
        var (p, size, offsets, any) = Predicates[row];
        byte* Rec(Func<int, bool> set)
        {
            byte* r = Native.Alloc(size);
            foreach (int o in offsets) Native.Str(r + o, set(o) ? "set" : "");
            return r;
        }
        Assert.False(p(Rec(o => false)));
        Assert.True(p(Rec(o => true)));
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
        for (int i = 0; i < 7; i++)
        {
            k.Push(v, Line(k.S, "growth " + i + " @"));
            caps.Add(Capacity(k, v));
        }
        Assert.Equal(new[] { 1, 2, 3, 4, 6, 6, 9 }, caps);
        var before = Walk(k, v);
        int first = Native.Word(v, 0);
        uint max = uint.MaxValue / (uint)k.S;
        k.Reserve(v, 2);
        Assert.Equal(first, Native.Word(v, 0));
        Assert.Equal("vector<T> too long", Assert.Throws<InvalidOperationException>(() => k.Reserve(v, max - 6)).Message);
        Assert.Throws<OutOfMemoryException>(() => k.Reserve(v, max - 7));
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
        Native.TakeLowBlocks(n * k.S);
        k.Reserve(v, (uint)n);
        Assert.True((uint)Native.Word(v, 0) >= 0x80000000u);
        byte* src = Native.Alloc(k.S);
        for (int i = 0; i < n; i++)
        {
            Native.Str(src + 4, i.ToString());
            k.Push(v, src);
        }
        Assert.Equal(n, Capacity(k, v));
        k.Push(v, (byte*)Native.Word(v, 0) + n / 2 * k.S);
        k.Push(v, (byte*)Native.Word(v, 0) + 3 * k.S);
        Assert.True((uint)Native.Word(v, 0) >= 0x80000000u);
        Assert.Equal((uint)n + 2, k.Size(v));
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
        uint size = *(uint*)(bad + 44);
        *(uint*)(bad + 44) = 0x80000000u; // the string @28: its copy asks AllocateElements for 2 GB
        Assert.Throws<OutOfMemoryException>(() => k.Push(v, bad));
        Assert.Equal((0u, 1), (k.Size(v), Capacity(k, v)));
        Assert.NotEqual(Native.Word(v, 0), (int)M.AllocateElements(1, (uint)k.S, true)); // the block was not freed

        var want = new List<string>();
        for (int i = 0; i < 2; i++)
        {
            byte* e = Line(k.S, "kept " + i + " @");
            k.Push(v, e);
            want.Add(Dump(e, k.S));
        }
        Assert.Throws<OutOfMemoryException>(() => k.Push(v, bad));
        Assert.Equal(want, Walk(k, v));

        *(uint*)(bad + 44) = size;
        k.Push(v, bad);
        want.Add(Dump(bad, k.S));
        Assert.Equal(want, Walk(k, v));
        k.Dtor?.Invoke(v);
    }
}
