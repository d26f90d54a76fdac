using System.Runtime.InteropServices;

internal partial class Module1
{
  // Address (268 bytes) is known only by its size: the plainest layout that fits is taken, the
  // XeroObject base (vptr word @0, str @4) and 10 strings at 28, 52, ..., 244.

  /// <summary>
  /// Copy-constructs an Address into raw storage at a: the word at 0, then each string made empty
  /// and assigned from source.
  /// </summary>
  internal static unsafe void fyc(Address* a, Address* source)
  {
    recordCopy((byte*) a, (byte*) source, 268);
  }

  // Contact (776 bytes) is known only by its size: the plainest layout that fits is taken, the
  // XeroObject base (vptr word @0, str @4), 31 strings at 28, 52, ..., 748 and a 4-byte word at 772.

  /// <summary>
  /// Destroys a Contact in place: the strings from @748 down to @28, then the base string @4. The
  /// memory is not freed.
  /// </summary>
  internal static unsafe void gaa(Contact* a)
  {
    recordDestroy((byte*) a, 772);
  }

  /// <summary>
  /// Contact assignment into a live Contact: every string with rlh and the word at 772. The word
  /// at 0 is left alone.
  /// </summary>
  internal static unsafe Contact* gak(Contact* a, Contact* source)
  {
    for (int _Off = 4; _Off <= 748; _Off += 24)
      rlh((std.cu*) ((byte*) a + _Off), (std.cu*) ((byte*) source + _Off));
    *(int*) ((byte*) a + 772) = *(int*) ((byte*) source + 772);
    return a;
  }

  // LineItem (256 bytes) is known only by its size and its move constructor rnz: the plainest
  // layout that fits is taken, the XeroObject base (vptr word @0, str @4), 9 strings at 28, ...,
  // 220 and at 244 a vector<TrackingCategory> (std.nv, the list roa moves).

  /// <summary>
  /// Destroys a LineItem in place: the categories of the list at 244 and their block, then the
  /// strings from @220 down to @4. The memory of the LineItem is not freed.
  /// </summary>
  internal static unsafe void gal(LineItem* a)
  {
    uint num = (uint) *(int*) ((byte*) a + 244);
    if (0U != num)
    {
      TrackingCategory* end = (TrackingCategory*) *(int*) ((byte*) a + 248);
      for (TrackingCategory* trackingCategoryPtr = (TrackingCategory*) num; trackingCategoryPtr != end; trackingCategoryPtr = (TrackingCategory*) ((byte*) trackingCategoryPtr + 112))
        gui(trackingCategoryPtr);
      fdg((void*) num, (uint) ((*(int*) ((byte*) a + 252) - (int) num) / 112), 112U);
    }
    recordDestroy((byte*) a, 244);
  }

  /// <summary>
  /// Copy-constructs a Contact into raw storage at a: the word at 0, each string made empty and then
  /// assigned from source, and the word at 772.
  /// </summary>
  internal static unsafe void gau(Contact* a, Contact* source)
  {
    recordCopy((byte*) a, (byte*) source, 772);
    *(int*) ((byte*) a + 772) = *(int*) ((byte*) source + 772);
  }

  internal static unsafe std._Nonscalar_ptr_iterator_tag rnu(PaymentTerm* _First, PaymentTerm* _Last)
  {
    std._Nonscalar_ptr_iterator_tag Nonscalar_ptr_iterator_tag = new std._Nonscalar_ptr_iterator_tag();
    return Nonscalar_ptr_iterator_tag;
  }

  internal static unsafe std._Nonscalar_ptr_iterator_tag rnv(Phone* _First, Phone* _Last)
  {
    std._Nonscalar_ptr_iterator_tag Nonscalar_ptr_iterator_tag = new std._Nonscalar_ptr_iterator_tag();
    return Nonscalar_ptr_iterator_tag;
  }

  internal static unsafe std._Nonscalar_ptr_iterator_tag rnw(Address* _First, Address* _Last)
  {
    std._Nonscalar_ptr_iterator_tag Nonscalar_ptr_iterator_tag = new std._Nonscalar_ptr_iterator_tag();
    return Nonscalar_ptr_iterator_tag;
  }

  internal static unsafe std._Nonscalar_ptr_iterator_tag rnx(ContactPerson* _First, ContactPerson* _Last)
  {
    std._Nonscalar_ptr_iterator_tag Nonscalar_ptr_iterator_tag = new std._Nonscalar_ptr_iterator_tag();
    return Nonscalar_ptr_iterator_tag;
  }

  internal static unsafe void gre(std.of* _Al, LineItem* _Ptr)
  {
    gal(_Ptr);
  }

  internal static unsafe PaymentTerm* grf(PaymentTerm* _Val, std.bl _param2)
  {
    return _Val;
  }

  internal static unsafe void grg(std.oj* _Al, PaymentTerm* _Ptr)
  {
    gue(_Ptr);
  }

  internal static unsafe Phone* grh(Phone* _Val, std.bl _param2)
  {
    return _Val;
  }

  internal static unsafe void gri(std.oo* _Al, Phone* _Ptr)
  {
    guf(_Ptr);
  }

  internal static unsafe Address* grj(Address* _Val, std.bl _param2)
  {
    return _Val;
  }

