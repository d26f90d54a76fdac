/*
 * Tests the native string helpers: byte-wise ordering, assignment from a C string across inline
 * and heap storage, and an overlapping char-range copy.
 */
using Xunit;

public unsafe class StringTests
{
    static void Assign(std.basic_string* s, string text)
    {
        // Encodes the text as ASCII with a trailing zero byte and pins it for the C-string assign.
        fixed (byte* t = System.Text.Encoding.ASCII.GetBytes(text + "\0")) Module1.StringAssignOperator(s, (sbyte*)t);
    }

    [Fact]
    public void OrderPutsPrefixAndSmallerByteFirst()
    {
        Assert.True(Module1.StringLess(Native.Str("abc"), Native.Str("abd")));
        Assert.False(Module1.StringLess(Native.Str("abd"), Native.Str("abc")));
        Assert.True(Module1.StringLess(Native.Str("ab"), Native.Str("abc")));
        Assert.False(Module1.StringLess(Native.Str("abc"), Native.Str("ab")));
        Assert.False(Module1.StringLess(Native.Str("abc"), Native.Str("abc")));
        // This holds only if the first byte of é sorts above 'z' (0x7A), which requires bytes to
        // compare as unsigned values.
        Assert.True(Module1.StringLess(Native.Str("z"), Native.Str("\u00e9")));
    }

    [Fact]
    public void AssignFromTextStaysInlineUpTo15AndMovesToABufferPastIt()
    {
        std.basic_string* s = Native.Str("fifteen chars!!");
        // Word @20 is the capacity; 15 with 15 chars means the text fits inline.
        Assert.Equal(15, Native.Word(s, 20));
        Assert.Equal("fifteen chars!!", Native.Text(s));

        string longText = new string('x', 40) + "end";
        Assign(s, longText);
        // 43 chars exceed the inline buffer, so capacity grows to at least 43.
        Assert.True(Native.Word(s, 20) >= 43);
        Assert.Equal(longText, Native.Text(s));

        int capacity = Native.Word(s, 20);
        Assign(s, "short");
        Assert.Equal("short", Native.Text(s));
        // Assigning shorter text keeps the larger buffer and its capacity.
        Assert.Equal(capacity, Native.Word(s, 20));
    }

    [Fact]
    public void CharCopyOntoAnOverlapAboveTheSourceKeepsEveryByte()
    {
        sbyte* p = (sbyte*)Native.Alloc(64);
        for (int i = 0; i < 64; i++) p[i] = (sbyte)i;
        // The destination starts 3 bytes above the source and overlaps it, so the copy must run
        // from the end; a forward copy would overwrite bytes 3..39 before reading them. It returns
        // p + 43, one past the last byte written.
        Assert.True(Module1.CopyCharRange(p, p + 40, p + 3) == p + 43);
        for (int i = 0; i < 40; i++) Assert.Equal(i, p[i + 3]);
    }
}
