/*
 * Creates, copies, assigns, moves and destroys fixed-size records in raw memory by byte offset.
 * The records are addresses, contacts, contact people, phones, payment terms, line items, tracking
 * categories and tracking options. Each record begins with a word at 0 followed by 24-byte string
 * slots. A TrackingCategory also holds a TrackingOption list at 100, and a LineItem holds a
 * TrackingCategory list at 244. Each list is a three-word header: first element, end of live
 * elements, end of storage. Copy-construct helpers fill raw storage, assign helpers overwrite live
 * records, destroy helpers tear down in place without freeing, and the Delete helpers destroy and
 * then optionally free; the strides of 100 for options and 112 for categories must match the
 * record sizes used everywhere.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
  // Address (268 bytes) is known only by its size: the plainest layout that fits is taken, the
  // XeroObject base (vptr word @0, str @4) and 10 strings at 28, 52, ..., 244.

  /// <summary>
  /// Copy-constructs an Address into raw storage at address: the word at 0, then each string made empty
  /// and assigned from source.
  /// </summary>
  internal static unsafe void CopyConstructAddress(Address* address, Address* source)
  {
    // The full size 268 is passed, so the helper covers every slot from the word at 0 through the
    // string at 244. Unlike CopyConstructContact, there is no trailing word to copy on its own.
    CopyConstructRecord((byte*) address, (byte*) source, 268);
  }

  // Contact (776 bytes) is known only by its size: the plainest layout that fits is taken, the
  // XeroObject base (vptr word @0, str @4), 31 strings at 28, 52, ..., 748 and a 4-byte word at 772.

  /// <summary>
  /// Destroys a Contact in place: the strings from @748 down to @28, then the base string @4. The
  /// memory is not freed.
  /// </summary>
  internal static unsafe void DestroyContact(Contact* contact)
  {
    // Passing 772 rather than 776 stops before the trailing 4-byte word at 772. AssignContact and
    // CopyConstructContact copy that word by value and nothing is released for it.
    DestroyRecord((byte*) contact, 772);
  }

  /// <summary>
  /// Contact assignment into a live Contact: every string with StringCopyAssign and the word at 772. The word
  /// at 0 is left alone.
  /// </summary>
  internal static unsafe Contact* AssignContact(Contact* contact, Contact* source)
  {
    // Starting at 4 rather than 28 assigns the base string as well. With a step of 24 the offsets
    // are 4, 28, ..., 748, which is 32 strings: the base one plus 31.
    for (int _Off = 4; _Off <= 748; _Off += 24)
      StringCopyAssign((std.basic_string*) ((byte*) contact + _Off), (std.basic_string*) ((byte*) source + _Off));
    *(int*) ((byte*) contact + 772) = *(int*) ((byte*) source + 772);
    // Returns the destination so the call can be chained, as an assignment operator's result is.
    return contact;
  }

  // LineItem (256 bytes) is known only by its size and its move constructor MoveConstructLineItem: the plainest
  // layout that fits is taken, the XeroObject base (vptr word @0, str @4), 9 strings at 28, ...,
  // 220 and at 244 a vector<TrackingCategory> (std.vector_TrackingCategory, the list MoveConstructTrackingCategoryVector moves).

  /// <summary>
  /// Destroys a LineItem in place: the categories of the list at 244 and their block, then the
  /// strings from @220 down to @4. The memory of the LineItem is not freed.
  /// </summary>
  internal static unsafe void DestroyLineItem(LineItem* lineItem)
  {
    // Word 244 is the list's first-element pointer. Zero means the list never received a block, so
    // there is nothing to destroy and nothing to free.
    uint first = (uint) *(int*) ((byte*) lineItem + 244);
    if (0U != first)
    {
      // Word 248 is the end of the live categories, so only [first, end) holds constructed
      // elements.
      TrackingCategory* end = (TrackingCategory*) *(int*) ((byte*) lineItem + 248);
      // Steps 112 bytes, the TrackingCategory size also used by CopyTrackingCategories and
      // DeleteTrackingCategory.
      for (TrackingCategory* trackingCategoryPtr = (TrackingCategory*) first; trackingCategoryPtr != end; trackingCategoryPtr = (TrackingCategory*) ((byte*) trackingCategoryPtr + 112))
        DestroyTrackingCategory(trackingCategoryPtr);
      // The count freed comes from word 252, the end of storage, not from 248, because the block
      // was allocated for the whole capacity. For example, first 4096 and storage end 4656 give
      // (4656 − 4096) / 112 = 5 elements, even if only 3 are live.
      DeallocateElements((void*) first, (uint) ((*(int*) ((byte*) lineItem + 252) - (int) first) / 112), 112U);
    }
    // Passing 244 stops before the list header, so only the strings and the leading word are
    // handled here. The list and its block were already released above.
    DestroyRecord((byte*) lineItem, 244);
  }

  /// <summary>
  /// Copy-constructs a Contact into raw storage at contact: the word at 0, each string made empty and then
  /// assigned from source, and the word at 772.
  /// </summary>
  internal static unsafe void CopyConstructContact(Contact* contact, Contact* source)
  {
    // CopyConstructRecord is given 772, which excludes the trailing word. The next line copies
    // that word from source by value.
    CopyConstructRecord((byte*) contact, (byte*) source, 772);
    *(int*) ((byte*) contact + 772) = *(int*) ((byte*) source + 772);
  }

  /// <summary>
  /// Both pointers are ignored. Only the returned tag's type matters, since overloads such as
  /// CopyTrackingCategories take this tag to pick the element-by-element path.
  /// </summary>
  internal static unsafe std._Nonscalar_ptr_iterator_tag PaymentTermPointerCategory(PaymentTerm* _First, PaymentTerm* _Last)
  {
    // A fresh, empty tag value; it carries no data.
    return new std._Nonscalar_ptr_iterator_tag();
  }

  /// <summary>
  /// Same as PaymentTermPointerCategory for Phone pointers: arguments ignored, tag returned.
  /// </summary>
  internal static unsafe std._Nonscalar_ptr_iterator_tag PhonePointerCategory(Phone* _First, Phone* _Last)
  {
    return new std._Nonscalar_ptr_iterator_tag();
  }

  /// <summary>
  /// Same tag-only function for Address pointers.
  /// </summary>
  internal static unsafe std._Nonscalar_ptr_iterator_tag AddressPointerCategory(Address* _First, Address* _Last)
  {
    return new std._Nonscalar_ptr_iterator_tag();
  }

  /// <summary>
  /// Same tag-only function for ContactPerson pointers.
  /// </summary>
  internal static unsafe std._Nonscalar_ptr_iterator_tag ContactPersonPointerCategory(ContactPerson* _First, ContactPerson* _Last)
  {
    return new std._Nonscalar_ptr_iterator_tag();
  }

  /// <summary>
  /// The allocator is not used. The LineItem is destroyed in place and its memory stays allocated
  /// for whoever owns the block.
  /// </summary>
  internal static unsafe void DestroyLineItemWithAllocator(std.allocator_LineItem* _Al, LineItem* _Ptr)
  {
    DestroyLineItem(_Ptr);
  }

  /// <summary>
  /// Identity: a plain pointer is already a raw address, so nothing is converted. The false_type
  /// tag only selects this overload.
  /// </summary>
  internal static unsafe PaymentTerm* PaymentTermUnfancy(PaymentTerm* _Val, std.false_type tag)
  {
    return _Val;
  }

  /// <summary>
  /// Destroys without freeing; the allocator argument is not read.
  /// </summary>
  internal static unsafe void DestroyPaymentTermWithAllocator(std.allocator_PaymentTerm* _Al, PaymentTerm* _Ptr)
  {
    DestroyPaymentTerm(_Ptr);
  }

  /// <summary>
  /// Identity conversion for Phone pointers, like PaymentTermUnfancy.
  /// </summary>
  internal static unsafe Phone* PhoneUnfancy(Phone* _Val, std.false_type tag)
  {
    return _Val;
  }

  /// <summary>
  /// Destroys the Phone in place; its memory is left allocated.
  /// </summary>
  internal static unsafe void DestroyPhoneWithAllocator(std.allocator_Phone* _Al, Phone* _Ptr)
  {
    DestroyPhone(_Ptr);
  }

  /// <summary>
  /// Identity conversion for Address pointers.
  /// </summary>
  internal static unsafe Address* AddressUnfancy(Address* _Val, std.false_type tag)
  {
    return _Val;
  }

  /// <summary>
  /// Destroys the Address in place; the allocator is not read and nothing is freed.
  /// </summary>
  internal static unsafe void DestroyAddressWithAllocator(std.allocator_Address* _Al, Address* _Ptr)
  {
    DestroyAddress(_Ptr);
  }

  /// <summary>
  /// Identity conversion for ContactPerson pointers.
  /// </summary>
  internal static unsafe ContactPerson* ContactPersonUnfancy(ContactPerson* _Val, std.false_type tag)
  {
    return _Val;
  }

  /// <summary>
  /// Destroys the ContactPerson in place without freeing.
  /// </summary>
  internal static unsafe void DestroyContactPersonWithAllocator(std.allocator_ContactPerson* _Al, ContactPerson* _Ptr)
  {
    DestroyContactPerson(_Ptr);
  }

  /// <summary>
  /// Ignores its argument and always returns null.
  /// </summary>
  internal static unsafe LineItem* NullLineItem(LineItem* _Ptr)
  {
    return null;
  }

  /// <summary>
  /// Identity conversion for TrackingCategory pointers.
  /// </summary>
  internal static unsafe TrackingCategory* TrackingCategoryUnfancy(TrackingCategory* _Val, std.false_type tag)
  {
    return _Val;
  }

  /// <summary>
  /// Destroys the TrackingCategory, including its option list, but not its own 112 bytes.
  /// </summary>
  internal static unsafe void DestroyTrackingCategoryWithAllocator(std.allocator_TrackingCategory* _Al, TrackingCategory* _Ptr)
  {
    DestroyTrackingCategory(_Ptr);
  }

  /// <summary>
  /// Always reports equal, whatever the two arguments are.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool TrackingCategoryAllocatorsAlwaysEqual(std._Wrap_alloc_TrackingCategory* _Left, std._Wrap_alloc_TrackingCategory* _Right)
  {
    return true;
  }

  internal static unsafe TrackingCategory* CopyTrackingCategories(
    TrackingCategory* _First,
    TrackingCategory* _Last,
    TrackingCategory* _Dest,
    std._Nonscalar_ptr_iterator_tag tag)
  {
    // Assigns each source element over the live destination element with AssignTrackingCategory,
    // with a 112-byte stride, and returns the destination end. An empty range returns _Dest unchanged.
    if (_First != _Last)
    {
      // The guard above makes the do/while run only for a non-empty range, and it stops when
      // _First reaches _Last.
      do
      {
        AssignTrackingCategory(_Dest, _First);
        _Dest = (TrackingCategory*) ((byte*) _Dest + 112);
        _First = (TrackingCategory*) ((byte*) _First + 112);
      }
      while (_First != _Last);
    }
    // _Dest has advanced by 112 for each element, so this is one past the last overwritten
    // destination.
    return _Dest;
  }

  /// <summary>
  /// Builds the tag locally so callers need not supply one, then forwards to
  /// UninitializedCopyTrackingCategories.
  /// </summary>
  internal static unsafe TrackingCategory* UninitializedCopyTrackingCategoryRange(
    TrackingCategory* _First,
    TrackingCategory* _Last,
    TrackingCategory* _Dest,
    std._Wrap_alloc_TrackingCategory* _Al)
  {
    std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();
    return UninitializedCopyTrackingCategories(_First, _Last, _Dest, _Al, tag);
  }

  /// <summary>
  /// Empty body: on this false_type path swapping leaves both allocators untouched.
  /// </summary>
  internal static unsafe void SwapTrackingCategoryAllocators(std._Wrap_alloc_TrackingCategory* _Left, std._Wrap_alloc_TrackingCategory* _Right, std.false_type tag)
  {
  }

  /// <summary>
  /// Identity forward of the allocator pointer.
  /// </summary>
  internal static unsafe std.allocator_TrackingCategory* ForwardTrackingCategoryAllocator(std.allocator_TrackingCategory* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Zeroes first, last and end of storage, giving an empty list with no block. The allocator
  /// argument is not read.
  /// </summary>
  internal static unsafe std._Compressed_pair_TrackingCategory* InitTrackingCategoryVectorPair(
    std._Compressed_pair_TrackingCategory* pair,
    std._One_then_variadic_args_t tag,
    std.allocator_TrackingCategory* _Val1)
  {
    *(int*) pair = 0;
    *(int*) ((byte*) pair + 4) = 0;
    *(int*) ((byte*) pair + 8) = 0;
    // Returns the pair so the caller can keep using the same address.
    return pair;
  }

  /// <summary>
  /// Assigns a TrackingCategory field by field into the live record at trackingCategory. The four string members at +4, +28,
  /// +52 and +76 are each 24 bytes apart, and the nested TrackingOption vector at +100 is assigned by
  /// AssignTrackingOptionVector, giving a total size of 112.
  /// </summary>
  internal static unsafe TrackingCategory* AssignTrackingCategory(
    TrackingCategory* trackingCategory,
    TrackingCategory* source)
  {
    // Offset 0 is skipped: the target's own leading word stays as it was. Only the string slots
    // and the list change.
    StringCopyAssign((std.basic_string*) ((byte*) trackingCategory + 4), (std.basic_string*) ((byte*) source + 4));
    StringCopyAssign((std.basic_string*) ((byte*) trackingCategory + 28), (std.basic_string*) ((byte*) source + 28));
    StringCopyAssign((std.basic_string*) ((byte*) trackingCategory + 52), (std.basic_string*) ((byte*) source + 52));
    StringCopyAssign((std.basic_string*) ((byte*) trackingCategory + 76), (std.basic_string*) ((byte*) source + 76));
    // The option list is assigned in place rather than replaced, so the target keeps its own block
    // when that block has room. See AssignTrackingOptionVector.
    AssignTrackingOptionVector((std.vector_TrackingOption*) ((byte*) trackingCategory + 100), (std.vector_TrackingOption*) ((byte*) source + 100));
    return trackingCategory;
  }

  /// <summary>
  /// Same three-pointer zero initialisation as InitTrackingCategoryVectorPair.
  /// </summary>
  internal static unsafe std._Vector_val_TrackingCategory* InitTrackingCategoryVectorStorage(std._Vector_val_TrackingCategory* values)
  {
    *(int*) values = 0;
    *(int*) ((byte*) values + 4) = 0;
    *(int*) ((byte*) values + 8) = 0;
    return values;
  }

  /// <summary>
  /// TrackingOption list assignment into a live list: the elements already there are assigned with
  /// CopyTrackingOptions and surplus ones destroyed, missing ones are copy-constructed with TrackingOptionVectorUninitializedCopy, and a list whose
  /// capacity is too small is freed and rebuilt at the source's size.
  /// </summary>
  internal static unsafe std.vector_TrackingOption* AssignTrackingOptionVector(std.vector_TrackingOption* vector, std.vector_TrackingOption* _Right)
  {
    // Assigning a list to itself returns at once, skipping element-by-element self copies.
    if (vector == _Right)
      return vector;
    // count is the source's live size: (last − first) / 100.
    uint count = TrackingOptionVectorSize(_Right);
    // An empty source destroys the target's live elements but keeps its block, so the target's
    // capacity is unchanged.
    if (count == 0U)
    {
      ClearTrackingOptionVector(vector);
    }
    else if (count <= TrackingOptionVectorSize(vector))
    {
      // The source fits within the target's live elements. The first count elements are
      // overwritten, then the surplus tail is destroyed from the returned pointer up to the old
      // end. For example, target size 5 and source size 3: three are assigned, elements 3 and 4
      // are destroyed, and last becomes first + 300.
      TrackingOption* trackingOptionPtr = CopyTrackingOptions((TrackingOption*) *(int*) _Right, (TrackingOption*) *(int*) ((byte*) _Right + 4), (TrackingOption*) *(int*) vector);
      // Destroys from the first element not overwritten up to the old last. Last is moved only
      // afterwards, by the next line.
      DestroyTrackingOptionsInVector(vector, trackingOptionPtr, (TrackingOption*) *(int*) ((byte*) vector + 4));
      *(int*) ((byte*) vector + 4) = *(int*) vector + (int) count * 100;
    }
    else if (count <= TrackingOptionVectorCapacity(vector))
    {
      // The source is longer than the live part but fits the capacity, so _Mid splits it at the
      // target's current size. For example, target size 2, capacity 6, source size 4: source
      // elements 0 and 1 are assigned over live ones, elements 2 and 3 are copy-constructed into
      // the raw slots at first + 200, and last ends at first + 400.
      TrackingOption* _Mid = (TrackingOption*) (*(int*) _Right + (int) TrackingOptionVectorSize(vector) * 100);
      // Overwrites only the live part; the raw slots past last are filled by the copy-construct on
      // the next line.
      CopyTrackingOptions((TrackingOption*) *(int*) _Right, _Mid, (TrackingOption*) *(int*) vector);
      *(int*) ((byte*) vector + 4) = (int) TrackingOptionVectorUninitializedCopy(vector, _Mid, (TrackingOption*) *(int*) ((byte*) _Right + 4), (TrackingOption*) *(int*) ((byte*) vector + 4));
    }
    else
    {
      // Capacity is too small. Every element is destroyed and the block freed first, so if the
      // length check or allocation throws, the list is left valid and empty.
      TidyTrackingOptionVector(vector);
      // The limit is uint.MaxValue / 100 = 42949672 elements.
      if (count > TrackingOptionVectorMaxSize(vector))
        throw new System.InvalidOperationException("vector<T> too long");
      // Allocates exactly count elements, so capacity equals the new size.
      TrackingOption* trackingOptionPtr = AllocateTrackingOptions((std._Wrap_alloc_TrackingOption*) vector, count);
      *(int*) vector = (int) trackingOptionPtr;
      *(int*) ((byte*) vector + 4) = (int) trackingOptionPtr;
      *(int*) ((byte*) vector + 8) = (int) trackingOptionPtr + (int) count * 100;
      // Last still equals first while copying. If a copy throws, the copy helper has already
      // destroyed what it built, Tidy then destroys nothing further and frees the block, and the
      // exception is rethrown.
      try
      {
        *(int*) ((byte*) vector + 4) = (int) TrackingOptionVectorUninitializedCopy(vector, (TrackingOption*) *(int*) _Right, (TrackingOption*) *(int*) ((byte*) _Right + 4), trackingOptionPtr);
      }
      catch
      {
        TidyTrackingOptionVector(vector);
        throw;
      }
    }
    // Returns the assigned-to list, as an assignment result.
    return vector;
  }

  /// <summary>
  /// The count is in elements of 100 bytes; both are passed so the block's byte size is count ×
  /// 100.
  /// </summary>
  internal static unsafe void DeallocateTrackingOptions(std._Wrap_alloc_TrackingOption* allocator, TrackingOption* _Ptr, uint _Count)
  {
    DeallocateElements((void*) _Ptr, _Count, 100U);
  }

  /// <summary>
  /// Header words are +0 first, +4 last live, +8 end of storage. Accessors like this return the
  /// address of a word so callers can read it or overwrite it.
  /// </summary>
  internal static unsafe TrackingOption** TrackingOptionVectorEndOfStorage(std._Vector_alloc_TrackingOption* storage)
  {
    return (TrackingOption**) ((byte*) storage + 8);
  }

  /// <summary>
  /// Address of the last-live word at +4.
  /// </summary>
  internal static unsafe TrackingOption** TrackingOptionVectorLast(std._Vector_alloc_TrackingOption* storage)
  {
    return (TrackingOption**) ((byte*) storage + 4);
  }

  /// <summary>
  /// Same word as TrackingOptionVectorLast, through a read-only entry point.
  /// </summary>
  internal static unsafe TrackingOption** TrackingOptionVectorLastConst(std._Vector_alloc_TrackingOption* storage)
  {
    return (TrackingOption**) ((byte*) storage + 4);
  }

  /// <summary>
  /// The first-element word is at offset 0, so the header's own address is returned.
  /// </summary>
  internal static unsafe TrackingOption** TrackingOptionVectorFirst(std._Vector_alloc_TrackingOption* storage)
  {
    return (TrackingOption**) storage;
  }

  /// <summary>
  /// Read-only counterpart of TrackingOptionVectorFirst; same address.
  /// </summary>
  internal static unsafe TrackingOption** TrackingOptionVectorFirstConst(std._Vector_alloc_TrackingOption* storage)
  {
    return (TrackingOption**) storage;
  }

  /// <summary>
  /// Returns the header's address itself as the allocator pointer; no separate allocator field is
  /// read.
  /// </summary>
  internal static unsafe std._Wrap_alloc_TrackingOption* TrackingOptionVectorAllocator(std._Vector_alloc_TrackingOption* storage)
  {
    return (std._Wrap_alloc_TrackingOption*) storage;
  }

  /// <summary>
  /// Read-only counterpart; same address.
  /// </summary>
  internal static unsafe std._Wrap_alloc_TrackingOption* TrackingOptionVectorAllocatorConst(std._Vector_alloc_TrackingOption* storage)
  {
    return (std._Wrap_alloc_TrackingOption*) storage;
  }

  /// <summary>
  /// Empty body: nothing here is released. The list's elements and block are released by
  /// TidyTrackingOptionVector.
  /// </summary>
  internal static unsafe void DestroyTrackingOptionVectorAlloc(std._Vector_alloc_TrackingOption* storage)
  {
  }

  /// <summary>
  /// Empty body; the allocator argument is ignored.
  /// </summary>
  internal static unsafe void TrackingOptionVectorAllocatorNoOp(std._Vector_alloc_TrackingOption* storage, std._Wrap_alloc_TrackingOption* _Al)
  {
  }

  /// <summary>
  /// Destroys every live option, frees the block by capacity, and zeroes all three words, leaving
  /// an empty list that can be reused. A zero first pointer means there is no block, and the method
  /// does nothing.
  /// </summary>
  internal static unsafe void TidyTrackingOptionVector(std.vector_TrackingOption* vector)
  {
    uint first = (uint) *(int*) vector;
    if (0U != first)
    {
      TrackingOption* end = (TrackingOption*) *(int*) ((byte*) vector + 4);
      TrackingOption* trackingOptionPtr = (TrackingOption*) first;
      // A block can exist with no live elements, for example right after
      // ClearTrackingOptionVector, so the loop is skipped but the block is still freed below.
      if (trackingOptionPtr != end)
      {
        do
        {
          DestroyTrackingOption(trackingOptionPtr);
          trackingOptionPtr = (TrackingOption*) ((byte*) trackingOptionPtr + 100);
        }
        while (trackingOptionPtr != end);
      }
      first = (uint) *(int*) vector;
      // Frees by capacity, (end of storage − first) / 100: first 8000 and end of storage 8600 free
      // 6 elements even if fewer were live.
      DeallocateElements((void*) first, (uint) ((*(int*) ((byte*) vector + 8) - (int) first) / 100), 100U);
      *(int*) vector = 0;
      *(int*) ((byte*) vector + 4) = 0;
      *(int*) ((byte*) vector + 8) = 0;
    }
  }

  /// <summary>
  /// The list header is not read or changed. The caller moves last after destroying [_First,
  /// _Last).
  /// </summary>
  internal static unsafe void DestroyTrackingOptionsInVector(
    std.vector_TrackingOption* vector,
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
  /// Destroys all live options and sets last back to first. The block and capacity are kept; unlike
  /// TidyTrackingOptionVector, nothing is freed.
  /// </summary>
  internal static unsafe void ClearTrackingOptionVector(std.vector_TrackingOption* vector)
  {
    TrackingOption* end = (TrackingOption*) *(int*) ((byte*) vector + 4);
    for (TrackingOption* trackingOptionPtr = (TrackingOption*) *(int*) vector; trackingOptionPtr != end; trackingOptionPtr = (TrackingOption*) ((byte*) trackingOptionPtr + 100))
      DestroyTrackingOption(trackingOptionPtr);
    *(int*) ((byte*) vector + 4) = *(int*) vector;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool TrackingOptionVectorIsEmpty(std.vector_TrackingOption* vector)
  {
    // Empty means first equals last; a zeroed header counts as empty too.
    return *(int*) vector == *(int*) ((byte*) vector + 4);
  }

  internal static unsafe uint TrackingOptionVectorSize(std.vector_TrackingOption* vector)
  {
    // The byte distance is divided by 100: first 8000 and last 8300 give a size of 3.
    return (uint) ((*(int*) ((byte*) vector + 4) - *(int*) vector) / 100);
  }

  internal static unsafe uint TrackingOptionVectorCapacity(std.vector_TrackingOption* vector)
  {
    // Capacity uses the end-of-storage word: first 8000 and end 8600 give 6.
    return (uint) ((*(int*) ((byte*) vector + 8) - *(int*) vector) / 100);
  }

  /// <summary>
  /// Returns the pair's own address as the allocator pointer.
  /// </summary>
  internal static unsafe std._Wrap_alloc_TrackingOption* TrackingOptionPairAllocator(std._Compressed_pair_TrackingOption* pair)
  {
    return (std._Wrap_alloc_TrackingOption*) pair;
  }

  /// <summary>
  /// Read-only counterpart; same address.
  /// </summary>
  internal static unsafe std._Wrap_alloc_TrackingOption* TrackingOptionPairAllocatorConst(std._Compressed_pair_TrackingOption* pair)
  {
    return (std._Wrap_alloc_TrackingOption*) pair;
  }

  /// <summary>
  /// Requests _Count elements of 100 bytes; the allocator argument is not read.
  /// </summary>
  internal static unsafe TrackingOption* AllocateTrackingOptions(std._Wrap_alloc_TrackingOption* allocator, uint _Count)
  {
    return (TrackingOption*) AllocateElements(_Count, 100U, true);
  }

  /// <summary>
  /// Read-only access to the end-of-storage word at +8.
  /// </summary>
  internal static unsafe TrackingOption** TrackingOptionVectorEndOfStorageConst(std._Vector_alloc_TrackingOption* storage)
  {
    return (TrackingOption**) ((byte*) storage + 8);
  }

  /// <summary>
  /// The values start at the header's address, so no offset is added.
  /// </summary>
  internal static unsafe std._Vector_val_TrackingOption* TrackingOptionVectorValues(std._Vector_alloc_TrackingOption* storage)
  {
    return (std._Vector_val_TrackingOption*) storage;
  }

  /// <summary>
  /// Read-only counterpart; same address.
  /// </summary>
  internal static unsafe std._Vector_val_TrackingOption* TrackingOptionVectorValuesConst(std._Vector_alloc_TrackingOption* storage)
  {
    return (std._Vector_val_TrackingOption*) storage;
  }

  /// <summary>
  /// uint.MaxValue / 100 = 42949672, the largest count whose byte size fits in 32 bits. The list
  /// argument is not read.
  /// </summary>
  internal static unsafe uint TrackingOptionVectorMaxSize(std.vector_TrackingOption* vector)
  {
    return uint.MaxValue / 100U;
  }

  /// <summary>
  /// Same free as DeallocateTrackingOptions, reached through the plain allocator type.
  /// </summary>
  internal static unsafe void DeallocateTrackingOptionsRaw(std.allocator_TrackingOption* allocator, TrackingOption* _Ptr, uint _Count)
  {
    DeallocateElements((void*) _Ptr, _Count, 100U);
  }

  /// <summary>
  /// The pair's address is also the address of its three pointer words.
  /// </summary>
  internal static unsafe std._Vector_val_TrackingOption* TrackingOptionPairValues(std._Compressed_pair_TrackingOption* pair)
  {
    return (std._Vector_val_TrackingOption*) pair;
  }

  /// <summary>
  /// Read-only counterpart; same address.
  /// </summary>
  internal static unsafe std._Vector_val_TrackingOption* TrackingOptionPairValuesConst(std._Compressed_pair_TrackingOption* pair)
  {
    return (std._Vector_val_TrackingOption*) pair;
  }

  /// <summary>
  /// Same 42949672 limit as TrackingOptionVectorMaxSize; neither argument is read.
  /// </summary>
  internal static unsafe uint TrackingOptionAllocatorMaxSize(std._Wrap_alloc_TrackingOption* allocator, std._Nil tag)
  {
    return uint.MaxValue / 100U;
  }

  /// <summary>
  /// Same request as AllocateTrackingOptions, reached through the plain allocator type.
  /// </summary>
  internal static unsafe TrackingOption* AllocateTrackingOptionsRaw(std.allocator_TrackingOption* allocator, uint _Count)
  {
    return (TrackingOption*) AllocateElements(_Count, 100U, true);
  }

  /// <summary>
  /// Same 42949672 limit.
  /// </summary>
  internal static unsafe uint TrackingOptionAllocatorMaxSizeStatic(std.allocator_TrackingOption* _Al)
  {
    return uint.MaxValue / 100U;
  }

  /// <summary>
  /// Same 42949672 limit.
  /// </summary>
  internal static unsafe uint TrackingOptionAllocatorMaxSizeOf(std.allocator_TrackingOption* allocator)
  {
    return uint.MaxValue / 100U;
  }

  /// <summary>
  /// Always reports equal, whatever the arguments.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool TrackingCategoryAllocatorsEqual(std.allocator_TrackingCategory* _Left, std.allocator_TrackingCategory* _Right)
  {
    return true;
  }

  /// <summary>
  /// Constructs a copy of source in place at _Ptr. A null _Ptr is a no-op. The flag is set only after
  /// the copy returns, so the finally block runs delete only when the copy throws.
  /// </summary>
  internal static unsafe void ConstructPaymentTerm(std._Wrap_alloc_PaymentTerm* allocator, PaymentTerm* _Ptr, PaymentTerm* source)
  {
    PaymentTerm* paymentTermPtr = _Ptr;
    bool flag = false;
    try
    {
      // A null target sets the flag at once, so no copy is made and the finally block does
      // nothing.
      if (_Ptr == null)
      {
        flag = true;
      }
      else
      {
        CopyConstructPaymentTerm(_Ptr, source);
        // Reached only if CopyConstructPaymentTerm returned normally.
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) paymentTermPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Same body as ConstructPaymentTerm: a null target is skipped, otherwise the PaymentTerm is
  /// copy-constructed, and the finally block deletes only if that copy threw.
  /// </summary>
  internal static unsafe void ConstructPaymentTermAlt(std._Wrap_alloc_PaymentTerm* allocator, PaymentTerm* _Ptr, PaymentTerm* source)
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
        CopyConstructPaymentTerm(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) paymentTermPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Phone version of the same pattern: copy-construct into _Ptr unless it is null, with delete in
  /// the finally block only when CopyConstructPhone throws.
  /// </summary>
  internal static unsafe void ConstructPhone(std._Wrap_alloc_Phone* allocator, Phone* _Ptr, Phone* source)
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
        CopyConstructPhone(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) phonePtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Same body as ConstructPhone.
  /// </summary>
  internal static unsafe void ConstructPhoneAlt(std._Wrap_alloc_Phone* allocator, Phone* _Ptr, Phone* source)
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
        CopyConstructPhone(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) phonePtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Address version of the pattern: a null target is skipped, otherwise CopyConstructAddress runs,
  /// and the flag stays false only if it throws.
  /// </summary>
  internal static unsafe void ConstructAddress(std._Wrap_alloc_Address* allocator, Address* _Ptr, Address* source)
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
        CopyConstructAddress(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) addressPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Same body as ConstructAddress.
  /// </summary>
  internal static unsafe void ConstructAddressAlt(std._Wrap_alloc_Address* allocator, Address* _Ptr, Address* source)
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
        CopyConstructAddress(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) addressPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// ContactPerson version of the pattern: skip a null target, copy-construct otherwise, and delete
  /// only on a throw.
  /// </summary>
  internal static unsafe void ConstructContactPerson(std._Wrap_alloc_ContactPerson* allocator, ContactPerson* _Ptr, ContactPerson* source)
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
        CopyConstructContactPerson(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) contactPersonPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Same body as ConstructContactPerson.
  /// </summary>
  internal static unsafe void ConstructContactPersonAlt(std._Wrap_alloc_ContactPerson* allocator, ContactPerson* _Ptr, ContactPerson* source)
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
        CopyConstructContactPerson(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) contactPersonPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Same as DestroyLineItemWithAllocator: in-place destruction without freeing.
  /// </summary>
  internal static unsafe void DestroyLineItemViaAllocator(std.allocator_LineItem* allocator, LineItem* _Ptr)
  {
    DestroyLineItem(_Ptr);
  }

  /// <summary>
  /// Destroys in place; the allocator is not read.
  /// </summary>
  internal static unsafe void DestroyPaymentTermViaAllocator(std.allocator_PaymentTerm* allocator, PaymentTerm* _Ptr)
  {
    DestroyPaymentTerm(_Ptr);
  }

  /// <summary>
  /// Destroys in place; the allocator is not read.
  /// </summary>
  internal static unsafe void DestroyPhoneViaAllocator(std.allocator_Phone* allocator, Phone* _Ptr)
  {
    DestroyPhone(_Ptr);
  }

  /// <summary>
  /// Destroys in place; the allocator is not read.
  /// </summary>
  internal static unsafe void DestroyAddressViaAllocator(std.allocator_Address* allocator, Address* _Ptr)
  {
    DestroyAddress(_Ptr);
  }

  /// <summary>
  /// Destroys in place; the allocator is not read.
  /// </summary>
  internal static unsafe void DestroyContactPersonViaAllocator(std.allocator_ContactPerson* allocator, ContactPerson* _Ptr)
  {
    DestroyContactPerson(_Ptr);
  }

  /// <summary>
  /// Move-constructs a LineItem in place with MoveConstructLineItem. Unlike the other types, there is
  /// no try/finally cleanup if the move fails.
  /// </summary>
  internal static unsafe void ConstructLineItemMove(std._Wrap_alloc_LineItem* allocator, LineItem* _Ptr, LineItem* source)
  {
    // A null target leaves source untouched.
    if (_Ptr == null)
      return;
    MoveConstructLineItem(_Ptr, source);
  }

  /// <summary>
  /// Destroys the category and its option list; its own 112 bytes stay allocated.
  /// </summary>
  internal static unsafe void DestroyTrackingCategoryViaAllocator(std.allocator_TrackingCategory* allocator, TrackingCategory* _Ptr)
  {
    DestroyTrackingCategory(_Ptr);
  }

  /// <summary>
  /// Identity: returns the pointer unchanged.
  /// </summary>
  internal static unsafe TrackingCategory* TrackingCategoryUnchecked(TrackingCategory* _Src)
  {
    return _Src;
  }

  /// <summary>
  /// Same forwarding as UninitializedCopyTrackingCategoryRange.
  /// </summary>
  internal static unsafe TrackingCategory* UninitializedCopyTrackingCategoryRangeAlt(
    TrackingCategory* _First,
    TrackingCategory* _Last,
    TrackingCategory* _Dest,
    std._Wrap_alloc_TrackingCategory* _Al)
  {
    std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();
    return UninitializedCopyTrackingCategories(_First, _Last, _Dest, _Al, tag);
  }

  /// <summary>
  /// Stores _Src into the slot at _Dest as a 32-bit word and returns _Dest.
  /// </summary>
  internal static unsafe TrackingCategory** TrackingCategoryRechecked(
    TrackingCategory** _Dest,
    TrackingCategory* _Src)
  {
    *(int*) _Dest = (int) _Src;
    return _Dest;
  }

  /// <summary>
  /// Identity forward of the allocator pointer.
  /// </summary>
  internal static unsafe std.allocator_TrackingCategory* ForwardTrackingCategoryAllocatorAlt(std.allocator_TrackingCategory* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Always false, whatever the arguments.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool TrackingOptionAllocatorsPropagateOnSwap(std._Wrap_alloc_TrackingOption* _Left, std._Wrap_alloc_TrackingOption* _Right)
  {
    return false;
  }

  /// <summary>
  /// Destination elements are assigned with AssignTrackingOption, so _Dest must point to live
  /// elements, at least as many as the source range holds.
  /// </summary>
  internal static unsafe TrackingOption* CopyTrackingOptions(
    TrackingOption* _First,
    TrackingOption* _Last,
    TrackingOption* _Dest)
  {
    TrackingOption* _Src;
    TrackingOption* trackingOptionPtr = _Dest;
    // Walks the source at 100-byte steps; _Dest advances in step through trackingOptionPtr.
    for (_Src = _First; _Src != _Last; _Src = (TrackingOption*) ((byte*) _Src + 100))
    {
      AssignTrackingOption(trackingOptionPtr, _Src);
      trackingOptionPtr = (TrackingOption*) ((byte*) trackingOptionPtr + 100);
    }
    // Returns one past the last assigned element. AssignTrackingOptionVector uses this as the
    // start of the surplus it destroys.
    return trackingOptionPtr;
  }

  /// <summary>
  /// Passes the list header as the allocator pointer and forwards to
  /// UninitializedCopyTrackingOptions. Callers store the returned end as the list's new last word.
  /// </summary>
  internal static unsafe TrackingOption* TrackingOptionVectorUninitializedCopy(
    std.vector_TrackingOption* vector,
    TrackingOption* _First,
    TrackingOption* _Last,
    TrackingOption* _Ptr)
  {
    std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();
    return UninitializedCopyTrackingOptions(_First, _Last, _Ptr, (std._Wrap_alloc_TrackingOption*) vector, tag);
  }

  /// <summary>
  /// Empty body: neither allocator changes.
  /// </summary>
  internal static unsafe void SwapTrackingOptionAllocators(std._Wrap_alloc_TrackingOption* _Left, std._Wrap_alloc_TrackingOption* _Right)
  {
  }

  /// <summary>
  /// Destroys each option in [_First, _Last) at 100-byte steps, without freeing. An empty range
  /// returns at once.
  /// </summary>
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
  /// Destroys the LineItem. Bit 0 of flags additionally frees its 256-byte block, while a value
  /// with bit 0 clear leaves the memory allocated for the caller.
  /// </summary>
  internal static unsafe void* DeleteLineItem(LineItem* lineItem, uint flags)
  {
    // Destruction always happens; only the free depends on bit 0.
    DestroyLineItem(lineItem);
    if (((int) flags & 1) != 0)
      delete((void*) lineItem, 256U);
    // The pointer is returned even when the block has been freed, so after bit 0 it must not be
    // dereferenced.
    return (void*) lineItem;
  }

  /// <summary>
  /// As DeleteLineItem, with a block size of 124 bytes.
  /// </summary>
  internal static unsafe void* DeletePaymentTerm(PaymentTerm* paymentTerm, uint flags)
  {
    DestroyPaymentTerm(paymentTerm);
    if (((int) flags & 1) != 0)
      delete((void*) paymentTerm, 124U);
    return (void*) paymentTerm;
  }

  /// <summary>
  /// As DeleteLineItem, with a block size of 124 bytes.
  /// </summary>
  internal static unsafe void* DeletePhone(Phone* phone, uint flags)
  {
    DestroyPhone(phone);
    if (((int) flags & 1) != 0)
      delete((void*) phone, 124U);
    return (void*) phone;
  }

  /// <summary>
  /// As DeleteLineItem, with a block size of 268 bytes, matching the Address size.
  /// </summary>
  internal static unsafe void* DeleteAddress(Address* address, uint flags)
  {
    DestroyAddress(address);
    if (((int) flags & 1) != 0)
      delete((void*) address, 268U);
    return (void*) address;
  }

  /// <summary>
  /// As DeleteLineItem, with a block size of 148 bytes, matching the ContactPerson size.
  /// </summary>
  internal static unsafe void* DeleteContactPerson(ContactPerson* contactPerson, uint flags)
  {
    DestroyContactPerson(contactPerson);
    if (((int) flags & 1) != 0)
      delete((void*) contactPerson, 148U);
    return (void*) contactPerson;
  }

  /// <summary>
  /// Destroys the TrackingCategory and, when bit 0 is set, frees 112 bytes. This matches the stride
  /// used in CopyTrackingCategories.
  /// </summary>
  internal static unsafe void* DeleteTrackingCategory(TrackingCategory* trackingCategory, uint flags)
  {
    // The option list is torn down first, inside DestroyTrackingCategory.
    DestroyTrackingCategory(trackingCategory);
    if (((int) flags & 1) != 0)
      delete((void*) trackingCategory, 112U);
    return (void*) trackingCategory;
  }

  /// <summary>
  /// Destroys a PaymentTerm in place: the strings at 100, 76, 52, 28 and 4.
  /// </summary>
  internal static unsafe void DestroyPaymentTerm(PaymentTerm* paymentTerm)
  {
    // 124 = 4 + 5 × 24: the leading word plus strings at 4, 28, 52, 76 and 100.
    DestroyRecord((byte*) paymentTerm, 124);
  }

  /// <summary>
  /// Destroys a Phone in place: the strings at 100, 76, 52, 28 and 4.
  /// </summary>
  internal static unsafe void DestroyPhone(Phone* phone)
  {
    // Same 124-byte size as PaymentTerm.
    DestroyRecord((byte*) phone, 124);
  }

  /// <summary>
  /// Destroys an Address in place: the strings from @244 down to @4.
  /// </summary>
  internal static unsafe void DestroyAddress(Address* address)
  {
    // 268 = 4 + 11 × 24: the base string at 4 plus 10 strings ending at 244.
    DestroyRecord((byte*) address, 268);
  }

  // ContactPerson (148 bytes) is known only by its size: the plainest layout that fits is taken,
  // the XeroObject base (vptr word @0, str @4) and 5 strings at 28, 52, ..., 124.

  /// <summary>
  /// Destroys a ContactPerson in place: the strings from @124 down to @4.
  /// </summary>
  internal static unsafe void DestroyContactPerson(ContactPerson* contactPerson)
  {
    // 148 = 4 + 6 × 24: strings at 4, 28, 52, 76, 100 and 124.
    DestroyRecord((byte*) contactPerson, 148);
  }

  /// <summary>
  /// Destroys a TrackingCategory in place: its option list at 100 with DestroyTrackingOptionVector, then the strings at 76,
  /// 52, 28 and 4.
  /// </summary>
  internal static unsafe void DestroyTrackingCategory(TrackingCategory* trackingCategory)
  {
    // The list is released first, so its block is freed before the strings are torn down.
    DestroyTrackingOptionVector((std.vector_TrackingOption*) ((byte*) trackingCategory + 100));
    // Passing 100 stops before the list header, which the line above already emptied.
    DestroyRecord((byte*) trackingCategory, 100);
  }

  internal static unsafe void DestroyTrackingOptionVector(std.vector_TrackingOption* vector)
  {
    // Tidy leaves the header zeroed, so destroying the same list again finds first == 0 and does
    // nothing.
    TidyTrackingOptionVector(vector);
  }

  /// <summary>
  /// Identity forward of the source pointer.
  /// </summary>
  internal static unsafe PaymentTerm* ForwardPaymentTermArg(PaymentTerm* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Same null-skip and copy-on-throw-delete pattern as ConstructPaymentTerm, through the plain
  /// allocator type.
  /// </summary>
  internal static unsafe void ConstructPaymentTermWithAllocator(std.allocator_PaymentTerm* _Al, PaymentTerm* _Ptr, PaymentTerm* source)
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
        CopyConstructPaymentTerm(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) paymentTermPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Identity forward.
  /// </summary>
  internal static unsafe PaymentTerm* ForwardPaymentTermArgAlt(PaymentTerm* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Same body as ConstructPaymentTermWithAllocator.
  /// </summary>
  internal static unsafe void ConstructPaymentTermWithAllocatorAlt(std.allocator_PaymentTerm* _Al, PaymentTerm* _Ptr, PaymentTerm* source)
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
        CopyConstructPaymentTerm(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) paymentTermPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Identity forward.
  /// </summary>
  internal static unsafe Phone* ForwardPhoneArg(Phone* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Phone copy-construct with the same null skip and delete-on-throw finally.
  /// </summary>
  internal static unsafe void ConstructPhoneWithAllocator(std.allocator_Phone* _Al, Phone* _Ptr, Phone* source)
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
        CopyConstructPhone(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) phonePtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Identity forward.
  /// </summary>
  internal static unsafe Phone* ForwardPhoneArgAlt(Phone* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Same body as ConstructPhoneWithAllocator.
  /// </summary>
  internal static unsafe void ConstructPhoneWithAllocatorAlt(std.allocator_Phone* _Al, Phone* _Ptr, Phone* source)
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
        CopyConstructPhone(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) phonePtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Identity forward.
  /// </summary>
  internal static unsafe Address* ForwardAddressArg(Address* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Address copy-construct with the same null skip and delete-on-throw finally.
  /// </summary>
  internal static unsafe void ConstructAddressWithAllocator(std.allocator_Address* _Al, Address* _Ptr, Address* source)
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
        CopyConstructAddress(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) addressPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Identity forward.
  /// </summary>
  internal static unsafe Address* ForwardAddressArgAlt(Address* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Same body as ConstructAddressWithAllocator.
  /// </summary>
  internal static unsafe void ConstructAddressWithAllocatorAlt(std.allocator_Address* _Al, Address* _Ptr, Address* source)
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
        CopyConstructAddress(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) addressPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Identity forward.
  /// </summary>
  internal static unsafe ContactPerson* ForwardContactPersonArg(ContactPerson* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// ContactPerson copy-construct with the same null skip and delete-on-throw finally.
  /// </summary>
  internal static unsafe void ConstructContactPersonWithAllocator(std.allocator_ContactPerson* _Al, ContactPerson* _Ptr, ContactPerson* source)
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
        CopyConstructContactPerson(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) contactPersonPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Identity forward.
  /// </summary>
  internal static unsafe ContactPerson* ForwardContactPersonArgAlt(ContactPerson* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Same body as ConstructContactPersonWithAllocator.
  /// </summary>
  internal static unsafe void ConstructContactPersonWithAllocatorAlt(
    std.allocator_ContactPerson* _Al,
    ContactPerson* _Ptr,
    ContactPerson* source)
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
        CopyConstructContactPerson(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) contactPersonPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Identity: the move source is passed on as is.
  /// </summary>
  internal static unsafe LineItem* LineItemMoveArg(LineItem* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Same as ConstructLineItemMove through the plain allocator type: a null target returns without
  /// touching source.
  /// </summary>
  internal static unsafe void ConstructLineItemMoveWithAllocator(std.allocator_LineItem* _Al, LineItem* _Ptr, LineItem* source)
  {
    if (_Ptr == null)
      return;
    MoveConstructLineItem(_Ptr, source);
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
    std._Nonscalar_ptr_iterator_tag tag)
  {
    // trackingCategoryPtr stays at the start, so the catch can destroy exactly [start, _Dest), the
    // categories finished before the throw.
    TrackingCategory* trackingCategoryPtr = _Dest;
    try
    {
      for (; _First != _Last; _First = (TrackingCategory*) ((byte*) _First + 112))
      {
        // _Dest advances only after a copy returns, so a partly built category is outside the
        // range the catch destroys.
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

  /// <summary>
  /// Builds the tag and forwards to UninitializedCopyTrackingCategoriesAlt, which ends in the same
  /// copy loop.
  /// </summary>
  internal static unsafe TrackingCategory* UninitializedCopyTrackingCategoryRangeAlt2(
    TrackingCategory* _First,
    TrackingCategory* _Last,
    TrackingCategory* _Dest,
    std._Wrap_alloc_TrackingCategory* _Al)
  {
    std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();
    return UninitializedCopyTrackingCategoriesAlt(_First, _Last, _Dest, _Al, tag);
  }

  /// <summary>
  /// Always reports equal, whatever the arguments.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool TrackingOptionAllocatorsAlwaysEqual(std._Wrap_alloc_TrackingOption* _Left, std._Wrap_alloc_TrackingOption* _Right)
  {
    return true;
  }

  /// <summary>
  /// Arguments ignored; only the tag's type is used.
  /// </summary>
  internal static unsafe std._Nonscalar_ptr_iterator_tag TrackingOptionPointerCategory(TrackingOption* _First, TrackingOption* _Last)
  {
    return new std._Nonscalar_ptr_iterator_tag();
  }

  /// <summary>
  /// TrackingOption version of CopyTrackingCategories with a 100-byte stride. It returns the position just past the
  /// last assigned destination element.
  /// </summary>
  internal static unsafe TrackingOption* CopyTrackingOptions(
    TrackingOption* _First,
    TrackingOption* _Last,
    TrackingOption* _Dest,
    std._Nonscalar_ptr_iterator_tag tag)
  {
    // The guard makes the do/while run only for a non-empty range.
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

  /// <summary>
  /// Builds the tag and forwards to UninitializedCopyTrackingOptions.
  /// </summary>
  internal static unsafe TrackingOption* UninitializedCopyTrackingOptionRange(
    TrackingOption* _First,
    TrackingOption* _Last,
    TrackingOption* _Dest,
    std._Wrap_alloc_TrackingOption* _Al)
  {
    std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();
    return UninitializedCopyTrackingOptions(_First, _Last, _Dest, _Al, tag);
  }

  /// <summary>
  /// Empty body on the false_type path: neither allocator changes.
  /// </summary>
  internal static unsafe void SwapTrackingOptionAllocators(std._Wrap_alloc_TrackingOption* _Left, std._Wrap_alloc_TrackingOption* _Right, std.false_type tag)
  {
  }

  /// <summary>
  /// Tag overload of DestroyTrackingOptionRange: the same walk, but it advances _First itself
  /// instead of a copy.
  /// </summary>
  internal static unsafe void DestroyTrackingOptionRange(
    TrackingOption* _First,
    TrackingOption* _Last,
    std._Wrap_alloc_TrackingOption* _Al,
    std._Nonscalar_ptr_iterator_tag tag)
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
  /// Same assignment as AssignTrackingCategory for a 100-byte TrackingOption: the same four 24-byte string members, but no
  /// nested vector.
  /// </summary>
  internal static unsafe TrackingOption* AssignTrackingOption(TrackingOption* trackingOption, TrackingOption* source)
  {
    // The word at 0 is left alone; only the four string slots are assigned.
    StringCopyAssign((std.basic_string*) ((byte*) trackingOption + 4), (std.basic_string*) ((byte*) source + 4));
    StringCopyAssign((std.basic_string*) ((byte*) trackingOption + 28), (std.basic_string*) ((byte*) source + 28));
    StringCopyAssign((std.basic_string*) ((byte*) trackingOption + 52), (std.basic_string*) ((byte*) source + 52));
    StringCopyAssign((std.basic_string*) ((byte*) trackingOption + 76), (std.basic_string*) ((byte*) source + 76));
    return trackingOption;
  }

  /// <summary>
  /// Reads the 32-bit pointer stored at the start of iterator as a TrackingCategory pointer.
  /// </summary>
  internal static unsafe TrackingCategory* TrackingCategoryIteratorValue(std._Vector_iterator_TrackingCategory* iterator)
  {
    return (TrackingCategory*) *(int*) iterator;
  }

  /// <summary>
  /// Arguments ignored; only the tag's type is used.
  /// </summary>
  internal static unsafe std._Nonscalar_ptr_iterator_tag TrackingCategoryPointerCategory(TrackingCategory* _First, TrackingCategory* _Last)
  {
    return new std._Nonscalar_ptr_iterator_tag();
  }

  /// <summary>
  /// Move-constructs a LineItem into raw storage at lineItem: the word at 0, each string moved with StringMoveConstruct,
  /// and the category list at 244 taken over by MoveConstructTrackingCategoryVector, which leaves the source's list empty.
  /// </summary>
  internal static unsafe void MoveConstructLineItem(LineItem* lineItem, LineItem* source)
  {
    // Passing 244 moves the word at 0 and the strings up to 220, stopping before the list header.
    MoveConstructRecord((byte*) lineItem, (byte*) source, 244);
    // The header is taken over rather than copied, so no category is copied. The source is left
    // with a zeroed list that it can destroy without effect.
    MoveConstructTrackingCategoryVector((std.vector_TrackingCategory*) ((byte*) lineItem + 244), (std.vector_TrackingCategory*) ((byte*) source + 244));
  }

  /// <summary>
  /// Always reports equal, whatever the arguments.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool TrackingOptionAllocatorsEqual(std.allocator_TrackingOption* _Left, std.allocator_TrackingOption* _Right)
  {
    return true;
  }

  /// <summary>
  /// Same null-skip, copy-construct and delete-on-throw pattern as ConstructPaymentTerm.
  /// </summary>
  internal static unsafe void ConstructPaymentTermViaAllocator(std.allocator_PaymentTerm* allocator, PaymentTerm* _Ptr, PaymentTerm* source)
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
        CopyConstructPaymentTerm(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) paymentTermPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Same body as ConstructPaymentTermViaAllocator.
  /// </summary>
  internal static unsafe void ConstructPaymentTermViaAllocatorAlt(std.allocator_PaymentTerm* allocator, PaymentTerm* _Ptr, PaymentTerm* source)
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
        CopyConstructPaymentTerm(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) paymentTermPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Phone copy-construct: a null target is skipped, and the finally block deletes only if the copy
  /// throws.
  /// </summary>
  internal static unsafe void ConstructPhoneViaAllocator(std.allocator_Phone* allocator, Phone* _Ptr, Phone* source)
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
        CopyConstructPhone(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) phonePtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Same body as ConstructPhoneViaAllocator.
  /// </summary>
  internal static unsafe void ConstructPhoneViaAllocatorAlt(std.allocator_Phone* allocator, Phone* _Ptr, Phone* source)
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
        CopyConstructPhone(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) phonePtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Address copy-construct: a null target is skipped, and the finally block deletes only if the
  /// copy throws.
  /// </summary>
  internal static unsafe void ConstructAddressViaAllocator(std.allocator_Address* allocator, Address* _Ptr, Address* source)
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
        CopyConstructAddress(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) addressPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Same body as ConstructAddressViaAllocator.
  /// </summary>
  internal static unsafe void ConstructAddressViaAllocatorAlt(std.allocator_Address* allocator, Address* _Ptr, Address* source)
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
        CopyConstructAddress(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) addressPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// ContactPerson copy-construct: a null target is skipped, and the finally block deletes only if
  /// the copy throws.
  /// </summary>
  internal static unsafe void ConstructContactPersonViaAllocator(std.allocator_ContactPerson* allocator, ContactPerson* _Ptr, ContactPerson* source)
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
        CopyConstructContactPerson(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) contactPersonPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Same body as ConstructContactPersonViaAllocator.
  /// </summary>
  internal static unsafe void ConstructContactPersonViaAllocatorAlt(std.allocator_ContactPerson* allocator, ContactPerson* _Ptr, ContactPerson* source)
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
        CopyConstructContactPerson(_Ptr, source);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) contactPersonPtr, (void*) _Ptr);
    }
  }

  /// <summary>
  /// Same move as ConstructLineItemMove: a null target is skipped, and there is no cleanup on a
  /// throw.
  /// </summary>
  internal static unsafe void ConstructLineItemMoveViaAllocator(std.allocator_LineItem* allocator, LineItem* _Ptr, LineItem* source)
  {
    if (_Ptr == null)
      return;
    MoveConstructLineItem(_Ptr, source);
  }

  /// <summary>
  /// Copy-constructs a TrackingCategory in place with CopyConstructTrackingCategory. A null target is skipped, and delete
  /// runs only if the copy throws.
  /// </summary>
  internal static unsafe void ConstructTrackingCategory(std._Wrap_alloc_TrackingCategory* allocator, TrackingCategory* _Ptr, TrackingCategory* source)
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
        // This copy allocates a new option list, so it can fail partway. The flag then stays false
        // and the finally block runs.
        CopyConstructTrackingCategory(_Ptr, source);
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
    std._Nonscalar_ptr_iterator_tag tag)
  {
    // Forwards unchanged, so any change to UninitializedCopyTrackingCategories applies to both
    // entry points.
    return UninitializedCopyTrackingCategories(_First, _Last, _Dest, _Al, tag);
  }

  /// <summary>
  /// Identity: returns the pointer unchanged.
  /// </summary>
  internal static unsafe TrackingOption* TrackingOptionUnchecked(TrackingOption* _Src)
  {
    return _Src;
  }

  /// <summary>
  /// Builds the tag and forwards to UninitializedCopyTrackingOptions.
  /// </summary>
  internal static unsafe TrackingOption* UninitializedCopyTrackingOptionRangeAlt(
    TrackingOption* _First,
    TrackingOption* _Last,
    TrackingOption* _Dest,
    std._Wrap_alloc_TrackingOption* _Al)
  {
    std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();
    return UninitializedCopyTrackingOptions(_First, _Last, _Dest, _Al, tag);
  }

  /// <summary>
  /// Stores _Src into the slot at _Dest as a 32-bit word and returns _Dest.
  /// </summary>
  internal static unsafe TrackingOption** TrackingOptionRechecked(
    TrackingOption** _Dest,
    TrackingOption* _Src)
  {
    *(int*) _Dest = (int) _Src;
    return _Dest;
  }

  /// <summary>
  /// Identity forward of the option pointer.
  /// </summary>
  internal static unsafe TrackingOption* ForwardTrackingOption(TrackingOption* _Val)
  {
    return _Val;
  }

  /// <summary>
  /// Destroys the option in place; the allocator is not read and nothing is freed.
  /// </summary>
  internal static unsafe void DestroyTrackingOptionViaWrappedAllocator(std._Wrap_alloc_TrackingOption* allocator, TrackingOption* _Ptr)
  {
    DestroyTrackingOption(_Ptr);
  }

  /// <summary>
  /// Copy-constructs a PaymentTerm into raw storage at paymentTerm: the word at 0, then the strings at 4, 28,
  /// 52, 76 and 100, each made empty and assigned from source.
  /// </summary>
  internal static unsafe void CopyConstructPaymentTerm(PaymentTerm* paymentTerm, PaymentTerm* source)
  {
    // 124 = 4 + 5 × 24, so the last slot covered is the string at 100.
    CopyConstructRecord((byte*) paymentTerm, (byte*) source, 124);
  }

  /// <summary>
  /// Copy-constructs a Phone into raw storage at phone, as CopyConstructPaymentTerm does for a PaymentTerm.
  /// </summary>
  internal static unsafe void CopyConstructPhone(Phone* phone, Phone* source)
  {
    // The same 124-byte size as PaymentTerm.
    CopyConstructRecord((byte*) phone, (byte*) source, 124);
  }

  /// <summary>
  /// Copy-constructs a ContactPerson into raw storage at contactPerson: the word at 0 and the strings at 4 to
  /// 124.
  /// </summary>
  internal static unsafe void CopyConstructContactPerson(ContactPerson* contactPerson, ContactPerson* source)
  {
    // 148 = 4 + 6 × 24, the same size DestroyContactPerson and DeleteContactPerson use.
    CopyConstructRecord((byte*) contactPerson, (byte*) source, 148);
  }

  /// <summary>
  /// Move: takes over the three pointers of _Right and then zeroes them, so only vector keeps ownership
  /// and a later free of _Right releases nothing.
  /// </summary>
  internal static unsafe std.vector_TrackingCategory* MoveConstructTrackingCategoryVector(std.vector_TrackingCategory* vector, std.vector_TrackingCategory* _Right)
  {
    *(int*) vector = *(int*) _Right;
    *(int*) ((byte*) vector + 4) = *(int*) ((byte*) _Right + 4);
    *(int*) ((byte*) vector + 8) = *(int*) ((byte*) _Right + 8);
    *(int*) _Right = 0;
    *(int*) ((byte*) _Right + 4) = 0;
    *(int*) ((byte*) _Right + 8) = 0;
    // Returns the destination header, which now owns the block.
    return vector;
  }

  /// <summary>
  /// Same pointer move as MoveConstructTrackingCategoryVector. The source must be zeroed afterwards, or both headers would free the
  /// same buffer.
  /// </summary>
  internal static unsafe void StealTrackingCategoryVector(std.vector_TrackingCategory* vector, std.vector_TrackingCategory* _Right, std.true_type tag)
  {
    *(int*) vector = *(int*) _Right;
    *(int*) ((byte*) vector + 4) = *(int*) ((byte*) _Right + 4);
    *(int*) ((byte*) vector + 8) = *(int*) ((byte*) _Right + 8);
    *(int*) _Right = 0;
    *(int*) ((byte*) _Right + 4) = 0;
    *(int*) ((byte*) _Right + 8) = 0;
  }

  /// <summary>
  /// Empty body: nothing is swapped.
  /// </summary>
  internal static unsafe void SwapAllTrackingCategoryIterators(std._Vector_alloc_TrackingCategory* storage, std._Vector_alloc_TrackingCategory* _Right)
  {
  }

  /// <summary>
  /// Identity forward.
  /// </summary>
  internal static unsafe TrackingCategory* ForwardTrackingCategoryArg(TrackingCategory* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Same pattern as ConstructTrackingCategory through the plain allocator type.
  /// </summary>
  internal static unsafe void ConstructTrackingCategoryWithAllocator(std.allocator_TrackingCategory* _Al, TrackingCategory* _Ptr, TrackingCategory* source)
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
        CopyConstructTrackingCategory(_Ptr, source);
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
  /// Same body as ConstructTrackingCategory.
  /// </summary>
  internal static unsafe void ConstructTrackingCategoryAlt(std._Wrap_alloc_TrackingCategory* allocator, TrackingCategory* _Ptr, TrackingCategory* source)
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
        CopyConstructTrackingCategory(_Ptr, source);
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
    std._Nonscalar_ptr_iterator_tag tag)
  {
    // trackingOptionPtr stays at the start, so the catch destroys only [start, _Dest), the options
    // fully built before the throw.
    TrackingOption* trackingOptionPtr = _Dest;
    try
    {
      for (; _First != _Last; _First = (TrackingOption*) ((byte*) _First + 100))
      {
        // _Dest moves only after a successful copy, so a half-built option is never in the
        // destroyed range.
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

  /// <summary>
  /// Identity conversion for TrackingOption pointers.
  /// </summary>
  internal static unsafe TrackingOption* TrackingOptionUnfancy(TrackingOption* _Val, std.false_type tag)
  {
    return _Val;
  }

  /// <summary>
  /// Destroys the option in place; the allocator is not read.
  /// </summary>
  internal static unsafe void DestroyTrackingOptionWithAllocator(std.allocator_TrackingOption* _Al, TrackingOption* _Ptr)
  {
    DestroyTrackingOption(_Ptr);
  }

  /// <summary>
  /// Identity forward of the allocator pointer.
  /// </summary>
  internal static unsafe std._Wrap_alloc_TrackingCategory* ForwardTrackingCategoryWrappedAllocator(std._Wrap_alloc_TrackingCategory* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Identity: the same list pointer is returned for a move.
  /// </summary>
  internal static unsafe std.vector_TrackingCategory* TrackingCategoryVectorMoveValue(std.vector_TrackingCategory* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Same pattern as ConstructTrackingCategory: skip a null target, copy-construct, and delete only
  /// if the copy throws.
  /// </summary>
  internal static unsafe void ConstructTrackingCategoryViaAllocator(std.allocator_TrackingCategory* allocator, TrackingCategory* _Ptr, TrackingCategory* source)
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
        CopyConstructTrackingCategory(_Ptr, source);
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
  /// Identity forward.
  /// </summary>
  internal static unsafe TrackingCategory* ForwardTrackingCategoryArgAlt(TrackingCategory* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Same body as ConstructTrackingCategoryWithAllocator.
  /// </summary>
  internal static unsafe void ConstructTrackingCategoryWithAllocatorAlt(
    std.allocator_TrackingCategory* _Al,
    TrackingCategory* _Ptr,
    TrackingCategory* source)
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
        CopyConstructTrackingCategory(_Ptr, source);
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
  /// Copy-constructs a TrackingCategory into raw storage at trackingCategory: the word at 0, the strings at 4, 28,
  /// 52 and 76, and at 100 a new option list of the source's size built with TrackingOptionVectorUninitializedCopy.
  /// </summary>
  internal static unsafe void CopyConstructTrackingCategory(TrackingCategory* trackingCategory, TrackingCategory* source)
  {
    // Passing 100 stops before the list header. The list owns a separate block, so a new one is
    // built below instead of copying the header.
    CopyConstructRecord((byte*) trackingCategory, (byte*) source, 100);
    std.vector_TrackingOption* _List = (std.vector_TrackingOption*) ((byte*) trackingCategory + 100);
    // The source list is only read. Its elements are copied one by one into the new block.
    std.vector_TrackingOption* _Right = (std.vector_TrackingOption*) ((byte*) source + 100);
    *(int*) _List = 0;
    *(int*) ((byte*) _List + 4) = 0;
    *(int*) ((byte*) _List + 8) = 0;
    // The header is zeroed just above, so an empty source leaves a valid empty list with no block
    // allocated.
    uint count = TrackingOptionVectorSize(_Right);
    if (count == 0U)
      return;
    // Capacity equals size exactly: for example, 3 source options allocate 300 bytes and end of
    // storage is first + 300.
    TrackingOption* trackingOptionPtr = AllocateTrackingOptions((std._Wrap_alloc_TrackingOption*) _List, count);
    *(int*) _List = (int) trackingOptionPtr;
    *(int*) ((byte*) _List + 4) = (int) trackingOptionPtr;
    *(int*) ((byte*) _List + 8) = (int) trackingOptionPtr + (int) count * 100;
    // Last still equals first until the copy returns. On a throw the copy helper destroys what it
    // built, Tidy frees the block and zeroes the header, and the exception passes on.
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
  internal static unsafe void DestroyTrackingOption(TrackingOption* trackingOption)
  {
    // 100 covers the strings at 4 to 76 and nothing more; a TrackingOption has no list to release.
    DestroyRecord((byte*) trackingOption, 100);
  }
}
