/*
 * Exercises the TaxComponent and TimesheetLine lists and the TaxComponent record in raw memory
 * laid out by Component and Line. Names and Lines walk each list and cross-check fields the
 * builders tie together (the @76 string, the units pair), so a wrongly copied slot fails the walk.
 * The facts cover push, clear and destroy, assignment and deletion, growth and max-size limits,
 * pushing a list's own element from a block above 2 GB, and throwing copies. One fact also checks
 * field-empty predicates and sixteen flag functions called with null.
 */
using System;
using System.Collections.Generic;
using Xunit;

/// <summary>
/// Module1.TaxComponentsAndTimesheetLines.cs: the TaxComponent (100 bytes) and TimesheetLine (88 bytes) lists, the TaxComponent
/// record, and the validation predicates of the records in that piece.
/// </summary>
public unsafe class TaxComponentTests
{
    /// <summary>
    /// Signature of the field-empty predicates in the cases table.
    /// </summary>
    private delegate bool Check(byte* record);

    private const string Long = "a name long enough for a heap buffer ";

    /// <summary>A TaxComponent in raw memory: tag word @0, strings @4, 28, 52, 76 ("name" @28).</summary>
    private static TaxComponent* Component(string name)
    {
        // The @76 string repeats name after Long, so Names can check each copy's two strings
        // against each other; word @0 carries the tag Names expects.
        byte* p = Native.Alloc(100);
        *(int*)p = 0x7A6;
        Native.SetStrings(p, "id", 4, 52);
        Native.Str(p + 28, name);
        Native.Str(p + 76, Long + name);
        return (TaxComponent*)p;
    }

    /// <summary>A TimesheetLine in raw memory: strings @4, 28 ("name"), 52, plain words @76..84.</summary>
    private static TimesheetLine* Line(string name, int units)
    {
        // units @76 and -units @84 form a pair that Lines checks on every element.
        byte* p = Native.Alloc(88);
        Native.SetStrings(p, "id", 4, 52);
        Native.Str(p + 28, Long + name);
        *(int*)(p + 76) = units;
        *(int*)(p + 84) = -units;
        return (TimesheetLine*)p;
    }

    /// <summary>Walks the list with its const_iterator: begin TaxComponentVectorBegin, end TaxComponentVectorEnd, != TaxComponentConstIteratorDiffers, ++ TaxComponentConstIteratorNext, * TaxComponentConstIteratorValue.</summary>
    private static List<string> Names(std.vector_TaxComponent* v)
    {
        var names = new List<string>();
        std._Vector_const_iterator_TaxComponent it, end;
        Module1.TaxComponentVectorBegin(v, &it);
        Module1.TaxComponentVectorEnd(v, &end);
        for (; Module1.TaxComponentConstIteratorDiffers(&it, &end); Module1.TaxComponentConstIteratorNext(&it))
        {
            byte* c = (byte*)Module1.TaxComponentConstIteratorValue(&it);
            // Each element must keep the tag @0 and the Long + name string @76.
            Assert.Equal(0x7A6, Native.Word(c, 0));
            Assert.Equal(Long + Native.Text(c + 28), Native.Text(c + 76));
            names.Add(Native.Text(c + 28));
        }
        return names;
    }

    /// <summary>Walks the timesheet lines: begin is the first word, end TimesheetLineVectorEnd, != TimesheetLineConstIteratorDiffers, ++ TimesheetLineIteratorNext, * TimesheetLineIteratorValue.</summary>
    private static List<string> Lines(std.vector_TimesheetLine* v)
    {
        var names = new List<string>();
        std._Vector_iterator_TimesheetLine it, end;
        *(int*)&it = *(int*)v;
        // Begin is made by copying the header's first word into the one-word iterator; end comes
        // from TimesheetLineVectorEnd.
        Module1.TimesheetLineVectorEnd(v, &end);
        // The iterators are cast to the const form for the comparison, which reads the same
        // one-word layout.
        for (; Module1.TimesheetLineConstIteratorDiffers((std._Vector_const_iterator_TimesheetLine*)&it, (std._Vector_const_iterator_TimesheetLine*)&end); Module1.TimesheetLineIteratorNext(&it))
        {
            byte* l = (byte*)Module1.TimesheetLineIteratorValue(&it);
            int units = Native.Word(l, 76);
            Assert.Equal(-units, Native.Word(l, 84));
            // Each line reads as its name without the Long prefix and its units, e.g. "t1:1".
            names.Add(Native.Text(l + 28).Substring(Long.Length) + ":" + units);
        }
        return names;
    }

