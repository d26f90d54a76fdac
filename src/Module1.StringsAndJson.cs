internal partial class Module1
{
    /// <summary>
    /// Copying a wide-character allocator copies nothing: the target is returned unchanged and _Al
    /// is never read, because the allocator keeps no per-instance data.
    /// </summary>
    internal static unsafe std.allocator_wchar_t* CopyWideCharAllocator(std.allocator_wchar_t* allocator, std.allocator_wchar_t* _Al)
    {
        return allocator;
    }

    /// <summary>
    /// Wrapping an allocator also keeps no data. The wrapper is the same pointer it was given, and
    /// _Right is not read.
    /// </summary>
    internal static unsafe std._Wrap_alloc_wchar_t* WrapWideCharAllocator(std._Wrap_alloc_wchar_t* allocator, std.allocator_wchar_t* _Right)
    {
        return allocator;
    }

    /// <summary>
    /// The string's values start at offset 0 of the compressed pair because the allocator takes up
    /// no bytes. The pair address can therefore be reinterpreted directly as the values.
    /// </summary>
    internal static unsafe std._String_val_char* StringPairValues(std._Compressed_pair_char* pair)
    {
        return (std._String_val_char*)pair;
    }

    /// <summary>
    /// This is the read-only form of StringPairValues and uses the same cast with no offset.
    /// </summary>
    internal static unsafe std._String_val_char* StringPairValuesConst(std._Compressed_pair_char* pair)
    {
        return (std._String_val_char*)pair;
    }

    /// <summary>
    /// A string iterator is a single 32-bit word holding a character address. Two iterators are
    /// equal exactly when those words match, so comparing iterators from different strings only
    /// compares addresses.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringConstIteratorEquals(std._String_const_iterator_char* iterator, std._String_const_iterator_char* _Right)
    {
        return *(int*)iterator == *(int*)_Right;
    }

    /// <summary>
    /// Only the character address is stored in the iterator's first word. _Pstring is ignored, so
    /// the iterator keeps no link back to its string.
    /// </summary>
    internal static unsafe std._String_const_iterator_char* InitStringConstIterator(std._String_const_iterator_char* iterator, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    /// <summary>
    /// Each char is one byte, so moving _Off characters adds exactly _Off to the address word. A
    /// negative _Off moves backwards.
    /// </summary>
    internal static unsafe std._String_iterator_char* StringIteratorAdvanceBy(std._String_iterator_char* iterator, int _Off)
    {
        *(int*)iterator += _Off;
        return iterator;
    }

    /// <summary>
    /// This is a fixed ceiling on wide-string length; str is not read.
    /// </summary>
    internal static unsafe uint WideStringMaxSize(std.basic_wstring* str)
    {
        return 2147483646u;
    }

    /// <summary>
    /// This is a fixed ceiling on narrow-string length. StringReserveForAssign throws "string too
    /// long" above it and also uses it to cap grown capacities.
    /// </summary>
    internal static unsafe uint StringMaxSize(std.basic_string* str)
    {
        return 4294967294u;
    }

    /// <summary>
    /// Wide characters are two bytes each, so _Count characters span _Count × 2 bytes.
    /// DeallocateElements frees the whole block whatever count it is given.
    /// </summary>
    internal static unsafe void DeallocateWideChars(std.allocator_wchar_t* allocator, char* _Ptr, uint _Count)
    {
        DeallocateElements(_Ptr, _Count, 2u);
    }

    /// <summary>
    /// Assigning one data-free allocator to another changes nothing. The left operand is returned
    /// so that assignments can chain.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_wchar_t* AssignWideCharAllocator(std.allocator_wchar_t* allocator, std.allocator_wchar_t* other)
    {
        return allocator;
    }

    /// <summary>
    /// Narrow characters are one byte each. As with the wide form, the count is passed on but not
    /// used to free.
    /// </summary>
    internal static unsafe void DeallocateChars(std.allocator_char* allocator, sbyte* _Ptr, uint _Count)
    {
        DeallocateElements(_Ptr, _Count, 1u);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.allocator_char* AssignCharAllocator(std.allocator_char* allocator, std.allocator_char* other)
    {
        return allocator;
    }

    /// <summary>
    /// The key comparator has no bytes and sits at offset 0 of the object's compressed pair, so the
    /// pair address serves as the comparator address.
    /// </summary>
    internal static unsafe std.less_string* JsonObjectComparePairComparator(std._Compressed_pair_object* pair)
    {
        return (std.less_string*)pair;
    }

    /// <summary>
    /// This is the same zero-offset reinterpretation, giving the node-allocator wrapper at the
    /// pair's own address.
    /// </summary>
    internal static unsafe std._Wrap_alloc_Tree_node_object* JsonObjectAllocPairAllocator(std._Compressed_pair_Tree_val_object* pair)
    {
        return (std._Wrap_alloc_Tree_node_object*)pair;
    }

    /// <summary>
    /// A fresh const iterator over the object tree points at no node: the base initialiser writes a
    /// zero node pointer into its only word.
    /// </summary>
    internal static unsafe std._Tree_const_iterator_object* InitJsonObjectConstIterator(std._Tree_const_iterator_object* iterator)
    {
        std._Tree_unchecked_const_iterator_object* _Pfinal = (std._Tree_unchecked_const_iterator_object*)iterator;
        InitJsonObjectIteratorBase(_Pfinal);
        return iterator;
    }

    /// <summary>
    /// An object node is 56 bytes: left link at 0, parent at 4, right at 8, colour byte at 12, nil
    /// flag at 13, key string at 16 and value at 40. This returns the right-link slot so callers
    /// can read or overwrite it.
    /// </summary>
    internal static unsafe std._Tree_node_object** JsonObjectNodeRight(std._Tree_node_object* _Pnode)
    {
        return (std._Tree_node_object**)((byte*)_Pnode + 8);
    }

    /// <summary>
    /// This returns the parent-link slot. For the head node this slot holds the root, as
    /// JsonObjectInsertAt and JsonObjectRotate keep it.
    /// </summary>
    internal static unsafe std._Tree_node_object** JsonObjectNodeParent(std._Tree_node_object* _Pnode)
    {
        return (std._Tree_node_object**)((byte*)_Pnode + 4);
    }

    /// <summary>
    /// The left link is the first word of a node. For the head node it holds the leftmost,
    /// smallest-key node, which JsonObjectInsertHint compares hints against.
    /// </summary>
    internal static unsafe std._Tree_node_object** JsonObjectNodeLeft(std._Tree_node_object* _Pnode)
    {
        return (std._Tree_node_object**)_Pnode;
    }

    /// <summary>
    /// Node blocks are 56 bytes each, the same size that AllocateJsonObjectNodes and
    /// JsonObjectBuyBareNode request.
    /// </summary>
    internal static unsafe void DeallocateJsonObjectNodes(std.allocator_Tree_node_object* allocator, std._Tree_node_object* _Ptr, uint _Count)
    {
        DeallocateElements(_Ptr, _Count, 56u);
    }

    /// <summary>
    /// The tree object is two words: the head-node pointer at 0 and the element count at 4. This
    /// hands out the count slot so it can be updated in place.
    /// </summary>
    internal static unsafe uint* JsonObjectSizeSlot(std._Tree_comp_alloc_object* tree)
    {
        return (uint*)((byte*)tree + 4);
    }

    /// <summary>
    /// This returns the slot at offset 0 that holds the head (sentinel) node pointer. Every other
    /// node's missing children point at that head.
    /// </summary>
    internal static unsafe std._Tree_node_object** JsonObjectHeadSlot(std._Tree_comp_alloc_object* tree)
    {
        return (std._Tree_node_object**)tree;
    }

    /// <summary>
    /// The nil flag is byte 13. JsonValueCopy sets it to 1 on the head and JsonObjectBuyBareNode
    /// clears it on real nodes, so tree walks stop when they reach a node with this byte set.
    /// </summary>
    internal static unsafe sbyte* JsonObjectNodeIsNil(std._Tree_node_object* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 13);
    }

    /// <summary>
    /// The colour is byte 12, with 0 for red and 1 for black. The head built in JsonValueCopy is
    /// black, so a missing child counts as black during rebalancing.
    /// </summary>
    internal static unsafe sbyte* JsonObjectNodeColor(std._Tree_node_object* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 12);
    }

    /// <summary>
    /// This reads the head pointer from the tree's first word and returns the address of the head's
    /// parent slot (head + 4), which holds the root.
    /// </summary>
    internal static unsafe std._Tree_node_object** JsonObjectRoot(std._Tree_object* tree)
    {
        return (std._Tree_node_object**)(*(int*)tree + 4);
    }

    /// <summary>
    /// This returns the address of the head's right slot (head + 8), which holds the rightmost,
    /// largest-key node.
    /// </summary>
    internal static unsafe std._Tree_node_object** JsonObjectRightmost(std._Tree_object* tree)
    {
        return (std._Tree_node_object**)(*(int*)tree + 8);
    }

    /// <summary>
    /// This is the element ceiling for arrays of 16-byte values. ReserveJsonValueVector throws once
    /// size plus the request would pass it, and GrowJsonValueCapacity clamps growth against the
    /// same figure.
    /// </summary>
    internal static unsafe uint JsonValueAllocatorMaxSizeStatic(std.allocator_value* _Al)
    {
        return 268435455u;
    }

    internal static unsafe uint WideCharAllocatorMaxSize(std._Wrap_alloc_wchar_t* allocator, std._Nil tag)
    {
        return 2147483647u;
    }

    /// <summary>
    /// This requests 2 bytes per wide character; for example, 10 characters ask AllocateElements
    /// for 20 bytes, and a count of 0 yields null.
    /// </summary>
    internal static unsafe char* AllocateWideChars(std._Wrap_alloc_wchar_t* allocator, uint _Count)
    {
        return (char*)AllocateElements(_Count, 2u, true);
    }

    /// <summary>
    /// The iterator compatibility check verifies nothing and has no effect.
    /// </summary>
    internal static unsafe void StringConstIteratorCompat(std._String_const_iterator_char* iterator, std._String_const_iterator_char* other)
    {
    }

    /// <summary>
    /// The const iterator advances in the same one-byte steps as the mutable one.
    /// </summary>
    internal static unsafe std._String_const_iterator_char* StringConstIteratorAdvanceBy(std._String_const_iterator_char* iterator, int _Off)
    {
        *(int*)iterator += _Off;
        return iterator;
    }

    /// <summary>
    /// The char allocator allows up to uint.MaxValue elements. AllocateElements still refuses any
    /// block above 2147483647 bytes, so the real limit is lower.
    /// </summary>
    internal static unsafe uint CharAllocatorMaxSize(std._Wrap_alloc_char* allocator, std._Nil tag)
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// This requests one byte per char through AllocateElements; 0 characters give null.
    /// </summary>
    internal static unsafe sbyte* AllocateChars(std._Wrap_alloc_char* allocator, uint _Count)
    {
        return (sbyte*)AllocateElements(_Count, 1u, true);
    }

    /// <summary>
    /// This reads the same nil-flag byte at offset 13 as JsonObjectNodeIsNil.
    /// </summary>
    internal static unsafe sbyte* JsonObjectNodeIsNilAlt(std._Tree_node_object* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 13);
    }

    /// <summary>
    /// This reads the same colour byte at offset 12 as JsonObjectNodeColor.
    /// </summary>
    internal static unsafe sbyte* JsonObjectNodeColorAlt(std._Tree_node_object* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 12);
    }

    /// <summary>
    /// The request is _Count × 56 bytes; for example, 2 nodes ask for 112 bytes. The nodes' links
    /// and flags are left unset.
    /// </summary>
    internal static unsafe std._Tree_node_object* AllocateJsonObjectNodes(std._Wrap_alloc_Tree_node_object* allocator, uint _Count)
    {
        return (std._Tree_node_object*)AllocateElements(_Count, 56u, true);
    }

    /// <summary>
    /// The head pointer and count start at the tree's first byte, so the tree address is used
    /// as-is.
    /// </summary>
    internal static unsafe std._Tree_val_object* JsonObjectTreeValues(std._Tree_comp_alloc_object* tree)
    {
        return (std._Tree_val_object*)tree;
    }

    internal static unsafe uint JsonValueAllocatorMaxSizeOf(std.allocator_value* allocator)
    {
        return 268435455u;
    }

    internal static unsafe uint WideCharAllocatorMaxSizeStatic(std.allocator_wchar_t* _Al)
    {
        return 2147483647u;
    }

    internal static unsafe uint CharAllocatorMaxSizeStatic(std.allocator_char* _Al)
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// This is the plain-allocator form of AllocateWideChars and asks for the same 2 bytes per
    /// element.
    /// </summary>
    internal static unsafe char* AllocateWideCharsRaw(std.allocator_wchar_t* allocator, uint _Count)
    {
        return (char*)AllocateElements(_Count, 2u, true);
    }

    /// <summary>
    /// This is the plain-allocator form of AllocateChars and asks for the same one byte per
    /// element.
    /// </summary>
    internal static unsafe sbyte* AllocateCharsRaw(std.allocator_char* allocator, uint _Count)
    {
        return (sbyte*)AllocateElements(_Count, 1u, true);
    }

    internal static unsafe std._Tree_val_object* JsonObjectAllocPairValues(std._Compressed_pair_Tree_val_object* pair)
    {
        return (std._Tree_val_object*)pair;
    }

    /// <summary>
    /// This is the plain-allocator form of AllocateJsonObjectNodes and asks for the same 56 bytes
    /// per node.
    /// </summary>
    internal static unsafe std._Tree_node_object* AllocateJsonObjectNodesRaw(std.allocator_Tree_node_object* allocator, uint _Count)
    {
        return (std._Tree_node_object*)AllocateElements(_Count, 56u, true);
    }

    internal static unsafe uint WideCharAllocatorMaxSizeOf(std.allocator_wchar_t* allocator)
    {
        return 2147483647u;
    }

    internal static unsafe uint CharAllocatorMaxSizeOf(std.allocator_char* allocator)
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// Registers DestroyStaticObjects to run when the process exits.
    /// </summary>
    internal static unsafe void InitStaticObjects()
    {
        _atexit_m(&DestroyStaticObjects);

        return;
    }

    /// <summary>
    /// Rebinding between stateless allocators keeps no data, so the entry allocator is returned
    /// as-is.
    /// </summary>
    internal static unsafe std.allocator_pair_string_value* RebindJsonObjectEntryAllocator(std.allocator_pair_string_value* allocator, std.allocator_Tree_node_object* other)
    {
        return allocator;
    }

    internal static unsafe std._Wrap_alloc_char* ForwardWrappedCharAllocator(std._Wrap_alloc_char* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.basic_string* ForwardString(std.basic_string* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.pair_string_value* JsonObjectEntryAddressOf(std.pair_string_value* _Val)
    {
        return _Val;
    }

    internal static unsafe std.allocator_value* ForwardJsonValueAllocator(std.allocator_value* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// This zeroes the vector's three pointers: first element, one past the last, and end of
    /// storage. The array then starts empty with no element block, and the allocator argument is
    /// never read.
    /// </summary>
    internal static unsafe std._Compressed_pair_value* InitJsonValueVectorPair(std._Compressed_pair_value* pair, std._One_then_variadic_args_t tag, std.allocator_value* _Val1)
    {
        *((int*)pair + 0) = 0;
        *((int*)pair + 1) = 0;
        *((int*)pair + 2) = 0;
        return pair;
    }

    /// <summary>
    /// This second form writes the same three zero words.
    /// </summary>
    internal static unsafe std._Compressed_pair_value* InitJsonValueVectorPairAlt(std._Compressed_pair_value* pair, std._One_then_variadic_args_t tag, std.allocator_value* _Val1)
    {
        *((int*)pair + 0) = 0;
        *((int*)pair + 1) = 0;
        *((int*)pair + 2) = 0;
        return pair;
    }

    /// <summary>
    /// This is a strict less-than on two strings and gives the object tree its key order. Equal
    /// strings return false in both directions, which JsonObjectInsertHint relies on to spot a key
    /// it already holds.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringLess(std.basic_string* _Left, std.basic_string* _Right)
    {
        sbyte* _Ptr;
        // The size is the word at offset 16 of a string.
        uint _Result_length = (uint)(*(int*)((byte*)_Right + 16));
        // The capacity is the word at offset 20. At 16 or more, the characters live in a separate
        // buffer whose address is the first word; otherwise they sit inline in the string's first
        // 16 bytes.
        if ((uint)(*(int*)((byte*)_Right + 20)) >= 16U)
        {
            _Ptr = (sbyte*)(*(int*)_Right);
        }
        else
        {
            _Ptr = (sbyte*)_Right;
        }

        // All of _Left is compared with all of _Right. For example, "ab" against "abc" matches for
        // two bytes and the shorter sorts first, so StringCompare gives -1 and the result is true.
        return StringCompare(_Left, 0U, (uint)(*(int*)((byte*)_Left + 16)), _Ptr, _Result_length) < 0;
    }

    internal static unsafe std.allocator_char* ForwardCharAllocator(std.allocator_char* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// This sets the size (word 4, offset 16) and the capacity (word 5, offset 20) to zero. The 16
    /// inline bytes are left as they were, and the capacity stays 0 rather than the 15 that
    /// StringTidy writes.
    /// </summary>
    internal static unsafe std._Compressed_pair_char* InitStringPair(std._Compressed_pair_char* pair, std._One_then_variadic_args_t tag, std.allocator_char* _Val1)
    {
        *((int*)pair + 4) = 0;
        *((int*)pair + 5) = 0;
        return pair;
    }

    /// <summary>
    /// This second form writes the same two zero words.
    /// </summary>
    internal static unsafe std._Compressed_pair_char* InitStringPairAlt(std._Compressed_pair_char* pair, std._One_then_variadic_args_t tag, std.allocator_char* _Val1)
    {
        *((int*)pair + 4) = 0;
        *((int*)pair + 5) = 0;
        return pair;
    }

    /// <summary>
    /// A raw pointer slot owns nothing, so destroying it does no work.
    /// </summary>
    internal static unsafe void DestroyWideCharPointer(std._Wrap_alloc_wchar_t* allocator, char** _Ptr)
    {
    }

    internal static unsafe char* WideCharAddressOf(char* _Val)
    {
        return _Val;
    }

    internal static unsafe void DestroyCharPointer(std._Wrap_alloc_char* allocator, sbyte** _Ptr)
    {
    }

    internal static unsafe sbyte* CharAddressOf(sbyte* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// This copies the source pointer word into the slot. A null destination is skipped, as
    /// placement construction skips a null address.
    /// </summary>
    internal static unsafe void ConstructCharPointer(std._Wrap_alloc_char* allocator, sbyte** _Ptr, sbyte** source)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)source;
        }
    }

    internal static unsafe std._Tree_node_object** JsonObjectNodePointerAddressOf(std._Tree_node_object** _Val)
    {
        return _Val;
    }

    internal static unsafe void DestroyJsonObjectNodePointer(std._Wrap_alloc_Tree_node_object* allocator, std._Tree_node_object** _Ptr)
    {
    }

    /// <summary>
    /// The comparator and the allocator take no space, so only the head pointer and the count are
    /// zeroed. The tree still has no head node after this.
    /// </summary>
    internal static unsafe std._Compressed_pair_object* InitJsonObjectComparePair(std._Compressed_pair_object* pair, std._One_then_variadic_args_t tag, std.less_string* _Val1, std._One_then_variadic_args_t* innerTag, std.allocator_pair_string_value* allocator)
    {
        std._One_then_variadic_args_t _Val2 = *innerTag;
        *(int*)pair = 0;
        *((int*)pair + 1) = 0;
        return pair;
    }

    /// <summary>
    /// The key string fills the first 24 bytes of an entry, so the entry address is the key
    /// address. The value follows at offset 24.
    /// </summary>
    internal static unsafe std.basic_string* JsonObjectEntryKey(std.pair_string_value* _Val)
    {
        return (std.basic_string*)_Val;
    }

    /// <summary>
    /// Each value in [_First, _Last) is destroyed from front to back, releasing what it owns. The
    /// 16-byte slots themselves are not freed, and an empty range returns at once.
    /// </summary>
    internal static unsafe void DestroyJsonValueRange(picojson.value* _First, picojson.value* _Last, std._Wrap_alloc_value* _Al)
    {
        picojson.value* _UFirst = _First;
        if (_First == _Last) return;

        do
        {
            JsonValueDestroy(_UFirst);
            // The pointer steps by one 16-byte value.
            _UFirst += 1;
        }
        while (_UFirst != _Last);
    }

    internal static unsafe std.allocator_wchar_t* ForwardWideCharAllocator(std.allocator_wchar_t* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A wide string keeps its size and capacity at the same offsets, 16 and 20, and both are
    /// zeroed here.
    /// </summary>
    internal static unsafe std._Compressed_pair_wchar_t* InitWideStringPair(std._Compressed_pair_wchar_t* pair, std._One_then_variadic_args_t tag, std.allocator_wchar_t* _Val1)
    {
        *((int*)pair + 4) = 0;
        *((int*)pair + 5) = 0;
        return pair;
    }

    /// <summary>
    /// The pointer word is copied into a non-null slot, as in ConstructCharPointer.
    /// </summary>
    internal static unsafe void ConstructWideCharPointer(std._Wrap_alloc_wchar_t* allocator, char** _Ptr, char** source)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)source;
        }
    }

    /// <summary>
    /// The two bytes are exchanged through a temporary; equal pointers leave the byte as it was.
    /// </summary>
    internal static unsafe void SwapChars(sbyte* _Left, sbyte* _Right)
    {
        sbyte _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    /// <summary>
    /// The node pointer is copied into a non-null slot, as in ConstructCharPointer.
    /// </summary>
    internal static unsafe void ConstructJsonObjectNodePointer(std._Wrap_alloc_Tree_node_object* allocator, std._Tree_node_object** _Ptr, std._Tree_node_object** source)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)source;
        }
    }

    /// <summary>
    /// The tree argument is ignored, because the ordering depends only on StringLess over the two
    /// keys.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool JsonObjectKeyLess(std._Tree_object* tree, std.basic_string* _Left, std.basic_string* _Right)
    {
        return StringLess(_Left, _Right);
    }

    /// <summary>
    /// This reads the element count from the tree's word at offset 4.
    /// </summary>
    internal static unsafe uint JsonObjectSize(std._Tree_object* tree)
    {
        return (uint)(*(int*)((byte*)tree + 4));
    }

    /// <summary>
    /// All three vector pointers are cleared, so the capacity and the size both read as zero.
    /// </summary>
    internal static unsafe std._Vector_val_value* InitJsonValueVectorStorage(std._Vector_val_value* values)
    {
        *(int*)values = 0;
        *((int*)values + 1) = 0;
        *((int*)values + 2) = 0;
        return values;
    }

    /// <summary>
    /// The end iterator is the vector's second word, one past the last element, and it is written
    /// into result.
    /// </summary>
    internal static unsafe std._Vector_iterator_value* JsonValueVectorEnd(std.vector_value* vector, std._Vector_iterator_value* result)
    {
        *(int*)result = *((int*)vector + 1);
        return result;
    }

    /// <summary>
    /// Only the size and capacity words are cleared; the inline character bytes are not touched.
    /// </summary>
    internal static unsafe std._String_val_wchar_t* InitWideStringStorage(std._String_val_wchar_t* values)
    {
        *((int*)values + 4) = 0;
        *((int*)values + 5) = 0;
        return values;
    }

    /// <summary>
    /// Only the size and capacity words are cleared, as in the wide form; the inline bytes keep
    /// whatever was there.
    /// </summary>
    internal static unsafe std._String_val_char* InitStringStorage(std._String_val_char* values)
    {
        *((int*)values + 4) = 0;
        *((int*)values + 5) = 0;
        return values;
    }

    internal static unsafe uint* JsonObjectSizeSlotConst(std._Tree_comp_alloc_object* tree)
    {
        return (uint*)((byte*)tree + 4);
    }

    /// <summary>
    /// The iterator's only word is the element's address, returned as a value pointer.
    /// </summary>
    internal static unsafe picojson.value* JsonValueConstIteratorValue(std._Vector_const_iterator_value* iterator)
    {
        return (picojson.value*)(*(int*)iterator);
    }

    internal static unsafe std._Vector_iterator_value* InitJsonValueIterator(std._Vector_iterator_value* iterator, picojson.value* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    /// <summary>
    /// Because chars are one byte, the address difference is the character count. It is positive
    /// when iterator lies after _Right; for example, end minus begin of "abc" is 3.
    /// </summary>
    internal static unsafe int StringConstIteratorDistance(std._String_const_iterator_char* iterator, std._String_const_iterator_char* _Right)
    {
        return *(int*)iterator - *(int*)_Right;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std._Stateless_object* AssignStatelessObject(std._Stateless_object* statelessObject, std._Stateless_object* other)
    {
        return statelessObject;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std._Stateless_object_Alt* AssignStatelessObjectAlt(std._Stateless_object_Alt* statelessObject, std._Stateless_object_Alt* other)
    {
        return statelessObject;
    }

    internal static void StaticNoOp()
    {
    }

    internal static unsafe std.pair_string_value* JsonObjectEntryAddressOfImpl(std.pair_string_value* _Val, std.false_type tag)
    {
        return _Val;
    }

    internal static unsafe std.allocator_value* ForwardJsonValueAllocatorAlt(std.allocator_value* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.allocator_value* ForwardJsonValueAllocatorAlt2(std.allocator_value* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.allocator_char* ForwardCharAllocatorAlt(std.allocator_char* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.allocator_char* ForwardCharAllocatorAlt2(std.allocator_char* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DestroyWideCharPointerWithAllocator(std.allocator_wchar_t* _Al, char** _Ptr)
    {
    }

    internal static unsafe char* WideCharAddressOfImpl(char* _Val, std.false_type tag)
    {
        return _Val;
    }

    internal static unsafe void DestroyCharPointerWithAllocator(std.allocator_char* _Al, sbyte** _Ptr)
    {
    }

    internal static unsafe sbyte* CharAddressOfImpl(sbyte* _Val, std.false_type tag)
    {
        return _Val;
    }

    internal static unsafe sbyte** ForwardCharPointer(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructCharPointerWithAllocator(std.allocator_char* _Al, sbyte** _Ptr, sbyte** source)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)source;
        }
    }

    internal static unsafe std._Tree_node_object** JsonObjectNodePointerAddressOfImpl(std._Tree_node_object** _Val, std.false_type tag)
    {
        return _Val;
    }

    internal static unsafe void DestroyJsonObjectNodePointerWithAllocator(std.allocator_Tree_node_object* _Al, std._Tree_node_object** _Ptr)
    {
    }

    internal static unsafe std.less_string* ForwardJsonObjectComparator(std.less_string* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._One_then_variadic_args_t* ForwardOneThenVariadicArgs(std._One_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.allocator_pair_string_value* ForwardJsonObjectEntryAllocator(std.allocator_pair_string_value* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._Compressed_pair_Tree_val_object* InitJsonObjectAllocPair(std._Compressed_pair_Tree_val_object* pair, std._One_then_variadic_args_t tag, std.allocator_pair_string_value* _Val1)
    {
        *(int*)pair = 0;
        *((int*)pair + 1) = 0;
        return pair;
    }

    /// <summary>
    /// The returned tag only picks an overload; first and last are never read.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag JsonValuePointerCategory(picojson.value* first, picojson.value* last)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    /// <summary>
    /// This overload does the same as the three-argument DestroyJsonValueRange. It destroys each
    /// value in turn and frees no slots.
    /// </summary>
    internal static unsafe void DestroyJsonValueRange(picojson.value* _First, picojson.value* _Last, std._Wrap_alloc_value* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last)
        {
            do
            {
                JsonValueDestroy(_First);
                _First += 1;
            }
            while (_First != _Last);
        }
    }

    internal static unsafe std.allocator_wchar_t* ForwardWideCharAllocatorAlt(std.allocator_wchar_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe char** ForwardWideCharPointer(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructWideCharPointerWithAllocator(std.allocator_wchar_t* _Al, char** _Ptr, char** source)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)source;
        }
    }

    internal static unsafe sbyte* ForwardChar(sbyte* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._Tree_node_object** ForwardJsonObjectNodePointer(std._Tree_node_object** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructJsonObjectNodePointerWithAllocator(std.allocator_Tree_node_object* _Al, std._Tree_node_object** _Ptr, std._Tree_node_object** source)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)source;
        }
    }

    /// <summary>
    /// The head pointer and count are zeroed, so the tree has no sentinel yet. JsonValueCopy
    /// allocates a head before it follows any link.
    /// </summary>
    internal static unsafe std._Tree_val_object* InitJsonObjectStorage(std._Tree_val_object* values)
    {
        *(int*)values = 0;
        *((int*)values + 1) = 0;
        return values;
    }

    internal static unsafe std._String_const_iterator_char* StringEndConst(std.basic_string* str, std._String_const_iterator_char* result)
    {
        // The data pointer is chosen as in StringLess, and the end is data plus size. For an
        // inline "abc" at address A, the end is A + 3, where the terminator sits.
        sbyte* _Ptr;
        if ((uint)(*(int*)((byte*)str + 20)) >= 16U)
        {
            _Ptr = (sbyte*)(*(int*)str);
        }
        else
        {
            _Ptr = (sbyte*)str;
        }

        *(int*)result = (int)(*(int*)((byte*)str + 16) + (nint)_Ptr);
        return result;
    }

    internal static unsafe std._String_const_iterator_char* StringBeginConst(std.basic_string* str, std._String_const_iterator_char* result)
    {
        // Begin is just the data pointer: the inline buffer when capacity is below 16, otherwise
        // the separate buffer.
        sbyte* _Ptr;
        if ((uint)(*(int*)((byte*)str + 20)) >= 16U)
        {
            _Ptr = (sbyte*)(*(int*)str);
        }
        else
        {
            _Ptr = (sbyte*)str;
        }

        *(int*)result = (int)_Ptr;
        return result;
    }

    /// <summary>
    /// The nul-terminated _Ptr is measured and then that many chars are assigned. For example, "hi"
    /// gives a count of 2, and an empty string skips the loop with a count of 0.
    /// </summary>
    internal static unsafe std.basic_string* StringAssignOperator(std.basic_string* str, sbyte* _Ptr)
    {
        sbyte* _First = _Ptr;
        uint _Count;
        if (*_Ptr != 0)
        {
            _First = _Ptr;
            do
            {
                _First++;
            }
            while (*_First != 0);
            // The count is the byte distance from the start to the terminator; the terminator
            // itself is not counted.
            _Count = (uint)(int)((nint)_First - (nint)_Ptr);
        }
        else
        {
            _Count = 0U;
        }

        return StringAssign(str, _Ptr, _Count);
    }

    internal static unsafe picojson.value* JsonValueUnchecked(picojson.value* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// The range is copied into raw storage at _Dest, and the result is one past the last value
    /// built.
    /// </summary>
    internal static unsafe picojson.value* UninitializedCopyJsonValuesWithAllocator(picojson.value* _First, picojson.value* _Last, picojson.value* _Dest, std._Wrap_alloc_value* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitializedCopyJsonValueRange(_First, _Last, _Dest, _Al, _Tag);
    }

    /// <summary>
    /// The raw address is written back into the caller's pointer slot.
    /// </summary>
    internal static unsafe picojson.value** JsonValueRechecked(picojson.value** _Dest, picojson.value* _Src)
    {
        *(int*)_Dest = (int)_Src;
        return _Dest;
    }

    /// <summary>
    /// A fresh node is allocated holding a copy of *_Val. Its links point at the tree's head until
    /// JsonObjectCopySubtree relinks it.
    /// </summary>
    internal static unsafe std._Tree_node_object* JsonObjectCopyNode(std._Tree_object* tree, std.pair_string_value* _Val, std._Tree_object._Copy_tag tag, std.false_type falseTag)
    {
        return JsonObjectBuyNode((std._Tree_comp_alloc_object*)tree, _Val);
    }

    internal static unsafe void DestroyWideCharPointerViaAllocator(std.allocator_wchar_t* allocator, char** _Ptr)
    {
    }

    internal static unsafe void DestroyCharPointerViaAllocator(std.allocator_char* allocator, sbyte** _Ptr)
    {
    }

    internal static unsafe void ConstructCharPointerViaAllocator(std.allocator_char* allocator, sbyte** _Ptr, sbyte** source)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)source;
        }
    }

    internal static unsafe void DestroyJsonObjectNodePointerViaAllocator(std.allocator_Tree_node_object* allocator, std._Tree_node_object** _Ptr)
    {
    }

    internal static unsafe std._Wrap_alloc_Tree_node_object* WrapJsonObjectNodeAllocator(std._Wrap_alloc_Tree_node_object* allocator, std.allocator_pair_string_value* _Right)
    {
        return allocator;
    }

    internal static unsafe picojson.value* JsonValueAddressOf(picojson.value* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The value's owned string, array or object is torn down. The 16 bytes at _Ptr are not freed.
    /// </summary>
    internal static unsafe void DestroyJsonValueWithWrapper(std._Wrap_alloc_value* allocator, picojson.value* _Ptr)
    {
        JsonValueDestroy(_Ptr);
    }

    internal static unsafe void ConstructWideCharPointerViaAllocator(std.allocator_wchar_t* allocator, char** _Ptr, char** source)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)source;
        }
    }

    internal static unsafe void ConstructJsonObjectNodePointerViaAllocator(std.allocator_Tree_node_object* allocator, std._Tree_node_object** _Ptr, std._Tree_node_object** source)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)source;
        }
    }

    /// <summary>
    /// The JSON input is five words: read position at 0, end at 4, last character read at 8, a
    /// push-back flag byte at 12 and the line number at 16. This returns the line number.
    /// </summary>
    internal static unsafe int JsonInputLine(picojson.input* input)
    {
        return *((int*)input + 4);
    }

    /// <summary>
    /// This returns the next unread byte's address, the input's first word.
    /// </summary>
    internal static unsafe sbyte* JsonInputCur(picojson.input* input)
    {
        return (sbyte*)(*(int*)input);
    }

    /// <summary>
    /// The input starts at *first and stops at *last. The last character is -1 (none yet), nothing
    /// is pushed back, and lines count from 1.
    /// </summary>
    internal static unsafe picojson.input* InitJsonInput(picojson.input* input, sbyte** first, sbyte** last)
    {
        *(int*)input = *(int*)first;
        *((int*)input + 1) = *(int*)last;
        *((int*)input + 2) = -1;
        *((sbyte*)input + 12) = 0;
        *((int*)input + 4) = 1;
        return input;
    }

    internal static unsafe picojson.value* JsonValueConstIteratorValueAlt(std._Vector_const_iterator_value* iterator)
    {
        return (picojson.value*)(*(int*)iterator);
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag JsonValuePointerCategoryConst(picojson.value* first, picojson.value* last)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    internal static unsafe std.allocator_Tree_node_object* RebindJsonObjectNodeAllocator(std.allocator_Tree_node_object* allocator, std.allocator_pair_string_value* other)
    {
        return allocator;
    }

    internal static unsafe picojson.value* JsonValueAddressOfImpl(picojson.value* _Val, std.false_type tag)
    {
        return _Val;
    }

    internal static unsafe void DestroyJsonValueWithAllocator(std.allocator_value* _Al, picojson.value* _Ptr)
    {
        JsonValueDestroy(_Ptr);
    }

    /// <summary>
    /// Spaces (32), tabs (9), line feeds (10) and carriage returns (13) are read and dropped. The
    /// first other character is read too, so it is pushed back below for the next JsonInputGetc.
    /// </summary>
    internal static unsafe void JsonInputSkipWhitespace(picojson.input* input)
    {
        int _Ch;
        do
        {
            _Ch = JsonInputGetc(input);
        }
        while (_Ch == 32 || _Ch == 9 || _Ch == 10 || _Ch == 13);

        // At the end of input the last character is -1 and no push-back is set. The next read then
        // reports -1 again through the end-of-input check.
        if (*((int*)input + 2) != -1)
        {
            *((sbyte*)input + 12) = 1;
        }
    }

    /// <summary>
    /// Push-back is a single flag that replays the saved last character, so only one character can
    /// be pushed back. Calling this twice still replays it once.
    /// </summary>
    internal static unsafe void JsonInputUngetc(picojson.input* input)
    {
        if (*((int*)input + 2) != -1)
        {
            *((sbyte*)input + 12) = 1;
        }
    }

    /// <summary>
    /// One 56-byte node is freed. Its key and value must already be destroyed, as
    /// JsonObjectEraseSubtree and JsonObjectInsertHint do before calling this.
    /// </summary>
    internal static unsafe void JsonObjectFreeNode(std._Tree_comp_alloc_object* tree, std._Tree_node_object* _Pnode)
    {
        DeallocateElements(_Pnode, 1u, 56u);
    }

    /// <summary>
    /// Builds a copy of *source at _Ptr. A null _Ptr is skipped quietly; if the copy throws, the
    /// finally calls the placement delete, which does nothing.
    /// </summary>
    internal static unsafe void ConstructJsonValue(std._Wrap_alloc_value* allocator, picojson.value* _Ptr, picojson.value* source)
    {
        picojson.value* _Ptr_owned = _Ptr;
        bool _Uninit = false;
        try
        {
            if (_Ptr == null)
            {
                _Uninit = true;
            }
            else
            {
                JsonValueCopy(_Ptr, source);
                _Uninit = true;
            }
        }
        finally
        {
            if (!_Uninit)
            {
                delete(_Ptr_owned, _Ptr);
            }
        }
    }

    internal static unsafe std.pair_string_value* ForwardJsonObjectEntry(std.pair_string_value* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// This uses the same guard as ConstructJsonValue but builds a whole key-and-value entry.
    /// CopyConstructJsonObjectEntry itself undoes the key if the value copy throws.
    /// </summary>
    internal static unsafe void ConstructJsonObjectEntry(std._Wrap_alloc_Tree_node_object* allocator, std.pair_string_value* _Ptr, std.pair_string_value* source)
    {
        std.pair_string_value* _Ptr_owned = _Ptr;
        bool _Uninit = false;
        try
        {
            if (_Ptr == null)
            {
                _Uninit = true;
            }
            else
            {
                CopyConstructJsonObjectEntry(_Ptr, source);
                _Uninit = true;
            }
        }
        finally
        {
            if (!_Uninit)
            {
                delete(_Ptr_owned, _Ptr);
            }
        }
    }

    internal static unsafe void DestroyJsonValueViaAllocator(std.allocator_value* allocator, picojson.value* _Ptr)
    {
        JsonValueDestroy(_Ptr);
    }

    /// <summary>
    /// Whitespace is skipped and one character is read. The result is true only when that character
    /// equals expect; on a mismatch the character is pushed back, so the caller can try another
    /// token at the same spot.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool JsonInputExpect(picojson.input* input, int expect)
    {
        JsonInputSkipWhitespace(input);
        if (JsonInputGetc(input) != expect)
        {
            // At the end of input the character is -1, and nothing is pushed back.
            if (*((int*)input + 2) != -1)
            {
                *((sbyte*)input + 12) = 1;
            }
            return false;
        }

        return true;
    }

    /// <summary>
    /// A copy of *_Val is appended at the end, and the storage grows first when it is full. *_Val
    /// may be an element of this same vector.
    /// </summary>
    internal static unsafe void PushBackJsonValue(std.vector_value* vector, picojson.value* _Val)
    {
        picojson.value* _Oldlast = *((picojson.value**)vector + 1);
        bool _Special_case;
        // This tests whether _Val lies inside the vector's own elements [first, last). Growing
        // frees that block, so a value pushed from the same vector has to be found again after
        // reserving.
        if ((uint)(nint)_Val >= (uint)_Oldlast || (uint)*(picojson.value**)vector > (uint)(nint)_Val)
        {
            _Special_case = false;
        }
        else
        {
            _Special_case = true;
        }

        if (_Special_case)
        {
            // The element's index is saved, since its address may not survive the reserve. For
            // example, _Val 48 bytes past first gives 48 >> 4 = 3.
            int _Off = (int)(((nint)_Val - *(int*)vector) >> 4);
            // The storage is full when the last pointer equals the end of storage; only then is a
            // reserve of one more slot requested.
            if ((int)_Oldlast == *((int*)vector + 2))
            {
                ReserveJsonValueVector(vector, 1u);
            }

            picojson.value* _UOldlast;
            // The last pointer is read again after the reserve, because it may now point into a
            // new block.
            picojson.value* _UOldlast_orig = _UOldlast = *((picojson.value**)vector + 1);
            bool _Uninit = false;
            try
            {
                if (_UOldlast == null)
                {
                    _Uninit = true;
                }
                else
                {
                    // The source address is rebuilt from the saved index and the current first
                    // pointer. With index 3, that is first + 48 bytes.
                    JsonValueCopy(_UOldlast, (picojson.value*)(_Off * 16 + *(int*)vector));
                    _Uninit = true;
                }
            }
            finally
            {
                if (!_Uninit)
                {
                    delete(_UOldlast_orig, _UOldlast);
                }
            }

            *((picojson.value**)vector + 1) = _UOldlast + 1;
            return;
        }

        // _Val lies outside this array, so growing cannot move it, and it is copied straight from
        // its own address.
        if ((int)_Oldlast == *((int*)vector + 2))
        {
            ReserveJsonValueVector(vector, 1u);
        }

        picojson.value* _UOldlast_5 = *((picojson.value**)vector + 1);
        picojson.value* _UOldlast_orig_6 = _UOldlast_5;
        bool _Uninit_2 = false;
        try
        {
            if (_UOldlast_5 == null)
            {
                _Uninit_2 = true;
            }
            else
            {
                JsonValueCopy(_UOldlast_5, _Val);
                _Uninit_2 = true;
            }
        }
        finally
        {
            if (!_Uninit_2)
            {
                delete(_UOldlast_orig_6, _UOldlast_5);
            }
        }

        *((picojson.value**)vector + 1) = _UOldlast_5 + 1;
        return;
    }

    internal static unsafe picojson.value* JsonValueIteratorValue(std._Vector_iterator_value* iterator)
    {
        return (picojson.value*)(*(int*)iterator);
    }

    /// <summary>
    /// Iterators here keep no container link, so there is nothing to orphan.
    /// </summary>
    internal static unsafe void OrphanJsonValueRange(std.vector_value* vector, picojson.value* first, picojson.value* last2)
    {
    }

    /// <summary>
    /// The result is true only when _Ptr is in [first, last). The slot at last and any spare
    /// capacity count as outside, and an empty vector contains nothing.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool JsonValueVectorContains(std.vector_value* vector, picojson.value* _Ptr)
    {
        int _Result;
        if ((uint)(nint)_Ptr >= (uint)(*((picojson.value**)vector + 1)) || (uint)*(picojson.value**)vector > (uint)(nint)_Ptr)
        {
            _Result = 0;
        }
        else
        {
            _Result = 1;
        }

        return _Result != 0;
    }

    /// <summary>
    /// The iterator moves back _Off values of 16 bytes; for example, _Off 2 subtracts 32 bytes.
    /// </summary>
    internal static unsafe std._Vector_iterator_value* JsonValueIteratorRetreatBy(std._Vector_iterator_value* iterator, int _Off)
    {
        *(int*)iterator += _Off * -16;
        return iterator;
    }

    /// <summary>
    /// The new capacity is 1.5 times the current capacity, or _Count if that is larger. For
    /// example, capacity 10 proposes 15; a request for 16 returns 16; and an empty vector gets
    /// exactly _Count.
    /// </summary>
    internal static unsafe uint GrowJsonValueCapacity(std.vector_value* vector, uint _Count)
    {
        uint _Capacity;
        // The capacity is the end of storage minus first, shifted right by 4 because values are 16
        // bytes.
        uint _Oldcapacity = (uint)(*((int*)vector + 2) - *(int*)vector >> 4);
        uint _Masked_delta = _Oldcapacity >> 1;
        // If adding half would pass 268435455 elements, the growth falls to 0 and _Count alone
        // decides the result.
        if (268435455U - _Masked_delta < _Oldcapacity)
        {
            _Capacity = 0U;
        }
        else
        {
            _Capacity = _Masked_delta + _Oldcapacity;
        }

        if (_Capacity < _Count)
        {
            _Capacity = _Count;
        }

        return _Capacity;
    }

    /// <summary>
    /// Spare slots are the end of storage minus last, in 16-byte values.
    /// </summary>
    internal static unsafe uint JsonValueVectorUnusedCapacity(std.vector_value* vector)
    {
        return (uint)(*((int*)vector + 2) - *((int*)vector + 1) >> 4);
    }

    /// <summary>
    /// The iterator moves forward _Off values of 16 bytes.
    /// </summary>
    internal static unsafe std._Vector_iterator_value* JsonValueIteratorAdvanceBy(std._Vector_iterator_value* iterator, int _Off)
    {
        *(int*)iterator += _Off * 16;
        return iterator;
    }

    /// <summary>
    /// The end-of-storage pointer is the vector's third word, at offset 8.
    /// </summary>
    internal static unsafe picojson.value** JsonValueVectorEndOfStorage(std._Vector_alloc_value* storage)
    {
        return (picojson.value**)((byte*)storage + 8);
    }

    /// <summary>
    /// This counts all slots, used and spare; for example, a 64-byte block gives 4.
    /// </summary>
    internal static unsafe uint JsonValueVectorCapacity(std.vector_value* vector)
    {
        return (uint)(*((int*)vector + 2) - *(int*)vector >> 4);
    }

    /// <summary>
    /// The const iterator moves forward _Off values of 16 bytes.
    /// </summary>
    internal static unsafe std._Vector_const_iterator_value* JsonValueConstIteratorAdvanceBy(std._Vector_const_iterator_value* iterator, int _Off)
    {
        *(int*)iterator += _Off * 16;
        return iterator;
    }

    internal static unsafe picojson.value* ForwardJsonValue(picojson.value* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// This is the plain-allocator form of ConstructJsonValue and keeps the same null-skip and
    /// throw guard.
    /// </summary>
    internal static unsafe void ConstructJsonValueWithAllocator(std.allocator_value* _Al, picojson.value* _Ptr, picojson.value* source)
    {
        picojson.value* _Ptr_owned = _Ptr;
        bool _Uninit = false;
        try
        {
            if (_Ptr == null)
            {
                _Uninit = true;
            }
            else
            {
                JsonValueCopy(_Ptr, source);
                _Uninit = true;
            }
        }
        finally
        {
            if (!_Uninit)
            {
                delete(_Ptr_owned, _Ptr);
            }
        }
    }

    /// <summary>
    /// This is the plain-allocator form of ConstructJsonObjectEntry and keeps the same null-skip
    /// and throw guard.
    /// </summary>
    internal static unsafe void ConstructJsonObjectEntryWithAllocator(std.allocator_Tree_node_object* _Al, std.pair_string_value* _Ptr, std.pair_string_value* source)
    {
        std.pair_string_value* _Ptr_owned = _Ptr;
        bool _Uninit = false;
        try
        {
            if (_Ptr == null)
            {
                _Uninit = true;
            }
            else
            {
                CopyConstructJsonObjectEntry(_Ptr, source);
                _Uninit = true;
            }
        }
        finally
        {
            if (!_Uninit)
            {
                delete(_Ptr_owned, _Ptr);
            }
        }
    }

    /// <summary>
    /// The tuple is one word holding the key's address. No characters are copied here; the key is
    /// copied later when the node's entry is built.
    /// </summary>
    internal static unsafe std.tuple_string_ref* MakeJsonObjectKeyTuple(std.tuple_string_ref* tuple, std.basic_string* key)
    {
        *(int*)tuple = (int)key;
        return tuple;
    }

    /// <summary>
    /// A node holding a copy of the key and a null value is always built first.
    /// JsonObjectInsertHint then links it, or frees it if the key is already present; either way,
    /// result names the node that holds the key.
    /// </summary>
    internal static unsafe std._Tree_iterator_object* JsonObjectEmplaceHint(std._Tree_object* tree, std._Tree_iterator_object* result, std._Tree_const_iterator_object _Where, std.piecewise_construct_t* piecewise, std.tuple_string_ref* keyTuple, std.tuple_empty* valueTuple)
    {
        var node = JsonObjectBuyNodePiecewise((std._Tree_comp_alloc_object*)tree, piecewise, keyTuple, valueTuple);
        // The entry sits 16 bytes into the node, after the three links and the two flag bytes.
        JsonObjectInsertHint(tree, result, _Where, (std.pair_string_value*)((byte*)node + 16), node);
        return result;
    }

    internal static unsafe picojson.value* ForwardJsonValueAlt(picojson.value* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructJsonValueAlt(std._Wrap_alloc_value* allocator, picojson.value* _Ptr, picojson.value* source)
    {
        picojson.value* _Ptr_owned = _Ptr;
        bool _Uninit = false;
        try
        {
            if (_Ptr == null)
            {
                _Uninit = true;
            }
            else
            {
                JsonValueCopy(_Ptr, source);
                _Uninit = true;
            }
        }
        finally
        {
            if (!_Uninit)
            {
                delete(_Ptr_owned, _Ptr);
            }
        }
    }

    internal static unsafe picojson.value* UninitializedMoveJsonValues(std.vector_value* vector, picojson.value* _First, picojson.value* _Last, picojson.value* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        // The vector pointer doubles as the allocator wrapper. The 0 argument goes to the move
        // routine, which does not use it.
        return UninitializedMoveJsonValueRange(_First, _Last, _Ptr, (std._Wrap_alloc_value*)vector, 0, _Tag);
    }

    /// <summary>
    /// Like MakeJsonObjectKeyTuple, this stores only the key's address.
    /// </summary>
    internal static unsafe std.tuple_string_ref* InitJsonObjectKeyTuple(std.tuple_string_ref* tuple, std.basic_string* _This_arg)
    {
        *(int*)tuple = (int)_This_arg;
        return tuple;
    }

    internal static unsafe void ConstructJsonValueViaAllocator(std.allocator_value* allocator, picojson.value* _Ptr, picojson.value* source)
    {
        picojson.value* _Ptr_owned = _Ptr;
        bool _Uninit = false;
        try
        {
            if (_Ptr == null)
            {
                _Uninit = true;
            }
            else
            {
                JsonValueCopy(_Ptr, source);
                _Uninit = true;
            }
        }
        finally
        {
            if (!_Uninit)
            {
                delete(_Ptr_owned, _Ptr);
            }
        }
    }

    internal static unsafe void ConstructJsonObjectEntryViaAllocator(std.allocator_Tree_node_object* allocator, std.pair_string_value* _Ptr, std.pair_string_value* source)
    {
        std.pair_string_value* _Ptr_owned = _Ptr;
        bool _Uninit = false;
        try
        {
            if (_Ptr == null)
            {
                _Uninit = true;
            }
            else
            {
                CopyConstructJsonObjectEntry(_Ptr, source);
                _Uninit = true;
            }
        }
        finally
        {
            if (!_Uninit)
            {
                delete(_Ptr_owned, _Ptr);
            }
        }
    }

    internal static unsafe std.basic_string* ForwardStringAlt(std.basic_string* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.piecewise_construct_t* ForwardPiecewiseConstruct(std.piecewise_construct_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tuple_string_ref* ForwardJsonObjectKeyTuple(std.tuple_string_ref* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tuple_empty* ForwardEmptyTuple(std.tuple_empty* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructJsonValueViaAllocatorAlt(std.allocator_value* allocator, picojson.value* _Ptr, picojson.value* source)
    {
        picojson.value* _Ptr_owned = _Ptr;
        bool _Uninit = false;
        try
        {
            if (_Ptr == null)
            {
                _Uninit = true;
            }
            else
            {
                JsonValueCopy(_Ptr, source);
                _Uninit = true;
            }
        }
        finally
        {
            if (!_Uninit)
            {
                delete(_Ptr_owned, _Ptr);
            }
        }
    }

    internal static unsafe picojson.value* UninitializedMoveJsonValuesWithAllocator(picojson.value* _First, picojson.value* _Last, picojson.value* _Dest, std._Wrap_alloc_value* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitializedMoveJsonValueRange(_First, _Last, _Dest, _Al, 0, _Tag);
    }

    /// <summary>
    /// The tuple value also stores only the address of the key string.
    /// </summary>
    internal static unsafe std._Tuple_val_string_ref* InitJsonObjectKeyTupleValue(std._Tuple_val_string_ref* tuple, std.basic_string* _Arg)
    {
        *(int*)tuple = (int)_Arg;
        return tuple;
    }

    internal static unsafe std._Tree_const_iterator_object* InitJsonObjectConstIteratorAlt(std._Tree_const_iterator_object* iterator)
    {
        std._Tree_unchecked_const_iterator_object* _Pfinal = (std._Tree_unchecked_const_iterator_object*)iterator;
        InitJsonObjectIteratorBaseAlt(_Pfinal);
        return iterator;
    }

    /// <summary>
    /// The node word is set to null directly.
    /// </summary>
    internal static unsafe std._Tree_const_iterator_object* InitJsonObjectConstIteratorAlt2(std._Tree_const_iterator_object* iterator)
    {
        *(int*)iterator = 0;
        return iterator;
    }

    internal static unsafe std._Tree_unchecked_const_iterator_object* InitJsonObjectIteratorBaseAlt2(std._Tree_unchecked_const_iterator_object* iterator)
    {
        *(int*)iterator = 0;
        return iterator;
    }

    /// <summary>
    /// Exactly four hex digits of either case are read, and the value is built most significant
    /// digit first. For example, "1aF0" goes 1, 26, 431, 6896.
    /// </summary>
    internal static unsafe int JsonInputParseQuadHex(picojson.input* @in)
    {
        int _Result = 0;
        int _Val;
        int _Cnt = 0;
        do
        {
            _Val = JsonInputGetc(@in);
            // At the end of input -1 is returned with nothing pushed back, and any digits already
            // read are lost.
            if (_Val == -1)
            {
                return -1;
            }

            // The unsigned cast lets one compare test both ends of the range. A character below 48
            // wraps to a huge value and fails the <= 9 test.
            if ((uint)(_Val - 48) <= 9U)
            {
                _Val = _Val - 48;
            }
            else if ((uint)(_Val - 65) <= 5U)
            {
                // 'A' to 'F' (65 to 70) map to 10 to 15 by subtracting 55.
                _Val = _Val - 55;
            }
            else if ((uint)(_Val - 97) <= 5U)
            {
                // 'a' to 'f' (97 to 102) map to 10 to 15 by subtracting 87.
                _Val = _Val - 87;
            }
            else
            {
                // Any other character is pushed back so the caller can see it, and -1 is returned.
                if (*((int*)@in + 2) != -1)
                {
                    *((sbyte*)@in + 12) = 1;
                }
                return -1;
            }

            // The digits are shifted in; for example, 26 followed by 'F' gives 26 × 16 + 15 = 431.
            _Result = _Val + _Result * 16;
            _Cnt = _Cnt + 1;
        }
        while (_Cnt < 4);
        return _Result;
    }

    internal static unsafe void ConstructJsonObjectEntryPiecewise(std._Wrap_alloc_Tree_node_object* allocator, std.pair_string_value* _Ptr, std.piecewise_construct_t* piecewise, std.tuple_string_ref* keyTuple, std.tuple_empty* valueTuple)
    {
        // The wrapper is cast to the plain node allocator, and the entry is built in place at
        // _Ptr.
        ConstructJsonObjectEntryPiecewiseViaAllocator((std.allocator_Tree_node_object*)allocator, _Ptr, piecewise, keyTuple, valueTuple);
    }

    internal static unsafe void ConstructJsonValueViaAllocatorAlt2(std.allocator_value* allocator, picojson.value* _Ptr, picojson.value* source)
    {
        picojson.value* _Ptr_owned = _Ptr;
        bool _Uninit = false;
        try
        {
            if (_Ptr == null)
            {
                _Uninit = true;
            }
            else
            {
                JsonValueCopy(_Ptr, source);
                _Uninit = true;
            }
        }
        finally
        {
            if (!_Uninit)
            {
                delete(_Ptr_owned, _Ptr);
            }
        }
    }

    internal static unsafe picojson.value* UninitializedMoveJsonValuesWithAllocatorAlt(picojson.value* _First, picojson.value* _Last, picojson.value* _Dest, std._Wrap_alloc_value* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitializedMoveJsonValueRange(_First, _Last, _Dest, _Al, 0, _Tag);
    }

    internal static unsafe std._Tree_iterator_object* InitJsonObjectIterator(std._Tree_iterator_object* iterator)
    {
        std._Tree_unchecked_const_iterator_object* _Pfinal = (std._Tree_unchecked_const_iterator_object*)iterator;
        InitJsonObjectIteratorBaseAlt(_Pfinal);
        return iterator;
    }

    /// <summary>
    /// This fixed ceiling on the object's node count is checked by JsonObjectInsertAt, which throws
    /// once the size reaches this value minus one.
    /// </summary>
    internal static unsafe uint JsonObjectMaxSize(std._Tree_object* tree)
    {
        return 76695844u;
    }

    internal static unsafe uint JsonObjectNodeAllocatorMaxSize(std._Wrap_alloc_Tree_node_object* allocator, std._Nil tag)
    {
        return 76695844u;
    }

    /// <summary>
    /// The C++ runtime ran InitStaticObjects at start-up; here it runs once when Module1 is first used.
    /// </summary>
    static Module1()
    {
        InitStaticObjects();
    }

    /// <summary>
    /// Destructor of the static object that InitStaticObjects registers; the static holds nothing to free here.
    /// </summary>
    internal static void DestroyStaticObjects()
    {
    }

    /// <summary>
    /// Allocates _Count elements of _Sz bytes from native memory; 0 elements give null, and a
    /// byte count above 2147483647 throws.
    /// </summary>
    internal static unsafe void* AllocateElements(uint _Count, uint _Sz, bool _Try_aligned_allocation)
    {
        // A count of zero returns null before any size check or allocation.
        if (_Count == 0U)
        {
            return null;
        }

        // The division test catches _Count × _Sz wrapping past uint.MaxValue before the product is
        // formed. The second test keeps the byte count within an int for AllocHGlobal; for
        // example, 100 values of 16 bytes ask for 1600 bytes.
        if (uint.MaxValue / _Sz < _Count || _Count * _Sz > 2147483647U)
        {
            throw new System.OutOfMemoryException();
        }

        return (void*)System.Runtime.InteropServices.Marshal.AllocHGlobal((int)(_Count * _Sz));
    }

    /// <summary>
    /// Frees a block that AllocateElements allocated; _Count is the count it was allocated with.
    /// </summary>
    internal static unsafe void DeallocateElements(void* _Ptr, uint _Count, uint _Sz)
    {
        // _Count and _Sz are not read; the whole block goes back in one call.
        System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)_Ptr);
    }

    /// <summary>
    /// _Tidy: if _Built and the characters are in a separate buffer, the first _Newsize of them
    /// move back inline and the buffer is freed. The string is left inline (capacity 15) with
    /// size _Newsize.
    /// </summary>
    internal static unsafe void StringTidy(std.basic_string* str, bool _Built, uint _Newsize)
    {
        // Only a string that was already built and whose capacity is at least 16 owns a separate
        // buffer to release. With _Built false, raw storage is just reset.
        if (_Built && (uint)(*(int*)((byte*)str + 20)) >= 16U)
        {
            sbyte* _Ptr = (sbyte*)(*(int*)str);
            if (_Newsize != 0U)
            {
                // The kept characters are copied inline before the buffer that holds them is
                // freed. _Newsize must not exceed 15, or the copy runs past the inline 16 bytes.
                memmove((sbyte*)str, _Ptr, _Newsize);
            }

            // The buffer was allocated with capacity + 1 bytes, the extra byte holding the
            // terminator.
            DeallocateElements(_Ptr, (uint)(*(int*)((byte*)str + 20)) + 1U, 1U);
        }

        *(int*)((byte*)str + 20) = 15;
        *(int*)((byte*)str + 16) = (int)_Newsize;
        *((sbyte*)str + _Newsize) = 0;
    }

    /// <summary>
    /// Makes room for _Newsize characters before an assign; the old characters are not kept. A new
    /// buffer is count | 15 or capacity plus half, whichever is larger, within max_size.
    /// </summary>
    private static unsafe sbyte* StringReserveForAssign(std.basic_string* str, uint _Newsize, sbyte* _Keep, uint _Keepcount)
    {
        // A request beyond the string ceiling throws before anything is allocated or changed.
        if (StringMaxSize(str) < _Newsize)
        {
            throw new System.InvalidOperationException("string too long");
        }

        uint _Oldres = (uint)(*(int*)((byte*)str + 20));
        // If the request already fits, nothing is reallocated: the current data pointer is
        // returned and the old characters stay in place.
        if (_Newsize <= _Oldres)
        {
            return _Oldres >= 16U ? (sbyte*)(*(int*)str) : (sbyte*)str;
        }

        // The request is rounded up to one less than a multiple of 16; for example, 20 becomes 31
        // and 40 becomes 47.
        uint _Newres = _Newsize | 15U;
        if (StringMaxSize(str) < _Newres)
        {
            // If the rounded size would pass the ceiling, exactly _Newsize is used instead.
            _Newres = _Newsize;
        }
        else if (_Oldres / 2U > _Newres / 3U)
        {
            // Growing by half wins when it is larger. With capacity 100 and 120 needed, rounding
            // gives 127, but 50 > 42, so the result is 150; with capacity 15 and 20 needed, 7 > 10
            // fails and 31 stands.
            _Newres = _Oldres <= StringMaxSize(str) - _Oldres / 2U ? _Oldres + _Oldres / 2U : StringMaxSize(str);
        }

        // One extra byte holds the terminator; for example, a capacity of 31 allocates 32 bytes.
        sbyte* _Ptr = (sbyte*)AllocateElements(_Newres + 1U, 1U, true);
        if (_Keepcount != 0U)
        {
            // The kept characters are copied into the new buffer while the old one still exists.
            memmove(_Ptr, _Keep, _Keepcount);
        }

        // StringTidy frees any old buffer and resets the size and the terminator. The next two
        // writes then switch the string to the new buffer and its capacity.
        StringTidy(str, true, 0U);
        *(int*)str = (int)_Ptr;
        *(int*)((byte*)str + 20) = (int)_Newres;
        return _Ptr;
    }

    /// <summary>
    /// assign(_Ptr, _Count); _Ptr may point into this string.
    /// </summary>
    internal static unsafe std.basic_string* StringAssign(std.basic_string* str, sbyte* _Ptr, uint _Count)
    {
        sbyte* _Data = StringReserveForAssign(str, _Count, _Ptr, _Count);
        if (_Data != _Ptr)
        {
            memmove(_Data, _Ptr, _Count);
        }

        *(int*)((byte*)str + 16) = (int)_Count;
        *(_Data + _Count) = 0;
        return str;
    }

    /// <summary>
    /// assign(_Count, _Ch).
    /// </summary>
    internal static unsafe std.basic_string* StringAssign(std.basic_string* str, uint _Count, sbyte _Ch)
    {
        // No characters are kept before filling. For example, a count of 3 with 'x' yields "xxx"
        // followed by a terminator.
        sbyte* _Data = StringReserveForAssign(str, _Count, null, 0U);
        for (uint i = 0U; i < _Count; i++)
        {
            _Data[i] = _Ch;
        }

        *(int*)((byte*)str + 16) = (int)_Count;
        *(_Data + _Count) = 0;
        return str;
    }

    /// <summary>
    /// assign(_Right, _Roff, _Count): _Count is clipped to what _Right holds past _Roff; _Right may
    /// be this string.
    /// </summary>
    internal static unsafe std.basic_string* StringAssign(std.basic_string* str, std.basic_string* _Right, uint _Roff, uint _Count)
    {
        // The count is clipped to what is left after _Roff. With a size of 5 and _Roff 2, a count
        // of uint.MaxValue becomes 3; _Roff 5 gives an empty string and _Roff 6 throws.
        uint _Rsize = (uint)(*(int*)((byte*)_Right + 16));
        if (_Rsize < _Roff)
        {
            throw new System.ArgumentOutOfRangeException("_Roff", "invalid string position");
        }

        if (_Rsize - _Roff < _Count)
        {
            _Count = _Rsize - _Roff;
        }

        // The source data pointer is picked by _Right's capacity, inline below 16, before the
        // offset is added.
        sbyte* _Rptr = (uint)(*(int*)((byte*)_Right + 20)) >= 16U ? (sbyte*)(*(int*)_Right) : (sbyte*)_Right;
        return StringAssign(str, _Rptr + _Roff, _Count);
    }

    /// <summary>
    /// Moves _Right into the empty string str: inline characters are copied, a buffer is taken over,
    /// and _Right is left empty.
    /// </summary>
    internal static unsafe void StringMoveFrom(std.basic_string* str, std.basic_string* _Right)
    {
        // An inline source is copied as size + 1 bytes so that the terminator comes along.
        if ((uint)(*(int*)((byte*)_Right + 20)) < 16U)
        {
            memmove((sbyte*)str, (sbyte*)_Right, (uint)(*(int*)((byte*)_Right + 16)) + 1U);
        }
        else
        {
            *(int*)str = *(int*)_Right;
            *(int*)_Right = 0;
        }

        *(int*)((byte*)str + 16) = *(int*)((byte*)_Right + 16);
        *(int*)((byte*)str + 20) = *(int*)((byte*)_Right + 20);
        // With _Built false, the buffer now owned by str is not freed. _Right becomes an empty
        // inline string of size 0.
        StringTidy(_Right, false, 0U);
    }

    /// <summary>
    /// compare(_Off, _N0, _Ptr, _Count): bytes compare unsigned, then the shorter sorts first.
    /// </summary>
    internal static unsafe int StringCompare(std.basic_string* str, uint _Off, uint _N0, sbyte* _Ptr, uint _Count)
    {
        // This compares a slice of str with _Ptr. For example, "abc" against "abd" differs at
        // index 2, and 'c' < 'd' gives -1.
        uint _Size = (uint)(*(int*)((byte*)str + 16));
        if (_Size < _Off)
        {
            throw new System.ArgumentOutOfRangeException("_Off", "invalid string position");
        }

        // _N0 is clipped to what lies after _Off. With a size of 4 and _Off 1, any larger _N0
        // becomes 3.
        if (_Size - _Off < _N0)
        {
            _N0 = _Size - _Off;
        }

        byte* _Left = ((uint)(*(int*)((byte*)str + 20)) >= 16U ? (byte*)(*(int*)str) : (byte*)str) + _Off;
        // Only the common prefix is scanned byte by byte.
        uint _Len = _N0 < _Count ? _N0 : _Count;
        for (uint i = 0U; i < _Len; i++)
        {
            if (_Left[i] != ((byte*)_Ptr)[i])
            {
                // Bytes compare as unsigned, so 0xC3 sorts after 'a' (0x61).
                return _Left[i] < ((byte*)_Ptr)[i] ? -1 : 1;
            }
        }

        // When the prefix is equal, length decides: the shorter sorts first, and equal lengths
        // give 0.
        return _N0 < _Count ? -1 : (_N0 == _Count ? 0 : 1);
    }

    /// <summary>
    /// String copy-assignment into the live string str.
    /// </summary>
    internal static unsafe std.basic_string* StringCopyAssign(std.basic_string* str, std.basic_string* _Right)
    {
        // A string assigned to itself is left untouched.
        if (str != _Right)
        {
            // uint.MaxValue as the count means "to the end"; StringAssign clips it to _Right's
            // size.
            StringAssign(str, _Right, 0U, uint.MaxValue);
        }

        return str;
    }

    /// <summary>
    /// Move-constructs a string into raw storage.
    /// </summary>
    internal static unsafe void StringMoveConstruct(std.basic_string* str, std.basic_string* _Right)
    {
        *(int*)((byte*)str + 16) = 0;
        *(int*)((byte*)str + 20) = 0;
        // Zeroing and tidying gives a valid empty inline string, which StringMoveFrom expects as
        // its target.
        StringTidy(str, false, 0U);
        StringMoveFrom(str, _Right);
    }

    /// <summary>
    /// Copy-constructs a record whose strings end at byte size (the word @0, then a string every 24
    /// bytes from @4) into raw storage at record. If a string copy throws, the strings built so far are
    /// destroyed before the exception goes on.
    /// </summary>
    internal static unsafe void CopyConstructRecord(byte* record, byte* _Right, int size)
    {
        *(int*)record = *(int*)_Right;
        // The record's first word is copied as-is, and strings follow every 24 bytes. For example,
        // a size of 52 holds strings at offsets 4 and 28.
        int offset = 4;
        try
        {
            for (; offset < size; offset += 24)
            {
                *(int*)(record + offset + 16) = 0;
                *(int*)(record + offset + 20) = 0;
                // Each target is made a valid empty string before the assign. If that assign
                // throws, this string owns no buffer, and the rollback starts with the string
                // before it.
                StringTidy((std.basic_string*)(record + offset), false, 0u);
                StringAssign((std.basic_string*)(record + offset), (std.basic_string*)(_Right + offset), 0u, uint.MaxValue);
            }
        }
        catch
        {
            // If the throw came at offset 28, the string at 4 is destroyed and the loop stops at
            // -20.
            while ((offset -= 24) >= 4)
            {
                StringTidy((std.basic_string*)(record + offset), true, 0u);
            }
            throw;
        }
    }

    /// <summary>
    /// Move-constructs such a record into raw storage at record; the strings of _Right are left empty.
    /// </summary>
    internal static unsafe void MoveConstructRecord(byte* record, byte* _Right, int size)
    {
        *(int*)record = *(int*)_Right;
        // Each string is moved in turn, so _Right's strings end up empty and inline.
        for (int offset = 4; offset < size; offset += 24)
        {
            StringMoveConstruct((std.basic_string*)(record + offset), (std.basic_string*)(_Right + offset));
        }
    }

    /// <summary>
    /// Destroys the strings of such a record, last first; the record itself is not freed.
    /// </summary>
    internal static unsafe void DestroyRecord(byte* record, int size)
    {
        // For a size of 52, this destroys offset 28 and then 4.
        for (int offset = size - 24; offset >= 4; offset -= 24)
        {
            StringTidy((std.basic_string*)(record + offset), true, 0u);
        }
    }

    internal static unsafe void InitJsonObjectIteratorBase(std._Tree_unchecked_const_iterator_object* iterator)
    {
        *(int*)iterator = 0;
    }

    internal static unsafe void InitJsonObjectIteratorBaseAlt(std._Tree_unchecked_const_iterator_object* iterator)
    {
        *(int*)iterator = 0;
    }

    /// <summary>
    /// input::getc: a pushed-back character comes first; at the end of input the saved character
    /// becomes -1; a newline read before bumps the line counter at slot 4.
    /// </summary>
    internal static unsafe int JsonInputGetc(picojson.input* input)
    {
        // A pushed-back character is replayed once and the flag is cleared; the read position does
        // not move.
        if (*((sbyte*)input + 12) != 0)
        {
            *((sbyte*)input + 12) = 0;
            return *((int*)input + 2);
        }

        // At the end of input, the last character becomes -1, so a later JsonInputUngetc sets no
        // push-back.
        if (*(int*)input == *((int*)input + 1))
        {
            *((int*)input + 2) = -1;
            return -1;
        }

        // The line count rises on the read after a newline, so the newline still counts toward its
        // own line. For "a\nb", reading 'b' moves the line from 1 to 2.
        if (*((int*)input + 2) == 10)
        {
            *((int*)input + 4) += 1;
        }

        *((int*)input + 2) = *(byte*)(*(int*)input);
        *(int*)input += 1;
        // The byte is read as unsigned, so characters range from 0 to 255 and never clash with -1.
        return *((int*)input + 2);
    }

    /// <summary>
    /// Copy-constructs a value into raw storage: a string, array or object is copied into a new
    /// block of its own; the other types copy the 8 bytes at byte 8.
    /// </summary>
    internal static unsafe void JsonValueCopy(picojson.value* value, picojson.value* _Right)
    {
        // The type word at offset 0 is copied first. The payload at offset 8 is a pointer for
        // types 3, 4 and 5, which own a block.
        int _Type = *(int*)_Right;
        *(int*)value = _Type;
        if (_Type == 3)
        {
            // Type 3 gets a fresh 24-byte string made empty, then filled with the whole source
            // string.
            std.basic_string* _Str = (std.basic_string*)AllocateElements(1U, 24U, true);
            *(int*)((byte*)_Str + 16) = 0;
            *(int*)((byte*)_Str + 20) = 0;
            StringTidy(_Str, false, 0U);
            StringAssign(_Str, *(std.basic_string**)((byte*)_Right + 8), 0U, uint.MaxValue);
            *(int*)((byte*)value + 8) = (int)_Str;
        }
        else if (_Type == 4)
        {
            std.vector_value* _Src = *(std.vector_value**)((byte*)_Right + 8);
            // Type 4 gets a fresh 12-byte vector header with all three pointers zero.
            std.vector_value* _Arr = (std.vector_value*)AllocateElements(1U, 12U, true);
            *(int*)_Arr = 0;
            *((int*)_Arr + 1) = 0;
            *((int*)_Arr + 2) = 0;
            // The element count is last minus first, in 16-byte values.
            uint _Count = (uint)(*((int*)_Src + 1) - *(int*)_Src >> 4);
            if (_Count != 0U)
            {
                // The new block holds exactly _Count values, so the copy's capacity equals its
                // size.
                picojson.value* _Ptr = (picojson.value*)AllocateElements(_Count, 16U, true);
                *(int*)_Arr = (int)_Ptr;
                *((int*)_Arr + 2) = (int)(_Ptr + _Count);
                *((int*)_Arr + 1) = (int)UninitializedCopyJsonValuesWithAllocator(*(picojson.value**)_Src, *((picojson.value**)_Src + 1), _Ptr, (std._Wrap_alloc_value*)_Arr);
            }

            *(int*)((byte*)value + 8) = (int)_Arr;
        }
        else if (_Type == 5)
        {
            std._Tree_object* _Src = *(std._Tree_object**)((byte*)_Right + 8);
            std._Tree_object* _Map = (std._Tree_object*)AllocateElements(1U, 8U, true);
            // Type 5 gets a new head that links to itself and is black (1) and nil (1). That makes
            // an empty tree in which every missing child is the head.
            std._Tree_node_object* _Head = (std._Tree_node_object*)AllocateElements(1U, 56U, true);
            *(int*)_Head = (int)_Head;
            *((int*)_Head + 1) = (int)_Head;
            *((int*)_Head + 2) = (int)_Head;
            *((byte*)_Head + 12) = 1;
            *((byte*)_Head + 13) = 1;
            *(int*)_Map = (int)_Head;
            *((int*)_Map + 1) = 0;
            std._Tree_node_object* _Srchead = *(std._Tree_node_object**)_Src;
            // The copy starts from the source root, the source head's parent. Its result becomes
            // the new root, or the new head when the source is empty.
            std._Tree_node_object* _Root = JsonObjectCopySubtree(_Map, *JsonObjectNodeParent(_Srchead), _Srchead, _Head);
            *JsonObjectNodeParent(_Head) = _Root;
            // In a non-empty copy, the head's left and right are set to the leftmost and rightmost
            // nodes by walking down the links until a nil child.
            if (_Root != _Head)
            {
                std._Tree_node_object* _Node = _Root;
                while (*((byte*)*JsonObjectNodeLeft(_Node) + 13) == 0)
                {
                    _Node = *JsonObjectNodeLeft(_Node);
                }

                *JsonObjectNodeLeft(_Head) = _Node;
                _Node = _Root;
                while (*((byte*)*JsonObjectNodeRight(_Node) + 13) == 0)
                {
                    _Node = *JsonObjectNodeRight(_Node);
                }

                *JsonObjectNodeRight(_Head) = _Node;
            }

            *((int*)_Map + 1) = *((int*)_Src + 1);
            *(int*)((byte*)value + 8) = (int)_Map;
        }
        else
        {
            *(long*)((byte*)value + 8) = *(long*)((byte*)_Right + 8);
        }
    }

    /// <summary>
    /// Copies the subtree at _Srcnode (ending at the source head) under _Parent, with the same
    /// shape and colours; gives the copy's root, or the new head for an empty subtree.
    /// </summary>
    private static unsafe std._Tree_node_object* JsonObjectCopySubtree(std._Tree_object* tree, std._Tree_node_object* _Srcnode, std._Tree_node_object* _Srchead, std._Tree_node_object* _Parent)
    {
        // Reaching the source head means an empty child. It maps to the new tree's head, read from
        // the tree's first word.
        if (_Srcnode == _Srchead)
        {
            return *(std._Tree_node_object**)tree;
        }

        // The copied node starts with its links at the new head. The parent, the colour and both
        // children are set right after.
        std._Tree_node_object* _Node = JsonObjectCopyNode(tree, (std.pair_string_value*)((byte*)_Srcnode + 16), new std._Tree_object._Copy_tag(), new std.false_type());
        *JsonObjectNodeParent(_Node) = _Parent;
        *((byte*)_Node + 12) = *((byte*)_Srcnode + 12);
        *JsonObjectNodeLeft(_Node) = JsonObjectCopySubtree(tree, *JsonObjectNodeLeft(_Srcnode), _Srchead, _Node);
        *JsonObjectNodeRight(_Node) = JsonObjectCopySubtree(tree, *JsonObjectNodeRight(_Srcnode), _Srchead, _Node);
        return _Node;
    }

    /// <summary>
    /// Destroys a value: a string, array or object is torn down and its block freed.
    /// </summary>
    internal static unsafe void JsonValueDestroy(picojson.value* value)
    {
        // Types other than 3, 4 and 5 own no block, so destroying them does nothing.
        int _Type = *(int*)value;
        if (_Type == 3)
        {
            std.basic_string* _Str = *(std.basic_string**)((byte*)value + 8);
            StringTidy(_Str, true, 0U);
            DeallocateElements(_Str, 1U, 24U);
        }
        else if (_Type == 4)
        {
            std.vector_value* _Arr = *(std.vector_value**)((byte*)value + 8);
            // A null first pointer means the array never got an element block, so only the header
            // is freed.
            if (*(int*)_Arr != 0)
            {
                DestroyJsonValueRange(*(picojson.value**)_Arr, *((picojson.value**)_Arr + 1), (std._Wrap_alloc_value*)_Arr);
                DeallocateElements(*(picojson.value**)_Arr, JsonValueVectorCapacity(_Arr), 16U);
            }

            DeallocateElements(_Arr, 1U, 12U);
        }
        else if (_Type == 5)
        {
            std._Tree_comp_alloc_object* _Map = *(std._Tree_comp_alloc_object**)((byte*)value + 8);
            std._Tree_node_object* _Head = *(std._Tree_node_object**)_Map;
            // The nodes are erased from the root down, then the head, then the 8-byte tree header.
            JsonObjectEraseSubtree(_Map, *JsonObjectNodeParent(_Head));
            JsonObjectFreeNode(_Map, _Head);
            DeallocateElements(_Map, 1U, 8U);
        }
    }

    private static unsafe void JsonObjectEraseSubtree(std._Tree_comp_alloc_object* tree, std._Tree_node_object* _Node)
    {
        // The recursion goes down the right subtree and a loop follows the left one. The left link
        // is read before its node is freed.
        while (*((byte*)_Node + 13) == 0)
        {
            JsonObjectEraseSubtree(tree, *JsonObjectNodeRight(_Node));
            std._Tree_node_object* _Left = *JsonObjectNodeLeft(_Node);
            StringTidy((std.basic_string*)((byte*)_Node + 16), true, 0U);
            JsonValueDestroy((picojson.value*)((byte*)_Node + 40));
            JsonObjectFreeNode(tree, _Node);
            _Node = _Left;
        }
    }

    /// <summary>
    /// Copies [_First, _Last) into raw storage at _Dest; if a copy throws, what was built is
    /// destroyed again.
    /// </summary>
    internal static unsafe picojson.value* UninitializedCopyJsonValueRange(picojson.value* _First, picojson.value* _Last, picojson.value* _Dest, std._Wrap_alloc_value* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        // _Next marks where building began, so a rollback destroys only the values this call
        // created.
        picojson.value* _Next = _Dest;
        try
        {
            for (; _First != _Last; _First += 1, _Dest += 1)
            {
                ConstructJsonValueAlt(_Al, _Dest, _First);
            }
        }
        catch
        {
            // This destroys [start, failing slot); the slot whose copy threw is not destroyed.
            DestroyJsonValueRange(_Next, _Dest, _Al);
            throw;
        }

        // The result is one past the last value built, which callers store as the new last
        // pointer.
        return _Dest;
    }

    /// <summary>
    /// The moving form of UninitializedCopyJsonValueRange; values have no move constructor, so they are copied.
    /// </summary>
    internal static unsafe picojson.value* UninitializedMoveJsonValueRange(picojson.value* _First, picojson.value* _Last, picojson.value* _Dest, std._Wrap_alloc_value* _Al, uint zero, std._Nonscalar_ptr_iterator_tag tag)
    {
        // The 0 argument is not used.
        return UninitializedCopyJsonValueRange(_First, _Last, _Dest, _Al, tag);
    }

    /// <summary>
    /// _Reserve: when fewer than _Count slots are free, the elements move to a block grown by
    /// GrowJsonValueCapacity, and the old block is destroyed and freed.
    /// </summary>
    internal static unsafe void ReserveJsonValueVector(std.vector_value* vector, uint _Count)
    {
        // If enough spare slots exist, nothing moves.
        if (JsonValueVectorUnusedCapacity(vector) >= _Count)
        {
            return;
        }

        // For example, size 3, capacity 3 and a count of 1 grow to GrowJsonValueCapacity(4) =
        // max(4, 3 + 1) = 4.
        uint _Size = (uint)(*((int*)vector + 1) - *(int*)vector >> 4);
        // This throws if the size plus _Count would pass the element ceiling.
        if (JsonValueAllocatorMaxSizeOf((std.allocator_value*)vector) - _Size < _Count)
        {
            throw new System.InvalidOperationException("vector<T> too long");
        }

        uint _Newcap = GrowJsonValueCapacity(vector, _Size + _Count);
        picojson.value* _Ptr = (picojson.value*)AllocateElements(_Newcap, 16U, true);
        try
        {
            UninitializedMoveJsonValues(vector, *(picojson.value**)vector, *((picojson.value**)vector + 1), _Ptr);
        }
        catch
        {
            // If copying throws, the new block is freed and the old array is left intact.
            DeallocateElements(_Ptr, _Newcap, 16U);
            throw;
        }

        // The elements were copied rather than moved, so the old values must be destroyed to
        // release what they own before their block is freed.
        if (*(int*)vector != 0)
        {
            DestroyJsonValueRange(*(picojson.value**)vector, *((picojson.value**)vector + 1), (std._Wrap_alloc_value*)vector);
            DeallocateElements(*(picojson.value**)vector, JsonValueVectorCapacity(vector), 16U);
        }

        *((int*)vector + 2) = (int)(_Ptr + _Newcap);
        *((int*)vector + 1) = (int)(_Ptr + _Size);
        *(int*)vector = (int)_Ptr;
    }

    /// <summary>
    /// _Buynode: a new red node whose three links point at the head, holding a copy of *_Val.
    /// </summary>
    internal static unsafe std._Tree_node_object* JsonObjectBuyNode(std._Tree_comp_alloc_object* tree, std.pair_string_value* _Val)
    {
        // If building the entry throws, the bare node is freed again before the exception goes on.
        std._Tree_node_object* _Pnode = JsonObjectBuyBareNode(tree);
        try
        {
            ConstructJsonObjectEntryWithAllocator((std.allocator_Tree_node_object*)tree, (std.pair_string_value*)((byte*)_Pnode + 16), _Val);
        }
        catch
        {
            JsonObjectFreeNode(tree, _Pnode);
            throw;
        }

        return _Pnode;
    }

    private static unsafe std._Tree_node_object* JsonObjectBuyBareNode(std._Tree_comp_alloc_object* tree)
    {
        // A bare node's three links point at the head, its colour is red (0) and its nil flag is
        // clear. Its entry is still unbuilt.
        std._Tree_node_object* _Pnode = (std._Tree_node_object*)AllocateElements(1U, 56U, true);
        *(int*)_Pnode = *(int*)tree;
        *((int*)_Pnode + 1) = *(int*)tree;
        *((int*)_Pnode + 2) = *(int*)tree;
        *((byte*)_Pnode + 12) = 0;
        *((byte*)_Pnode + 13) = 0;
        return _Pnode;
    }

    /// <summary>
    /// _Buynode from piecewise arguments: the key is copied and the value starts as null.
    /// </summary>
    internal static unsafe std._Tree_node_object* JsonObjectBuyNodePiecewise(std._Tree_comp_alloc_object* tree, std.piecewise_construct_t* piecewise, std.tuple_string_ref* keyTuple, std.tuple_empty* valueTuple)
    {
        std._Tree_node_object* _Pnode = JsonObjectBuyBareNode(tree);
        try
        {
            ConstructJsonObjectEntryPiecewise((std._Wrap_alloc_Tree_node_object*)tree, (std.pair_string_value*)((byte*)_Pnode + 16), piecewise, keyTuple, valueTuple);
        }
        catch
        {
            JsonObjectFreeNode(tree, _Pnode);
            throw;
        }

        return _Pnode;
    }

    /// <summary>
    /// Copy-constructs a key and value pair into raw storage.
    /// </summary>
    internal static unsafe void CopyConstructJsonObjectEntry(std.pair_string_value* entry, std.pair_string_value* _Right)
    {
        *(int*)((byte*)entry + 16) = 0;
        *(int*)((byte*)entry + 20) = 0;
        // The key is made a valid empty string first and then gets a full copy of _Right's key.
        StringTidy((std.basic_string*)entry, false, 0U);
        StringAssign((std.basic_string*)entry, (std.basic_string*)_Right, 0U, uint.MaxValue);
        try
        {
            // The value is copied into offset 24. If this throws, the key built above is torn down
            // again.
            JsonValueCopy((picojson.value*)((byte*)entry + 24), (picojson.value*)((byte*)_Right + 24));
        }
        catch
        {
            StringTidy((std.basic_string*)entry, true, 0U);
            throw;
        }
    }

    /// <summary>
    /// Piecewise construct: the key is a copy of the string the tuple refers to, the value null.
    /// </summary>
    internal static unsafe void ConstructJsonObjectEntryPiecewiseViaAllocator(std.allocator_Tree_node_object* allocator, std.pair_string_value* _Ptr, std.piecewise_construct_t* piecewise, std.tuple_string_ref* keyTuple, std.tuple_empty* valueTuple)
    {
        *(int*)((byte*)_Ptr + 16) = 0;
        *(int*)((byte*)_Ptr + 20) = 0;
        // The key copies the string the tuple points at. The value's type word and its 8-byte
        // payload are zeroed, so JsonValueDestroy frees nothing for it.
        StringTidy((std.basic_string*)_Ptr, false, 0U);
        StringAssign((std.basic_string*)_Ptr, *(std.basic_string**)keyTuple, 0U, uint.MaxValue);
        *(int*)((byte*)_Ptr + 24) = 0;
        *(long*)((byte*)_Ptr + 32) = 0L;
    }

    /// <summary>
    /// _Insert_hint for a map with unique keys: the node goes next to _Where when the keys around
    /// it allow, else where a search from the root puts it. A key already held keeps its node and
    /// the new one is destroyed. *result receives the node that holds the key.
    /// </summary>
    internal static unsafe std._Tree_iterator_object* JsonObjectInsertHint(std._Tree_object* tree, std._Tree_iterator_object* result, std._Tree_const_iterator_object _Where, std.pair_string_value* _Val, std._Tree_node_object* _Newnode)
    {
        // The hint's node is its only word; _Key is the new node's key.
        std._Tree_node_object* _Head = *(std._Tree_node_object**)tree;
        std._Tree_node_object* _Wnode = *(std._Tree_node_object**)&_Where;
        std.basic_string* _Key = (std.basic_string*)_Val;
        // In an empty tree, the node becomes the root, leftmost and rightmost at once.
        if (JsonObjectSize(tree) == 0U)
        {
            *(int*)result = (int)JsonObjectInsertAt(tree, true, _Head, _Newnode);
            return result;
        }

        // If the hint is the leftmost node and the key is smaller, the node becomes its left child
        // without a search.
        if (_Wnode == *JsonObjectNodeLeft(_Head))
        {
            if (StringLess(_Key, (std.basic_string*)((byte*)_Wnode + 16)))
            {
                *(int*)result = (int)JsonObjectInsertAt(tree, true, _Wnode, _Newnode);
                return result;
            }
        }
        else if (_Wnode == _Head)
        {
            // If the hint is the end (the head) and the key is above the rightmost, the node
            // becomes the rightmost's right child.
            if (StringLess((std.basic_string*)((byte*)*JsonObjectNodeRight(_Head) + 16), _Key))
            {
                *(int*)result = (int)JsonObjectInsertAt(tree, false, *JsonObjectNodeRight(_Head), _Newnode);
                return result;
            }
        }
        else if (StringLess(_Key, (std.basic_string*)((byte*)_Wnode + 16)))
        {
            // If the key is below the hint and above the hint's predecessor, it belongs between
            // those two.
            std._Tree_node_object* _Prev = JsonObjectNodePrev(_Head, _Wnode);
            if (StringLess((std.basic_string*)((byte*)_Prev + 16), _Key))
            {
                // If the predecessor has no right child, the node goes there; otherwise the hint's
                // left child is free, because the two nodes are neighbours in key order.
                bool _Noright = *((byte*)*JsonObjectNodeRight(_Prev) + 13) != 0;
                *(int*)result = (int)JsonObjectInsertAt(tree, !_Noright, _Noright ? _Prev : _Wnode, _Newnode);
                return result;
            }
        }
        else if (StringLess((std.basic_string*)((byte*)_Wnode + 16), _Key))
        {
            std._Tree_node_object* _Next = JsonObjectNodeNext(_Head, _Wnode);
            // If the key is above the hint and below the next node (or no next exists), it belongs
            // between them, placed by the same free-slot rule.
            if (_Next == _Head || StringLess(_Key, (std.basic_string*)((byte*)_Next + 16)))
            {
                bool _Noright = *((byte*)*JsonObjectNodeRight(_Wnode) + 13) != 0;
                *(int*)result = (int)JsonObjectInsertAt(tree, !_Noright, _Noright ? _Wnode : _Next, _Newnode);
                return result;
            }
        }

        // When the hint does not fit, a search starts from the root and remembers the last real
        // node and the last direction taken.
        std._Tree_node_object* _Trynode = *JsonObjectNodeParent(_Head);
        std._Tree_node_object* _Wherenode = _Head;
        bool _Addleft = true;
        while (*((byte*)_Trynode + 13) == 0)
        {
            _Wherenode = _Trynode;
            // Ties go right, so an equal key ends the search just right of its match.
            _Addleft = StringLess(_Key, (std.basic_string*)((byte*)_Trynode + 16));
            _Trynode = _Addleft ? *JsonObjectNodeLeft(_Trynode) : *JsonObjectNodeRight(_Trynode);
        }

        std._Tree_node_object* _Before = _Wherenode;
        if (_Addleft)
        {
            // Adding left of the leftmost node has no predecessor to check, so the key is smaller
            // than everything and is inserted.
            if (_Wherenode == *JsonObjectNodeLeft(_Head))
            {
                *(int*)result = (int)JsonObjectInsertAt(tree, true, _Wherenode, _Newnode);
                return result;
            }

            _Before = JsonObjectNodePrev(_Head, _Wherenode);
        }

        // If the key is above its would-be predecessor, it is new and is linked at the search's
        // end point.
        if (StringLess((std.basic_string*)((byte*)_Before + 16), _Key))
        {
            *(int*)result = (int)JsonObjectInsertAt(tree, _Addleft, _Wherenode, _Newnode);
            return result;
        }

        // Otherwise the predecessor equals the key. For example, inserting "c" into a root "a"
        // with right child "c" ends with _Before set to "c", so the new node is destroyed and
        // result names "c".
        StringTidy((std.basic_string*)((byte*)_Newnode + 16), true, 0U);
        JsonValueDestroy((picojson.value*)((byte*)_Newnode + 40));
        JsonObjectFreeNode((std._Tree_comp_alloc_object*)tree, _Newnode);
        *(int*)result = (int)_Before;
        return result;
    }

    private static unsafe std._Tree_node_object* JsonObjectNodePrev(std._Tree_node_object* _Head, std._Tree_node_object* _Node)
    {
        // If the node has a left subtree, the predecessor is that subtree's rightmost node.
        if (*((byte*)*JsonObjectNodeLeft(_Node) + 13) == 0)
        {
            _Node = *JsonObjectNodeLeft(_Node);
            while (*((byte*)*JsonObjectNodeRight(_Node) + 13) == 0)
            {
                _Node = *JsonObjectNodeRight(_Node);
            }

            return _Node;
        }

        std._Tree_node_object* _Parent;
        // Otherwise the walk climbs while the node is a left child. It stops at the head for the
        // leftmost node, because the head's nil flag is set.
        while (*((byte*)(_Parent = *JsonObjectNodeParent(_Node)) + 13) == 0 && _Node == *JsonObjectNodeLeft(_Parent))
        {
            _Node = _Parent;
        }

        return _Parent;
    }

    private static unsafe std._Tree_node_object* JsonObjectNodeNext(std._Tree_node_object* _Head, std._Tree_node_object* _Node)
    {
        // If the node has a right subtree, the successor is that subtree's leftmost node.
        if (*((byte*)*JsonObjectNodeRight(_Node) + 13) == 0)
        {
            _Node = *JsonObjectNodeRight(_Node);
            while (*((byte*)*JsonObjectNodeLeft(_Node) + 13) == 0)
            {
                _Node = *JsonObjectNodeLeft(_Node);
            }

            return _Node;
        }

        std._Tree_node_object* _Parent;
        // Otherwise the walk climbs while the node is a right child. For the rightmost node it
        // returns the head, which callers treat as the end.
        while (*((byte*)(_Parent = *JsonObjectNodeParent(_Node)) + 13) == 0 && _Node == *JsonObjectNodeRight(_Parent))
        {
            _Node = _Parent;
        }

        return _Parent;
    }

    /// <summary>
    /// _Insert_at: links _Newnode as the left or right child of _Wherenode, counts it, and
    /// rebalances red-black from there up (red is 0, black 1).
    /// </summary>
    private static unsafe std._Tree_node_object* JsonObjectInsertAt(std._Tree_object* tree, bool _Addleft, std._Tree_node_object* _Wherenode, std._Tree_node_object* _Newnode)
    {
        std._Tree_node_object* _Head = *(std._Tree_node_object**)tree;
        // At the node ceiling minus one, the new node's key and value are destroyed and the node
        // freed before the throw, so nothing leaks.
        if (JsonObjectMaxSize(tree) - 1U <= JsonObjectSize(tree))
        {
            StringTidy((std.basic_string*)((byte*)_Newnode + 16), true, 0U);
            JsonValueDestroy((picojson.value*)((byte*)_Newnode + 40));
            JsonObjectFreeNode((std._Tree_comp_alloc_object*)tree, _Newnode);
            throw new System.InvalidOperationException("map/set<T> too long");
        }

        *((int*)tree + 1) += 1;
        *JsonObjectNodeParent(_Newnode) = _Wherenode;
        // The first node becomes the root, leftmost and rightmost at once, all stored in the head.
        if (_Wherenode == _Head)
        {
            *JsonObjectNodeParent(_Head) = _Newnode;
            *JsonObjectNodeLeft(_Head) = _Newnode;
            *JsonObjectNodeRight(_Head) = _Newnode;
        }
        else if (_Addleft)
        {
            *JsonObjectNodeLeft(_Wherenode) = _Newnode;
            // If the node extends the leftmost end, the head's leftmost pointer moves to it; the
            // right-hand case below does the same for the rightmost.
            if (_Wherenode == *JsonObjectNodeLeft(_Head))
            {
                *JsonObjectNodeLeft(_Head) = _Newnode;
            }
        }
        else
        {
            *JsonObjectNodeRight(_Wherenode) = _Newnode;
            if (_Wherenode == *JsonObjectNodeRight(_Head))
            {
                *JsonObjectNodeRight(_Head) = _Newnode;
            }
        }

        std._Tree_node_object* _Pnode = _Newnode;
        // Fixing up continues while the parent is red. The root's parent is the head, which is
        // black, so the loop stops at the root.
        while (*((byte*)*JsonObjectNodeParent(_Pnode) + 12) == 0)
        {
            std._Tree_node_object* _Parent = *JsonObjectNodeParent(_Pnode);
            std._Tree_node_object* _Grand = *JsonObjectNodeParent(_Parent);
            bool _Leftside = _Parent == *JsonObjectNodeLeft(_Grand);
            std._Tree_node_object* _Uncle = _Leftside ? *JsonObjectNodeRight(_Grand) : *JsonObjectNodeLeft(_Grand);
            // With a red uncle, the parent and uncle turn black and the grandparent red, and the
            // check moves up two levels.
            if (*((byte*)_Uncle + 12) == 0)
            {
                *((byte*)_Parent + 12) = 1;
                *((byte*)_Uncle + 12) = 1;
                *((byte*)_Grand + 12) = 0;
                _Pnode = _Grand;
                continue;
            }

            // An inner grandchild is first rotated to the outer side, so one rotation at the
            // grandparent finishes the fix.
            if (_Pnode == (_Leftside ? *JsonObjectNodeRight(_Parent) : *JsonObjectNodeLeft(_Parent)))
            {
                _Pnode = _Parent;
                JsonObjectRotate(_Head, _Pnode, _Leftside);
            }

            *((byte*)*JsonObjectNodeParent(_Pnode) + 12) = 1;
            *((byte*)*JsonObjectNodeParent(*JsonObjectNodeParent(_Pnode)) + 12) = 0;
            // The parent, now black, rotates into the grandparent's place, and the grandparent,
            // now red, drops below it.
            JsonObjectRotate(_Head, *JsonObjectNodeParent(*JsonObjectNodeParent(_Pnode)), !_Leftside);
        }

        *((byte*)*JsonObjectNodeParent(_Head) + 12) = 1;
        return _Newnode;
    }

    /// <summary>
    /// Rotates left (the right child rises) when _Left is true, else right.
    /// </summary>
    private static unsafe void JsonObjectRotate(std._Tree_node_object* _Head, std._Tree_node_object* _Wherenode, bool _Left)
    {
        // _Up is the link from _Wherenode to the child that rises. _Down is that child's inner
        // link, whose subtree changes sides.
        std._Tree_node_object** _Up = _Left ? JsonObjectNodeRight(_Wherenode) : JsonObjectNodeLeft(_Wherenode);
        std._Tree_node_object* _Pnode = *_Up;
        std._Tree_node_object** _Down = _Left ? JsonObjectNodeLeft(_Pnode) : JsonObjectNodeRight(_Pnode);
        *_Up = *_Down;
        // The subtree that changes sides gets a new parent only if it is a real node; the head's
        // links must stay untouched.
        if (*((byte*)*_Down + 13) == 0)
        {
            *JsonObjectNodeParent(*_Down) = _Wherenode;
        }

        *JsonObjectNodeParent(_Pnode) = *JsonObjectNodeParent(_Wherenode);
        // The risen child takes _Wherenode's place: as the root in the head's parent slot, or as
        // the left or right child of _Wherenode's parent.
        if (_Wherenode == *JsonObjectNodeParent(_Head))
        {
            *JsonObjectNodeParent(_Head) = _Pnode;
        }
        else if (_Wherenode == *JsonObjectNodeLeft(*JsonObjectNodeParent(_Wherenode)))
        {
            *JsonObjectNodeLeft(*JsonObjectNodeParent(_Wherenode)) = _Pnode;
        }
        else
        {
            *JsonObjectNodeRight(*JsonObjectNodeParent(_Wherenode)) = _Pnode;
        }

        *_Down = _Wherenode;
        *JsonObjectNodeParent(_Wherenode) = _Pnode;
    }
}
