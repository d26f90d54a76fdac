/*
 * Drives the native Account list and the payroll records' copy, move, destroy and delete routines
 * on records laid out in raw storage. Recs gives every record a leading word of 7 and a string
 * every 24 bytes from offset 4, each holding a text built from a tag and its offset, so a later
 * check tells which source a string came from and whether destruction emptied it. The list tests
 * read the vector's three words (first, last, end of capacity) directly and exercise growth,
 * reserves near max_size, pushes of the list's own element from a block above 2 GB and a push
 * whose copy throws. The payroll theory runs one fixed sequence of operations per record size
 * through the Ops delegates.
 */
using System;
using System.Collections.Generic;
using Xunit;
using static Native;

/// <summary>Records in raw storage whose string members (str@4, 28, … below strEnd) hold texts.</summary>
internal static unsafe class Recs
{
    /// <summary>
    /// A non-empty tag yields at least 23 characters, more than fits a string's 16-byte inline
    /// buffer; a null tag yields "", the text every string holds once destroyed or moved from.
    /// </summary>
    internal static string Of(string tag, int off) => tag == null ? "" : tag + " member " + off + ", on the heap";

    /// <summary>Word @0 = 7 and every string member set to Of(tag, offset).</summary>
    internal static byte* Make(int size, string tag, int strEnd = 0) => Fill(Alloc(size), size, tag, strEnd);

    /// <summary>The same on zeroed storage at p.</summary>
    internal static byte* Fill(byte* p, int size, string tag, int strEnd = 0)
    {
        *(int*)p = 7;
        // For size 100 the strings sit at 4, 28, 52 and 76, the last ending exactly at 100; strEnd
        // stops the run earlier.
        for (int off = 4; off < (strEnd == 0 ? size : strEnd); off += 24) Str(p + off, Of(tag, off));
        return p;
    }

    /// <summary>Asserts every string member holds Of(tag, offset); a null tag means all empty.</summary>
    internal static void Check(void* p, int size, string tag, int strEnd = 0)
    {
        for (int off = 4; off < (strEnd == 0 ? size : strEnd); off += 24) Assert.Equal(Of(tag, off), Text((byte*)p + off));
    }

    /// <summary>A zeroed record of size bytes with the strings at offs set.</summary>
    internal static byte* With(int size, params int[] offs)
    {
        // Strings not named in offs stay empty, which is what the predicate checks below tell
        // apart.
        byte* p = Alloc(size);
        SetStrings(p, "set", offs);
        return p;
    }

    /// <summary>Makes the string at s claim 2 GB, so that copying it throws OutOfMemoryException.</summary>
    internal static void Poison(byte* s)
    {
        *(int*)(s + 16) = int.MaxValue;
        *(int*)(s + 20) = int.MaxValue;
    }
}

public unsafe class AccountListTests
{
    /// <summary>
    /// The Account record size, 4 + 16·24.
    /// </summary>
    const int S = 388;

    /// <summary>
    /// The list is three words: first element, one past the last, and end of capacity.
    /// </summary>
    static std.vector_Account* NewList() => Module1.InitAccountVector((std.vector_Account*)Alloc(12));

    [Fact]
    public void AccountListPushBackSizeWalkDestroy()
    {
        std.vector_Account* v = NewList();
        for (int i = 0; i < 5; i++) Module1.PushBackAccount(v, (Account*)Recs.Make(S, "a" + i));
        Assert.Equal(5u, Module1.AccountVectorSize(v));
        std._Vector_iterator_Account it, end;
        int n = 0;
        // begin, end, != and ++; the casts let the mutable iterators use the const comparison.
        for (Module1.AccountVectorBegin(v, &it), Module1.AccountVectorEnd(v, &end); Module1.AccountConstIteratorDiffers((std._Vector_const_iterator_Account*)&it, (std._Vector_const_iterator_Account*)&end); Module1.AccountIteratorNext(&it))
        {
            Assert.Equal(7, Word(Module1.AccountIteratorValue(&it), 0));
            Recs.Check(Module1.AccountIteratorValue(&it), S, "a" + n++);
        }
        Assert.Equal(5, n);
        Module1.DestroyAccountVector(v);
        // Destruction leaves all three words null.
        Assert.Equal(new[] { 0, 0, 0 }, new[] { Word(v, 0), Word(v, 4), Word(v, 8) });
    }