    private static std.vector_TaxComponent* NewComponents()
    {
        var v = (std.vector_TaxComponent*)Native.Alloc(12);
        *(int*)v = *((int*)v + 1) = *((int*)v + 2) = 0x5555;
        // The header was filled with 0x5555 in all three words, so the empty, zero-capacity checks
        // after Init show it writes each word.
        return Module1.InitTaxComponentVector(v);
    }

    [Fact]
    public void TaxComponentList()
    {
        std.vector_TaxComponent* v = NewComponents();
        Assert.True(Module1.TaxComponentVectorIsEmpty(v));
        Assert.Equal(0u, Module1.TaxComponentVectorCapacity(v));
        for (int i = 0; i < 4; i++)
        {
            TaxComponent* c = Component("c" + i);
            Module1.PushBackTaxComponent(v, c);
            // Destroying each source after its push shows the list holds its own copies.
            Module1.DestroyTaxComponent(c);
        }
        Assert.Equal(4u, Module1.TaxComponentVectorSize(v));
        Assert.Equal(4u, Module1.TaxComponentVectorCapacity(v));
        // Full: pushing its own element 2 grows the block and still copies c2.
        Module1.PushBackTaxComponent(v, (TaxComponent*)(*(int*)v + 200));
        // The push into the full 4-slot list grew it by half, to 6.
        Assert.Equal(5u, Module1.TaxComponentVectorSize(v));
        Assert.Equal(6u, Module1.TaxComponentVectorCapacity(v));
        Assert.False(Module1.TaxComponentVectorIsEmpty(v));
        Assert.Equal(new[] { "c0", "c1", "c2", "c3", "c2" }, Names(v));

        int first = *(int*)v;
        // Clear drops the elements but keeps the 6-slot block; the next push reuses it, so word 0
        // is unchanged.
        Module1.ClearTaxComponentVector(v);
        Assert.True(Module1.TaxComponentVectorIsEmpty(v));
        Assert.Equal(0u, Module1.TaxComponentVectorSize(v));
        Assert.Equal(6u, Module1.TaxComponentVectorCapacity(v));
        Module1.PushBackTaxComponent(v, Component("again"));
        Assert.Equal(first, *(int*)v);
        Assert.Equal(new[] { "again" }, Names(v));

        Module1.DestroyTaxComponentVector(v);
        // Destroy zeroes all three header words; the second call runs on that zeroed header and
        // must return normally.
        Assert.Equal(new[] { 0, 0, 0 }, new[] { Native.Word(v, 0), Native.Word(v, 4), Native.Word(v, 8) });
        Module1.DestroyTaxComponentVector(v);
    }

    [Fact]
    public void TaxComponentAssignmentAndDeletingDestructor()
    {
        TaxComponent* target = Component("old");
        *(int*)target = 0x1111;
        TaxComponent* source = Component("new");
        // Word @0 was set to 0x1111 on the target only; assignment must leave it while copying the
        // strings.
        Assert.True(Module1.AssignTaxComponent(target, source) == target);
        Assert.Equal(0x1111, Native.Word(target, 0));
        Assert.Equal("new", Native.Text((byte*)target + 28));
        Assert.Equal(Long + "new", Native.Text((byte*)target + 76));
        Module1.DestroyTaxComponent(source);
        // The target's heap string outlives the source's destruction, so assignment copied the
        // text rather than sharing its buffer.
        Assert.Equal(Long + "new", Native.Text((byte*)target + 76));

        // Flags 0 tears the strings down and keeps the block; flags 1 also frees it.
        Assert.True(Module1.DeleteTaxComponent(target, 0) == target);
        // Every string is empty with capacity 15, back in inline form.
        foreach (int off in new[] { 4, 28, 52, 76 })
        {
            Assert.Equal("", Native.Text((byte*)target + off));
            Assert.Equal(15, Native.Word(target, off + 20));
        }
        // Flags 1 also frees the block, so only the returned pointer is checked.
        Assert.True(Module1.DeleteTaxComponent(Component("gone"), 1) != null);
    }

