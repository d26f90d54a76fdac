// Reads the JSON file named on the command line with the library's input steps (fpu, fpt, fqc, fqo,
// fqd, fsg), builds the values with its array and object methods (fqr, frl) and prints them back
// with object keys in the map's order. Run it under the 32-bit Mono (see README.md).
using System;
using System.Globalization;
using System.IO;
using System.Text;

internal static unsafe class Program
{
    private static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: JsonExample <file.json>");
            return 2;
        }

        byte[] bytes = File.ReadAllBytes(args[0]);
        fixed (byte* data = bytes)
        {
            sbyte* first = (sbyte*)data, last = first + bytes.Length;
            picojson.ig input;
            Module1.fpu(&input, &first, &last);
            picojson.value* root = NewValue(0);
            bool ok = Parse(&input, root);
            Module1.fqc(&input);
            if (!ok || Module1.fpt(&input) != -1)
            {
                Console.Error.WriteLine("syntax error near line " + Module1.fpr(&input));
                return 1;
            }

            var text = new StringBuilder();
            Print(root, text);
            Console.WriteLine(text);
            Console.WriteLine("lines read: " + Module1.fpr(&input));
            Module1.fea(root);
            Module1.fdg(root, 1, 16);
        }

        return 0;
    }

    private static picojson.value* NewValue(int type)
    {
        picojson.value* v = (picojson.value*)Module1.fdf(1, 16, true);
        *(int*)v = type;
        *(long*)((byte*)v + 8) = 0;
        return v;
    }

    // Moves a parsed value into place: the destination's old payload is destroyed, and the
    // source block freed without destroying what it handed over.
    private static void Store(picojson.value* dst, picojson.value* src)
    {
        Module1.fea(dst);
        *(int*)dst = *(int*)src;
        *(long*)((byte*)dst + 8) = *(long*)((byte*)src + 8);
        Module1.fdg(src, 1, 16);
    }

    private static bool Parse(picojson.ig* input, picojson.value* v)
    {
        Module1.fqc(input);
        int ch = Module1.fpt(input);
        switch (ch)
        {
            case 'n': return Match(input, "ull");
            case 't': *(int*)v = 1; *((byte*)v + 8) = 1; return Match(input, "rue");
            case 'f': *(int*)v = 1; return Match(input, "alse");
            case '"': return ParseString(input, v);
            case '[': return ParseArray(input, v);
            case '{': return ParseObject(input, v);
        }

        var number = new StringBuilder();
        while (ch != -1 && "0123456789+-.eE".IndexOf((char)ch) >= 0)
        {
            number.Append((char)ch);
            ch = Module1.fpt(input);
        }

        Module1.fqd(input);
        if (!double.TryParse(number.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out double d))
        {
            return false;
        }

        *(int*)v = 2;
        *(double*)((byte*)v + 8) = d;
        return true;
    }

    private static bool Match(picojson.ig* input, string rest)
    {
        foreach (char c in rest)
        {
            if (Module1.fpt(input) != c)
            {
                Module1.fqd(input);
                return false;
            }
        }

        return true;
    }

    private static bool ParseString(picojson.ig* input, picojson.value* v)
    {
        // The input's bytes are kept as they are (UTF-8); \u escapes are gathered as UTF-16 units
        // and encoded together, so a surrogate pair stays whole.
        var bytes = new MemoryStream();
        var units = new StringBuilder();
        while (true)
        {
            int ch = Module1.fpt(input);
            if (ch == -1) return false;
            if (ch == '"') break;
            if (ch == '\\')
            {
                ch = Module1.fpt(input);
                int at = "\"\\/bfnrt".IndexOf((char)ch);
                if (ch == 'u')
                {
                    int unit = Module1.fsg(input);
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
        std.cu* s = (std.cu*)Module1.fdf(1, 24, true);
        *(int*)((byte*)s + 16) = 0;
        *(int*)((byte*)s + 20) = 0;
        Module1.fgv(s, false, 0);
        fixed (byte* p = utf8) Module1.fgy(s, (sbyte*)p, (uint)utf8.Length);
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

    private static bool ParseArray(picojson.ig* input, picojson.value* v)
    {
        std.de* array = (std.de*)Module1.fdf(1, 12, true);
        *(long*)array = 0;
        *((int*)array + 2) = 0;
        *(int*)v = 4;
        *(int*)((byte*)v + 8) = (int)array;
        if (Module1.fqo(input, ']')) return true;
        do
        {
            picojson.value* item = NewValue(0);
            bool ok = Parse(input, item);
            Module1.fqr(array, item);
            Module1.fea(item);
            Module1.fdg(item, 1, 16);
            if (!ok) return false;
        }
        while (Module1.fqo(input, ','));
        return Module1.fqo(input, ']');
    }

    private static bool ParseObject(picojson.ig* input, picojson.value* v)
    {
        std.bh* map = (std.bh*)Module1.fdf(1, 8, true);
        byte* head = (byte*)Module1.fdf(1, 56, true);
        *(int*)head = *(int*)(head + 4) = *(int*)(head + 8) = (int)head;
        head[12] = 1;
        head[13] = 1;
        *(int*)map = (int)head;
        *((int*)map + 1) = 0;
        *(int*)v = 5;
        *(int*)((byte*)v + 8) = (int)map;
        if (Module1.fqo(input, '}')) return true;
        do
        {
            picojson.value* key = NewValue(0);
            picojson.value* item = NewValue(0);
            bool ok = Module1.fqo(input, '"') && ParseString(input, key) && Module1.fqo(input, ':') && Parse(input, item);
            if (ok)
            {
                std.ih tuple;
                Module1.frk(&tuple, *(std.cu**)((byte*)key + 8));
                std.piecewise_construct_t pc;
                std.dd none;
                std.eg node;
                std.bg where;
                *(int*)&where = (int)head;
                Module1.frl(map, &node, where, &pc, &tuple, &none);
                Store((picojson.value*)(*(byte**)&node + 40), item);
            }
            else
            {
                Module1.fea(item);
                Module1.fdg(item, 1, 16);
            }

            Module1.fea(key);
            Module1.fdg(key, 1, 16);
            if (!ok) return false;
        }
        while (Module1.fqo(input, ','));
        return Module1.fqo(input, '}');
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
                for (picojson.value* item = *(picojson.value**)array; item != *(picojson.value**)(array + 4); item++)
                {
                    if (text[text.Length - 1] != '[') text.Append(", ");
                    Print(item, text);
                }

                text.Append(']');
                break;
            case 5:
                text.Append('{');
                PrintNodes(*(byte**)(*(byte**)*(byte**)payload + 4), text);
                text.Append('}');
                break;
        }
    }

    private static void PrintNodes(byte* node, StringBuilder text)
    {
        if (node[13] != 0) return;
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
        byte* data = *(uint*)(s + 20) >= 16 ? *(byte**)s : s;
        text.Append('"');
        foreach (char c in Encoding.UTF8.GetString(data, size))
            text.Append(c == '"' || c == '\\' ? "\\" + c : c < ' ' ? "\\u" + ((int)c).ToString("x4") : c.ToString());
        text.Append('"');
    }
}
