/*
 * These tests drive the native TrackingOption list, TrackingCategory and contact-record routines
 * through raw memory. Each record is built by hand as 32-bit words and 24-byte strings at fixed
 * offsets, passed to Module1, then read back by offset. A list header is three words: begin, end
 * and end of capacity. Options and Category build the fixtures, and Names and CheckCategory verify
 * them. Part runs one copy, destroy and delete cycle for each of four contact record types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using M = Module1;

/// <summary>Module1.TrackingCategoriesAndContacts.cs: the TrackingOption list, TrackingCategory and the contact parts.</summary>
public unsafe class TrackingCategoryTests
{
    /// <summary>
    /// This text is 37 characters, more than the 15 that fit inline, so every string built from it
    /// has its own heap buffer and a real copy must get a different buffer pointer.
    /// </summary>
    const string Long = "a text long enough for a heap buffer ";

    // A list over n options in one block: word @0 = 7, strings @4, 28, 52 = prefix + i, @76 = Long + them.
    static std.vector_TrackingOption* Options(string prefix, int n)
    {
        // Option i starts at block + 100 * i, with its tag word @0 and four strings.
        byte* block = Native.Alloc(100 * n + 1);
        for (int i = 0; i < n; i++)
        {
            *(int*)(block + 100 * i) = 7;
            Native.SetStrings(block + 100 * i, prefix + i, 4, 28, 52);
            Native.Str(block + 100 * i + 76, Long + prefix + i);
        }
        int* v = (int*)Native.Alloc(12);
        v[0] = (int)block;
        // End and capacity end both point just past the last option, so the list starts with size
        // equal to capacity equal to n.
        v[1] = v[2] = (int)(block + 100 * n);
        return (std.vector_TrackingOption*)v;
    }

    static List<string> Names(void* list)
    {
        var names = new List<string>();
        // The walk goes by address from begin to end in 100-byte steps, which relies on 32-bit
        // pointers stored as int words.
        for (int p = Native.Word(list, 0); p != Native.Word(list, 4); p += 100)
        {
            string name = Native.Text((byte*)p + 28);
            // One comparison covers all four strings: @4 and @52 must repeat the name read @28,
            // and @76 must be Long plus that name.
            Assert.Equal(name + name + Long + name, Native.Text((byte*)p + 4) + Native.Text((byte*)p + 52) + Native.Text((byte*)p + 76));
            names.Add(name);
        }
        return names;
    }

    static string[] Seq(string prefix, int n) => Enumerable.Range(0, n).Select(i => prefix + i).ToArray();

    [Fact]
    public void TrackingOptionListMembersAndAssignment()
    {
        var a = (std.vector_TrackingOption*)Native.Alloc(12);
        // Assignment returns its destination, and into a fresh header it allocates exactly four
        // slots, so size and capacity are both 4.
        Assert.True(M.AssignTrackingOptionVector(a, Options("o", 4)) == a);
        Assert.Equal(Seq("o", 4), Names(a));
        Assert.Equal(new[] { 4u, 4u }, new[] { M.TrackingOptionVectorSize(a), M.TrackingOptionVectorCapacity(a) });
        int first = Native.Word(a, 0);
        // The copied tag is 7. Setting it to 9 next shows that later assignments into existing
        // slots rewrite only the strings.
        Assert.Equal(7, Native.Word((void*)first, 0));
        *(int*)first = 9;
        // Shorter, then longer within the capacity: the block and the live word @0 stay.
        M.AssignTrackingOptionVector(a, Options("p", 2));
        Assert.Equal(Seq("p", 2), Names(a));
        M.AssignTrackingOptionVector(a, Options("q", 3));
        Assert.Equal(Seq("q", 3), Names(a));
        // Self-assignment must leave the block, the tag 9, size 3 and capacity 4 as they were.
        M.AssignTrackingOptionVector(a, a);
        Assert.Equal(new[] { first, 9, 3, 4 }, new[] { Native.Word(a, 0), Native.Word((void*)first, 0), (int)M.TrackingOptionVectorSize(a), (int)M.TrackingOptionVectorCapacity(a) });
        // Larger than the capacity: a new block of the source's size.
        M.AssignTrackingOptionVector(a, Options("r", 6));
        Assert.Equal(Seq("r", 6), Names(a));
        Assert.False(M.TrackingOptionVectorIsEmpty(a));
        // Clearing keeps the six-slot block, as the capacity check below shows.
        M.ClearTrackingOptionVector(a);
        Assert.True(M.TrackingOptionVectorIsEmpty(a));
        Assert.Equal(new[] { 0u, 6u }, new[] { M.TrackingOptionVectorSize(a), M.TrackingOptionVectorCapacity(a) });
        M.DestroyTrackingOptionVector(a);
        // Destroy leaves all three header words zero.
        Assert.Equal(new[] { 0, 0, 0 }, new[] { Native.Word(a, 0), Native.Word(a, 4), Native.Word(a, 8) });
    }

    // A category: word @0 = 5, strings @4, 28, 52 = name, @76 = Long + name, n options @100.
    static TrackingCategory* Category(string name, int n)
    {
        byte* c = Native.Alloc(112);
        *(int*)c = 5;
        Native.SetStrings(c, name, 4, 28, 52);
        Native.Str(c + 76, Long + name);
        // The option list header fills bytes 100 to 111, the end of the 112-byte record, and
        // assignment gives the category its own option block.
        M.AssignTrackingOptionVector((std.vector_TrackingOption*)(c + 100), Options(name, n));
        return (TrackingCategory*)c;
    }

    static void CheckCategory(byte* c, string name, int n)
    {
        Assert.Equal(new[] { name, name, name, Long + name }, new[] { 4, 28, 52, 76 }.Select(o => Native.Text(c + o)));
        Assert.Equal(Seq(name, n), Names(c + 100));
    }

    [Fact]
    public void TrackingCategoryAssignCopyMoveDelete()
    {
        TrackingCategory* source = Category("src", 3);
        byte* copy = Native.Alloc(112);
        // The copy receives the source tag 5 and a separate option block, so the begin words at
        // @100 differ.
        M.ConstructTrackingCategory(null, (TrackingCategory*)copy, source);
        CheckCategory(copy, "src", 3);
        Assert.Equal(5, Native.Word(copy, 0));
        Assert.NotEqual(Native.Word(source, 100), Native.Word(copy, 100));

        TrackingCategory* target = Category("old", 1);
        *(int*)target = 8;
        // Assignment replaces the strings and options but keeps the target's tag 8, unlike copy
        // construction.
        Assert.True(M.AssignTrackingCategory(target, source) == target);
        CheckCategory((byte*)target, "src", 3);
        Assert.Equal(8, Native.Word(target, 0));

        // A category list moved: the old header is left empty.
        int* list = (int*)Native.Alloc(12), moved = (int*)Native.Alloc(12);
        list[0] = (int)copy;
        // This is a one-element list whose end and capacity end both lie at copy + 112.
        list[1] = list[2] = (int)(copy + 112);
        Assert.True(M.MoveConstructTrackingCategoryVector((std.vector_TrackingCategory*)moved, (std.vector_TrackingCategory*)list) == (std.vector_TrackingCategory*)moved);
        // The move hands begin and capacity end to the new header and zeroes them in the old one.
        Assert.Equal(new[] { (int)copy, (int)(copy + 112), 0, 0 }, new[] { moved[0], moved[2], list[0], list[2] });

        Assert.True(M.DeleteTrackingCategory(target, 0) == target);
        // Flags 0 destroys in place: the string @76 returns to size 0 and capacity 15, and the
        // option list begin is zero.
        Assert.Equal(new[] { 0, 15, 0 }, new[] { Native.Word(target, 76 + 16), Native.Word(target, 76 + 20), Native.Word(target, 100) });
        M.DeleteTrackingCategory((TrackingCategory*)moved[0], 1);
    }

    [Fact]
    public void CopiesRollBackWhenAStringCannotBeCopied()
    {
        // An option list rebuilt from a source whose option 2 can't be copied ends empty.
        std.vector_TrackingOption* bad = Options("b", 3);
        *(int*)(Native.Word(bad, 0) + 200 + 52 + 16) = -1;
        var a = (std.vector_TrackingOption*)Native.Alloc(12);
        M.AssignTrackingOptionVector(a, Options("a", 1));
        Assert.Throws<InvalidOperationException>(() => { M.AssignTrackingOptionVector(a, bad); });
        // Three options exceed a's capacity of one, so a new block is built. The failure at option
        // 2 must leave a with an all-zero header.
        Assert.Equal(new[] { 0, 0, 0 }, new[] { Native.Word(a, 0), Native.Word(a, 4), Native.Word(a, 8) });

        // A category range whose second category can't be copied: the first is destroyed.
        byte* src = Native.Alloc(224), dest = Native.Alloc(224);
        M.ConstructTrackingCategory(null, (TrackingCategory*)src, Category("c", 2));
        M.ConstructTrackingCategory(null, (TrackingCategory*)(src + 112), Category("d", 2));
        *(int*)(src + 112 + 76 + 16) = -1;
        Assert.Throws<InvalidOperationException>(() => { M.UninitializedCopyTrackingCategoryRangeAlt((TrackingCategory*)src, (TrackingCategory*)(src + 224), (TrackingCategory*)dest, null); });
        // The first category, already copied to dest, must be destroyed: its string @4 is reset
        // and its option list begin is zero.
        Assert.Equal(new[] { 0, 15, 0 }, new[] { Native.Word(dest, 4 + 16), Native.Word(dest, 4 + 20), Native.Word(dest, 100) });
    }

    delegate void Copy(byte* dest, byte* src);
    delegate void Destroy(byte* p);
    delegate void* Delete(byte* p, uint flags);

    // Copies a part with strings @4..last into storage, destroys it, deletes with flags 0 and 1.
    static void Part(int size, int last, Copy copy, Destroy destroy, Delete delete)
    {
        // Strings lie every 24 bytes from 4 to last. For last = 100 this gives 4, 28, 52, 76 and
        // 100, five strings.
        var offsets = Enumerable.Range(0, (last - 4) / 24 + 1).Select(i => 4 + 24 * i);
        byte* s = Native.Alloc(size), d = Native.Alloc(size);
        *(int*)s = 3;
        foreach (int off in offsets) Native.Str(s + off, Long + off);
        copy(d, s);
        Assert.Equal(3, Native.Word(d, 0));
        foreach (int off in offsets)
        {
            Assert.Equal(Long + off, Native.Text(d + off));
            // For a heap string the first word is its buffer pointer, so differing words show that
            // each string was copied deeply.
            Assert.NotEqual(Native.Word(s, off), Native.Word(d, off));
        }
        destroy(d);
        foreach (int off in offsets) Assert.Equal(new[] { 0, 15 }, new[] { Native.Word(d, off + 16), Native.Word(d, off + 20) });
        // Flags 0 must return the same pointer and leave the last string empty.
        Assert.True(delete(s, 0) == s);
        Assert.Equal("", Native.Text(s + last));
        delete(d, 1);
    }

    [Fact]
    public void ContactPartsCopyDestroyDelete()
    {
        // Sizes and last string offsets: PaymentTerm and Phone are 124/100 (5 strings), Address
        // 268/244 (11) and ContactPerson 148/124 (6).
        Part(124, 100, (d, s) => M.ConstructPaymentTerm(null, (PaymentTerm*)d, (PaymentTerm*)s), p => M.DestroyPaymentTermViaAllocator(null, (PaymentTerm*)p), (p, f) => M.DeletePaymentTerm((PaymentTerm*)p, f));
        Part(124, 100, (d, s) => M.ConstructPhone(null, (Phone*)d, (Phone*)s), p => M.DestroyPhoneViaAllocator(null, (Phone*)p), (p, f) => M.DeletePhone((Phone*)p, f));
        Part(268, 244, (d, s) => M.ConstructAddress(null, (Address*)d, (Address*)s), p => M.DestroyAddressViaAllocator(null, (Address*)p), (p, f) => M.DeleteAddress((Address*)p, f));
        Part(148, 124, (d, s) => M.ConstructContactPerson(null, (ContactPerson*)d, (ContactPerson*)s), p => M.DestroyContactPersonViaAllocator(null, (ContactPerson*)p), (p, f) => M.DeleteContactPerson((ContactPerson*)p, f));
    }

    [Fact]
    public void LineItemMoveDestroyDelete()
    {
        // A LineItem: strings @4..220, a category list @244.
        byte* s = Native.Alloc(256), d = Native.Alloc(256), cat = Native.Alloc(112);
        *(int*)s = 3;
        // The ten strings lie at 4, 28, … 220. The category list header follows at 244, 248 and
        // 252.
        for (int off = 4; off <= 220; off += 24) Native.Str(s + off, Long + off);
        M.ConstructTrackingCategory(null, (TrackingCategory*)cat, Category("t", 2));
        *(int*)(s + 244) = (int)cat;
        *(int*)(s + 248) = *(int*)(s + 252) = (int)(cat + 112);
        M.ConstructLineItemMove(null, (LineItem*)d, (LineItem*)s);
        // The move carries the tag 3 and the list's begin and capacity end across, and leaves the
        // source list zeroed.
        Assert.Equal(new[] { 3, (int)cat, (int)(cat + 112), 0, 0 }, new[] { Native.Word(d, 0), Native.Word(d, 244), Native.Word(d, 252), Native.Word(s, 244), Native.Word(s, 252) });
        // Every moved-from string in the source must read as empty.
        for (int off = 4; off <= 220; off += 24) Assert.Equal(new[] { Long + off, "" }, new[] { Native.Text(d + off), Native.Text(s + off) });
        // Destroying the moved-from source must cope with its empty strings and zero list.
        M.DestroyLineItemViaAllocator(null, (LineItem*)s);
        Assert.True(M.DeleteLineItem((LineItem*)d, 0) == d);
        Assert.Equal(new[] { 0, 15 }, new[] { Native.Word(d, 220 + 16), Native.Word(d, 220 + 20) });
        // Flags 1 is called on a fresh record, and its result is not checked.
        M.DeleteLineItem((LineItem*)Native.Alloc(256), 1);
    }
}