    [Fact]
    public void TimesheetLineList()
    {
        // The 12-byte header is used without an Init call.
        var v = (std.vector_TimesheetLine*)Native.Alloc(12);
        for (int i = 0; i < 3; i++)
        {
            Module1.PushBackTimesheetLine(v, Line("t" + i, i));
        }
        Assert.Equal(3u, Module1.TimesheetLineVectorSize(v));
        // Full (capacity 3): its own line 1 is copied after the growth.
        Module1.PushBackTimesheetLine(v, (TimesheetLine*)(*(int*)v + 88));
        Assert.Equal(4u, Module1.TimesheetLineVectorSize(v));
        // The fourth line is the copy of t1, read from the old 3-slot block while growing.
        Assert.Equal(new[] { "t0:0", "t1:1", "t2:2", "t1:1" }, Lines(v));
    }

    [Fact]
    public void PredicatesAreTrueOnlyWhenEveryCheckedStringIsEmpty()
    {
        // Each case gives the record size, the strings the predicate checks and the strings it
        // ignores; e.g. SuperFundProduct checks 28, 52 and 100 but not 4 or 76.
        var cases = new (int size, int[] checkedAt, int[] skipped, Check check)[]
        {
            (244, new[] { 28, 52, 76, 100, 124, 148, 172, 196, 220 }, new[] { 4 }, p => Module1.SuperannuationLineFieldsEmpty((SuperannuationLine*)p)),
            (124, new[] { 28, 52, 100 }, new[] { 4, 76 }, p => Module1.SuperFundProductFieldsEmpty((SuperFundProduct*)p)),
            (100, new[] { 28, 52, 76 }, new[] { 4 }, p => Module1.TaxComponentFieldsEmpty((TaxComponent*)p)),
            (124, new[] { 28, 52, 76, 100 }, new[] { 4 }, p => Module1.TaxLineFieldsEmpty((TaxLine*)p)),
            (100, new[] { 28, 52, 76 }, new[] { 4 }, p => Module1.TimeOffLineFieldsEmpty((TimeOffLine*)p)),
            (100, new[] { 28, 52, 76 }, new[] { 4 }, p => Module1.TimesheetFieldsEmpty((Timesheet*)p)),
        };
        // All strings empty must give true; setting any single string must give false exactly when
        // it is a checked one.
        foreach (var c in cases)
        {
            var all = new List<int>(c.checkedAt);
            all.AddRange(c.skipped);
            byte* empty = Native.Alloc(c.size);
            Native.SetStrings(empty, "", all.ToArray());
            Assert.True(c.check(empty));
            foreach (int off in all)
            {
                byte* one = Native.Alloc(c.size);
                Native.SetStrings(one, "", all.ToArray());
                Native.Str(one + off, "set");
                Assert.Equal(Array.IndexOf(c.checkedAt, off) < 0, c.check(one));
            }
        }

        // Sixteen flag functions are called with a null record and must return these values in
        // this order.
        Assert.Equal(new[] { false, true, false, true, false, true, false, false, false, true, false, true, false, true, false, true },
            new[] { Module1.SuperannuationLineDefaultFlag(null), Module1.SuperannuationLineEnabledFlag(null), Module1.SuperFundDefaultFlag(null), Module1.SuperFundEnabledFlag(null), Module1.SuperFundProductDefaultFlag(null), Module1.SuperFundProductEnabledFlag(null),
                Module1.TaxComponentDefaultFlag(null), Module1.TaxComponentSecondaryFlag(null), Module1.TaxLineDefaultFlag(null), Module1.TaxLineEnabledFlag(null), Module1.TaxRateDefaultFlag(null), Module1.TaxRateEnabledFlag(null),
                Module1.TimeOffLineDefaultFlag(null), Module1.TimeOffLineEnabledFlag(null), Module1.TimesheetDefaultFlag(null), Module1.TimesheetEnabledFlag(null) });
    }

