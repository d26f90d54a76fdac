using System;
using System.Collections.Generic;
using Xunit;

/// <summary>
/// Module1.10: the TaxComponent (100 bytes) and TimesheetLine (88 bytes) lists, the TaxComponent
/// record, and the validation predicates of the records in that piece.
/// </summary>
public unsafe class TaxComponentTests
{
    private delegate bool Check(byte* record);

    private const string Long = "a name long enough for a heap buffer ";

    /// <summary>A TaxComponent in raw memory: tag word @0, strings @4, 28, 52, 76 ("name" @28).</summary>
    private static TaxComponent* Component(string name)
    {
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
        byte* p = Native.Alloc(88);
        Native.SetStrings(p, "id", 4, 52);
        Native.Str(p + 28, Long + name);
        *(int*)(p + 76) = units;
        *(int*)(p + 84) = -units;
        return (TimesheetLine*)p;
    }

    /// <summary>Walks the list with its const_iterator: begin lyo, end lyn, != lyh, ++ lyu, * lzv.</summary>
    private static List<string> Names(std.afb* v)
    {
        var names = new List<string>();
        std.afa it, end;
        Module1.lyo(v, &it);
        Module1.lyn(v, &end);
        for (; Module1.lyh(&it, &end); Module1.lyu(&it))
        {
            byte* c = (byte*)Module1.lzv(&it);
            Assert.Equal(0x7A6, Native.Word(c, 0));
            Assert.Equal(Long + Native.Text(c + 28), Native.Text(c + 76));
            names.Add(Native.Text(c + 28));
        }
        return names;
    }

    /// <summary>Walks the timesheet lines: begin is the first word, end mds, != mdm, ++ mdn, * mdo.</summary>
    private static List<string> Lines(std.afr* v)
    {
        var names = new List<string>();
        std.afq it, end;
        *(int*)&it = *(int*)v;
        Module1.mds(v, &end);
        for (; Module1.mdm((std.afp*)&it, (std.afp*)&end); Module1.mdn(&it))
        {
            byte* l = (byte*)Module1.mdo(&it);
            int units = Native.Word(l, 76);
            Assert.Equal(-units, Native.Word(l, 84));
            names.Add(Native.Text(l + 28).Substring(Long.Length) + ":" + units);
        }
        return names;
    }

    private static std.afb* NewComponents()
    {
        var v = (std.afb*)Native.Alloc(12);
        *(int*)v = *((int*)v + 1) = *((int*)v + 2) = 0x5555;
        return Module1.lyr(v);
    }

    [Fact]
    public void TaxComponentList()
    {
        std.afb* v = NewComponents();
        Assert.True(Module1.lzp(v));
        Assert.Equal(0u, Module1.lzq(v));
        for (int i = 0; i < 4; i++)
        {
            TaxComponent* c = Component("c" + i);
            Module1.lyk(v, c);
            Module1.lxb(c);
        }
        Assert.Equal(4u, Module1.lym(v));
        Assert.Equal(4u, Module1.lzq(v));
        // Full: pushing its own element 2 grows the block and still copies c2.
        Module1.lyk(v, (TaxComponent*)(*(int*)v + 200));
        Assert.Equal(5u, Module1.lym(v));
        Assert.Equal(6u, Module1.lzq(v));
        Assert.False(Module1.lzp(v));
        Assert.Equal(new[] { "c0", "c1", "c2", "c3", "c2" }, Names(v));

        int first = *(int*)v;
        Module1.lzo(v);
        Assert.True(Module1.lzp(v));
        Assert.Equal(0u, Module1.lym(v));
        Assert.Equal(6u, Module1.lzq(v));
        Module1.lyk(v, Component("again"));
        Assert.Equal(first, *(int*)v);
        Assert.Equal(new[] { "again" }, Names(v));

        Module1.lyq(v);
        Assert.Equal(new[] { 0, 0, 0 }, new[] { Native.Word(v, 0), Native.Word(v, 4), Native.Word(v, 8) });
        Module1.lyq(v);
    }

