using System.Runtime.InteropServices;

internal partial class Module1
{
  // Address (268 bytes) is known only by its size: the plainest layout that fits is taken, the
  // XeroObject base (vptr word @0, str @4) and 10 strings at 28, 52, ..., 244.

  /// <summary>
  /// Copy-constructs an Address into raw storage at a: the word at 0, then each string made empty
  /// and assigned from source.
  /// </summary>
  internal static unsafe void CopyConstructAddress(Address* a, Address* source)
  {
    CopyConstructRecord((byte*) a, (byte*) source, 268);
  }

  // Contact (776 bytes) is known only by its size: the plainest layout that fits is taken, the
  // XeroObject base (vptr word @0, str @4), 31 strings at 28, 52, ..., 748 and a 4-byte word at 772.

  /// <summary>
  /// Destroys a Contact in place: the strings from @748 down to @28, then the base string @4. The
  /// memory is not freed.
  /// </summary>
  internal static unsafe void DestroyContact(Contact* a)
  {
    DestroyRecord((byte*) a, 772);
  }

  /// <summary>
  /// Contact assignment into a live Contact: every string with StringCopyAssign and the word at 772. The word
  /// at 0 is left alone.
  /// </summary>
  internal static unsafe Contact* AssignContact(Contact* a, Contact* source)
  {
    for (int _Off = 4; _Off <= 748; _Off += 24)
      StringCopyAssign((std.basic_string*) ((byte*) a + _Off), (std.basic_string*) ((byte*) source + _Off));
    *(int*) ((byte*) a + 772) = *(int*) ((byte*) source + 772);
    return a;
  }

  // LineItem (256 bytes) is known only by its size and its move constructor MoveConstructLineItem: the plainest
  // layout that fits is taken, the XeroObject base (vptr word @0, str @4), 9 strings at 28, ...,
  // 220 and at 244 a vector<TrackingCategory> (std.vector_TrackingCategory, the list MoveConstructTrackingCategoryVector moves).

  /// <summary>
  /// Destroys a LineItem in place: the categories of the list at 244 and their block, then the
  /// strings from @220 down to @4. The memory of the LineItem is not freed.
  /// </summary>
  internal static unsafe void DestroyLineItem(LineItem* a)
  {
    uint num = (uint) *(int*) ((byte*) a + 244);
    if (0U != num)
    {
      TrackingCategory* end = (TrackingCategory*) *(int*) ((byte*) a + 248);
      for (TrackingCategory* trackingCategoryPtr = (TrackingCategory*) num; trackingCategoryPtr != end; trackingCategoryPtr = (TrackingCategory*) ((byte*) trackingCategoryPtr + 112))
        DestroyTrackingCategory(trackingCategoryPtr);
      DeallocateElements((void*) num, (uint) ((*(int*) ((byte*) a + 252) - (int) num) / 112), 112U);
    }
    DestroyRecord((byte*) a, 244);
  }

  /// <summary>
  /// Copy-constructs a Contact into raw storage at a: the word at 0, each string made empty and then
  /// assigned from source, and the word at 772.
  /// </summary>
  internal static unsafe void CopyConstructContact(Contact* a, Contact* source)
  {
    CopyConstructRecord((byte*) a, (byte*) source, 772);
    *(int*) ((byte*) a + 772) = *(int*) ((byte*) source + 772);
  }

  internal static unsafe std._Nonscalar_ptr_iterator_tag PaymentTermPointerCategory(PaymentTerm* _First, PaymentTerm* _Last)
  {
    return new std._Nonscalar_ptr_iterator_tag();
  }

  internal static unsafe std._Nonscalar_ptr_iterator_tag PhonePointerCategory(Phone* _First, Phone* _Last)
  {
    return new std._Nonscalar_ptr_iterator_tag();
  }

  internal static unsafe std._Nonscalar_ptr_iterator_tag AddressPointerCategory(Address* _First, Address* _Last)
  {
    return new std._Nonscalar_ptr_iterator_tag();
  }

  internal static unsafe std._Nonscalar_ptr_iterator_tag ContactPersonPointerCategory(ContactPerson* _First, ContactPerson* _Last)
  {
    return new std._Nonscalar_ptr_iterator_tag();
  }

  internal static unsafe void DestroyLineItemWithAllocator(std.allocator_LineItem* _Al, LineItem* _Ptr)
  {
    DestroyLineItem(_Ptr);
  }

  internal static unsafe PaymentTerm* PaymentTermUnfancy(PaymentTerm* _Val, std.false_type _param2)
  {
    return _Val;
  }

  internal static unsafe void DestroyPaymentTermWithAllocator(std.allocator_PaymentTerm* _Al, PaymentTerm* _Ptr)
  {
    DestroyPaymentTerm(_Ptr);
  }

  internal static unsafe Phone* PhoneUnfancy(Phone* _Val, std.false_type _param2)
  {
    return _Val;
  }

  internal static unsafe void DestroyPhoneWithAllocator(std.allocator_Phone* _Al, Phone* _Ptr)
  {
    DestroyPhone(_Ptr);
  }

  internal static unsafe Address* AddressUnfancy(Address* _Val, std.false_type _param2)
  {
    return _Val;
  }

  internal static unsafe void DestroyAddressWithAllocator(std.allocator_Address* _Al, Address* _Ptr)
  {
    DestroyAddress(_Ptr);
  }

  internal static unsafe ContactPerson* ContactPersonUnfancy(ContactPerson* _Val, std.false_type _param2)
  {
    return _Val;
  }

  internal static unsafe void DestroyContactPersonWithAllocator(std.allocator_ContactPerson* _Al, ContactPerson* _Ptr)
  {
    DestroyContactPerson(_Ptr);
  }

  internal static unsafe LineItem* NullLineItem(LineItem* _Ptr)
  {
    return null;
  }

  internal static unsafe TrackingCategory* TrackingCategoryUnfancy(TrackingCategory* _Val, std.false_type _param2)
  {
    return _Val;
  }

