internal partial class Module1
{
    internal static unsafe std.gm* fkc(std.gm* a, std.gm* _Al)
    {
        return a;
    }

    internal static unsafe std.hg* fkd(std.hg* a, std.gm* _Right)
    {
        return a;
    }

    internal static unsafe std.hj* fke(std.hi* a)
    {
        return (std.hj*)a;
    }

    internal static unsafe std.hj* rlc(std.hi* a)
    {
        return (std.hj*)a;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool fkf(std.bf* a, std.bf* _Right)
    {
        return *(int*)a == *(int*)_Right;
    }

    internal static unsafe std.bf* fkg(std.bf* a, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *(int*)a = (int)_Parg;
        return a;
    }

    internal static unsafe std.bk* fkh(std.bk* a, int _Off)
    {
        *(int*)a += _Off;
        return a;
    }

    internal static unsafe uint fkk(std.dp* a)
    {
        return 2147483646u;
    }

    internal static unsafe uint fkm(std.cu* a)
    {
        return 4294967294u;
    }

    internal static unsafe void fkn(std.gm* a, char* _Ptr, uint _Count)
    {
        fdg(_Ptr, _Count, 2u);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.gm* fko(std.gm* a, std.gm* A_0)
    {
        return a;
    }

    internal static unsafe void fkp(std.gq* a, sbyte* _Ptr, uint _Count)
    {
        fdg(_Ptr, _Count, 1u);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.gq* fha(std.gq* a, std.gq* A_0)
    {
        return a;
    }

    internal static unsafe std.gb* rkl(std.gs* a)
    {
        return (std.gb*)a;
    }

    internal static unsafe std.fz* rkn(std.gt* a)
    {
        return (std.fz*)a;
    }

    internal static unsafe std.bg* fjn(std.bg* a)
    {
        std.bs* _Pfinal = (std.bs*)a;
        flm(_Pfinal);
        return a;
    }

    /// <summary>
    /// In tree nodes, byte 0 holds the first link, byte 4 the second and byte 8 the third. Byte 12
    /// and byte 13 hold single-byte flags.
    /// </summary>
    internal static unsafe std.fx** fkq(std.fx* _Pnode)
    {
        return (std.fx**)((byte*)_Pnode + 8);
    }

    internal static unsafe std.fx** fkr(std.fx* _Pnode)
    {
        return (std.fx**)((byte*)_Pnode + 4);
    }

    internal static unsafe std.fx** fks(std.fx* _Pnode)
    {
        return (std.fx**)_Pnode;
    }

    internal static unsafe void fkt(std.gv* a, std.fx* _Ptr, uint _Count)
    {
        fdg(_Ptr, _Count, 56u);
    }

    internal static unsafe uint* fku(std.ga* a)
    {
        return (uint*)((byte*)a + 4);
    }

    internal static unsafe std.fx** rjx(std.ga* a)
    {
        return (std.fx**)a;
    }

    internal static unsafe sbyte* fky(std.fx* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 13);
    }

    internal static unsafe sbyte* fkz(std.fx* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 12);
    }

    /// <summary>
    /// Follows the stored head-node pointer and returns the address of that node's link at byte 4;
    /// the next method uses the link at byte 8.
    /// </summary>
    internal static unsafe std.fx** flb(std.bh* a)
    {
        return (std.fx**)(*(int*)a + 4);
    }

    internal static unsafe std.fx** flc(std.bh* a)
    {
        return (std.fx**)(*(int*)a + 8);
    }

    internal static unsafe uint flf(std.gg* _Al)
    {
        return 268435455u;
    }

    internal static unsafe uint flg(std.hg* a, std._Nil A_0)
    {
        return 2147483647u;
    }

    internal static unsafe char* flh(std.hg* a, uint _Count)
    {
        return (char*)fdf(_Count, 2u, true);
    }

    internal static unsafe void fli(std.bf* a, std.bf* A_0)
    {
    }

    internal static unsafe std.bf* flj(std.bf* a, int _Off)
    {
        *(int*)a += _Off;
        return a;
    }

    internal static unsafe uint flk(std.gn* a, std._Nil A_0)
    {
        return 4294967295u;
    }

    internal static unsafe sbyte* fll(std.gn* a, uint _Count)
    {
        return (sbyte*)fdf(_Count, 1u, true);
    }

    internal static unsafe sbyte* flp(std.fx* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 13);
    }