    [Fact]
    public void TaxComponentAssignmentAndDeletingDestructor()
    {
        TaxComponent* target = Component("old");
        *(int*)target = 0x1111;
        TaxComponent* source = Component("new");
        Assert.True(Module1.mbm(target, source) == target);
        Assert.Equal(0x1111, Native.Word(target, 0));
        Assert.Equal("new", Native.Text((byte*)target + 28));
        Assert.Equal(Long + "new", Native.Text((byte*)target + 76));
        Module1.lxb(source);
        Assert.Equal(Long + "new", Native.Text((byte*)target + 76));

        // Flags 0 tears the strings down and keeps the block; flags 1 also frees it.
        Assert.True(Module1.mcf(target, 0) == target);
        foreach (int off in new[] { 4, 28, 52, 76 })
        {
            Assert.Equal("", Native.Text((byte*)target + off));
            Assert.Equal(15, Native.Word(target, off + 20));
        }
        Assert.True(Module1.mcf(Component("gone"), 1) != null);
    }

    [Fact]
    public void TimesheetLineList()
    {
        var v = (std.afr*)Native.Alloc(12);
        for (int i = 0; i < 3; i++)
        {
            Module1.mdp(v, Line("t" + i, i));
        }
        Assert.Equal(3u, Module1.mdr(v));
        // Full (capacity 3): its own line 1 is copied after the growth.
        Module1.mdp(v, (TimesheetLine*)(*(int*)v + 88));
        Assert.Equal(4u, Module1.mdr(v));
        Assert.Equal(new[] { "t0:0", "t1:1", "t2:2", "t1:1" }, Lines(v));
    }

    [Fact]
    public void PredicatesAreTrueOnlyWhenEveryCheckedStringIsEmpty()
    {
        var cases = new (int size, int[] checkedAt, int[] skipped, Check check)[]
        {
            (244, new[] { 28, 52, 76, 100, 124, 148, 172, 196, 220 }, new[] { 4 }, p => Module1.lue((SuperannuationLine*)p)),
            (124, new[] { 28, 52, 100 }, new[] { 4, 76 }, p => Module1.lve((SuperFundProduct*)p)),
            (100, new[] { 28, 52, 76 }, new[] { 4 }, p => Module1.lvr((TaxComponent*)p)),
            (124, new[] { 28, 52, 76, 100 }, new[] { 4 }, p => Module1.lwj((TaxLine*)p)),
            (100, new[] { 28, 52, 76 }, new[] { 4 }, p => Module1.mcm((TimeOffLine*)p)),
            (100, new[] { 28, 52, 76 }, new[] { 4 }, p => Module1.mcz((Timesheet*)p)),
        };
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

        Assert.Equal(new[] { false, true, false, true, false, true, false, false, false, true, false, true, false, true, false, true },
            new[] { Module1.luc(null), Module1.lud(null), Module1.lup(null), Module1.luq(null), Module1.lvc(null), Module1.lvd(null),
                Module1.lvp(null), Module1.lvq(null), Module1.lwh(null), Module1.lwi(null), Module1.lwu(null), Module1.lwv(null),
                Module1.mck(null), Module1.mcl(null), Module1.mcx(null), Module1.mcy(null) });
    }

    [Fact]
    public void GrowthIsHalfAgainOrTheRequestWithinMaxSize()
    {
        std.afb* v = NewComponents();
        var components = new List<uint>();
        var lines = new List<uint>();
        var t = (std.afr*)Native.Alloc(12);
        TaxComponent* c = Component("x");
        TimesheetLine* l = Line("x", 1);
        for (int i = 0; i < 10; i++)
        {
            Module1.lyk(v, c);
            components.Add(Module1.lzq(v));
            Module1.mdp(t, l);
            lines.Add((uint)((Native.Word(t, 8) - Native.Word(t, 0)) / 88));
        }
        var expected = new uint[] { 1, 2, 3, 4, 6, 6, 9, 9, 9, 13 };
        Assert.Equal(expected, components);
        Assert.Equal(expected, lines);

        // A request beyond half again is taken as it is; one within the free room changes nothing.
        Module1.lzk(v, 20);
        Module1.mel(t, 20);
        Assert.Equal(30u, Module1.lzq(v));
        Assert.Equal(30, (Native.Word(t, 8) - Native.Word(t, 0)) / 88);
        int before = *(int*)v;
        Module1.lzk(v, 20);
        Assert.Equal(before, *(int*)v);

        // Past max_size (42949672 and 48806446 elements): length_error, the list untouched.
        var e = Assert.Throws<InvalidOperationException>(() => Module1.lzk(v, 42949672 - 10 + 1));
        Assert.Equal("vector<T> too long", e.Message);
        e = Assert.Throws<InvalidOperationException>(() => Module1.mel(t, 48806446 - 10 + 1));
        Assert.Equal("vector<T> too long", e.Message);
        Assert.Equal(30u, Module1.lzq(v));
        Assert.Equal(10u, Module1.lym(v));
        Assert.Equal(10u, Module1.mdr(t));
    }