  internal static unsafe void grk(std.ot* _Al, Address* _Ptr)
  {
    gug(_Ptr);
  }

  internal static unsafe ContactPerson* grl(ContactPerson* _Val, std.bl _param2)
  {
    return _Val;
  }

  internal static unsafe void grm(std.ox* _Al, ContactPerson* _Ptr)
  {
    guh(_Ptr);
  }

  internal static unsafe LineItem* grn(LineItem* _Ptr)
  {
    return null;
  }

  internal static unsafe TrackingCategory* grp(TrackingCategory* _Val, std.bl _param2)
  {
    return _Val;
  }

  internal static unsafe void grq(std.pv* _Al, TrackingCategory* _Ptr)
  {
    gui(_Ptr);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool grr(std.pa* _Left, std.pa* _Right)
  {
    return true;
  }

  internal static unsafe TrackingCategory* gqc(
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
        grw(_Dest, _First);
        _Dest = (TrackingCategory*) ((byte*) _Dest + 112);
        _First = (TrackingCategory*) ((byte*) _First + 112);
      }
      while (_First != _Last);
    }
    return _Dest;
  }

  internal static unsafe TrackingCategory* grs(
    TrackingCategory* _First,
    TrackingCategory* _Last,
    TrackingCategory* _Dest,
    std.pa* _Al)
  {
    std._Nonscalar_ptr_iterator_tag _checked = new std._Nonscalar_ptr_iterator_tag();
    return gvc(_First, _Last, _Dest, _Al, _checked);
  }

  internal static unsafe void gqe(std.pa* _Left, std.pa* _Right, std.bl _param2)
  {
  }

  internal static unsafe std.pv* gru(std.pv* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Constructs an empty vector header: all three pointers zero, so it is empty and holds no
  /// allocation. _Val1 is not read.
  /// </summary>
  internal static unsafe std.pt* grv(
    std.pt* a,
    std._One_then_variadic_args_t _param1,
    std.pv* _Val1)
  {
    *(int*) a = 0;
    *(int*) ((byte*) a + 4) = 0;
    *(int*) ((byte*) a + 8) = 0;
    return a;
  }

  /// <summary>
  /// Copies a TrackingCategory field by field into memory at a. The four string members at +4, +28,
  /// +52 and +76 are each 24 bytes apart, and the nested TrackingOption vector at +100 is copied by
  /// gry, giving a total size of 112.
  /// </summary>
  internal static unsafe TrackingCategory* grw(
    TrackingCategory* a,
    TrackingCategory* source)
  {
    rlh((std.cu*) ((byte*) a + 4), (std.cu*) ((byte*) source + 4));
    rlh((std.cu*) ((byte*) a + 28), (std.cu*) ((byte*) source + 28));
    rlh((std.cu*) ((byte*) a + 52), (std.cu*) ((byte*) source + 52));
    rlh((std.cu*) ((byte*) a + 76), (std.cu*) ((byte*) source + 76));
    gry((std.px*) ((byte*) a + 100), (std.px*) ((byte*) source + 100));
    return a;
  }

  /// <summary>
  /// Same three-pointer zero initialisation as grv.
  /// </summary>
  internal static unsafe std.pu* grx(std.pu* a)
  {
    *(int*) a = 0;
    *(int*) ((byte*) a + 4) = 0;
    *(int*) ((byte*) a + 8) = 0;
    return a;
  }

  /// <summary>
  /// TrackingOption list assignment into a live list: the elements already there are assigned with
  /// gtu and surplus ones destroyed, missing ones are copy-constructed with gtv, and a list whose
  /// capacity is too small is freed and rebuilt at the source's size.
  /// </summary>
  internal static unsafe std.px* gry(std.px* a, std.px* _Right)
  {
    if (a == _Right)
      return a;
    uint num = gsl(_Right);
    if (num == 0U)
    {
      gsj(a);
    }
    else if (num <= gsl(a))
    {
      TrackingOption* trackingOptionPtr = gtu((TrackingOption*) *(int*) _Right, (TrackingOption*) *(int*) ((byte*) _Right + 4), (TrackingOption*) *(int*) a);
      gsh(a, trackingOptionPtr, (TrackingOption*) *(int*) ((byte*) a + 4));
      *(int*) ((byte*) a + 4) = *(int*) a + (int) num * 100;
    }
    else if (num <= gsm(a))
    {
      TrackingOption* _Mid = (TrackingOption*) (*(int*) _Right + (int) gsl(a) * 100);
      gtu((TrackingOption*) *(int*) _Right, _Mid, (TrackingOption*) *(int*) a);
      *(int*) ((byte*) a + 4) = (int) gtv(a, _Mid, (TrackingOption*) *(int*) ((byte*) _Right + 4), (TrackingOption*) *(int*) ((byte*) a + 4));
    }
    else
    {
      gsg(a);
      if (num > gsr(a))
        throw new System.InvalidOperationException("vector<T> too long");
      TrackingOption* trackingOptionPtr = gso((std.py*) a, num);
      *(int*) a = (int) trackingOptionPtr;
      *(int*) ((byte*) a + 4) = (int) trackingOptionPtr;
      *(int*) ((byte*) a + 8) = (int) trackingOptionPtr + (int) num * 100;
      try
      {
        *(int*) ((byte*) a + 4) = (int) gtv(a, (TrackingOption*) *(int*) _Right, (TrackingOption*) *(int*) ((byte*) _Right + 4), trackingOptionPtr);
      }
      catch
      {
        gsg(a);
        throw;
      }
    }
    return a;
  }

  internal static unsafe void grz(std.py* a, TrackingOption* _Ptr, uint _Count)
  {
    // Frees a block of _Count 100-byte elements. _Count must equal the count that was allocated.
    fdg((void*) _Ptr, _Count, 100U);
  }

  /// <summary>
  /// +8 holds the end-of-capacity pointer, +4 the last pointer and +0 the first pointer.
  /// </summary>
  internal static unsafe TrackingOption** gsa(std.qa* a)
  {
    return (TrackingOption**) ((byte*) a + 8);
  }

  internal static unsafe TrackingOption** gsb(std.qa* a)
  {
    return (TrackingOption**) ((byte*) a + 4);
  }

  internal static unsafe TrackingOption** rod(std.qa* a)
  {
    return (TrackingOption**) ((byte*) a + 4);
  }

  internal static unsafe TrackingOption** gsc(std.qa* a)
  {
    return (TrackingOption**) a;
  }

  internal static unsafe TrackingOption** roe(std.qa* a)
  {
    return (TrackingOption**) a;
  }

  internal static unsafe std.py* gsd(std.qa* a)
  {
    return (std.py*) a;
  }

  internal static unsafe std.py* rof(std.qa* a)
  {
    return (std.py*) a;
  }

  internal static unsafe void gse(std.qa* a)
  {
  }

  internal static unsafe void gsf(std.qa* a, std.py* _Al)
  {
  }

  internal static unsafe void gsg(std.px* a)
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
          gwv(trackingOptionPtr);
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
      fdg((void*) num, (uint) ((*(int*) ((byte*) a + 8) - (int) num) / 100), 100U);
      *(int*) a = 0;
      *(int*) ((byte*) a + 4) = 0;
      *(int*) ((byte*) a + 8) = 0;
    }
  }

  /// <summary>
  /// Destroys each element in [_First, _Last) in place without freeing storage. An empty range does
  /// nothing.
  /// </summary>
  internal static unsafe void gsh(
    std.px* a,
    TrackingOption* _First,
    TrackingOption* _Last)
  {
    TrackingOption* trackingOptionPtr = _First;
    if (_First != _Last)
    {
      do
      {
        gwv(trackingOptionPtr);
        trackingOptionPtr = (TrackingOption*) ((byte*) trackingOptionPtr + 100);
      }
      while (trackingOptionPtr != _Last);
    }
  }

  /// <summary>
  /// Destroys each element but keeps the buffer: afterwards last equals first, so the size becomes
  /// 0 and the capacity is unchanged.
  /// </summary>
  internal static unsafe void gsj(std.px* a)
  {
    TrackingOption* end = (TrackingOption*) *(int*) ((byte*) a + 4);
    for (TrackingOption* trackingOptionPtr = (TrackingOption*) *(int*) a; trackingOptionPtr != end; trackingOptionPtr = (TrackingOption*) ((byte*) trackingOptionPtr + 100))
      gwv(trackingOptionPtr);
    *(int*) ((byte*) a + 4) = *(int*) a;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool gsk(std.px* a)
  {
    // The vector is empty when first equals last. This also holds for a never-allocated vector,
    // where both are zero.
    return *(int*) a == *(int*) ((byte*) a + 4);
  }

  internal static unsafe uint gsl(std.px* a)
  {
    // Size is the byte distance from first to last divided by the 100-byte element stride. For
    // example, 1000 to 1300 gives 3.
    return (uint) ((*(int*) ((byte*) a + 4) - *(int*) a) / 100);
  }

  internal static unsafe uint gsm(std.px* a)
  {
    // Capacity is the distance from first to the end-of-capacity pointer at +8, counted in
    // 100-byte elements.
    return (uint) ((*(int*) ((byte*) a + 8) - *(int*) a) / 100);
  }

  internal static unsafe std.py* gsn(std.qb* a)
  {
    return (std.py*) a;
  }

  internal static unsafe std.py* rog(std.qb* a)
  {
    return (std.py*) a;
  }

  /// <summary>
  /// Allocates raw storage for _Count TrackingOptions of 100 bytes each. The elements are not
  /// constructed.
  /// </summary>
  internal static unsafe TrackingOption* gso(std.py* a, uint _Count)
  {
    return (TrackingOption*) fdf(_Count, 100U, true);
  }

  internal static unsafe TrackingOption** roc(std.qa* a)
  {
    return (TrackingOption**) ((byte*) a + 8);
  }

  internal static unsafe std.qc* gsp(std.qa* a)
  {
    return (std.qc*) a;
  }

  internal static unsafe std.qc* roh(std.qa* a)
  {
    return (std.qc*) a;
  }

  internal static unsafe uint gsr(std.px* a)
  {
    // The largest element count whose byte size, at 100 bytes each, still fits in 32 bits.
    // uint.MaxValue / 100 = 42949672.
    return uint.MaxValue / 100U;
  }

  internal static unsafe void gss(std.qd* a, TrackingOption* _Ptr, uint _Count)
  {
    fdg((void*) _Ptr, _Count, 100U);
  }

  internal static unsafe std.qc* gst(std.qb* a)
  {
    return (std.qc*) a;
  }

  internal static unsafe std.qc* roi(std.qb* a)
  {
    return (std.qc*) a;
  }

  internal static unsafe uint gsu(std.py* a, std._Nil _param2)
  {
    return uint.MaxValue / 100U;
  }

  internal static unsafe TrackingOption* gsv(std.qd* a, uint _Count)
  {
    return (TrackingOption*) fdf(_Count, 100U, true);
  }

  internal static unsafe uint gsw(std.qd* _Al)
  {
    return uint.MaxValue / 100U;
  }

  internal static unsafe uint gsx(std.qd* a)
  {
    return uint.MaxValue / 100U;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool gsy(std.pv* _Left, std.pv* _Right)
  {
    return true;
  }

  /// <summary>
  /// Constructs a copy of b in place at _Ptr. A null _Ptr is a no-op. The flag is set only after
  /// the copy returns, so the finally block runs delete only when the copy throws.
  /// </summary>
  internal static unsafe void gsz(std.og* a, PaymentTerm* _Ptr, PaymentTerm* b)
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
        gwb(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) paymentTermPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void gta(std.og* a, PaymentTerm* _Ptr, PaymentTerm* b)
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
        gwb(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) paymentTermPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void gtb(std.ok* a, Phone* _Ptr, Phone* b)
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
        gwc(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) phonePtr, (void*) _Ptr);
    }
  }

  internal static unsafe void gtc(std.ok* a, Phone* _Ptr, Phone* b)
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
        gwc(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) phonePtr, (void*) _Ptr);
    }
  }

  internal static unsafe void gtd(std.op* a, Address* _Ptr, Address* b)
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
        fyc(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) addressPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void gte(std.op* a, Address* _Ptr, Address* b)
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
        fyc(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) addressPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void gtf(std.ou* a, ContactPerson* _Ptr, ContactPerson* b)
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
        gwd(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) contactPersonPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void gtg(std.ou* a, ContactPerson* _Ptr, ContactPerson* b)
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
        gwd(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) contactPersonPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void gth(std.of* a, LineItem* _Ptr)
  {
    gal(_Ptr);
  }

  internal static unsafe void gti(std.oj* a, PaymentTerm* _Ptr)
  {
    gue(_Ptr);
  }

  internal static unsafe void gtj(std.oo* a, Phone* _Ptr)
  {
    guf(_Ptr);
  }

  internal static unsafe void gtk(std.ot* a, Address* _Ptr)
  {
    gug(_Ptr);
  }

  internal static unsafe void gtl(std.ox* a, ContactPerson* _Ptr)
  {
    guh(_Ptr);
  }

  /// <summary>
  /// Constructs a LineItem copy in place. Unlike the other types, there is no try/finally cleanup
  /// if the copy fails.
  /// </summary>
  internal static unsafe void gtm(std.ob* a, LineItem* _Ptr, LineItem* b)
  {
    if (_Ptr == null)
      return;
    rnz(_Ptr, b);
  }

  internal static unsafe void gtn(std.pv* a, TrackingCategory* _Ptr)
  {
    gui(_Ptr);
  }

  internal static unsafe TrackingCategory* gto(TrackingCategory* _Src)
  {
    return _Src;
  }

  internal static unsafe TrackingCategory* gtp(
    TrackingCategory* _First,
    TrackingCategory* _Last,
    TrackingCategory* _Dest,
    std.pa* _Al)
  {
    std._Nonscalar_ptr_iterator_tag _checked = new std._Nonscalar_ptr_iterator_tag();
    return gvc(_First, _Last, _Dest, _Al, _checked);
  }

  /// <summary>
  /// Stores _Src through a 32-bit write. This assumes 4-byte pointers, as does every offset in this
  /// file.
  /// </summary>
  internal static unsafe TrackingCategory** gtq(
    TrackingCategory** _Dest,
    TrackingCategory* _Src)
  {
    *(int*) _Dest = (int) _Src;
    return _Dest;
  }

  internal static unsafe std.pv* gts(std.pv* _Arg)
  {
    return _Arg;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool gtt(std.py* _Left, std.py* _Right)
  {
    return false;
  }

  /// <summary>
  /// Destination elements are constructed from raw memory, so _Dest must point to uninitialised
  /// storage with room for the whole source range.
  /// </summary>
  internal static unsafe TrackingOption* gtu(
    TrackingOption* _First,
    TrackingOption* _Last,
    TrackingOption* _Dest)
  {
    TrackingOption* _Src;
    TrackingOption* trackingOptionPtr = _Dest;
    for (_Src = _First; _Src != _Last; _Src = (TrackingOption*) ((byte*) _Src + 100))
    {
      gvi(trackingOptionPtr, _Src);
      trackingOptionPtr = (TrackingOption*) ((byte*) trackingOptionPtr + 100);
    }
    return trackingOptionPtr;
  }

  internal static unsafe TrackingOption* gtv(
    std.px* a,
    TrackingOption* _First,
    TrackingOption* _Last,
    TrackingOption* _Ptr)
  {
    std._Nonscalar_ptr_iterator_tag _checked = new std._Nonscalar_ptr_iterator_tag();
    return gwj(_First, _Last, _Ptr, (std.py*) a, _checked);
  }

  internal static unsafe void gtw(std.py* _Left, std.py* _Right)
  {
  }

  internal static unsafe void gtx(TrackingOption* _First, TrackingOption* _Last, std.py* _Al)
  {
    TrackingOption* trackingOptionPtr = _First;
    if (_First == _Last)
      return;
    do
    {
      gwv(trackingOptionPtr);
      trackingOptionPtr = (TrackingOption*) ((byte*) trackingOptionPtr + 100);
    }
    while (trackingOptionPtr != _Last);
  }

  /// <summary>
  /// Destroys the LineItem. Bit 0 of _param1 additionally frees its 256-byte block, while a value
  /// with bit 0 clear leaves the memory allocated for the caller.
  /// </summary>
  internal static unsafe void* gty(LineItem* a, uint _param1)
  {
    gal(a);
    if (((int) _param1 & 1) != 0)
      delete((void*) a, 256U);
    return (void*) a;
  }

  /// <summary>
  /// Destroys the PaymentTerm and, when bit 0 is set, frees 124 bytes.
  /// </summary>
  internal static unsafe void* gtz(PaymentTerm* a, uint _param1)
  {
    gue(a);
    if (((int) _param1 & 1) != 0)
      delete((void*) a, 124U);
    return (void*) a;
  }

  /// <summary>
  /// Destroys the Phone and, when bit 0 is set, frees 124 bytes.
  /// </summary>
  internal static unsafe void* gua(Phone* a, uint _param1)
  {
    guf(a);
    if (((int) _param1 & 1) != 0)
      delete((void*) a, 124U);
    return (void*) a;
  }

  /// <summary>
  /// Destroys the Address and, when bit 0 is set, frees 268 bytes.
  /// </summary>
  internal static unsafe void* gub(Address* a, uint _param1)
  {
    gug(a);
    if (((int) _param1 & 1) != 0)
      delete((void*) a, 268U);
    return (void*) a;
  }

  /// <summary>
  /// Destroys the ContactPerson and, when bit 0 is set, frees 148 bytes.
  /// </summary>
  internal static unsafe void* guc(ContactPerson* a, uint _param1)
  {
    guh(a);
    if (((int) _param1 & 1) != 0)
      delete((void*) a, 148U);
    return (void*) a;
  }

  /// <summary>
  /// Destroys the TrackingCategory and, when bit 0 is set, frees 112 bytes. This matches the stride
  /// used in gqc.
  /// </summary>
  internal static unsafe void* gud(TrackingCategory* a, uint _param1)
  {
    gui(a);
    if (((int) _param1 & 1) != 0)
      delete((void*) a, 112U);
    return (void*) a;
  }

  /// <summary>
  /// Destroys a PaymentTerm in place: the strings at 100, 76, 52, 28 and 4.
  /// </summary>
  internal static unsafe void gue(PaymentTerm* a)
  {
    recordDestroy((byte*) a, 124);
  }

  /// <summary>
  /// Destroys a Phone in place: the strings at 100, 76, 52, 28 and 4.
  /// </summary>
  internal static unsafe void guf(Phone* a)
  {
    recordDestroy((byte*) a, 124);
  }

  /// <summary>
  /// Destroys an Address in place: the strings from @244 down to @4.
  /// </summary>
  internal static unsafe void gug(Address* a)
  {
    recordDestroy((byte*) a, 268);
  }

  // ContactPerson (148 bytes) is known only by its size: the plainest layout that fits is taken,
  // the XeroObject base (vptr word @0, str @4) and 5 strings at 28, 52, ..., 124.

  /// <summary>
  /// Destroys a ContactPerson in place: the strings from @124 down to @4.
  /// </summary>
  internal static unsafe void guh(ContactPerson* a)
  {
    recordDestroy((byte*) a, 148);
  }

  /// <summary>
  /// Destroys a TrackingCategory in place: its option list at 100 with guj, then the strings at 76,
  /// 52, 28 and 4.
  /// </summary>
  internal static unsafe void gui(TrackingCategory* a)
  {
    guj((std.px*) ((byte*) a + 100));
    recordDestroy((byte*) a, 100);
  }

  internal static unsafe void guj(std.px* a)
  {
    gsg(a);
  }

  internal static unsafe PaymentTerm* guk(PaymentTerm* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void gul(std.oj* _Al, PaymentTerm* _Ptr, PaymentTerm* a)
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
        gwb(_Ptr, a);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) paymentTermPtr, (void*) _Ptr);
    }
  }

  internal static unsafe PaymentTerm* gum(PaymentTerm* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void gun(std.oj* _Al, PaymentTerm* _Ptr, PaymentTerm* a)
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
        gwb(_Ptr, a);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) paymentTermPtr, (void*) _Ptr);
    }
  }

  internal static unsafe Phone* guo(Phone* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void gup(std.oo* _Al, Phone* _Ptr, Phone* a)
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
        gwc(_Ptr, a);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) phonePtr, (void*) _Ptr);
    }
  }

  internal static unsafe Phone* guq(Phone* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void gur(std.oo* _Al, Phone* _Ptr, Phone* a)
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
        gwc(_Ptr, a);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) phonePtr, (void*) _Ptr);
    }
  }

  internal static unsafe Address* gus(Address* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void gut(std.ot* _Al, Address* _Ptr, Address* a)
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
        fyc(_Ptr, a);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) addressPtr, (void*) _Ptr);
    }
  }

  internal static unsafe Address* guu(Address* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void guv(std.ot* _Al, Address* _Ptr, Address* a)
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
        fyc(_Ptr, a);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) addressPtr, (void*) _Ptr);
    }
  }

  internal static unsafe ContactPerson* guw(ContactPerson* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void gux(std.ox* _Al, ContactPerson* _Ptr, ContactPerson* a)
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
        gwd(_Ptr, a);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) contactPersonPtr, (void*) _Ptr);
    }
  }

  internal static unsafe ContactPerson* guy(ContactPerson* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void guz(
    std.ox* _Al,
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
        gwd(_Ptr, a);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) contactPersonPtr, (void*) _Ptr);
    }
  }

  internal static unsafe LineItem* gva(LineItem* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void gvb(std.of* _Al, LineItem* _Ptr, LineItem* a)
  {
    if (_Ptr == null)
      return;
    rnz(_Ptr, a);
  }

  /// <summary>
  /// Copy-constructs the categories of [_First, _Last) into raw storage at _Dest with gwt, 112
  /// bytes apart, and returns the end of what it built. If a copy throws, the categories built so
  /// far are destroyed and the exception passes on.
  /// </summary>
  internal static unsafe TrackingCategory* gvc(
    TrackingCategory* _First,
    TrackingCategory* _Last,
    TrackingCategory* _Dest,
    std.pa* _Al,
    std._Nonscalar_ptr_iterator_tag _param4)
  {
    TrackingCategory* trackingCategoryPtr = _Dest;
    try
    {
      for (; _First != _Last; _First = (TrackingCategory*) ((byte*) _First + 112))
      {
        gwt(_Dest, _First);
        _Dest = (TrackingCategory*) ((byte*) _Dest + 112);
      }
    }
    catch
    {
      for (; trackingCategoryPtr != _Dest; trackingCategoryPtr = (TrackingCategory*) ((byte*) trackingCategoryPtr + 112))
        gui(trackingCategoryPtr);
      throw;
    }
    return _Dest;
  }

  internal static unsafe TrackingCategory* gve(
    TrackingCategory* _First,
    TrackingCategory* _Last,
    TrackingCategory* _Dest,
    std.pa* _Al)
  {
    std._Nonscalar_ptr_iterator_tag _checked = new std._Nonscalar_ptr_iterator_tag();
    return gvv(_First, _Last, _Dest, _Al, _checked);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool gvf(std.py* _Left, std.py* _Right)
  {
    return true;
  }

  internal static unsafe std._Nonscalar_ptr_iterator_tag gvg(TrackingOption* _First, TrackingOption* _Last)
  {
    std._Nonscalar_ptr_iterator_tag Nonscalar_ptr_iterator_tag = new std._Nonscalar_ptr_iterator_tag();
    return Nonscalar_ptr_iterator_tag;
  }

  /// <summary>
  /// TrackingOption version of gqc with a 100-byte stride. It returns the position just past the
  /// last constructed destination element.
  /// </summary>
  internal static unsafe TrackingOption* gtu(
    TrackingOption* _First,
    TrackingOption* _Last,
    TrackingOption* _Dest,
    std._Nonscalar_ptr_iterator_tag _param4)
  {
    if (_First != _Last)
    {
      do
      {
        gvi(_Dest, _First);
        _Dest = (TrackingOption*) ((byte*) _Dest + 100);
        _First = (TrackingOption*) ((byte*) _First + 100);
      }
      while (_First != _Last);
    }
    return _Dest;
  }

  internal static unsafe TrackingOption* gvh(
    TrackingOption* _First,
    TrackingOption* _Last,
    TrackingOption* _Dest,
    std.py* _Al)
  {
    std._Nonscalar_ptr_iterator_tag _checked = new std._Nonscalar_ptr_iterator_tag();
    return gwj(_First, _Last, _Dest, _Al, _checked);
  }

  internal static unsafe void gtw(std.py* _Left, std.py* _Right, std.bl _param2)
  {
  }

  internal static unsafe void gtx(
    TrackingOption* _First,
    TrackingOption* _Last,
    std.py* _Al,
    std._Nonscalar_ptr_iterator_tag _param4)
  {
    if (_First == _Last)
      return;
    do
    {
      gwv(_First);
      _First = (TrackingOption*) ((byte*) _First + 100);
    }
    while (_First != _Last);
  }

  /// <summary>
  /// Same copy as grw for a 100-byte TrackingOption: the same four 24-byte string members, but no
  /// nested vector.
  /// </summary>
  internal static unsafe TrackingOption* gvi(TrackingOption* a, TrackingOption* source)
  {
    rlh((std.cu*) ((byte*) a + 4), (std.cu*) ((byte*) source + 4));
    rlh((std.cu*) ((byte*) a + 28), (std.cu*) ((byte*) source + 28));
    rlh((std.cu*) ((byte*) a + 52), (std.cu*) ((byte*) source + 52));
    rlh((std.cu*) ((byte*) a + 76), (std.cu*) ((byte*) source + 76));
    return a;
  }

  /// <summary>
  /// Reads the 32-bit pointer stored at the start of a as a TrackingCategory pointer.
  /// </summary>
  internal static unsafe TrackingCategory* gvj(std.nr* a)
  {
    return (TrackingCategory*) *(int*) a;
  }

  internal static unsafe std._Nonscalar_ptr_iterator_tag rny(TrackingCategory* _First, TrackingCategory* _Last)
  {
    std._Nonscalar_ptr_iterator_tag Nonscalar_ptr_iterator_tag = new std._Nonscalar_ptr_iterator_tag();
    return Nonscalar_ptr_iterator_tag;
  }

  /// <summary>
  /// Move-constructs a LineItem into raw storage at a: the word at 0, each string moved with fgz,
  /// and the category list at 244 taken over by roa, which leaves the source's list empty.
  /// </summary>
  internal static unsafe void rnz(LineItem* a, LineItem* source)
  {
    recordMove((byte*) a, (byte*) source, 244);
    roa((std.nv*) ((byte*) a + 244), (std.nv*) ((byte*) source + 244));
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool gvk(std.qd* _Left, std.qd* _Right)
  {
    return true;
  }

  internal static unsafe void gvl(std.oj* a, PaymentTerm* _Ptr, PaymentTerm* b)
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
        gwb(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) paymentTermPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void gvm(std.oj* a, PaymentTerm* _Ptr, PaymentTerm* b)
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
        gwb(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) paymentTermPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void gvn(std.oo* a, Phone* _Ptr, Phone* b)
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
        gwc(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) phonePtr, (void*) _Ptr);
    }
  }

  internal static unsafe void gvo(std.oo* a, Phone* _Ptr, Phone* b)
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
        gwc(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) phonePtr, (void*) _Ptr);
    }
  }

  internal static unsafe void gvp(std.ot* a, Address* _Ptr, Address* b)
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
        fyc(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) addressPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void gvq(std.ot* a, Address* _Ptr, Address* b)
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
        fyc(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) addressPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void gvr(std.ox* a, ContactPerson* _Ptr, ContactPerson* b)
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
        gwd(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) contactPersonPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void gvs(std.ox* a, ContactPerson* _Ptr, ContactPerson* b)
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
        gwd(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) contactPersonPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void gvt(std.of* a, LineItem* _Ptr, LineItem* b)
  {
    if (_Ptr == null)
      return;
    rnz(_Ptr, b);
  }

  /// <summary>
  /// Copy-constructs a TrackingCategory in place with gwt. A null target is skipped, and delete
  /// runs only if the copy throws.
  /// </summary>
  internal static unsafe void gvu(std.pa* a, TrackingCategory* _Ptr, TrackingCategory* b)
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
        gwt(_Ptr, b);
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
  /// The second instantiation of gvc, with the same body.
  /// </summary>
  internal static unsafe TrackingCategory* gvv(
    TrackingCategory* _First,
    TrackingCategory* _Last,
    TrackingCategory* _Dest,
    std.pa* _Al,
    std._Nonscalar_ptr_iterator_tag _param4)
  {
    return gvc(_First, _Last, _Dest, _Al, _param4);
  }

  internal static unsafe TrackingOption* gvw(TrackingOption* _Src)
  {
    return _Src;
  }

  internal static unsafe TrackingOption* gvx(
    TrackingOption* _First,
    TrackingOption* _Last,
    TrackingOption* _Dest,
    std.py* _Al)
  {
    std._Nonscalar_ptr_iterator_tag _checked = new std._Nonscalar_ptr_iterator_tag();
    return gwj(_First, _Last, _Dest, _Al, _checked);
  }

  internal static unsafe TrackingOption** gvy(
    TrackingOption** _Dest,
    TrackingOption* _Src)
  {
    *(int*) _Dest = (int) _Src;
    return _Dest;
  }

  internal static unsafe TrackingOption* gvz(TrackingOption* _Val)
  {
    return _Val;
  }

  internal static unsafe void gwa(std.py* a, TrackingOption* _Ptr)
  {
    gwv(_Ptr);
  }

  /// <summary>
  /// Copy-constructs a PaymentTerm into raw storage at a: the word at 0, then the strings at 4, 28,
  /// 52, 76 and 100, each made empty and assigned from source.
  /// </summary>
  internal static unsafe void gwb(PaymentTerm* a, PaymentTerm* source)
  {
    recordCopy((byte*) a, (byte*) source, 124);
  }

  /// <summary>
  /// Copy-constructs a Phone into raw storage at a, as gwb does for a PaymentTerm.
  /// </summary>
  internal static unsafe void gwc(Phone* a, Phone* source)
  {
    recordCopy((byte*) a, (byte*) source, 124);
  }

  /// <summary>
  /// Copy-constructs a ContactPerson into raw storage at a: the word at 0 and the strings at 4 to
  /// 124.
  /// </summary>
  internal static unsafe void gwd(ContactPerson* a, ContactPerson* source)
  {
    recordCopy((byte*) a, (byte*) source, 148);
  }

  /// <summary>
  /// Move: takes over the three pointers of _Right and then zeroes them, so only a keeps ownership
  /// and a later free of _Right releases nothing.
  /// </summary>
  internal static unsafe std.nv* roa(std.nv* a, std.nv* _Right)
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
  /// Same pointer move as roa. The source must be zeroed afterwards, or both headers would free the
  /// same buffer.
  /// </summary>
  internal static unsafe void gwe(std.nv* a, std.nv* _Right, std.bm _param2)
  {
    *(int*) a = *(int*) _Right;
    *(int*) ((byte*) a + 4) = *(int*) ((byte*) _Right + 4);
    *(int*) ((byte*) a + 8) = *(int*) ((byte*) _Right + 8);
    *(int*) _Right = 0;
    *(int*) ((byte*) _Right + 4) = 0;
    *(int*) ((byte*) _Right + 8) = 0;
  }

  internal static unsafe void gwf(std.pe* a, std.pe* _Right)
  {
  }

  internal static unsafe TrackingCategory* gwg(TrackingCategory* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void gwh(std.pv* _Al, TrackingCategory* _Ptr, TrackingCategory* a)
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
        gwt(_Ptr, a);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) trackingCategoryPtr, (void*) _Ptr);
    }
  }

  internal static unsafe void gwi(std.pa* a, TrackingCategory* _Ptr, TrackingCategory* b)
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
        gwt(_Ptr, b);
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
  /// Copy-constructs the options of [_First, _Last) into raw storage at _Dest with gxp, 100 bytes
  /// apart, and returns the end of what it built. If a copy throws, the options built so far are
  /// destroyed and the exception passes on.
  /// </summary>
  internal static unsafe TrackingOption* gwj(
    TrackingOption* _First,
    TrackingOption* _Last,
    TrackingOption* _Dest,
    std.py* _Al,
    std._Nonscalar_ptr_iterator_tag _param4)
  {
    TrackingOption* trackingOptionPtr = _Dest;
    try
    {
      for (; _First != _Last; _First = (TrackingOption*) ((byte*) _First + 100))
      {
        gxp(_Dest, _First);
        _Dest = (TrackingOption*) ((byte*) _Dest + 100);
      }
    }
    catch
    {
      for (; trackingOptionPtr != _Dest; trackingOptionPtr = (TrackingOption*) ((byte*) trackingOptionPtr + 100))
        gwv(trackingOptionPtr);
      throw;
    }
    return _Dest;
  }

  internal static unsafe TrackingOption* gwk(TrackingOption* _Val, std.bl _param2)
  {
    return _Val;
  }

  internal static unsafe void gwl(std.qd* _Al, TrackingOption* _Ptr)
  {
    gwv(_Ptr);
  }

  internal static unsafe std.pa* gwm(std.pa* _Arg)
  {
    return _Arg;
  }

  internal static unsafe std.nv* gwn(std.nv* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void gwo(std.pv* a, TrackingCategory* _Ptr, TrackingCategory* b)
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
        gwt(_Ptr, b);
        flag = true;
      }
    }
    finally
    {
      if (!flag)
        delete((void*) trackingCategoryPtr, (void*) _Ptr);
    }
  }

  internal static unsafe TrackingCategory* gwp(TrackingCategory* _Arg)
  {
    return _Arg;
  }

  internal static unsafe void gwq(
    std.pv* _Al,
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
        gwt(_Ptr, a);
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
  /// 52 and 76, and at 100 a new option list of the source's size built with gtv.
  /// </summary>
  internal static unsafe void gwt(TrackingCategory* a, TrackingCategory* source)
  {
    recordCopy((byte*) a, (byte*) source, 100);
    std.px* _List = (std.px*) ((byte*) a + 100);
    std.px* _Right = (std.px*) ((byte*) source + 100);
    *(int*) _List = 0;
    *(int*) ((byte*) _List + 4) = 0;
    *(int*) ((byte*) _List + 8) = 0;
    uint num = gsl(_Right);
    if (num == 0U)
      return;
    TrackingOption* trackingOptionPtr = gso((std.py*) _List, num);
    *(int*) _List = (int) trackingOptionPtr;
    *(int*) ((byte*) _List + 4) = (int) trackingOptionPtr;
    *(int*) ((byte*) _List + 8) = (int) trackingOptionPtr + (int) num * 100;
    try
    {
      *(int*) ((byte*) _List + 4) = (int) gtv(_List, (TrackingOption*) *(int*) _Right, (TrackingOption*) *(int*) ((byte*) _Right + 4), trackingOptionPtr);
    }
    catch
    {
      gsg(_List);
      throw;
    }
  }

  /// <summary>
  /// Destroys a TrackingOption in place: the strings at 76, 52, 28 and 4.
  /// </summary>
  internal static unsafe void gwv(TrackingOption* a)
  {
    recordDestroy((byte*) a, 100);
  }
}
