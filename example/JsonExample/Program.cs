// Reads the JSON file named on the command line with the library's input steps (InitJsonInput, JsonInputGetc, JsonInputSkipWhitespace, JsonInputExpect,
// JsonInputUngetc, JsonInputParseQuadHex), builds the values with its array and object methods (PushBackJsonValue, JsonObjectEmplaceHint) and prints them back
// with object keys in the map's order. Run it under the 32-bit Mono (see README.md).
using System;
using System.Globalization;
using System.IO;
using System.Text;

/// <summary>
/// Builds picojson values by hand: each is a 16-byte block with an int type tag at offset 0 (0
/// null, 1 boolean, 2 number, 3 string, 4 array, 5 object) and an 8-byte payload at offset 8
/// holding the boolean byte, the double, or a 32-bit pointer to a string, array or object record.
/// </summary>
internal static unsafe class Program
{
    private static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: JsonExample <file.json>");
            // Exit codes: 2 for a wrong argument count, 1 for a syntax error, 0 after printing.
            return 2;
        }

        byte[] bytes = File.ReadAllBytes(args[0]);
        // The bytes stay pinned through parsing and printing, because the reader walks them
        // between first and last, and InitJsonInput is given the addresses of those two locals.
        fixed (byte* data = bytes)
        {
            sbyte* first = (sbyte*)data, last = first + bytes.Length;
            picojson.input input;
            Module1.InitJsonInput(&input, &first, &last);
            // The root starts as null (type 0) with a zeroed payload; Parse writes a type only for
            // the other kinds.
            picojson.value* root = NewValue(0);
            bool ok = Parse(&input, root);
            Module1.JsonInputSkipWhitespace(&input);
            // After the value only whitespace may follow: for "1 2" the parse of 1 succeeds, but
            // the next read returns '2' instead of -1, so it is reported as an error.
            if (!ok || Module1.JsonInputGetc(&input) != -1)
            {
                Console.Error.WriteLine("syntax error near line " + Module1.JsonInputLine(&input));
                return 1;
            }

            var text = new StringBuilder();
            Print(root, text);
            Console.WriteLine(text);
            Console.WriteLine("lines read: " + Module1.JsonInputLine(&input));
            // The payload is destroyed before its 16-byte block is freed, the same pairing used
            // for every value block here.
            Module1.JsonValueDestroy(root);
            Module1.DeallocateElements(root, 1, 16);
        }

        return 0;
    }

    private static picojson.value* NewValue(int type)
    {
        // The type and the zeroed payload already make a complete value, which the 'n' and 'f'
        // cases rely on.
        picojson.value* v = (picojson.value*)Module1.AllocateElements(1, 16, true);
        *(int*)v = type;
        *(long*)((byte*)v + 8) = 0;
        return v;
    }

    // Moves a parsed value into place: the destination's old payload is destroyed, and the
    // source block freed without destroying what it handed over.
    private static void Store(picojson.value* dst, picojson.value* src)
    {
        Module1.JsonValueDestroy(dst);
        *(int*)dst = *(int*)src;
        *(long*)((byte*)dst + 8) = *(long*)((byte*)src + 8);
        Module1.DeallocateElements(src, 1, 16);
    }

    private static bool Parse(picojson.input* input, picojson.value* v)
    {
        Module1.JsonInputSkipWhitespace(input);
        // The first non-space character picks the kind; anything else, a digit or a stray ']'
        // alike, goes to the number scan below.
        int ch = Module1.JsonInputGetc(input);
        switch (ch)
        {
            case 'n': return Match(input, "ull");
            case 't': *(int*)v = 1; *((byte*)v + 8) = 1; return Match(input, "rue");
            // False keeps the payload byte at 0 from NewValue, so only the type is written.
            case 'f': *(int*)v = 1; return Match(input, "alse");
            case '"': return ParseString(input, v);
            case '[': return ParseArray(input, v);
            case '{': return ParseObject(input, v);
        }

        var number = new StringBuilder();
        // Collects the longest run of these characters and leaves the judging to TryParse: for
        // "-12.5e1," it collects "-12.5e1", stops at the comma and gives -125, while an empty run,
        // as for "]", fails.
        while (ch != -1 && "0123456789+-.eE".IndexOf((char)ch) >= 0)
        {
            number.Append((char)ch);
            ch = Module1.JsonInputGetc(input);
        }

        // The character that ended the run (the comma above) is given back for the caller's next
        // Expect.
        Module1.JsonInputUngetc(input);
        if (!double.TryParse(number.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out double d))
        {
            return false;
        }

        *(int*)v = 2;
        *(double*)((byte*)v + 8) = d;
        return true;
    }

    private static bool Match(picojson.input* input, string rest)
    {
        foreach (char c in rest)
        {
            // On a mismatch the wrong character is pushed back, so "nul}" fails with '}' still
            // unread.
            if (Module1.JsonInputGetc(input) != c)
            {
                Module1.JsonInputUngetc(input);
                return false;
            }
        }

        return true;
    }

    private static bool ParseString(picojson.input* input, picojson.value* v)
    {
        // The input's bytes are kept as they are (UTF-8); \u escapes are gathered as UTF-16 units
        // and encoded together, so a surrogate pair stays whole.
        var bytes = new MemoryStream();
        var units = new StringBuilder();
        while (true)
        {
            int ch = Module1.JsonInputGetc(input);
            if (ch == -1) return false;
            if (ch == '"') break;
            if (ch == '\\')
            {
                ch = Module1.JsonInputGetc(input);
                // The two tables are parallel: an escape letter's index picks the character at the
                // same index in the second, so 'n' at index 5 gives a newline; 'u' is in neither
                // and is handled first.
                int at = "\"\\/bfnrt".IndexOf((char)ch);
                if (ch == 'u')
                {
                    int unit = Module1.JsonInputParseQuadHex(input);
                    if (unit == -1) return false;
                    units.Append((char)unit);
                    continue;
                }

                if (ch == -1 || at < 0) return false;
                ch = "\"\\/\b\f\n\r\t"[at];
            }

            Flush(units, bytes);
            bytes.WriteByte((byte)ch);
        }

        Flush(units, bytes);
        byte[] utf8 = bytes.ToArray();
        // A 24-byte string record whose size (offset 16) and capacity (offset 20) are zeroed
        // before StringTidy runs and StringAssign copies the bytes in.
        std.basic_string* s = (std.basic_string*)Module1.AllocateElements(1, 24, true);
        *(int*)((byte*)s + 16) = 0;
        *(int*)((byte*)s + 20) = 0;
        Module1.StringTidy(s, false, 0);
        fixed (byte* p = utf8) Module1.StringAssign(s, (sbyte*)p, (uint)utf8.Length);
        *(int*)v = 3;
        *(int*)((byte*)v + 8) = (int)s;
        return true;
    }

    // Writes the gathered \u code units to the bytes as UTF-8 and empties them.
    private static void Flush(StringBuilder units, MemoryStream bytes)
    {
        byte[] utf8 = Encoding.UTF8.GetBytes(units.ToString());
        bytes.Write(utf8, 0, utf8.Length);
        units.Clear();
    }

    private static bool ParseArray(picojson.input* input, picojson.value* v)
    {
        // Three pointer words, all zero for an empty array; Print walks from the word at 0 to the
        // word at 4.
        std.vector_value* array = (std.vector_value*)Module1.AllocateElements(1, 12, true);
        *(long*)array = 0;
        *((int*)array + 2) = 0;
        *(int*)v = 4;
        *(int*)((byte*)v + 8) = (int)array;
        // An empty array is caught here, since Parse would read ']' as an empty number and fail.
        if (Module1.JsonInputExpect(input, ']')) return true;
        do
        {
            picojson.value* item = NewValue(0);
            bool ok = Parse(input, item);
            // The item is pushed even when its parse failed; the array keeps its own element, so
            // the temporary is destroyed and freed on every path.
            Module1.PushBackJsonValue(array, item);
            Module1.JsonValueDestroy(item);
            Module1.DeallocateElements(item, 1, 16);
            if (!ok) return false;
        }
        while (Module1.JsonInputExpect(input, ','));
        // With no comma the array must close; "[1,]" fails earlier, when Parse meets the ']'.
        return Module1.JsonInputExpect(input, ']');
    }

    private static bool ParseObject(picojson.input* input, picojson.value* v)
    {
        std._Tree_object* map = (std._Tree_object*)Module1.AllocateElements(1, 8, true);
        // The 56-byte head node of an empty tree: its words at 0, 4 and 8 point back at itself,
        // and byte 13 is the flag PrintNodes stops at.
        byte* head = (byte*)Module1.AllocateElements(1, 56, true);
        *(int*)head = *(int*)(head + 4) = *(int*)(head + 8) = (int)head;
        head[12] = 1;
        head[13] = 1;
        *(int*)map = (int)head;
        *((int*)map + 1) = 0;
        *(int*)v = 5;
        *(int*)((byte*)v + 8) = (int)map;
        if (Module1.JsonInputExpect(input, '}')) return true;
        do
        {
            picojson.value* key = NewValue(0);
            picojson.value* item = NewValue(0);
            // Key, colon and value must come in that order; the first failure skips the rest.
            bool ok = Module1.JsonInputExpect(input, '"') && ParseString(input, key) && Module1.JsonInputExpect(input, ':') && Parse(input, item);
            if (ok)
            {
                std.tuple_string_ref tuple;
                Module1.MakeJsonObjectKeyTuple(&tuple, *(std.basic_string**)((byte*)key + 8));
                std.piecewise_construct_t pc;
                std.tuple_empty none;
                std._Tree_iterator_object node;
                std._Tree_const_iterator_object where;
                *(int*)&where = (int)head;
                // Inserts with the head as hint and returns the node, which holds the key string
                // at +16 (24 bytes) and the value at +40 (16 bytes), filling its 56 bytes.
                Module1.JsonObjectEmplaceHint(map, &node, where, &pc, &tuple, &none);
                // Store destroys the value the emplace put in the node and moves item's payload
                // in, freeing item's block, so item needs no more cleanup here.
                Store((picojson.value*)(*(byte**)&node + 40), item);
            }
            else
            {
                Module1.JsonValueDestroy(item);
                Module1.DeallocateElements(item, 1, 16);
            }

            Module1.JsonValueDestroy(key);
            Module1.DeallocateElements(key, 1, 16);
            if (!ok) return false;
        }
        while (Module1.JsonInputExpect(input, ','));
        return Module1.JsonInputExpect(input, '}');
    }

    private static void Print(picojson.value* v, StringBuilder text)
    {
        byte* payload = (byte*)v + 8;
        switch (*(int*)v)
        {
            case 0: text.Append("null"); break;
            case 1: text.Append(*payload != 0 ? "true" : "false"); break;
            case 2: text.Append((*(double*)payload).ToString("R", CultureInfo.InvariantCulture)); break;
            case 3: PrintString(*(byte**)payload, text); break;
            case 4:
                byte* array = *(byte**)payload;
                text.Append('[');
                // Steps 16 bytes per value from the vector's first word up to its second.
                for (picojson.value* item = *(picojson.value**)array; item != *(picojson.value**)(array + 4); item++)
                {
                    // A separator before every element but the first, found by the text still
                    // ending in '['.
                    if (text[text.Length - 1] != '[') text.Append(", ");
                    Print(item, text);
                }

                text.Append(']');
                break;
            case 5:
                text.Append('{');
                // Follows the payload to the map, its first word to the head node, and the head's
                // word at 4 to the tree's root.
                PrintNodes(*(byte**)(*(byte**)*(byte**)payload + 4), text);
                text.Append('}');
                break;
        }
    }

    private static void PrintNodes(byte* node, StringBuilder text)
    {
        // Empty children point at the head, whose byte 13 is set, so every branch ends there.
        if (node[13] != 0) return;
        // Left subtree, this key and value, then the right subtree: an in-order walk.
        PrintNodes(*(byte**)node, text);
        if (text[text.Length - 1] != '{') text.Append(", ");
        PrintString(node + 16, text);
        text.Append(": ");
        Print((picojson.value*)(node + 40), text);
        PrintNodes(*(byte**)(node + 8), text);
    }

    private static void PrintString(byte* s, StringBuilder text)
    {
        int size = *(int*)(s + 16);
        // A capacity of 16 or more means the text is behind the pointer at 0; below that it lies
        // in the record's first 16 bytes.
        byte* data = *(uint*)(s + 20) >= 16 ? *(byte**)s : s;
        text.Append('"');
        foreach (char c in Encoding.UTF8.GetString(data, size))
            text.Append(c == '"' || c == '\\' ? "\\" + c : c < ' ' ? "\\u" + ((int)c).ToString("x4") : c.ToString());
        text.Append('"');
    }
}
