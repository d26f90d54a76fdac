/*
 * Exercises Module1's picojson routines on values, arrays, object maps and input readers built by
 * hand in native memory. A value is a 16-byte type and payload pair, and an array is a zeroed
 * three-word vector. An object is a map whose head node links to itself, and Insert drives the
 * emplace-hint path that builds the map's nodes. Keys and BlackHeight walk the tree directly to
 * check key order and red-black balance. The reader tests step an input through getc, ungetc,
 * expect and four-digit hex parsing.
 */
using System.Collections.Generic;
using System.Text;
using Xunit;

public unsafe class JsonTests
{
    // A value is 16 bytes: type @0 (0 null … 3 string, 4 array, 5 object), payload @8.
    static picojson.value* Value(int type, int payload)
    {
        byte* v = Native.Alloc(16);
        *(int*)v = type;
        *(int*)(v + 8) = payload;
        return (picojson.value*)v;
    }

    /// <summary>
    /// Type 3 is a string, whose payload points to a std::string that Native.Str builds.
    /// </summary>
    static picojson.value* StringValue(string text) => Value(3, (int)Native.Str(text));

    static string TextOf(picojson.value* v) => Native.Text(*(void**)((byte*)v + 8));

    /// <summary>
    /// Twelve zeroed bytes give a null begin, end and capacity-end, which is an empty vector.
    /// </summary>
    static std.vector_value* NewArray() => (std.vector_value*)Native.Alloc(12);

    // The object's map: head @0, size @4; the head node links to itself, black (@12) and nil (@13).
    static std._Tree_object* NewObject()
    {
        byte* map = Native.Alloc(8);
        // A node is 56 bytes: left @0, parent @4, right @8, colour @12, nil flag @13, key @16 and
        // value @40. The map's size stays zero because Alloc zeroes it.
        byte* head = Native.Alloc(56);
        *(int*)head = *(int*)(head + 4) = *(int*)(head + 8) = (int)head;
        head[12] = 1;
        head[13] = 1;
        *(int*)map = (int)head;
        return (std._Tree_object*)map;
    }

    // operator[]'s insert path: JsonObjectEmplaceHint builds the node from the key and links it at the hint.
    static std._Tree_node_object* Insert(std._Tree_object* map, string key, std._Tree_node_object* hint)
    {
        std.tuple_string_ref tuple;
        Module1.MakeJsonObjectKeyTuple(&tuple, Native.Str(key));
        std.piecewise_construct_t pc;
        std.tuple_empty none;
        std._Tree_iterator_object result;
        std._Tree_const_iterator_object where;
        *(int*)&where = (int)hint;
        Module1.JsonObjectEmplaceHint(map, &result, where, &pc, &tuple, &none);
        return *(std._Tree_node_object**)&result;
    }

    static std._Tree_node_object* Head(std._Tree_object* map) => *(std._Tree_node_object**)map;

    /// <summary>
    /// In-order walk that stops at nil nodes, so keys come out in the tree's sort order.
    /// </summary>
    static void Walk(std._Tree_node_object* node, List<string> keys)
    {
        if (((byte*)node)[13] != 0) return;
        Walk(*(std._Tree_node_object**)node, keys);
        keys.Add(Native.Text((byte*)node + 16));
        Walk(*(std._Tree_node_object**)((byte*)node + 8), keys);
    }

    static List<string> Keys(std._Tree_object* map)
    {
        var keys = new List<string>();
        // The head's parent word holds the root.
        Walk(*(std._Tree_node_object**)((byte*)Head(map) + 4), keys);
        return keys;
    }

    // Black height of a red-black subtree; fails on a red node with a red child or unequal sides.
    static int BlackHeight(std._Tree_node_object* node)
    {
        byte* n = (byte*)node;
        // Nil leaves count as one black level; a black node adds 1 to its side, so a lone black
        // root over two nils gives 2.
        if (n[13] != 0) return 1;
        byte* left = *(byte**)n, right = *(byte**)(n + 8);
        if (n[12] == 0) Assert.True(left[12] == 1 && right[12] == 1, "red node with a red child");
        int l = BlackHeight((std._Tree_node_object*)left);
        Assert.Equal(l, BlackHeight((std._Tree_node_object*)right));
        return l + n[12];
    }