    [Fact]
    public void AccountDeletingDestructor()
    {
        byte* src = Recs.Make(S, "k");
        Account* a = (Account*)Alloc(S), b = (Account*)Alloc(S);
        Module1.ConstructAccountWithAllocator(null, a, (Account*)src);
        Module1.ConstructAccountWithAllocator(null, b, (Account*)src);
        // Flag 0 destroys in place, after which every string of a reads empty; for flag 1 only the
        // returned pointer is checked, and src keeping its texts shows neither copy took its
        // strings.
        Assert.True(Module1.DeleteAccount(a, 0) == a);
        Recs.Check(a, S, null);
        Assert.True(Module1.DeleteAccount(b, 1) == b);
        Recs.Check(src, S, "k");
    }

    /// <summary>One pass per payroll type: copy and move into storage, range move, destroy, deleting destructor.</summary>
    public static IEnumerable<object[]> PayrollTypes() => new[]
    {
        new object[] { 100, new Ops(
            (d, s) => Module1.ConstructReimbursementTypeViaAllocator(null, (ReimbursementType*)d, (ReimbursementType*)s),
            (d, s) => Module1.ConstructReimbursementTypeMoveWithAllocator(null, (ReimbursementType*)d, (ReimbursementType*)s),
            (f, l, d) => (byte*)Module1.UninitializedMoveReimbursementTypeRange((ReimbursementType*)f, (ReimbursementType*)l, (ReimbursementType*)d, null),
            p => Module1.DestroyReimbursementTypeWithAllocator(null, (ReimbursementType*)p),
            (p, f) => (byte*)Module1.DeleteReimbursementType((ReimbursementType*)p, f)) },
        new object[] { 196, new Ops(
            (d, s) => Module1.ConstructLeaveTypeViaAllocator(null, (LeaveType*)d, (LeaveType*)s),
            (d, s) => Module1.ConstructLeaveTypeMoveWithAllocator(null, (LeaveType*)d, (LeaveType*)s),
            (f, l, d) => (byte*)Module1.UninitializedMoveLeaveTypeRange((LeaveType*)f, (LeaveType*)l, (LeaveType*)d, null),
            p => Module1.DestroyLeaveTypeWithAllocator(null, (LeaveType*)p),
            (p, f) => (byte*)Module1.DeleteLeaveType((LeaveType*)p, f)) },
        new object[] { 148, new Ops(
            (d, s) => Module1.ConstructDeductionTypeViaAllocator(null, (DeductionType*)d, (DeductionType*)s),
            (d, s) => Module1.ConstructDeductionTypeMoveWithAllocator(null, (DeductionType*)d, (DeductionType*)s),
            (f, l, d) => (byte*)Module1.UninitializedMoveDeductionTypeRange((DeductionType*)f, (DeductionType*)l, (DeductionType*)d, null),
            p => Module1.DestroyDeductionTypeWithAllocator(null, (DeductionType*)p),
            (p, f) => (byte*)Module1.DeleteDeductionType((DeductionType*)p, f)) },
        new object[] { 340, new Ops(
            (d, s) => Module1.ConstructEarningsRateViaAllocator(null, (EarningsRate*)d, (EarningsRate*)s),
            (d, s) => Module1.ConstructEarningsRateMoveWithAllocator(null, (EarningsRate*)d, (EarningsRate*)s),
            (f, l, d) => (byte*)Module1.UninitializedMoveEarningsRateRange((EarningsRate*)f, (EarningsRate*)l, (EarningsRate*)d, null),
            p => Module1.DestroyEarningsRateWithAllocator(null, (EarningsRate*)p),
            (p, f) => (byte*)Module1.DeleteEarningsRate((EarningsRate*)p, f)) },
    };