    [Fact]
    public void GrowthIsHalfAgainOrTheRequestWithinMaxSize()
    {
        std.vector_TaxComponent* v = NewComponents();
        var components = new List<uint>();
        var lines = new List<uint>();
        var t = (std.vector_TimesheetLine*)Native.Alloc(12);
        TaxComponent* c = Component("x");
        TimesheetLine* l = Line("x", 1);
        // Each round pushes one more copy into both lists and records capacity; the timesheet
        // capacity is derived from header words 8 and 0 over 88 bytes.
        for (int i = 0; i < 10; i++)
        {
            Module1.PushBackTaxComponent(v, c);
            components.Add(Module1.TaxComponentVectorCapacity(v));
            Module1.PushBackTimesheetLine(t, l);
            lines.Add((uint)((Native.Word(t, 8) - Native.Word(t, 0)) / 88));
        }
        // Both lists follow old + old/2 or the needed count if larger: 1, 2, 3, 4, 6; then 6 → 9;
        // then 9 + 4 → 13 on the tenth push.
        var expected = new uint[] { 1, 2, 3, 4, 6, 6, 9, 9, 9, 13 };
        Assert.Equal(expected, components);
        Assert.Equal(expected, lines);

        // A request beyond half again is taken as it is; one within the free room changes nothing.
        Module1.ReserveTaxComponentVector(v, 20);
        Module1.ReserveTimesheetLineVector(t, 20);
        // With 10 in use, asking for 20 more needs 30, above both the capacity 13 and 13 + 6 = 19,
        // so exactly 30 is allocated.
        Assert.Equal(30u, Module1.TaxComponentVectorCapacity(v));
        Assert.Equal(30, (Native.Word(t, 8) - Native.Word(t, 0)) / 88);
        int before = *(int*)v;
        // The same request now fits the 20 free slots, so the block stays where it was.
        Module1.ReserveTaxComponentVector(v, 20);
        Assert.Equal(before, *(int*)v);

        // Past max_size (42949672 and 48806446 elements): length_error, the list untouched.
        var e = Assert.Throws<InvalidOperationException>(() => Module1.ReserveTaxComponentVector(v, 42949672 - 10 + 1));
        // 42949672 is 4294967295 / 100 and 48806446 is 4294967295 / 88; with 10 in use, max - 10 +
        // 1 overshoots by one.
        Assert.Equal("vector<T> too long", e.Message);
        e = Assert.Throws<InvalidOperationException>(() => Module1.ReserveTimesheetLineVector(t, 48806446 - 10 + 1));
        Assert.Equal("vector<T> too long", e.Message);
        // Both failures leave capacities and sizes as they were.
        Assert.Equal(30u, Module1.TaxComponentVectorCapacity(v));
        Assert.Equal(10u, Module1.TaxComponentVectorSize(v));
        Assert.Equal(10u, Module1.TimesheetLineVectorSize(t));
    }