    static picojson.input* Input(string text)
    {
        // The extra zeroed byte ends the buffer, but first and last span only the text itself.
        byte* buffer = Native.Alloc(text.Length + 1);
        byte[] bytes = Encoding.ASCII.GetBytes(text);
        for (int i = 0; i < bytes.Length; i++) buffer[i] = bytes[i];
        sbyte* first = (sbyte*)buffer, last = first + bytes.Length;
        picojson.input* input = (picojson.input*)Native.Alloc(20);
        Module1.InitJsonInput(input, &first, &last);
        return input;
    }

    [Fact]
    public void ArrayPushBackGrowsPastCapacityAndCopiesEachValue()
    {
        std.vector_value* array = NewArray();
        var capacities = new List<uint>();
        for (int i = 0; i < 10; i++)
        {
            Module1.PushBackJsonValue(array, StringValue("item" + i));
            capacities.Add(Module1.JsonValueVectorCapacity(array));
        }

        // Growth adds half the capacity, or just enough when half is smaller: 1, 2, 3, 4, then 4 +
        // 2 = 6, 6 + 3 = 9, 9 + 4 = 13.
        Assert.Equal(new uint[] { 1, 2, 3, 4, 6, 6, 9, 9, 9, 13 }, capacities);
        picojson.value* first = *(picojson.value**)array;
        for (int i = 0; i < 10; i++) Assert.Equal("item" + i, TextOf(first + i));
        std._Vector_iterator_value end;
        Assert.Equal((int)(first + 10), *(int*)Module1.JsonValueVectorEnd(array, &end));
    }

    [Fact]
    public void ArrayPushBackOfItsOwnElementFromABlockAbove2GBCopiesThatElement()
    {
        std.vector_value* array = NewArray();
        // Taking the low holes makes the reserve for 40000 values land above 2 GB.
        Native.TakeLowBlocks(40000 * 16);
        Module1.ReserveJsonValueVector(array, 40000);
        for (int i = 0; i < 40000; i++) Module1.PushBackJsonValue(array, i == 7 ? StringValue("seventh") : Value(2, i));
        Assert.True(*(uint*)array >= 0x80000000u, "the block should lie above 2 GB here");
        Assert.Equal(40000u, Module1.JsonValueVectorCapacity(array));

        // The array is full when it pushes its own element 7, so it grows to 40000 + 20000 =
        // 60000. The copy must still read seventh, and element 39999 keeps its payload through the
        // move.
        Module1.PushBackJsonValue(array, *(picojson.value**)array + 7);

        picojson.value* first = *(picojson.value**)array;
        Assert.Equal(60000u, Module1.JsonValueVectorCapacity(array));
        Assert.Equal("seventh", TextOf(first + 40000));
        Assert.Equal("seventh", TextOf(first + 7));
        Assert.Equal(39999, *(int*)((byte*)(first + 39999) + 8));
    }

    [Fact]
    public void ValueCopyIsDeepAndOutlivesTheDestroyedOriginal()
    {
        std._Tree_object* obj = NewObject();
        std._Tree_node_object* node = Insert(obj, "name", Head(obj));
        // The new node's value at offset 40 receives a copy of the string.
        Module1.JsonValueCopy((picojson.value*)((byte*)node + 40), StringValue("inner"));
        std.vector_value* array = NewArray();
        Module1.PushBackJsonValue(array, StringValue("text"));
        Module1.PushBackJsonValue(array, Value(5, (int)obj));
        Module1.PushBackJsonValue(array, Value(1, 1));
        picojson.value* original = Value(4, (int)array);

        picojson.value* copy = Value(0, 0);
        Module1.JsonValueCopy(copy, original);
        // Destroying the original must not touch the copy, so every check below reads only memory
        // that the copy owns.
        Module1.JsonValueDestroy(original);

        std.vector_value* copied = *(std.vector_value**)((byte*)copy + 8);
        Assert.NotEqual((int)array, (int)copied);
        picojson.value* items = *(picojson.value**)copied;
        Assert.Equal("text", TextOf(items));
        std._Tree_object* copiedObj = *(std._Tree_object**)((byte*)(items + 1) + 8);
        Assert.Equal(1u, Module1.JsonObjectSize(copiedObj));
        byte* root = *(byte**)((byte*)Head(copiedObj) + 4);
        Assert.Equal("name", Native.Text(root + 16));
        Assert.Equal("inner", TextOf((picojson.value*)(root + 40)));
        // With one node, the head's leftmost link is the root itself.
        Assert.Equal((int)root, *(int*)Head(copiedObj));
        Assert.Equal(1, *(int*)((byte*)(items + 2) + 8));
        Module1.JsonValueDestroy(copy);
    }