    /// <summary>
    /// Pointer types can't be generic type arguments, so these delegate types stand in for Func and
    /// Action.
    /// </summary>
    public delegate void Two(byte* d, byte* s);
    public delegate byte* Range(byte* f, byte* l, byte* d);
    public delegate void One(byte* p);
    public delegate byte* Del(byte* p, uint flags);

    public sealed class Ops
    {
        public readonly Two Copy, Move; public readonly Range RangeMove; public readonly One Destroy; public readonly Del Delete;
        public Ops(Two c, Two m, Range r, One d, Del x) { Copy = c; Move = m; RangeMove = r; Destroy = d; Delete = x; }
    }

    [Theory]
    [MemberData(nameof(PayrollTypes))]
    public void PayrollTypeCopyMoveRangeMoveDestroyDelete(int size, Ops ops)
    {
        byte* src = Recs.Make(size, "p"), copy = Alloc(size), moved = Alloc(size);
        ops.Copy(copy, src);
        Assert.Equal(7, Word(copy, 0));
        Recs.Check(copy, size, "p");
        Recs.Check(src, size, "p");
        // The move leaves copy with empty strings.
        ops.Move(moved, copy);
        Recs.Check(moved, size, "p");
        Recs.Check(copy, size, null);
        byte* block = Alloc(2 * size), dest = Alloc(2 * size);
        ops.Copy(block, src);
        ops.Copy(block + size, moved);
        // Moving two adjacent records returns one past the last built, dest + 2·size (dest + 200
        // for size 100).
        Assert.True(ops.RangeMove(block, block + 2 * size, dest) == dest + 2 * size);
        Recs.Check(dest, size, "p");
        Recs.Check(dest + size, size, "p");
        ops.Destroy(dest);
        Recs.Check(dest, size, null);
        // Flag 0 returns the record destroyed but not freed, so its strings can still be read
        // empty.
        Assert.True(ops.Delete(moved, 0) == moved);
        Recs.Check(moved, size, null);
        byte* single = Alloc(size);
        ops.Copy(single, src);
        Assert.True(ops.Delete(single, 1) == single);
    }

    [Fact]
    public void AccountListGrowsByHalfUpToItsCap()
    {
        std.vector_Account* v = NewList();
        byte* r = Alloc(S);
        var caps = new List<uint>();
        for (int i = 0; i < 7; i++)
        {
            Module1.PushBackAccount(v, (Account*)r);
            caps.Add(Module1.AccountVectorCapacity(v));
        }
        // Each growth takes the old capacity plus half of it, or the size needed if that is more:
        // 0→1, 1→2, 2→3, 3→4, 4→6, 6 holds the sixth, then 6 + 3 = 9.
        Assert.Equal(new uint[] { 1, 2, 3, 4, 6, 6, 9 }, caps);
        int first = Word(v, 0);
        // max_size 11069503 less the 7 held: one more is too long; exactly that many is only too big to allocate.
        Assert.Throws<InvalidOperationException>(() => Module1.ReserveAccountVector(v, 11069497u));
        // 7 + 11069496 = 11069503 records of 388 bytes come to just under 4 GB, which no 32-bit
        // allocation can give.
        Assert.Throws<OutOfMemoryException>(() => Module1.ReserveAccountVector(v, 11069496u));
        // Neither failed reserve moved the block or changed size or capacity.
        Assert.Equal(first, Word(v, 0));
        Assert.Equal(7u, Module1.AccountVectorSize(v));
        Assert.Equal(9u, Module1.AccountVectorCapacity(v));
    }