    [Fact]
    public void PushBackOfOwnElementFromABlockAbove2GB()
    {
        const int n = 8000;
        std.vector_TaxComponent* v = NewComponents();
        var t = (std.vector_TimesheetLine*)Native.Alloc(12);
        // TakeLowBlocks gets 8000 × 88 bytes before the reserves; the later check needs both
        // blocks' end-of-storage words at or above 0x80000000.
        Native.TakeLowBlocks(n * 88);
        Module1.ReserveTaxComponentVector(v, n);
        Module1.ReserveTimesheetLineVector(t, n);
        TaxComponent* c = Component("");
        TimesheetLine* l = Line("", 0);
        // The same c and l are rewritten and pushed each round, so element i reads c{i} or t{i}
        // with units i.
        for (int i = 0; i < n; i++)
        {
            Native.Str((byte*)c + 28, "c" + i);
            Native.Str((byte*)c + 76, Long + "c" + i);
            Module1.PushBackTaxComponent(v, c);
            Native.Str((byte*)l + 28, Long + "t" + i);
            *(int*)((byte*)l + 76) = i;
            *(int*)((byte*)l + 84) = -i;
            Module1.PushBackTimesheetLine(t, l);
        }
        Assert.True((uint)Native.Word(v, 8) >= 0x80000000u && (uint)Native.Word(t, 8) >= 0x80000000u);
        // Size equals capacity, so the next push must grow.
        Assert.Equal(Module1.TaxComponentVectorSize(v), Module1.TaxComponentVectorCapacity(v));

        // Each of these pushes takes its source from the full block (element 2 at 2 × 100, element
        // 3 at 3 × 88) and grows it.
        Module1.PushBackTaxComponent(v, (TaxComponent*)(*(int*)v + 2 * 100));
        Module1.PushBackTimesheetLine(t, (TimesheetLine*)(*(int*)t + 3 * 88));
        List<string> names = Names(v), lines = Lines(t);
        Assert.Equal(n + 1, names.Count);
        // names[n] is the appended copy, c2; lines[n] is t3:3.
        Assert.Equal(new[] { "c0", "c" + (n - 1), "c2" }, new[] { names[0], names[n - 1], names[n] });
        Assert.Equal(new[] { "t0:0", $"t{n - 1}:{n - 1}", "t3:3" }, new[] { lines[0], lines[n - 1], lines[n] });

        Module1.DestroyTaxComponentVector(v);
        Assert.Equal(0, Native.Word(v, 8));
    }

    [Fact]
    public void ACopyThatThrowsLeavesTheListAsItWas()
    {
        std.vector_TaxComponent* v = NewComponents();
        var t = (std.vector_TimesheetLine*)Native.Alloc(12);
        for (int i = 0; i < 3; i++)
        {
            Module1.PushBackTaxComponent(v, Component("c" + i));
            Module1.PushBackTimesheetLine(t, Line("t" + i, i));
        }
        // A string whose size word is past max_size makes its copy throw "string too long".
        TaxComponent* bad = Component("bad");
        *(int*)((byte*)bad + 52 + 16) = -1;
        var e = Assert.Throws<InvalidOperationException>(() => Module1.PushBackTaxComponent(v, bad));
        Assert.Equal("string too long", e.Message);
        // The three elements survive unchanged.
        Assert.Equal(new[] { "c0", "c1", "c2" }, Names(v));

        // ReserveTimesheetLineVector copies with CopyConstructTimesheetLine: a bad line in the middle undoes the whole reserve.
        TimesheetLine* line = (TimesheetLine*)(*(int*)t + 88);
        *(int*)((byte*)line + 52 + 16) = -1;
        // Element 1 inside the list now has the bad string; the saved header words show that
        // neither the reserve nor a push of that line moves the block.
        var words = new[] { Native.Word(t, 0), Native.Word(t, 4), Native.Word(t, 8) };
        // Reserving 10 copies the three lines into a new block and throws on element 1.
        Assert.Throws<InvalidOperationException>(() => Module1.ReserveTimesheetLineVector(t, 10));
        // Pushing that element into the full list throws too.
        Assert.Throws<InvalidOperationException>(() => Module1.PushBackTimesheetLine(t, line));
        Assert.Equal(words, new[] { Native.Word(t, 0), Native.Word(t, 4), Native.Word(t, 8) });
        *(int*)((byte*)line + 52 + 16) = 2;
        // With the @52 size put back to 2, the length of "id", all three lines read as before.
        Assert.Equal(new[] { "t0:0", "t1:1", "t2:2" }, Lines(t));
    }
}