    [Fact]
    public void ObjectInsertAtHintKeepsKeysInOrderAndARepeatedKeyAddsNoNode()
    {
        std._Tree_object* obj = NewObject();
        // b later serves as the hint for a, c and e even where it is not their place, and all keys
        // still end up in order.
        std._Tree_node_object* b = Insert(obj, "b", Head(obj));
        Insert(obj, "d", Head(obj));
        Insert(obj, "a", b);
        Insert(obj, "c", b);
        Insert(obj, "e", b);

        Assert.Equal(new[] { "a", "b", "c", "d", "e" }, Keys(obj));
        Assert.Equal(5u, Module1.JsonObjectSize(obj));
        // A repeated key returns the node it already has and adds none, so the size stays 5.
        Assert.Equal((int)b, (int)Insert(obj, "b", Head(obj)));
        Assert.Equal(5u, Module1.JsonObjectSize(obj));
        // The head's left and right words hold the smallest and largest keys.
        Assert.Equal("a", Native.Text((byte*)*(std._Tree_node_object**)Head(obj) + 16));
        Assert.Equal("e", Native.Text((byte*)*(std._Tree_node_object**)((byte*)Head(obj) + 8) + 16));
    }

    [Fact]
    public void OrderedInsertsStayBalanced()
    {
        std._Tree_object* obj = NewObject();
        var expected = new List<string>();
        for (int i = 0; i < 200; i++)
        {
            expected.Add(i.ToString("D3"));
            Insert(obj, i.ToString("D3"), Head(obj));
        }
        // The hint is the leftmost node, yet every z key sorts after all the existing keys and
        // goes to the end.
        for (int i = 0; i < 50; i++) Insert(obj, "z" + i.ToString("D2"), *(std._Tree_node_object**)Head(obj));
        for (int i = 0; i < 50; i++) expected.Add("z" + i.ToString("D2"));

        Assert.Equal(expected, Keys(obj));
        byte* root = *(byte**)((byte*)Head(obj) + 4);
        Assert.Equal(1, root[12]);
        // The root must be black, and the 250 nodes keep the black height within 9.
        Assert.True(BlackHeight((std._Tree_node_object*)root) <= 9);
    }

    [Fact]
    public void ReadingCountsLinesSkipsSpaceAndPushesBack()
    {
        picojson.input* input = Input(" \t\n x\n[}");
        Assert.Equal(1, Module1.JsonInputLine(input));
        // Skipping whitespace passes the newline, so reading x leaves the line count at 2.
        Module1.JsonInputSkipWhitespace(input);
        Assert.Equal('x', Module1.JsonInputGetc(input));
        Assert.Equal(2, Module1.JsonInputLine(input));
        Module1.JsonInputUngetc(input);
        Assert.Equal('x', Module1.JsonInputGetc(input));
        // Expect also skips the newline before [, which raises the line count to 3.
        Assert.True(Module1.JsonInputExpect(input, '['));
        Assert.Equal(3, Module1.JsonInputLine(input));
        // Expect fails on } and pushes it back, so the next getc reads it.
        Assert.False(Module1.JsonInputExpect(input, ']'));
        Assert.Equal('}', Module1.JsonInputGetc(input));
        Assert.Equal(-1, Module1.JsonInputGetc(input));
        // Ungetc after end of input brings no character back, so getc still returns -1.
        Module1.JsonInputUngetc(input);
        Assert.Equal(-1, Module1.JsonInputGetc(input));
    }

    [Fact]
    public void FourHexDigitsFailOnABadDigitAndAtTheEnd()
    {
        picojson.input* input = Input("00e9Fa0fx12g4");
        // The digits may be in either case: 00e9 gives 0xe9 and Fa0f gives 0xfa0f. The x fails at
        // once and g fails after 12, and in each case the bad digit is pushed back for getc; the
        // lone trailing 4 then fails at end of input.
        Assert.Equal(0xe9, Module1.JsonInputParseQuadHex(input));
        Assert.Equal(0xfa0f, Module1.JsonInputParseQuadHex(input));
        Assert.Equal(-1, Module1.JsonInputParseQuadHex(input));
        Assert.Equal('x', Module1.JsonInputGetc(input));
        Assert.Equal(-1, Module1.JsonInputParseQuadHex(input));
        Assert.Equal('g', Module1.JsonInputGetc(input));
        Assert.Equal(-1, Module1.JsonInputParseQuadHex(input));
    }
}