    [Fact]
    public void PushBackOfOwnElementFromABlockAbove2GB()
    {
        const int n = 8000;
        std.afb* v = NewComponents();
        var t = (std.afr*)Native.Alloc(12);
        Native.TakeLowBlocks(n * 88);
        Module1.lzk(v, n);
        Module1.mel(t, n);
        TaxComponent* c = Component("");
        TimesheetLine* l = Line("", 0);
        for (int i = 0; i < n; i++)
        {
            Native.Str((byte*)c + 28, "c" + i);
            Native.Str((byte*)c + 76, Long + "c" + i);
            Module1.lyk(v, c);
            Native.Str((byte*)l + 28, Long + "t" + i);
            *(int*)((byte*)l + 76) = i;
            *(int*)((byte*)l + 84) = -i;
            Module1.mdp(t, l);
        }
        Assert.True((uint)Native.Word(v, 8) >= 0x80000000u && (uint)Native.Word(t, 8) >= 0x80000000u);
        Assert.Equal(Module1.lym(v), Module1.lzq(v));

        Module1.lyk(v, (TaxComponent*)(*(int*)v + 2 * 100));
        Module1.mdp(t, (TimesheetLine*)(*(int*)t + 3 * 88));
        List<string> names = Names(v), lines = Lines(t);
        Assert.Equal(n + 1, names.Count);
        Assert.Equal(new[] { "c0", "c" + (n - 1), "c2" }, new[] { names[0], names[n - 1], names[n] });
        Assert.Equal(new[] { "t0:0", $"t{n - 1}:{n - 1}", "t3:3" }, new[] { lines[0], lines[n - 1], lines[n] });

        Module1.lyq(v);
        Assert.Equal(0, Native.Word(v, 8));
    }

    [Fact]
    public void ACopyThatThrowsLeavesTheListAsItWas()
    {
        std.afb* v = NewComponents();
        var t = (std.afr*)Native.Alloc(12);
        for (int i = 0; i < 3; i++)
        {
            Module1.lyk(v, Component("c" + i));
            Module1.mdp(t, Line("t" + i, i));
        }
        // A string whose size word is past max_size makes its copy throw "string too long".
        TaxComponent* bad = Component("bad");
        *(int*)((byte*)bad + 52 + 16) = -1;
        var e = Assert.Throws<InvalidOperationException>(() => Module1.lyk(v, bad));
        Assert.Equal("string too long", e.Message);
        Assert.Equal(new[] { "c0", "c1", "c2" }, Names(v));

        // mel copies with mgv: a bad line in the middle undoes the whole reserve.
        TimesheetLine* line = (TimesheetLine*)(*(int*)t + 88);
        *(int*)((byte*)line + 52 + 16) = -1;
        var words = new[] { Native.Word(t, 0), Native.Word(t, 4), Native.Word(t, 8) };
        Assert.Throws<InvalidOperationException>(() => Module1.mel(t, 10));
        Assert.Throws<InvalidOperationException>(() => Module1.mdp(t, line));
        Assert.Equal(words, new[] { Native.Word(t, 0), Native.Word(t, 4), Native.Word(t, 8) });
        *(int*)((byte*)line + 52 + 16) = 2;
        Assert.Equal(new[] { "t0:0", "t1:1", "t2:2" }, Lines(t));
    }
}
