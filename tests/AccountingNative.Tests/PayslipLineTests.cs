using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using std;
using Xunit;
using M = Module1;

/// <summary>
/// The eight payslip line lists (Module1.6/1.7), the TimeOffLine and BenefitLine lists
/// (Module1.8/1.9), one-char string assign and the predicates of these pieces.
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
        K(100, v => M.kpe((zk*)v), (v, e) => M.kpa((zk*)v, (LeaveEarningsLine*)e), (v, n) => M.krx((zk*)v, n), v => M.kpb((zk*)v),
          (v, i) => M.kpd((zk*)v, (aci*)i), (v, i) => M.kpc((zk*)v, (aci*)i), (a, b) => M.kox((ach*)a, (ach*)b), i => M.koy((aci*)i), i => (byte*)M.koz((aci*)i), (p, f) => M.kmz((LeaveEarningsLine*)p, f)),
        K(124, v => M.kpm((zl*)v), (v, e) => M.kpi((zl*)v, (TaxLine*)e), (v, n) => M.ksg((zl*)v, n), v => M.kpj((zl*)v),
          (v, i) => M.kpl((zl*)v, (ack*)i), (v, i) => M.kpk((zl*)v, (ack*)i), (a, b) => M.kpf((acj*)a, (acj*)b), i => M.kpg((ack*)i), i => (byte*)M.kph((ack*)i), (p, f) => M.kna((TaxLine*)p, f)),
        K(244, v => M.kpu((zm*)v), (v, e) => M.kpq((zm*)v, (SuperannuationLine*)e), (v, n) => M.ksp((zm*)v, n), v => M.kpr((zm*)v),
          (v, i) => M.kpt((zm*)v, (acm*)i), (v, i) => M.kps((zm*)v, (acm*)i), (a, b) => M.kpn((acl*)a, (acl*)b), i => M.kpo((acm*)i), i => (byte*)M.kpp((acm*)i), (p, f) => M.knb((SuperannuationLine*)p, f)),
        K(124, v => M.kqc((zn*)v), (v, e) => M.kpy((zn*)v, (ReimbursementLine*)e), (v, n) => M.ksy((zn*)v, n), v => M.kpz((zn*)v),
          (v, i) => M.kqb((zn*)v, (aco*)i), (v, i) => M.kqa((zn*)v, (aco*)i), (a, b) => M.kpv((acn*)a, (acn*)b), i => M.kpw((aco*)i), i => (byte*)M.kpx((aco*)i), (p, f) => M.knc((ReimbursementLine*)p, f)),
        K(100, v => M.kqk((zo*)v), (v, e) => M.kqg((zo*)v, (LeaveAccrualLine*)e), (v, n) => M.kth((zo*)v, n), v => M.kqh((zo*)v),
          (v, i) => M.kqj((zo*)v, (acq*)i), (v, i) => M.kqi((zo*)v, (acq*)i), (a, b) => M.kqd((acp*)a, (acp*)b), i => M.kqe((acq*)i), i => (byte*)M.kqf((acq*)i), (p, f) => M.knd((LeaveAccrualLine*)p, f)),
        K(124, v => M.kqs((zp*)v), (v, e) => M.kqo((zp*)v, (DeductionLine*)e), (v, n) => M.ktq((zp*)v, n), v => M.kqp((zp*)v),
          (v, i) => M.kqr((zp*)v, (acs*)i), (v, i) => M.kqq((zp*)v, (acs*)i), (a, b) => M.kql((acr*)a, (acr*)b), i => M.kqm((acs*)i), i => (byte*)M.kqn((acs*)i), (p, f) => M.kne((DeductionLine*)p, f)),
        K(100, v => M.kra((zq*)v), (v, e) => M.kqw((zq*)v, (TimesheetEarningsLine*)e), (v, n) => M.ktz((zq*)v, n), v => M.kqx((zq*)v),
          (v, i) => M.kqz((zq*)v, (acu*)i), (v, i) => M.kqy((zq*)v, (acu*)i), (a, b) => M.kqt((act*)a, (act*)b), i => M.kqu((acu*)i), i => (byte*)M.kqv((acu*)i), (p, f) => M.knf((TimesheetEarningsLine*)p, f)),
        K(124, v => M.EarningsVectorInit((zr*)v), (v, e) => M.EarningsVectorPushBack((zr*)v, (EarningsLine*)e), (v, n) => M.kui((zr*)v, n), v => M.EarningsVectorSize((zr*)v),
          (v, i) => M.EarningsVectorBegin((zr*)v, (acw*)i), (v, i) => M.EarningsVectorEnd((zr*)v, (acw*)i), (a, b) => M.krb((acv*)a, (acv*)b), i => M.krc((acw*)i), i => (byte*)M.krd((acw*)i), (p, f) => M.kng((EarningsLine*)p, f)),
        K(100, v => M.lhu((adr*)v), (v, e) => M.lhp((adr*)v, (TimeOffLine*)e), (v, n) => M.lis((adr*)v, n), v => M.lhq((adr*)v),
          (v, i) => M.lhs((adr*)v, (adq*)i), (v, i) => M.lhr((adr*)v, (adq*)i), (a, b) => M.lhm((adp*)a, (adp*)b), i => M.lhn((adq*)i), i => (byte*)M.lho((adq*)i), (p, f) => M.lnf((TimeOffLine*)p, f), v => M.lht((adr*)v)),
        K(76, v => M.lid((adu*)v), (v, e) => M.lhy((adu*)v, (BenefitLine*)e), (v, n) => M.ljh((adu*)v, n), v => M.lhz((adu*)v),
          (v, i) => M.lib((adu*)v, (adt*)i), (v, i) => M.lia((adu*)v, (adt*)i), (a, b) => M.lhv((ads*)a, (ads*)b), i => M.lhw((adt*)i), i => (byte*)M.lhx((adt*)i), (p, f) => M.lng((BenefitLine*)p, f), v => M.lic((adu*)v)),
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
        Assert.True(M.foy(s, (sbyte)'x') == s);
        Assert.Equal("x", Native.Text(s));
    }

    static readonly (P p, int size, int[] offsets, bool any)[] Predicates =
    {
        (r => M.knt((PaySchedule*)r), 148, new[] { 28, 52, 76, 100 }, false),
        (r => M.kog((Payslip*)r), 76, new[] { 28, 52 }, false),
        (r => M.lnr((PayTemplate*)r), 532, Enumerable.Range(0, 20).Select(i => 52 + 24 * i).ToArray(), false),
        (r => M.lod((Phone*)r), 124, new[] { 28, 52, 76, 100 }, true),
        (r => M.lso((ReimbursementLine*)r), 124, new[] { 28, 52, 76, 100 }, false),
        (r => M.lgu((PayStub*)r), 400, new[] { 28 }, false),
        (r => M.lox((Prepayment*)r), 1248, new[] { 1176, 1200 }, true),
        (r => M.lpg((Prepayment*)r), 1248, new[] { 28 }, false),
        (r => M.lph((Prepayment*)r), 1248, new[] { 1224 }, false),
        (r => M.lta((ReimbursementType*)r), 100, new[] { 28, 52 }, false),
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
        *(uint*)(bad + 44) = 0x80000000u; // the string @28: its copy asks fdf for 2 GB
        Assert.Throws<OutOfMemoryException>(() => k.Push(v, bad));
        Assert.Equal((0u, 1), (k.Size(v), Capacity(k, v)));
        Assert.NotEqual(Native.Word(v, 0), (int)M.fdf(1, (uint)k.S, true)); // the block was not freed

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