    [Fact]
    public void AccountListPushBackOfItsOwnElementAbove2GB()
    {
        std.vector_Account* v = NewList();
        // Takes low memory so the reserve lands at or above 0x80000000, where an address read as a
        // signed 32-bit int is negative.
        Native.TakeLowBlocks(1400 * S);
        Module1.ReserveAccountVector(v, 1400u);
        Assert.True((uint)Word(v, 0) >= 0x80000000u);
        byte* blank = Alloc(S);
        Module1.PushBackAccount(v, (Account*)blank);
        Module1.PushBackAccount(v, (Account*)Recs.Make(S, "x"));
        // Element 1 of the list itself is pushed while capacity remains, so no growth is involved
        // yet.
        Module1.PushBackAccount(v, (Account*)(Word(v, 0) + S));
        Recs.Check((byte*)Word(v, 4) - S, S, "x");
        while (Module1.AccountVectorSize(v) < 1400u) Module1.PushBackAccount(v, (Account*)blank);
        // Now the list is full: the source element lives in the block the growth replaces, and
        // must arrive intact.
        Module1.PushBackAccount(v, (Account*)(Word(v, 0) + S));
        Assert.Equal(1401u, Module1.AccountVectorSize(v));
        // 1400 + 1400 / 2.
        Assert.Equal(2100u, Module1.AccountVectorCapacity(v));
        Assert.True((uint)Word(v, 0) >= 0x80000000u);
        Recs.Check((byte*)Word(v, 4) - S, S, "x");
        Recs.Check((byte*)Word(v, 0) + S, S, "x");
    }

    [Fact]
    public void AccountListPushBackThatThrowsLeavesTheListAsItWas()
    {
        std.vector_Account* v = NewList();
        Module1.PushBackAccount(v, (Account*)Recs.Make(S, "r"));
        byte* bad = Recs.Make(S, "b");
        // Poisons the string at offset 100, one of the record's string members.
        Recs.Poison(bad + 100);
        // The push needs growth from capacity 1, and the failed copy leaves the single element and
        // its block as they were.
        Assert.Throws<OutOfMemoryException>(() => Module1.PushBackAccount(v, (Account*)bad));
        Assert.Equal(1u, Module1.AccountVectorSize(v));
        Recs.Check((byte*)Word(v, 0), S, "r");
    }

    [Fact]
    public void PaymentPaymentTermAndPayrollCalendarPredicates()
    {
        // Across these cases 148 and 220 must both be set, 28, 52 and 124 are not needed, and 172
        // is present in every accepted case.
        Assert.True(Module1.PaymentHasRequiredFields((Payment*)Recs.With(484, 28, 52, 124, 148, 172, 220)));
        Assert.True(Module1.PaymentHasRequiredFields((Payment*)Recs.With(484, 148, 172, 220)));
        Assert.False(Module1.PaymentHasRequiredFields((Payment*)Recs.With(484, 172, 220)));
        Assert.False(Module1.PaymentHasRequiredFields((Payment*)Recs.With(484, 28, 52, 124, 148, 172)));
        Assert.False(Module1.PaymentHasRequiredFields((Payment*)Recs.With(484)));
        // Dropping the string at 100 makes a payment term fail.
        Assert.True(Module1.PaymentTermHasRequiredFields((PaymentTerm*)Recs.With(124, 28, 52, 76, 100)));
        Assert.False(Module1.PaymentTermHasRequiredFields((PaymentTerm*)Recs.With(124, 28, 52, 76)));
        Assert.True(Module1.PayrollCalendarHasRequiredFields((PayrollCalendar*)Recs.With(148, 28, 52, 76, 100)));
        // Without 28 a payroll calendar fails.
        Assert.False(Module1.PayrollCalendarHasRequiredFields((PayrollCalendar*)Recs.With(148, 52, 76, 100)));
        Assert.False(Module1.PayrollCalendarHasRequiredFields((PayrollCalendar*)Recs.With(148)));
    }
}