    internal static unsafe sbyte* flq(std.fx* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 12);
    }

    internal static unsafe std.fx* flr(std.fz* a, uint _Count)
    {
        return (std.fx*)fdf(_Count, 56u, true);
    }

    internal static unsafe std.fy* rjy(std.ga* a)
    {
        return (std.fy*)a;
    }

    internal static unsafe uint fls(std.gg* a)
    {
        return 268435455u;
    }

    internal static unsafe uint flt(std.gm* _Al)
    {
        return 2147483647u;
    }

    internal static unsafe uint flu(std.gq* _Al)
    {
        return 4294967295u;
    }

    internal static unsafe char* flv(std.gm* a, uint _Count)
    {
        return (char*)fdf(_Count, 2u, true);
    }

    internal static unsafe sbyte* flw(std.gq* a, uint _Count)
    {
        return (sbyte*)fdf(_Count, 1u, true);
    }

    internal static unsafe std.fy* rkm(std.gt* a)
    {
        return (std.fy*)a;
    }

    internal static unsafe std.fx* flx(std.gv* a, uint _Count)
    {
        return (std.fx*)fdf(_Count, 56u, true);
    }

    internal static unsafe uint fly(std.gm* a)
    {
        return 2147483647u;
    }

    internal static unsafe uint flz(std.gq* a)
    {
        return 4294967295u;
    }

    /// <summary>
    /// Registers fnh to run when the process exits.
    /// </summary>
    internal static unsafe void fma()
    {
        _atexit_m(&fnh);

        return;
    }

    internal static unsafe std.gc* fmc(std.gc* a, std.gv* A_0)
    {
        return a;
    }

    internal static unsafe std.gn* fme(std.gn* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.cu* fmf(std.cu* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.eh* fmg(std.eh* _Val)
    {
        return _Val;
    }

    internal static unsafe std.gg* fmj(std.gg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.gw* fmk(std.gw* a, std._One_then_variadic_args_t __unnamed000, std.gg* _Val1)
    {
        *((int*)a + 0) = 0;
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        return a;
    }

    internal static unsafe std.gw* fml(std.gw* a, std._One_then_variadic_args_t __unnamed000, std.gg* _Val1)
    {
        *((int*)a + 0) = 0;
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        return a;
    }

    /// <summary>
    /// Less-than test on two narrow strings: the full left string is compared with the right one's
    /// characters and length, and a negative result means the left sorts first.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool fmm(std.cu* _Left, std.cu* _Right)
    {
        sbyte* _Ptr;
        uint _Result_length = (uint)(*(int*)((byte*)_Right + 16));
        // A capacity of 16 or more at byte 20 means the characters are in a separate buffer whose
        // pointer is the first field. Below that they are held inline in the object.
        if ((uint)(*(int*)((byte*)_Right + 20)) >= 16U)
        {
            _Ptr = (sbyte*)(*(int*)_Right);
        }
        else
        {
            _Ptr = (sbyte*)_Right;
        }

        return fff(_Left, 0U, (uint)(*(int*)((byte*)_Left + 16)), _Ptr, _Result_length) < 0;
    }

    internal static unsafe std.gq* fmn(std.gq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.hi* fmo(std.hi* a, std._One_then_variadic_args_t __unnamed000, std.gq* _Val1)
    {
        *((int*)a + 4) = 0;
        *((int*)a + 5) = 0;
        return a;
    }

    internal static unsafe std.hi* fmp(std.hi* a, std._One_then_variadic_args_t __unnamed000, std.gq* _Val1)
    {
        *((int*)a + 4) = 0;
        *((int*)a + 5) = 0;
        return a;
    }

    internal static unsafe void fmq(std.hg* a, char** _Ptr)
    {
    }

    internal static unsafe char* fmr(char* _Val)
    {
        return _Val;
    }

    internal static unsafe void fms(std.gn* a, sbyte** _Ptr)
    {
    }

    internal static unsafe sbyte* fmt(sbyte* _Val)
    {
        return _Val;
    }

    internal static unsafe void fmu(std.gn* a, sbyte** _Ptr, sbyte** b)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)b;
        }
    }

    internal static unsafe std.fx** fmv(std.fx** _Val)
    {
        return _Val;
    }

    internal static unsafe void fmw(std.fz* a, std.fx** _Ptr)
    {
    }

    internal static unsafe std.gs* fmy(std.gs* a, std._One_then_variadic_args_t __unnamed000, std.gb* _Val1, std._One_then_variadic_args_t* b, std.gc* c)
    {
        std._One_then_variadic_args_t _Val2 = *b;
        *(int*)a = 0;
        *((int*)a + 1) = 0;
        return a;
    }

    internal static unsafe std.cu* fmz(std.eh* _Val)
    {
        return (std.cu*)_Val;
    }

    /// <summary>
    /// Destroys each value in [_First, _Last) in order. An empty range is left alone because the
    /// loop tests the pointers before the first step.
    /// </summary>
    internal static unsafe void fna(picojson.value* _First, picojson.value* _Last, std.gd* _Al)
    {
        picojson.value* _UFirst = _First;
        if (_First == _Last) return;

        do
        {
            fea(_UFirst);
            _UFirst += 1;
        }
        while (_UFirst != _Last);
    }

    internal static unsafe std.gm* fnb(std.gm* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.hp* fnc(std.hp* a, std._One_then_variadic_args_t __unnamed000, std.gm* _Val1)
    {
        *((int*)a + 4) = 0;
        *((int*)a + 5) = 0;
        return a;
    }

    internal static unsafe void fnd(std.hg* a, char** _Ptr, char** b)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)b;
        }
    }

    /// <summary>
    /// Exchanges the two bytes the pointers refer to.
    /// </summary>
    internal static unsafe void fne(sbyte* _Left, sbyte* _Right)
    {
        sbyte _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe void fng(std.fz* a, std.fx** _Ptr, std.fx** b)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)b;
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool fnj(std.bh* a, std.cu* _Left, std.cu* _Right)
    {
        return fmm(_Left, _Right);
    }

    internal static unsafe uint fnk(std.bh* a)
    {
        return (uint)(*(int*)((byte*)a + 4));
    }

    internal static unsafe std.gy* fnl(std.gy* a)
    {
        *(int*)a = 0;
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        return a;
    }

    internal static unsafe std.hz* fgj(std.de* a, std.hz* b)
    {
        *(int*)b = *((int*)a + 1);
        return b;
    }

    internal static unsafe std.hf* fnm(std.hf* a)
    {
        *((int*)a + 4) = 0;
        *((int*)a + 5) = 0;
        return a;
    }

    internal static unsafe std.hj* fnn(std.hj* a)
    {
        *((int*)a + 4) = 0;
        *((int*)a + 5) = 0;
        return a;
    }

    internal static unsafe uint* rld(std.ga* a)
    {
        return (uint*)((byte*)a + 4);
    }

    internal static unsafe picojson.value* fno(std.bd* a)
    {
        return (picojson.value*)(*(int*)a);
    }

    internal static unsafe std.hz* fnp(std.hz* a, picojson.value* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)a = (int)_Parg;
        return a;
    }

    /// <summary>
    /// The gap between two character positions, in bytes.
    /// </summary>
    internal static unsafe int fnq(std.bf* a, std.bf* _Right)
    {
        return *(int*)a - *(int*)_Right;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.gi* fnr(std.gi* a, std.gi* A_0)
    {
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.gk* fns(std.gk* a, std.gk* A_0)
    {
        return a;
    }

    internal static void fnu()
    {
    }

    internal static unsafe std.eh* fnw(std.eh* _Val, std.bl __unnamed001)
    {
        return _Val;
    }

    internal static unsafe std.gg* fny(std.gg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.gg* fnz(std.gg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.gq* foa(std.gq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.gq* fob(std.gq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void foc(std.gm* _Al, char** _Ptr)
    {
    }

    internal static unsafe char* fod(char* _Val, std.bl __unnamed001)
    {
        return _Val;
    }

    internal static unsafe void foe(std.gq* _Al, sbyte** _Ptr)
    {
    }

    internal static unsafe sbyte* fof(sbyte* _Val, std.bl __unnamed001)
    {
        return _Val;
    }

    internal static unsafe sbyte** fog(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void foh(std.gq* _Al, sbyte** _Ptr, sbyte** b)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)b;
        }
    }

    internal static unsafe std.fx** foi(std.fx** _Val, std.bl __unnamed001)
    {
        return _Val;
    }

    internal static unsafe void foj(std.gv* _Al, std.fx** _Ptr)
    {
    }

    internal static unsafe std.gb* fok(std.gb* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._One_then_variadic_args_t* fol(std._One_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.gc* fom(std.gc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.gt* fon(std.gt* a, std._One_then_variadic_args_t __unnamed000, std.gc* _Val1)
    {
        *(int*)a = 0;
        *((int*)a + 1) = 0;
        return a;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag foo(picojson.value* __unnamed000, picojson.value* __unnamed001)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    internal static unsafe void fna(picojson.value* _First, picojson.value* _Last, std.gd* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            do
            {
                fea(_First);
                _First += 1;
            }
            while (_First != _Last);
        }
    }

    internal static unsafe std.gm* fop(std.gm* _Arg)
    {
        return _Arg;
    }

    internal static unsafe char** foq(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void fos(std.gm* _Al, char** _Ptr, char** b)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)b;
        }
    }

    internal static unsafe sbyte* fot(sbyte* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.fx** fov(std.fx** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void fow(std.gv* _Al, std.fx** _Ptr, std.fx** b)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)b;
        }
    }

    internal static unsafe std.fy* fox(std.fy* a)
    {
        *(int*)a = 0;
        *((int*)a + 1) = 0;
        return a;
    }

    /// <summary>
    /// Gives a pointer one past the last character: data start plus the length at byte 16. The same
    /// inline-or-buffer rule picks the data start.
    /// </summary>
    internal static unsafe std.bf* fjj(std.cu* a, std.bf* b)
    {
        sbyte* _Ptr;
        if ((uint)(*(int*)((byte*)a + 20)) >= 16U)
        {
            _Ptr = (sbyte*)(*(int*)a);
        }
        else
        {
            _Ptr = (sbyte*)a;
        }

        *(int*)b = (int)(*(int*)((byte*)a + 16) + (nint)_Ptr);
        return b;
    }

    internal static unsafe std.bf* fgx(std.cu* a, std.bf* b)
    {
        sbyte* _Ptr;
        if ((uint)(*(int*)((byte*)a + 20)) >= 16U)
        {
            _Ptr = (sbyte*)(*(int*)a);
        }
        else
        {
            _Ptr = (sbyte*)a;
        }

        *(int*)b = (int)_Ptr;
        return b;
    }

    /// <summary>
    /// Assigns from a zero-terminated string. The length is found by scanning to the terminator,
    /// with the terminator itself not counted; an empty input gives length 0.
    /// </summary>
    internal static unsafe std.cu* foy(std.cu* a, sbyte* _Ptr)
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
            _Count = (uint)(int)((nint)_First - (nint)_Ptr);
        }
        else
        {
            _Count = 0U;
        }

        return fgy(a, _Ptr, _Count);
    }

    internal static unsafe picojson.value* fpb(picojson.value* _Src)
    {
        return _Src;
    }

    internal static unsafe picojson.value* fpc(picojson.value* _First, picojson.value* _Last, picojson.value* _Dest, std.gd* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return fpx(_First, _Last, _Dest, _Al, _Tag);
    }

    internal static unsafe picojson.value** fpd(picojson.value** _Dest, picojson.value* _Src)
    {
        *(int*)_Dest = (int)_Src;
        return _Dest;
    }

    internal static unsafe std.fx* fpe(std.bh* a, std.eh* _Val, std.bh._Copy_tag __unnamed001, std.bl __unnamed002)
    {
        return fpy((std.ga*)a, _Val);
    }

    internal static unsafe void fpf(std.gm* a, char** _Ptr)
    {
    }

    internal static unsafe void fpg(std.gq* a, sbyte** _Ptr)
    {
    }

    internal static unsafe void fph(std.gq* a, sbyte** _Ptr, sbyte** b)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)b;
        }
    }

    internal static unsafe void fpi(std.gv* a, std.fx** _Ptr)
    {
    }

    internal static unsafe std.fz* fpj(std.fz* a, std.gc* _Right)
    {
        return a;
    }

    internal static unsafe picojson.value* fpk(picojson.value* _Val)
    {
        return _Val;
    }

    internal static unsafe void fpl(std.gd* a, picojson.value* _Ptr)
    {
        fea(_Ptr);
    }

    internal static unsafe void fpm(std.gm* a, char** _Ptr, char** b)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)b;
        }
    }

    internal static unsafe void fpo(std.gv* a, std.fx** _Ptr, std.fx** b)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)b;
        }
    }

    internal static unsafe int fpr(picojson.ig* a)
    {
        return *((int*)a + 4);
    }

    internal static unsafe sbyte* fps(picojson.ig* a)
    {
        return (sbyte*)(*(int*)a);
    }

    /// <summary>
    /// Sets up the reader over [first, last): no saved character (-1), no pending push-back, and
    /// the counter at slot 4 starting at 1.
    /// </summary>
    internal static unsafe picojson.ig* fpu(picojson.ig* a, sbyte** first, sbyte** last)
    {
        *(int*)a = *(int*)first;
        *((int*)a + 1) = *(int*)last;
        *((int*)a + 2) = -1;
        *((sbyte*)a + 12) = 0;
        *((int*)a + 4) = 1;
        return a;
    }

    internal static unsafe picojson.value* fpv(std.bd* a)
    {
        return (picojson.value*)(*(int*)a);
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag rle(picojson.value* __unnamed000, picojson.value* __unnamed001)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    internal static unsafe std.gv* fpw(std.gv* a, std.gc* __unnamed001)
    {
        return a;
    }

    internal static unsafe picojson.value* fpz(picojson.value* _Val, std.bl __unnamed001)
    {
        return _Val;
    }

    internal static unsafe void fqa(std.gg* _Al, picojson.value* _Ptr)
    {
        fea(_Ptr);
    }

    /// <summary>
    /// Consumes space, tab, LF and CR until some other character or end of input, then pushes that
    /// last character back so the next read sees it.
    /// </summary>
    internal static unsafe void fqc(picojson.ig* a)
    {
        int _Ch;
        do
        {
            _Ch = fpt(a);
        }
        while (_Ch == 32 || _Ch == 9 || _Ch == 10 || _Ch == 13);

        // Slot 2 holds -1 at end of input; pushing back is skipped then, so end of input is
        // reported again on the next read.
        if (*((int*)a + 2) != -1)
        {
            *((sbyte*)a + 12) = 1;
        }
    }

    internal static unsafe void fqd(picojson.ig* a)
    {
        if (*((int*)a + 2) != -1)
        {
            *((sbyte*)a + 12) = 1;
        }
    }

    /// <summary>
    /// Frees one 56-byte tree node, which is the size used when nodes are allocated.
    /// </summary>
    internal static unsafe void fqe(std.ga* a, std.fx* _Pnode)
    {
        fdg(_Pnode, 1u, 56u);
    }

    /// <summary>
    /// Builds a copy of *b at _Ptr. A null _Ptr is skipped quietly; the finally frees the slot only
    /// if the copy threw before finishing.
    /// </summary>
    internal static unsafe void fqk(std.gd* a, picojson.value* _Ptr, picojson.value* b)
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
                fdz(_Ptr, b);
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

    internal static unsafe std.eh* fql(std.eh* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void fqm(std.fz* a, std.eh* _Ptr, std.eh* b)
    {
        std.eh* _Ptr_owned = _Ptr;
        bool _Uninit = false;
        try
        {
            if (_Ptr == null)
            {
                _Uninit = true;
            }
            else
            {
                fsc(_Ptr, b);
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

    internal static unsafe void fqn(std.gg* a, picojson.value* _Ptr)
    {
        fea(_Ptr);
    }

    /// <summary>
    /// Skips whitespace, then requires the next character to equal expect. On a mismatch the
    /// character is pushed back and false is returned, so the caller can try another token at the
    /// same place.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool fqo(picojson.ig* a, int expect)
    {
        fqc(a);
        if (fpt(a) != expect)
        {
            if (*((int*)a + 2) != -1)
            {
                *((sbyte*)a + 12) = 1;
            }
            return false;
        }

        return true;
    }

    /// <summary>
    /// Appends a copy of *_Val. If _Val points into this list's own storage, growing could move it,
    /// so its offset is saved first and the source address is rebuilt after the grow.
    /// </summary>
    internal static unsafe void fqr(std.de* a, picojson.value* _Val)
    {
        picojson.value* _Oldlast = *((picojson.value**)a + 1);
        bool _Special_case;
        // The value counts as inside the list only if begin <= _Val < last; the one-past-the-end
        // position and any outside address take the plain path.
        if ((uint)(nint)_Val >= (uint)_Oldlast || (uint)*(picojson.value**)a > (uint)(nint)_Val)
        {
            _Special_case = false;
        }
        else
        {
            _Special_case = true;
        }

        if (_Special_case)
        {
            // Each element takes 16 bytes, so the byte distance shifted right by 4 gives the
            // element index.
            int _Off = (int)(((nint)_Val - *(int*)a) >> 4);
            // Slot 2 is the end of capacity; when last has reached it, the list grows by at least
            // one element before the new slot is written.
            if ((int)_Oldlast == *((int*)a + 2))
            {
                fqv(a, 1u);
            }

            picojson.value* _UOldlast;
            picojson.value* _UOldlast_orig = _UOldlast = *((picojson.value**)a + 1);
            bool _Uninit = false;
            try
            {
                if (_UOldlast == null)
                {
                    _Uninit = true;
                }
                else
                {
                    // Uses the begin pointer read after the grow, so the copy comes from where the
                    // element now lives.
                    fdz(_UOldlast, (picojson.value*)(_Off * 16 + *(int*)a));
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

            *((picojson.value**)a + 1) = _UOldlast + 1;
            return;
        }

        if ((int)_Oldlast == *((int*)a + 2))
        {
            fqv(a, 1u);
        }

        picojson.value* _UOldlast_5 = *((picojson.value**)a + 1);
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
                fdz(_UOldlast_5, _Val);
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

        *((picojson.value**)a + 1) = _UOldlast_5 + 1;
        return;
    }

    internal static unsafe picojson.value* fqt(std.hz* a)
    {
        return (picojson.value*)(*(int*)a);
    }

    internal static unsafe void fqu(std.de* a, picojson.value* __unnamed000, picojson.value* __unnamed001)
    {
    }

    /// <summary>
    /// Reports whether _Ptr lies in [begin, last), which is the same test the append above uses to
    /// detect aliasing.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool fqw(std.de* a, picojson.value* _Ptr)
    {
        int _Result;
        if ((uint)(nint)_Ptr >= (uint)(*((picojson.value**)a + 1)) || (uint)*(picojson.value**)a > (uint)(nint)_Ptr)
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
    /// Steps back by _Off elements; each element is 16 bytes, so an offset of 2 moves the stored
    /// pointer down by 32 bytes.
    /// </summary>
    internal static unsafe std.hz* fqx(std.hz* a, int _Off)
    {
        *(int*)a += _Off * -16;
        return a;
    }

    /// <summary>
    /// Growth policy: new capacity is old capacity plus half, but at least _Count. For example
    /// capacity 10 asking for 11 gives 15; capacity 1 asking for 2 gives 2 because 1 + 0 is too
    /// small.
    /// </summary>
    internal static unsafe uint fqz(std.de* a, uint _Count)
    {
        uint _Capacity;
        // Capacity in elements is (end of storage minus begin) divided by the 16-byte element
        // size.
        uint _Oldsize = (uint)(*((int*)a + 2) - *(int*)a >> 4);
        uint _Masked_delta = _Oldsize >> 1;
        // If adding half would pass the 268435455-element limit, capacity falls to 0 and _Count is
        // used instead.
        if (268435455U - _Masked_delta < _Oldsize)
        {
            _Capacity = 0U;
        }
        else
        {
            _Capacity = _Masked_delta + _Oldsize;
        }

        uint _Temp_capacity = _Capacity;
        if (_Capacity < _Count)
        {
            _Capacity = _Count;
        }

        _Temp_capacity = _Capacity;
        return _Temp_capacity;
    }

    internal static unsafe uint fra(std.de* a)
    {
        // Free slots left before a grow is needed: end of storage minus last, in elements.
        return (uint)(*((int*)a + 2) - *((int*)a + 1) >> 4);
    }

    /// <summary>
    /// Steps forward by _Off elements of 16 bytes each.
    /// </summary>
    internal static unsafe std.hz* frb(std.hz* a, int _Off)
    {
        *(int*)a += _Off * 16;
        return a;
    }

    internal static unsafe picojson.value** rkp(std.gf* a)
    {
        return (picojson.value**)((byte*)a + 8);
    }

    internal static unsafe uint frc(std.de* a)
    {
        return (uint)(*((int*)a + 2) - *(int*)a >> 4);
    }

    internal static unsafe std.bd* frd(std.bd* a, int _Off)
    {
        *(int*)a += _Off * 16;
        return a;
    }

    internal static unsafe picojson.value* frh(picojson.value* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void fri(std.gg* _Al, picojson.value* _Ptr, picojson.value* a)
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
                fdz(_Ptr, a);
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

    internal static unsafe void frj(std.gv* _Al, std.eh* _Ptr, std.eh* a)
    {
        std.eh* _Ptr_owned = _Ptr;
        bool _Uninit = false;
        try
        {
            if (_Ptr == null)
            {
                _Uninit = true;
            }
            else
            {
                fsc(_Ptr, a);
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

    internal static unsafe std.ih* frk(std.ih* a, std.cu* b)
    {
        *(int*)a = (int)b;
        return a;
    }

    /// <summary>
    /// Builds a node from the piecewise arguments, then links it at _Where using the key stored 16
    /// bytes into the node.
    /// </summary>
    internal static unsafe std.eg* frl(std.bh* a, std.eg* b, std.bg _Where, std.piecewise_construct_t* c, std.ih* d, std.dd* e)
    {
        var f = frx((std.ga*)a, c, d, e);
        fry(a, b, _Where, (std.eh*)((byte*)f + 16), f);
        return b;
    }

    internal static unsafe picojson.value* frm(picojson.value* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void frn(std.gd* a, picojson.value* _Ptr, picojson.value* b)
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
                fdz(_Ptr, b);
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

    internal static unsafe picojson.value* fro(std.de* a, picojson.value* _First, picojson.value* _Last, picojson.value* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return fsw(_First, _Last, _Ptr, (std.gd*)a, 0, _Tag);
    }

    internal static unsafe std.ih* frp(std.ih* a, std.cu* _This_arg)
    {
        *(int*)a = (int)_This_arg;
        return a;
    }

    internal static unsafe void frr(std.gg* a, picojson.value* _Ptr, picojson.value* b)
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
                fdz(_Ptr, b);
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

    internal static unsafe void frs(std.gv* a, std.eh* _Ptr, std.eh* b)
    {
        std.eh* _Ptr_owned = _Ptr;
        bool _Uninit = false;
        try
        {
            if (_Ptr == null)
            {
                _Uninit = true;
            }
            else
            {
                fsc(_Ptr, b);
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

    internal static unsafe std.cu* frt(std.cu* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.piecewise_construct_t* fru(std.piecewise_construct_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ih* frv(std.ih* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.dd* frw(std.dd* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void frz(std.gg* a, picojson.value* _Ptr, picojson.value* b)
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
                fdz(_Ptr, b);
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

    internal static unsafe picojson.value* fsa(picojson.value* _First, picojson.value* _Last, picojson.value* _Dest, std.gd* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return fsw(_First, _Last, _Dest, _Al, 0, _Tag);
    }

    internal static unsafe std.ii* fsb(std.ii* a, std.cu* _Arg)
    {
        *(int*)a = (int)_Arg;
        return a;
    }

    internal static unsafe std.bg* fsd(std.bg* a)
    {
        std.bs* _Pfinal = (std.bs*)a;
        fsf(_Pfinal);
        return a;
    }

    internal static unsafe std.bg* fhf(std.bg* a)
    {
        *(int*)a = 0;
        return a;
    }

    internal static unsafe std.bs* fjm(std.bs* a)
    {
        *(int*)a = 0;
        return a;
    }

    /// <summary>
    /// Reads exactly four hex digits and returns their value, 0 to 65535; returns -1 at end of
    /// input or on the first non-hex character. For example "00e9" gives 0*4096 + 0*256 + 14*16 + 9
    /// = 233.
    /// </summary>
    internal static unsafe int fsg(picojson.ig* @in)
    {
        int _Result = 0;
        int _Val;
        int _Cnt = 0;
        do
        {
            // Each digit is consumed before it is checked, so on failure the bad character has
            // already been taken from the input.
            _Val = fpt(@in);
            if (_Val == -1)
            {
                return -1;
            }

            // Unsigned subtraction folds the lower and upper bound checks into one compare:
            // characters below '0' wrap to large values and fail the test.
            if ((uint)(_Val - 48) <= 9U)
            {
                _Val = _Val - 48;
            }
            else if ((uint)(_Val - 65) <= 5U)
            {
                // 'A' is 65, so subtracting 55 maps 'A'..'F' to 10..15.
                _Val = _Val - 55;
            }
            else if ((uint)(_Val - 97) <= 5U)
            {
                // 'a' is 97, so subtracting 87 maps 'a'..'f' to 10..15.
                _Val = _Val - 87;
            }
            else
            {
                // The flag at byte 12 is set only when the saved character at slot 2 is not -1; it
                // marks that character as pending so the next read returns it again.
                if (*((int*)@in + 2) != -1)
                {
                    *((sbyte*)@in + 12) = 1;
                }
                return -1;
            }

            // Shifts the earlier digits up by one hex place, so the first digit read ends up most
            // significant.
            _Result = _Val + _Result * 16;
            _Cnt = _Cnt + 1;
        }
        while (_Cnt < 4);
        // The result fits in 16 bits and is never negative, so -1 stays free as the failure value.
        return _Result;
    }

    internal static unsafe void fsh(std.fz* a, std.eh* _Ptr, std.piecewise_construct_t* b, std.ih* c, std.dd* d)
    {
        fsx((std.gv*)a, _Ptr, b, c, d);
    }

    internal static unsafe void fsk(std.gg* a, picojson.value* _Ptr, picojson.value* b)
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
                fdz(_Ptr, b);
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

    internal static unsafe picojson.value* fsl(picojson.value* _First, picojson.value* _Last, picojson.value* _Dest, std.gd* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return fsw(_First, _Last, _Dest, _Al, 0, _Tag);
    }

    internal static unsafe std.eg* fsm(std.eg* a)
    {
        std.bs* _Pfinal = (std.bs*)a;
        fsf(_Pfinal);
        return a;
    }

    /// <summary>
    /// Largest node count allowed for this table; it is the same limit as in the next method.
    /// </summary>
    internal static unsafe uint fsn(std.bh* a)
    {
        return 76695844u;
    }

    internal static unsafe uint fso(std.fz* a, std._Nil __unnamed001)
    {
        return 76695844u;
    }
}