  internal static unsafe void DestroyTrackingCategoryWithAllocator(std.allocator_TrackingCategory* _Al, TrackingCategory* _Ptr)
  {
    DestroyTrackingCategory(_Ptr);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool TrackingCategoryAllocatorsAlwaysEqual(std._Wrap_alloc_TrackingCategory* _Left, std._Wrap_alloc_TrackingCategory* _Right)
  {
    return true;
  }

  internal static unsafe TrackingCategory* CopyTrackingCategories(
    TrackingCategory* _First,
    TrackingCategory* _Last,
    TrackingCategory* _Dest,
    std._Nonscalar_ptr_iterator_tag _param4)
  {
    // Copy-constructs each source element into the destination with a 112-byte stride and returns
    // the destination end. An empty range returns _Dest unchanged.
    if (_First != _Last)
    {
      do
      {
        AssignTrackingCategory(_Dest, _First);
        _Dest = (TrackingCategory*) ((byte*) _Dest + 112);
        _First = (TrackingCategory*) ((byte*) _First + 112);
      }
      while (_First != _Last);
    }
    return _Dest;
  }

  internal static unsafe TrackingCategory* UninitializedCopyTrackingCategoryRange(
    TrackingCategory* _First,
    TrackingCategory* _Last,
    TrackingCategory* _Dest,
    std._Wrap_alloc_TrackingCategory* _Al)
  {
    std._Nonscalar_ptr_iterator_tag _checked = new std._Nonscalar_ptr_iterator_tag();
    return UninitializedCopyTrackingCategories(_First, _Last, _Dest, _Al, _checked);
  }

  internal static unsafe void SwapTrackingCategoryAllocators(std._Wrap_alloc_TrackingCategory* _Left, std._Wrap_alloc_TrackingCategory* _Right, std.false_type _param2)
  {
  }

  internal static unsafe std.allocator_TrackingCategory* ForwardTrackingCategoryAllocator(std.allocator_TrackingCategory* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Constructs an empty vector header: all three pointers zero, so it is empty and holds no
  /// allocation. _Val1 is not read.
  /// </summary>
  internal static unsafe std._Compressed_pair_TrackingCategory* InitTrackingCategoryVectorPair(
    std._Compressed_pair_TrackingCategory* a,
    std._One_then_variadic_args_t _param1,
    std.allocator_TrackingCategory* _Val1)
  {
    *(int*) a = 0;
    *(int*) ((byte*) a + 4) = 0;
    *(int*) ((byte*) a + 8) = 0;
    return a;
  }

  /// <summary>
  /// Copies a TrackingCategory field by field into memory at a. The four string members at +4, +28,
  /// +52 and +76 are each 24 bytes apart, and the nested TrackingOption vector at +100 is copied by
  /// AssignTrackingOptionVector, giving a total size of 112.
  /// </summary>
  internal static unsafe TrackingCategory* AssignTrackingCategory(
    TrackingCategory* a,
    TrackingCategory* source)
  {
    StringCopyAssign((std.basic_string*) ((byte*) a + 4), (std.basic_string*) ((byte*) source + 4));
    StringCopyAssign((std.basic_string*) ((byte*) a + 28), (std.basic_string*) ((byte*) source + 28));
    StringCopyAssign((std.basic_string*) ((byte*) a + 52), (std.basic_string*) ((byte*) source + 52));
    StringCopyAssign((std.basic_string*) ((byte*) a + 76), (std.basic_string*) ((byte*) source + 76));
    AssignTrackingOptionVector((std.vector_TrackingOption*) ((byte*) a + 100), (std.vector_TrackingOption*) ((byte*) source + 100));
    return a;
  }

  /// <summary>
  /// Same three-pointer zero initialisation as InitTrackingCategoryVectorPair.
  /// </summary>
  internal static unsafe std._Vector_val_TrackingCategory* InitTrackingCategoryVectorStorage(std._Vector_val_TrackingCategory* a)
  {
    *(int*) a = 0;
    *(int*) ((byte*) a + 4) = 0;
    *(int*) ((byte*) a + 8) = 0;
    return a;
  }

  /// <summary>
  /// TrackingOption list assignment into a live list: the elements already there are assigned with
  /// CopyTrackingOptions and surplus ones destroyed, missing ones are copy-constructed with TrackingOptionVectorUninitializedCopy, and a list whose
  /// capacity is too small is freed and rebuilt at the source's size.
  /// </summary>
  internal static unsafe std.vector_TrackingOption* AssignTrackingOptionVector(std.vector_TrackingOption* a, std.vector_TrackingOption* _Right)
  {
    if (a == _Right)
      return a;
    uint num = TrackingOptionVectorSize(_Right);
    if (num == 0U)
    {
      ClearTrackingOptionVector(a);
    }
    else if (num <= TrackingOptionVectorSize(a))
    {
      TrackingOption* trackingOptionPtr = CopyTrackingOptions((TrackingOption*) *(int*) _Right, (TrackingOption*) *(int*) ((byte*) _Right + 4), (TrackingOption*) *(int*) a);
      DestroyTrackingOptionsInVector(a, trackingOptionPtr, (TrackingOption*) *(int*) ((byte*) a + 4));
      *(int*) ((byte*) a + 4) = *(int*) a + (int) num * 100;
    }
    else if (num <= TrackingOptionVectorCapacity(a))
    {
      TrackingOption* _Mid = (TrackingOption*) (*(int*) _Right + (int) TrackingOptionVectorSize(a) * 100);
      CopyTrackingOptions((TrackingOption*) *(int*) _Right, _Mid, (TrackingOption*) *(int*) a);
      *(int*) ((byte*) a + 4) = (int) TrackingOptionVectorUninitializedCopy(a, _Mid, (TrackingOption*) *(int*) ((byte*) _Right + 4), (TrackingOption*) *(int*) ((byte*) a + 4));
    }
    else
    {
      TidyTrackingOptionVector(a);
      if (num > TrackingOptionVectorMaxSize(a))
        throw new System.InvalidOperationException("vector<T> too long");
      TrackingOption* trackingOptionPtr = AllocateTrackingOptions((std._Wrap_alloc_TrackingOption*) a, num);
      *(int*) a = (int) trackingOptionPtr;
      *(int*) ((byte*) a + 4) = (int) trackingOptionPtr;
      *(int*) ((byte*) a + 8) = (int) trackingOptionPtr + (int) num * 100;
      try
      {
        *(int*) ((byte*) a + 4) = (int) TrackingOptionVectorUninitializedCopy(a, (TrackingOption*) *(int*) _Right, (TrackingOption*) *(int*) ((byte*) _Right + 4), trackingOptionPtr);
      }
      catch
      {
        TidyTrackingOptionVector(a);
        throw;
      }
    }
    return a;
  }

  internal static unsafe void DeallocateTrackingOptions(std._Wrap_alloc_TrackingOption* a, TrackingOption* _Ptr, uint _Count)
  {
    // Frees a block of _Count 100-byte elements. _Count must equal the count that was allocated.
    DeallocateElements((void*) _Ptr, _Count, 100U);
  }

  /// <summary>
  /// +8 holds the end-of-capacity pointer, +4 the last pointer and +0 the first pointer.
  /// </summary>
  internal static unsafe TrackingOption** TrackingOptionVectorEndOfStorage(std._Vector_alloc_TrackingOption* a)
  {
    return (TrackingOption**) ((byte*) a + 8);
  }

  internal static unsafe TrackingOption** TrackingOptionVectorLast(std._Vector_alloc_TrackingOption* a)
  {
    return (TrackingOption**) ((byte*) a + 4);
  }

  internal static unsafe TrackingOption** TrackingOptionVectorLastConst(std._Vector_alloc_TrackingOption* a)
  {
    return (TrackingOption**) ((byte*) a + 4);
  }

  internal static unsafe TrackingOption** TrackingOptionVectorFirst(std._Vector_alloc_TrackingOption* a)
  {
    return (TrackingOption**) a;
  }

  internal static unsafe TrackingOption** TrackingOptionVectorFirstConst(std._Vector_alloc_TrackingOption* a)
  {
    return (TrackingOption**) a;
  }

  internal static unsafe std._Wrap_alloc_TrackingOption* TrackingOptionVectorAllocator(std._Vector_alloc_TrackingOption* a)
  {
    return (std._Wrap_alloc_TrackingOption*) a;
  }

  internal static unsafe std._Wrap_alloc_TrackingOption* TrackingOptionVectorAllocatorConst(std._Vector_alloc_TrackingOption* a)
  {
    return (std._Wrap_alloc_TrackingOption*) a;
  }

  internal static unsafe void DestroyTrackingOptionVectorAlloc(std._Vector_alloc_TrackingOption* a)
  {
  }

  internal static unsafe void TrackingOptionVectorAllocatorNoOp(std._Vector_alloc_TrackingOption* a, std._Wrap_alloc_TrackingOption* _Al)
  {
  }

  internal static unsafe void TidyTrackingOptionVector(std.vector_TrackingOption* a)
  {
    // The vector header is three 32-bit pointers: first at +0, last at +4, end of capacity at +8.
    // A zero first pointer means nothing was ever allocated, so there is nothing to destroy or
    // free.
    uint num = (uint) *(int*) a;
    if (0U != num)
    {
      TrackingOption* end = (TrackingOption*) *(int*) ((byte*) a + 4);
      TrackingOption* trackingOptionPtr = (TrackingOption*) num;
      if (trackingOptionPtr != end)
      {
        do
        {
          DestroyTrackingOption(trackingOptionPtr);
          trackingOptionPtr = (TrackingOption*) ((byte*) trackingOptionPtr + 100);
        }
        while (trackingOptionPtr != end);
      }
      // Capacity is measured from first to the end-of-capacity pointer, not to last, because the
      // block was allocated for the full capacity. With first 1000 and capacity end 1500, 500 /
      // 100 = 5 elements are freed at 100 bytes each.
      num = (uint) *(int*) a;
      // The first pointer is reread only after every element has been destroyed, and the buffer is
      // freed only after that.
      DeallocateElements((void*) num, (uint) ((*(int*) ((byte*) a + 8) - (int) num) / 100), 100U);
      *(int*) a = 0;
      *(int*) ((byte*) a + 4) = 0;
      *(int*) ((byte*) a + 8) = 0;
    }
  }

  /// <summary>
  /// Destroys each element in [_First, _Last) in place without freeing storage. An empty range does
  /// nothing.
  /// </summary>
  internal static unsafe void DestroyTrackingOptionsInVector(
    std.vector_TrackingOption* a,
    TrackingOption* _First,
    TrackingOption* _Last)
  {
    TrackingOption* trackingOptionPtr = _First;
    if (_First != _Last)
    {
      do
      {
        DestroyTrackingOption(trackingOptionPtr);
        trackingOptionPtr = (TrackingOption*) ((byte*) trackingOptionPtr + 100);
      }
      while (trackingOptionPtr != _Last);
    }
  }

  /// <summary>
  /// Destroys each element but keeps the buffer: afterwards last equals first, so the size becomes
  /// 0 and the capacity is unchanged.
  /// </summary>
  internal static unsafe void ClearTrackingOptionVector(std.vector_TrackingOption* a)
  {
    TrackingOption* end = (TrackingOption*) *(int*) ((byte*) a + 4);
    for (TrackingOption* trackingOptionPtr = (TrackingOption*) *(int*) a; trackingOptionPtr != end; trackingOptionPtr = (TrackingOption*) ((byte*) trackingOptionPtr + 100))
      DestroyTrackingOption(trackingOptionPtr);
    *(int*) ((byte*) a + 4) = *(int*) a;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool TrackingOptionVectorIsEmpty(std.vector_TrackingOption* a)
  {
    // The vector is empty when first equals last. This also holds for a never-allocated vector,
    // where both are zero.
    return *(int*) a == *(int*) ((byte*) a + 4);
  }

  internal static unsafe uint TrackingOptionVectorSize(std.vector_TrackingOption* a)
  {
    // Size is the byte distance from first to last divided by the 100-byte element stride. For
    // example, 1000 to 1300 gives 3.
    return (uint) ((*(int*) ((byte*) a + 4) - *(int*) a) / 100);
  }

  internal static unsafe uint TrackingOptionVectorCapacity(std.vector_TrackingOption* a)
  {
    // Capacity is the distance from first to the end-of-capacity pointer at +8, counted in
    // 100-byte elements.
    return (uint) ((*(int*) ((byte*) a + 8) - *(int*) a) / 100);
  }

  internal static unsafe std._Wrap_alloc_TrackingOption* TrackingOptionPairAllocator(std._Compressed_pair_TrackingOption* a)
  {
    return (std._Wrap_alloc_TrackingOption*) a;
  }

  internal static unsafe std._Wrap_alloc_TrackingOption* TrackingOptionPairAllocatorConst(std._Compressed_pair_TrackingOption* a)
  {
    return (std._Wrap_alloc_TrackingOption*) a;
  }

  /// <summary>
  /// Allocates raw storage for _Count TrackingOptions of 100 bytes each. The elements are not
  /// constructed.
  /// </summary>
  internal static unsafe TrackingOption* AllocateTrackingOptions(std._Wrap_alloc_TrackingOption* a, uint _Count)
  {
    return (TrackingOption*) AllocateElements(_Count, 100U, true);
  }

  internal static unsafe TrackingOption** TrackingOptionVectorEndOfStorageConst(std._Vector_alloc_TrackingOption* a)
  {
    return (TrackingOption**) ((byte*) a + 8);
  }

  internal static unsafe std._Vector_val_TrackingOption* TrackingOptionVectorValues(std._Vector_alloc_TrackingOption* a)
  {
    return (std._Vector_val_TrackingOption*) a;
  }

  internal static unsafe std._Vector_val_TrackingOption* TrackingOptionVectorValuesConst(std._Vector_alloc_TrackingOption* a)
  {
    return (std._Vector_val_TrackingOption*) a;
  }

  internal static unsafe uint TrackingOptionVectorMaxSize(std.vector_TrackingOption* a)
  {
    // The largest element count whose byte size, at 100 bytes each, still fits in 32 bits.
    // uint.MaxValue / 100 = 42949672.
    return uint.MaxValue / 100U;
  }

  internal static unsafe void DeallocateTrackingOptionsRaw(std.allocator_TrackingOption* a, TrackingOption* _Ptr, uint _Count)
  {
    DeallocateElements((void*) _Ptr, _Count, 100U);
  }

  internal static unsafe std._Vector_val_TrackingOption* TrackingOptionPairValues(std._Compressed_pair_TrackingOption* a)
  {
    return (std._Vector_val_TrackingOption*) a;
  }

  internal static unsafe std._Vector_val_TrackingOption* TrackingOptionPairValuesConst(std._Compressed_pair_TrackingOption* a)
  {
    return (std._Vector_val_TrackingOption*) a;
  }

  internal static unsafe uint TrackingOptionAllocatorMaxSize(std._Wrap_alloc_TrackingOption* a, std._Nil _param2)
  {
    return uint.MaxValue / 100U;
  }

  internal static unsafe TrackingOption* AllocateTrackingOptionsRaw(std.allocator_TrackingOption* a, uint _Count)
  {
    return (TrackingOption*) AllocateElements(_Count, 100U, true);
  }

  internal static unsafe uint TrackingOptionAllocatorMaxSizeStatic(std.allocator_TrackingOption* _Al)
  {
    return uint.MaxValue / 100U;
  }

  internal static unsafe uint TrackingOptionAllocatorMaxSizeOf(std.allocator_TrackingOption* a)
  {
    return uint.MaxValue / 100U;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool TrackingCategoryAllocatorsEqual(std.allocator_TrackingCategory* _Left, std.allocator_TrackingCategory* _Right)
  {
    return true;
  }

  /// <summary>
  /// Constructs a copy of b in place at _Ptr. A null _Ptr is a no-op. The flag is set only after
  /// the copy returns, so the finally block runs delete only when the copy throws.
  /// </summary>
  internal static unsafe void ConstructPaymentTerm(std._Wrap_alloc_PaymentTerm* a, PaymentTerm* _Ptr, PaymentTerm* b)
  {
    PaymentTerm* paymentTermPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructPaymentTerm(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) paymentTermPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void ConstructPaymentTermAlt(std._Wrap_alloc_PaymentTerm* a, PaymentTerm* _Ptr, PaymentTerm* b)
  {
    PaymentTerm* paymentTermPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructPaymentTerm(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) paymentTermPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void ConstructPhone(std._Wrap_alloc_Phone* a, Phone* _Ptr, Phone* b)
  {
    Phone* phonePtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructPhone(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) phonePtr, (void*) _Ptr);
    }
  }

  internal static unsafe void ConstructPhoneAlt(std._Wrap_alloc_Phone* a, Phone* _Ptr, Phone* b)
  {
    Phone* phonePtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructPhone(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) phonePtr, (void*) _Ptr);
    }
  }

  internal static unsafe void ConstructAddress(std._Wrap_alloc_Address* a, Address* _Ptr, Address* b)
  {
    Address* addressPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructAddress(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) addressPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void ConstructAddressAlt(std._Wrap_alloc_Address* a, Address* _Ptr, Address* b)
  {
    Address* addressPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructAddress(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) addressPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void ConstructContactPerson(std._Wrap_alloc_ContactPerson* a, ContactPerson* _Ptr, ContactPerson* b)
  {
    ContactPerson* contactPersonPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructContactPerson(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) contactPersonPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void ConstructContactPersonAlt(std._Wrap_alloc_ContactPerson* a, ContactPerson* _Ptr, ContactPerson* b)
  {
    ContactPerson* contactPersonPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructContactPerson(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) contactPersonPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void DestroyLineItemViaAllocator(std.allocator_LineItem* a, LineItem* _Ptr)
  {
    DestroyLineItem(_Ptr);
  }

  internal static unsafe void DestroyPaymentTermViaAllocator(std.allocator_PaymentTerm* a, PaymentTerm* _Ptr)
  {
    DestroyPaymentTerm(_Ptr);
  }

  internal static unsafe void DestroyPhoneViaAllocator(std.allocator_Phone* a, Phone* _Ptr)
  {
    DestroyPhone(_Ptr);
  }

  internal static unsafe void DestroyAddressViaAllocator(std.allocator_Address* a, Address* _Ptr)
  {
    DestroyAddress(_Ptr);
  }

  internal static unsafe void DestroyContactPersonViaAllocator(std.allocator_ContactPerson* a, ContactPerson* _Ptr)
  {
    DestroyContactPerson(_Ptr);
  }

  /// <summary>
  /// Constructs a LineItem copy in place. Unlike the other types, there is no try/finally cleanup
  /// if the copy fails.
  /// </summary>
  internal static unsafe void ConstructLineItemMove(std._Wrap_alloc_LineItem* a, LineItem* _Ptr, LineItem* b)
  {
    if (_Ptr == null)
      return;
    MoveConstructLineItem(_Ptr, b);
  }

  internal static unsafe void DestroyTrackingCategoryViaAllocator(std.allocator_TrackingCategory* a, TrackingCategory* _Ptr)
  {
    DestroyTrackingCategory(_Ptr);
  }

  internal static unsafe TrackingCategory* TrackingCategoryUnchecked(TrackingCategory* _Src)
  {
    return _Src;
  }

  internal static unsafe TrackingCategory* UninitializedCopyTrackingCategoryRangeAlt(
    TrackingCategory* _First,
    TrackingCategory* _Last,
    TrackingCategory* _Dest,
    std._Wrap_alloc_TrackingCategory* _Al)
  {
    std._Nonscalar_ptr_iterator_tag _checked = new std._Nonscalar_ptr_iterator_tag();
    return UninitializedCopyTrackingCategories(_First, _Last, _Dest, _Al, _checked);
  }

  /// <summary>
  /// Stores _Src through a 32-bit write. This assumes 4-byte pointers, as does every offset in this
  /// file.
  /// </summary>
  internal static unsafe TrackingCategory** TrackingCategoryRechecked(
    TrackingCategory** _Dest,
    TrackingCategory* _Src)
  {
    *(int*) _Dest = (int) _Src;
    return _Dest;
  }

  internal static unsafe std.allocator_TrackingCategory* ForwardTrackingCategoryAllocatorAlt(std.allocator_TrackingCategory* _Arg)
  {
    return _Arg;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool TrackingOptionAllocatorsPropagateOnSwap(std._Wrap_alloc_TrackingOption* _Left, std._Wrap_alloc_TrackingOption* _Right)
  {
    return false;
  }

  /// <summary>
  /// Destination elements are constructed from raw memory, so _Dest must point to uninitialised
  /// storage with room for the whole source range.
  /// </summary>
  internal static unsafe TrackingOption* CopyTrackingOptions(
    TrackingOption* _First,
    TrackingOption* _Last,
    TrackingOption* _Dest)
  {
    TrackingOption* _Src;
    TrackingOption* trackingOptionPtr = _Dest;
    for (_Src = _First; _Src != _Last; _Src = (TrackingOption*) ((byte*) _Src + 100))
    {
      AssignTrackingOption(trackingOptionPtr, _Src);
      trackingOptionPtr = (TrackingOption*) ((byte*) trackingOptionPtr + 100);
    }
    return trackingOptionPtr;
  }

  internal static unsafe TrackingOption* TrackingOptionVectorUninitializedCopy(
    std.vector_TrackingOption* a,
    TrackingOption* _First,
    TrackingOption* _Last,
    TrackingOption* _Ptr)
  {
    std._Nonscalar_ptr_iterator_tag _checked = new std._Nonscalar_ptr_iterator_tag();
    return UninitializedCopyTrackingOptions(_First, _Last, _Ptr, (std._Wrap_alloc_TrackingOption*) a, _checked);
  }

  internal static unsafe void SwapTrackingOptionAllocators(std._Wrap_alloc_TrackingOption* _Left, std._Wrap_alloc_TrackingOption* _Right)
  {
  }

  internal static unsafe void DestroyTrackingOptionRange(TrackingOption* _First, TrackingOption* _Last, std._Wrap_alloc_TrackingOption* _Al)
  {
    TrackingOption* trackingOptionPtr = _First;
    if (_First == _Last)
      return;
    do
    {
      DestroyTrackingOption(trackingOptionPtr);
      trackingOptionPtr = (TrackingOption*) ((byte*) trackingOptionPtr + 100);
    }
    while (trackingOptionPtr != _Last);
  }

  /// <summary>
  /// Destroys the LineItem. Bit 0 of _param1 additionally frees its 256-byte block, while a value
  /// with bit 0 clear leaves the memory allocated for the caller.
  /// </summary>
  internal static unsafe void* DeleteLineItem(LineItem* a, uint _param1)
  {
    DestroyLineItem(a);
    if (((int) _param1 & 1) != 0)
      delete((void*) a, 256U);
    return (void*) a;
  }

  /// <summary>
  /// Destroys the PaymentTerm and, when bit 0 is set, frees 124 bytes.
  /// </summary>
  internal static unsafe void* DeletePaymentTerm(PaymentTerm* a, uint _param1)
  {
    DestroyPaymentTerm(a);
    if (((int) _param1 & 1) != 0)
      delete((void*) a, 124U);
    return (void*) a;
  }

  /// <summary>
  /// Destroys the Phone and, when bit 0 is set, frees 124 bytes.
  /// </summary>
  internal static unsafe void* DeletePhone(Phone* a, uint _param1)
  {
    DestroyPhone(a);
    if (((int) _param1 & 1) != 0)
      delete((void*) a, 124U);
    return (void*) a;
  }

  /// <summary>
  /// Destroys the Address and, when bit 0 is set, frees 268 bytes.
  /// </summary>
  internal static unsafe void* DeleteAddress(Address* a, uint _param1)
  {
    DestroyAddress(a);
    if (((int) _param1 & 1) != 0)
      delete((void*) a, 268U);
    return (void*) a;
  }

  /// <summary>
  /// Destroys the ContactPerson and, when bit 0 is set, frees 148 bytes.
  /// </summary>
  internal static unsafe void* DeleteContactPerson(ContactPerson* a, uint _param1)
  {
    DestroyContactPerson(a);
    if (((int) _param1 & 1) != 0)
      delete((void*) a, 148U);
    return (void*) a;
  }

  /// <summary>
  /// Destroys the TrackingCategory and, when bit 0 is set, frees 112 bytes. This matches the stride
  /// used in CopyTrackingCategories.
  /// </summary>
  internal static unsafe void* DeleteTrackingCategory(TrackingCategory* a, uint _param1)
  {
    DestroyTrackingCategory(a);
    if (((int) _param1 & 1) != 0)
      delete((void*) a, 112U);
    return (void*) a;
  }

  /// <summary>
  /// Destroys a PaymentTerm in place: the strings at 100, 76, 52, 28 and 4.
  /// </summary>
  internal static unsafe void DestroyPaymentTerm(PaymentTerm* a)
  {
    DestroyRecord((byte*) a, 124);
  }

  /// <summary>
  /// Destroys a Phone in place: the strings at 100, 76, 52, 28 and 4.
  /// </summary>
  internal static unsafe void DestroyPhone(Phone* a)
  {
    DestroyRecord((byte*) a, 124);
  }

  /// <summary>
  /// Destroys an Address in place: the strings from @244 down to @4.
  /// </summary>
  internal static unsafe void DestroyAddress(Address* a)
  {
    DestroyRecord((byte*) a, 268);
  }

  // ContactPerson (148 bytes) is known only by its size: the plainest layout that fits is taken,
  // the XeroObject base (vptr word @0, str @4) and 5 strings at 28, 52, ..., 124.

  /// <summary>
  /// Destroys a ContactPerson in place: the strings from @124 down to @4.
  /// </summary>
  internal static unsafe void DestroyContactPerson(ContactPerson* a)
  {
    DestroyRecord((byte*) a, 148);
  }

  /// <summary>
  /// Destroys a TrackingCategory in place: its option list at 100 with DestroyTrackingOptionVector, then the strings at 76,
  /// 52, 28 and 4.
  /// </summary>
  internal static unsafe void DestroyTrackingCategory(TrackingCategory* a)
  {
    DestroyTrackingOptionVector((std.vector_TrackingOption*) ((byte*) a + 100));
    DestroyRecord((byte*) a, 100);
  }

  internal static unsafe void DestroyTrackingOptionVector(std.vector_TrackingOption* a)
  {
    TidyTrackingOptionVector(a);
  }

  internal static unsafe PaymentTerm* ForwardPaymentTermArg(PaymentTerm* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void ConstructPaymentTermWithAllocator(std.allocator_PaymentTerm* _Al, PaymentTerm* _Ptr, PaymentTerm* a)
  {
    PaymentTerm* paymentTermPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructPaymentTerm(_Ptr, a);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) paymentTermPtr, (void*) _Ptr);
    }
  }

  internal static unsafe PaymentTerm* ForwardPaymentTermArgAlt(PaymentTerm* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void ConstructPaymentTermWithAllocatorAlt(std.allocator_PaymentTerm* _Al, PaymentTerm* _Ptr, PaymentTerm* a)
  {
    PaymentTerm* paymentTermPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructPaymentTerm(_Ptr, a);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) paymentTermPtr, (void*) _Ptr);
    }
  }

  internal static unsafe Phone* ForwardPhoneArg(Phone* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void ConstructPhoneWithAllocator(std.allocator_Phone* _Al, Phone* _Ptr, Phone* a)
  {
    Phone* phonePtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructPhone(_Ptr, a);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) phonePtr, (void*) _Ptr);
    }
  }

  internal static unsafe Phone* ForwardPhoneArgAlt(Phone* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void ConstructPhoneWithAllocatorAlt(std.allocator_Phone* _Al, Phone* _Ptr, Phone* a)
  {
    Phone* phonePtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructPhone(_Ptr, a);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) phonePtr, (void*) _Ptr);
    }
  }

  internal static unsafe Address* ForwardAddressArg(Address* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void ConstructAddressWithAllocator(std.allocator_Address* _Al, Address* _Ptr, Address* a)
  {
    Address* addressPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructAddress(_Ptr, a);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) addressPtr, (void*) _Ptr);
    }
  }

  internal static unsafe Address* ForwardAddressArgAlt(Address* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void ConstructAddressWithAllocatorAlt(std.allocator_Address* _Al, Address* _Ptr, Address* a)
  {
    Address* addressPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructAddress(_Ptr, a);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) addressPtr, (void*) _Ptr);
    }
  }

  internal static unsafe ContactPerson* ForwardContactPersonArg(ContactPerson* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void ConstructContactPersonWithAllocator(std.allocator_ContactPerson* _Al, ContactPerson* _Ptr, ContactPerson* a)
  {
    ContactPerson* contactPersonPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructContactPerson(_Ptr, a);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) contactPersonPtr, (void*) _Ptr);
    }
  }

  internal static unsafe ContactPerson* ForwardContactPersonArgAlt(ContactPerson* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void ConstructContactPersonWithAllocatorAlt(
    std.allocator_ContactPerson* _Al,
    ContactPerson* _Ptr,
    ContactPerson* a)
  {
    ContactPerson* contactPersonPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructContactPerson(_Ptr, a);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) contactPersonPtr, (void*) _Ptr);
    }
  }

  internal static unsafe LineItem* LineItemMoveArg(LineItem* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void ConstructLineItemMoveWithAllocator(std.allocator_LineItem* _Al, LineItem* _Ptr, LineItem* a)
  {
    if (_Ptr == null)
      return;
    MoveConstructLineItem(_Ptr, a);
  }

  /// <summary>
  /// Copy-constructs the categories of [_First, _Last) into raw storage at _Dest with CopyConstructTrackingCategory, 112
  /// bytes apart, and returns the end of what it built. If a copy throws, the categories built so
  /// far are destroyed and the exception passes on.
  /// </summary>
  internal static unsafe TrackingCategory* UninitializedCopyTrackingCategories(
    TrackingCategory* _First,
    TrackingCategory* _Last,
    TrackingCategory* _Dest,
    std._Wrap_alloc_TrackingCategory* _Al,
    std._Nonscalar_ptr_iterator_tag _param4)
  {
    TrackingCategory* trackingCategoryPtr = _Dest;
    try
    {
      for (; _First != _Last; _First = (TrackingCategory*) ((byte*) _First + 112))
      {
        CopyConstructTrackingCategory(_Dest, _First);
        _Dest = (TrackingCategory*) ((byte*) _Dest + 112);
      }
    }
    catch
    {
      for (; trackingCategoryPtr != _Dest; trackingCategoryPtr = (TrackingCategory*) ((byte*) trackingCategoryPtr + 112))
        DestroyTrackingCategory(trackingCategoryPtr);
      throw;
    }
    return _Dest;
  }

  internal static unsafe TrackingCategory* UninitializedCopyTrackingCategoryRangeAlt2(
    TrackingCategory* _First,
    TrackingCategory* _Last,
    TrackingCategory* _Dest,
    std._Wrap_alloc_TrackingCategory* _Al)
  {
    std._Nonscalar_ptr_iterator_tag _checked = new std._Nonscalar_ptr_iterator_tag();
    return UninitializedCopyTrackingCategoriesAlt(_First, _Last, _Dest, _Al, _checked);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool TrackingOptionAllocatorsAlwaysEqual(std._Wrap_alloc_TrackingOption* _Left, std._Wrap_alloc_TrackingOption* _Right)
  {
    return true;
  }

  internal static unsafe std._Nonscalar_ptr_iterator_tag TrackingOptionPointerCategory(TrackingOption* _First, TrackingOption* _Last)
  {
    return new std._Nonscalar_ptr_iterator_tag();
  }

  /// <summary>
  /// TrackingOption version of CopyTrackingCategories with a 100-byte stride. It returns the position just past the
  /// last constructed destination element.
  /// </summary>
  internal static unsafe TrackingOption* CopyTrackingOptions(
    TrackingOption* _First,
    TrackingOption* _Last,
    TrackingOption* _Dest,
    std._Nonscalar_ptr_iterator_tag _param4)
  {
    if (_First != _Last)
    {
      do
      {
        AssignTrackingOption(_Dest, _First);
        _Dest = (TrackingOption*) ((byte*) _Dest + 100);
        _First = (TrackingOption*) ((byte*) _First + 100);
      }
      while (_First != _Last);
    }
    return _Dest;
  }

  internal static unsafe TrackingOption* UninitializedCopyTrackingOptionRange(
    TrackingOption* _First,
    TrackingOption* _Last,
    TrackingOption* _Dest,
    std._Wrap_alloc_TrackingOption* _Al)
  {
    std._Nonscalar_ptr_iterator_tag _checked = new std._Nonscalar_ptr_iterator_tag();
    return UninitializedCopyTrackingOptions(_First, _Last, _Dest, _Al, _checked);
  }

  internal static unsafe void SwapTrackingOptionAllocators(std._Wrap_alloc_TrackingOption* _Left, std._Wrap_alloc_TrackingOption* _Right, std.false_type _param2)
  {
  }

  internal static unsafe void DestroyTrackingOptionRange(
    TrackingOption* _First,
    TrackingOption* _Last,
    std._Wrap_alloc_TrackingOption* _Al,
    std._Nonscalar_ptr_iterator_tag _param4)
  {
    if (_First == _Last)
      return;
    do
    {
      DestroyTrackingOption(_First);
      _First = (TrackingOption*) ((byte*) _First + 100);
    }
    while (_First != _Last);
  }

  /// <summary>
  /// Same copy as AssignTrackingCategory for a 100-byte TrackingOption: the same four 24-byte string members, but no
  /// nested vector.
  /// </summary>
  internal static unsafe TrackingOption* AssignTrackingOption(TrackingOption* a, TrackingOption* source)
  {
    StringCopyAssign((std.basic_string*) ((byte*) a + 4), (std.basic_string*) ((byte*) source + 4));
    StringCopyAssign((std.basic_string*) ((byte*) a + 28), (std.basic_string*) ((byte*) source + 28));
    StringCopyAssign((std.basic_string*) ((byte*) a + 52), (std.basic_string*) ((byte*) source + 52));
    StringCopyAssign((std.basic_string*) ((byte*) a + 76), (std.basic_string*) ((byte*) source + 76));
    return a;
  }

  /// <summary>
  /// Reads the 32-bit pointer stored at the start of a as a TrackingCategory pointer.
  /// </summary>
  internal static unsafe TrackingCategory* TrackingCategoryIteratorValue(std._Vector_iterator_TrackingCategory* a)
  {
    return (TrackingCategory*) *(int*) a;
  }

  internal static unsafe std._Nonscalar_ptr_iterator_tag TrackingCategoryPointerCategory(TrackingCategory* _First, TrackingCategory* _Last)
  {
    return new std._Nonscalar_ptr_iterator_tag();
  }

  /// <summary>
  /// Move-constructs a LineItem into raw storage at a: the word at 0, each string moved with StringMoveFrom,
  /// and the category list at 244 taken over by MoveConstructTrackingCategoryVector, which leaves the source's list empty.
  /// </summary>
  internal static unsafe void MoveConstructLineItem(LineItem* a, LineItem* source)
  {
    MoveConstructRecord((byte*) a, (byte*) source, 244);
    MoveConstructTrackingCategoryVector((std.vector_TrackingCategory*) ((byte*) a + 244), (std.vector_TrackingCategory*) ((byte*) source + 244));
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool TrackingOptionAllocatorsEqual(std.allocator_TrackingOption* _Left, std.allocator_TrackingOption* _Right)
  {
    return true;
  }

  internal static unsafe void ConstructPaymentTermViaAllocator(std.allocator_PaymentTerm* a, PaymentTerm* _Ptr, PaymentTerm* b)
  {
    PaymentTerm* paymentTermPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructPaymentTerm(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) paymentTermPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void ConstructPaymentTermViaAllocatorAlt(std.allocator_PaymentTerm* a, PaymentTerm* _Ptr, PaymentTerm* b)
  {
    PaymentTerm* paymentTermPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructPaymentTerm(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) paymentTermPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void ConstructPhoneViaAllocator(std.allocator_Phone* a, Phone* _Ptr, Phone* b)
  {
    Phone* phonePtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructPhone(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) phonePtr, (void*) _Ptr);
    }
  }

  internal static unsafe void ConstructPhoneViaAllocatorAlt(std.allocator_Phone* a, Phone* _Ptr, Phone* b)
  {
    Phone* phonePtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructPhone(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) phonePtr, (void*) _Ptr);
    }
  }

  internal static unsafe void ConstructAddressViaAllocator(std.allocator_Address* a, Address* _Ptr, Address* b)
  {
    Address* addressPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructAddress(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) addressPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void ConstructAddressViaAllocatorAlt(std.allocator_Address* a, Address* _Ptr, Address* b)
  {
    Address* addressPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructAddress(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) addressPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void ConstructContactPersonViaAllocator(std.allocator_ContactPerson* a, ContactPerson* _Ptr, ContactPerson* b)
  {
    ContactPerson* contactPersonPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructContactPerson(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) contactPersonPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void ConstructContactPersonViaAllocatorAlt(std.allocator_ContactPerson* a, ContactPerson* _Ptr, ContactPerson* b)
  {
    ContactPerson* contactPersonPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructContactPerson(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) contactPersonPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void ConstructLineItemMoveViaAllocator(std.allocator_LineItem* a, LineItem* _Ptr, LineItem* b)
  {
    if (_Ptr == null)
      return;
    MoveConstructLineItem(_Ptr, b);
  }

  /// <summary>
  /// Copy-constructs a TrackingCategory in place with CopyConstructTrackingCategory. A null target is skipped, and delete
  /// runs only if the copy throws.
  /// </summary>
  internal static unsafe void ConstructTrackingCategory(std._Wrap_alloc_TrackingCategory* a, TrackingCategory* _Ptr, TrackingCategory* b)
  {
    TrackingCategory* trackingCategoryPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructTrackingCategory(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) trackingCategoryPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// The second instantiation of UninitializedCopyTrackingCategories, with the same body.
  /// </summary>
  internal static unsafe TrackingCategory* UninitializedCopyTrackingCategoriesAlt(
    TrackingCategory* _First,
    TrackingCategory* _Last,
    TrackingCategory* _Dest,
    std._Wrap_alloc_TrackingCategory* _Al,
    std._Nonscalar_ptr_iterator_tag _param4)
  {
    return UninitializedCopyTrackingCategories(_First, _Last, _Dest, _Al, _param4);
  }

  internal static unsafe TrackingOption* TrackingOptionUnchecked(TrackingOption* _Src)
  {
    return _Src;
  }

  internal static unsafe TrackingOption* UninitializedCopyTrackingOptionRangeAlt(
    TrackingOption* _First,
    TrackingOption* _Last,
    TrackingOption* _Dest,
    std._Wrap_alloc_TrackingOption* _Al)
  {
    std._Nonscalar_ptr_iterator_tag _checked = new std._Nonscalar_ptr_iterator_tag();
    return UninitializedCopyTrackingOptions(_First, _Last, _Dest, _Al, _checked);
  }

  internal static unsafe TrackingOption** TrackingOptionRechecked(
    TrackingOption** _Dest,
    TrackingOption* _Src)
  {
    *(int*) _Dest = (int) _Src;
    return _Dest;
  }

  internal static unsafe TrackingOption* ForwardTrackingOption(TrackingOption* _Val)
  {
    return _Val;
  }

  internal static unsafe void DestroyTrackingOptionViaWrappedAllocator(std._Wrap_alloc_TrackingOption* a, TrackingOption* _Ptr)
  {
    DestroyTrackingOption(_Ptr);
  }

  /// <summary>
  /// Copy-constructs a PaymentTerm into raw storage at a: the word at 0, then the strings at 4, 28,
  /// 52, 76 and 100, each made empty and assigned from source.
  /// </summary>
  internal static unsafe void CopyConstructPaymentTerm(PaymentTerm* a, PaymentTerm* source)
  {
    CopyConstructRecord((byte*) a, (byte*) source, 124);
  }

  /// <summary>
  /// Copy-constructs a Phone into raw storage at a, as CopyConstructPaymentTerm does for a PaymentTerm.
  /// </summary>
  internal static unsafe void CopyConstructPhone(Phone* a, Phone* source)
  {
    CopyConstructRecord((byte*) a, (byte*) source, 124);
  }

  /// <summary>
  /// Copy-constructs a ContactPerson into raw storage at a: the word at 0 and the strings at 4 to
  /// 124.
  /// </summary>
  internal static unsafe void CopyConstructContactPerson(ContactPerson* a, ContactPerson* source)
  {
    CopyConstructRecord((byte*) a, (byte*) source, 148);
  }

  /// <summary>
  /// Move: takes over the three pointers of _Right and then zeroes them, so only a keeps ownership
  /// and a later free of _Right releases nothing.
  /// </summary>
  internal static unsafe std.vector_TrackingCategory* MoveConstructTrackingCategoryVector(std.vector_TrackingCategory* a, std.vector_TrackingCategory* _Right)
  {
    *(int*) a = *(int*) _Right;
    *(int*) ((byte*) a + 4) = *(int*) ((byte*) _Right + 4);
    *(int*) ((byte*) a + 8) = *(int*) ((byte*) _Right + 8);
    *(int*) _Right = 0;
    *(int*) ((byte*) _Right + 4) = 0;
    *(int*) ((byte*) _Right + 8) = 0;
    return a;
  }

  /// <summary>
  /// Same pointer move as MoveConstructTrackingCategoryVector. The source must be zeroed afterwards, or both headers would free the
  /// same buffer.
  /// </summary>
  internal static unsafe void StealTrackingCategoryVector(std.vector_TrackingCategory* a, std.vector_TrackingCategory* _Right, std.true_type _param2)
  {
    *(int*) a = *(int*) _Right;
    *(int*) ((byte*) a + 4) = *(int*) ((byte*) _Right + 4);
    *(int*) ((byte*) a + 8) = *(int*) ((byte*) _Right + 8);
    *(int*) _Right = 0;
    *(int*) ((byte*) _Right + 4) = 0;
    *(int*) ((byte*) _Right + 8) = 0;
  }

  internal static unsafe void SwapAllTrackingCategoryIterators(std._Vector_alloc_TrackingCategory* a, std._Vector_alloc_TrackingCategory* _Right)
  {
  }

  internal static unsafe TrackingCategory* ForwardTrackingCategoryArg(TrackingCategory* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void ConstructTrackingCategoryWithAllocator(std.allocator_TrackingCategory* _Al, TrackingCategory* _Ptr, TrackingCategory* a)
  {
    TrackingCategory* trackingCategoryPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructTrackingCategory(_Ptr, a);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) trackingCategoryPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void ConstructTrackingCategoryAlt(std._Wrap_alloc_TrackingCategory* a, TrackingCategory* _Ptr, TrackingCategory* b)
  {
    TrackingCategory* trackingCategoryPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructTrackingCategory(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) trackingCategoryPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Copy-constructs the options of [_First, _Last) into raw storage at _Dest with CopyConstructTrackingOption, 100 bytes
  /// apart, and returns the end of what it built. If a copy throws, the options built so far are
  /// destroyed and the exception passes on.
  /// </summary>
  internal static unsafe TrackingOption* UninitializedCopyTrackingOptions(
    TrackingOption* _First,
    TrackingOption* _Last,
    TrackingOption* _Dest,
    std._Wrap_alloc_TrackingOption* _Al,
    std._Nonscalar_ptr_iterator_tag _param4)
  {
    TrackingOption* trackingOptionPtr = _Dest;
    try
    {
      for (; _First != _Last; _First = (TrackingOption*) ((byte*) _First + 100))
      {
        CopyConstructTrackingOption(_Dest, _First);
        _Dest = (TrackingOption*) ((byte*) _Dest + 100);
      }
    }
    catch
    {
      for (; trackingOptionPtr != _Dest; trackingOptionPtr = (TrackingOption*) ((byte*) trackingOptionPtr + 100))
        DestroyTrackingOption(trackingOptionPtr);
      throw;
    }
    return _Dest;
  }

  internal static unsafe TrackingOption* TrackingOptionUnfancy(TrackingOption* _Val, std.false_type _param2)
  {
    return _Val;
  }

  internal static unsafe void DestroyTrackingOptionWithAllocator(std.allocator_TrackingOption* _Al, TrackingOption* _Ptr)
  {
    DestroyTrackingOption(_Ptr);
  }

  internal static unsafe std._Wrap_alloc_TrackingCategory* ForwardTrackingCategoryWrappedAllocator(std._Wrap_alloc_TrackingCategory* _Arg)
  {
    return _Arg;
  }

  internal static unsafe std.vector_TrackingCategory* TrackingCategoryVectorMoveValue(std.vector_TrackingCategory* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void ConstructTrackingCategoryViaAllocator(std.allocator_TrackingCategory* a, TrackingCategory* _Ptr, TrackingCategory* b)
  {
    TrackingCategory* trackingCategoryPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructTrackingCategory(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) trackingCategoryPtr, (void*) _Ptr);
    }
  }

  internal static unsafe TrackingCategory* ForwardTrackingCategoryArgAlt(TrackingCategory* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void ConstructTrackingCategoryWithAllocatorAlt(
    std.allocator_TrackingCategory* _Al,
    TrackingCategory* _Ptr,
    TrackingCategory* a)
  {
    TrackingCategory* trackingCategoryPtr = _Ptr;
    bool flag = false;
    try
    {
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructTrackingCategory(_Ptr, a);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) trackingCategoryPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Copy-constructs a TrackingCategory into raw storage at a: the word at 0, the strings at 4, 28,
  /// 52 and 76, and at 100 a new option list of the source's size built with TrackingOptionVectorUninitializedCopy.
  /// </summary>
  internal static unsafe void CopyConstructTrackingCategory(TrackingCategory* a, TrackingCategory* source)
  {
    CopyConstructRecord((byte*) a, (byte*) source, 100);
    std.vector_TrackingOption* _List = (std.vector_TrackingOption*) ((byte*) a + 100);
    std.vector_TrackingOption* _Right = (std.vector_TrackingOption*) ((byte*) source + 100);
    *(int*) _List = 0;
    *(int*) ((byte*) _List + 4) = 0;
    *(int*) ((byte*) _List + 8) = 0;
    uint num = TrackingOptionVectorSize(_Right);
    if (num == 0U)
      return;
    TrackingOption* trackingOptionPtr = AllocateTrackingOptions((std._Wrap_alloc_TrackingOption*) _List, num);
    *(int*) _List = (int) trackingOptionPtr;
    *(int*) ((byte*) _List + 4) = (int) trackingOptionPtr;
    *(int*) ((byte*) _List + 8) = (int) trackingOptionPtr + (int) num * 100;
    try
    {
      *(int*) ((byte*) _List + 4) = (int) TrackingOptionVectorUninitializedCopy(_List, (TrackingOption*) *(int*) _Right, (TrackingOption*) *(int*) ((byte*) _Right + 4), trackingOptionPtr);
    }
    catch
    {
      TidyTrackingOptionVector(_List);
      throw;
    }
  }

  /// <summary>
  /// Destroys a TrackingOption in place: the strings at 76, 52, 28 and 4.
  /// </summary>
  internal static unsafe void DestroyTrackingOption(TrackingOption* a)
  {
    DestroyRecord((byte*) a, 100);
  }
}
