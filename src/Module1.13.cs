internal partial class Module1
{
    /// <summary>
    /// Walks the half-open range [_First, _Last) of Invoice records and calls pij on each one in
    /// order. _Al is never read. The pointers move by a fixed byte count, so _Last must sit an
    /// exact multiple of that count past _First, or the != test never matches and the loop runs on
    /// past the end.
    /// </summary>
    internal static unsafe void okf(Invoice* _First, Invoice* _Last, std.ana* _Al)
    {
        Invoice* current = _First;
        // An empty range, where the two ends are equal, touches nothing. Without this check the
        // do/while would run its body once even when there is no record.
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                pij(current);
                // Each step adds the record size in bytes to the raw address. For example, three
                // records starting at 0x1000 end at 0x1000 + 3 * 1392 = 0x1D50. Change this number
                // if the Invoice layout changes size.
                current = (Invoice*)((nint)current + 1392);
            } while ((nint)current != (nint)_Last);
        }
    }

    /// <summary>
    /// Sets up a three-field header at self as empty by writing 0 to its three 4-byte slots at
    /// offsets 0, 4 and 8. _Val1 and the tag argument are ignored. The header is assumed to be at
    /// least 12 bytes, and self is returned so calls can be chained.
    /// </summary>
    internal static unsafe std.aox* okg(std.aox* self, std._One_then_variadic_args_t __unnamed000, std.ani* _Val1)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Runs the same range walk over ExpenseClaim records with pik, moving 428 bytes per record.
    /// The empty-range rule and the exact-multiple rule from okf apply here too.
    /// </summary>
    internal static unsafe void okh(ExpenseClaim* _First, ExpenseClaim* _Last, std.ang* _Al)
    {
        ExpenseClaim* current = _First;
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                pik(current);
                current = (ExpenseClaim*)((nint)current + 428);
            } while ((nint)current != (nint)_Last);
        }
    }

    /// <summary>
    /// Zeroes a three-field header in the same way as okg and ignores its other arguments.
    /// </summary>
    internal static unsafe std.aoy* oki(std.aoy* self, std._One_then_variadic_args_t __unnamed000, std.ann* _Val1)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Runs the same range walk over Employee records with pil, moving 200 bytes per record.
    /// </summary>
    internal static unsafe void okj(Employee* _First, Employee* _Last, std.anl* _Al)
    {
        Employee* current = _First;
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                pil(current);
                current = (Employee*)((nint)current + 200);
            } while ((nint)current != (nint)_Last);
        }
    }

    internal static unsafe std.aoz* okk(std.aoz* self, std._One_then_variadic_args_t __unnamed000, std.ans* _Val1)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Runs the same range walk over Currency records with pim, moving 76 bytes per record.
    /// </summary>
    internal static unsafe void okl(Currency* _First, Currency* _Last, std.anq* _Al)
    {
        Currency* current = _First;
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                pim(current);
                current = (Currency*)((nint)current + 76);
            } while ((nint)current != (nint)_Last);
        }
    }

    internal static unsafe std.apa* okm(std.apa* self, std._One_then_variadic_args_t __unnamed000, std.anx* _Val1)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Runs the same range walk over Contact records with gaa, moving 776 bytes per record.
    /// </summary>
    internal static unsafe void okn(Contact* _First, Contact* _Last, std.anv* _Al)
    {
        Contact* current = _First;
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                gaa(current);
                current = (Contact*)((nint)current + 776);
            } while ((nint)current != (nint)_Last);
        }
    }

    internal static unsafe std.apb* oko(std.apb* self, std._One_then_variadic_args_t __unnamed000, std.aoc* _Val1)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Runs the same range walk over BrandingTheme records with gac, moving 124 bytes per record.
    /// </summary>
    internal static unsafe void okp(BrandingTheme* _First, BrandingTheme* _Last, std.aoa* _Al)
    {
        BrandingTheme* current = _First;
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                gac(current);
                current = (BrandingTheme*)((nint)current + 124);
            } while ((nint)current != (nint)_Last);
        }
    }

    internal static unsafe std.apc* okq(std.apc* self, std._One_then_variadic_args_t __unnamed000, std.aoh* _Val1)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Runs the same range walk over BankTransaction records with pin, moving 1156 bytes per
    /// record.
    /// </summary>
    internal static unsafe void okr(BankTransaction* _First, BankTransaction* _Last, std.aof* _Al)
    {
        BankTransaction* current = _First;
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                pin(current);
                current = (BankTransaction*)((nint)current + 1156);
            } while ((nint)current != (nint)_Last);
        }
    }

    /// <summary>
    /// Hands the LinkedTransaction range [_First, _Last) and the target _Ptr on to pbo, together
    /// with the allocator cast to the type pbo expects and a 0 argument. Whatever pbo returns is
    /// passed straight back.
    /// </summary>
    internal static unsafe LinkedTransaction* oks(std.ahc* allocator, LinkedTransaction* _First, LinkedTransaction* _Last, LinkedTransaction* _Ptr)
    {
        // The tag carries no data. Only its type matters, since it picks which form of the helper
        // is called, so a default value is enough.
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        return pbo(_First, _Last, _Ptr, (std.aki*)allocator, 0, tag);
    }

    /// <summary>
    /// Passes a PayStub range to pbq in the same way as oks.
    /// </summary>
    internal static unsafe PayStub* okt(std.ahf* allocator, PayStub* _First, PayStub* _Last, PayStub* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        return pbq(_First, _Last, _Ptr, (std.akn*)allocator, 0, tag);
    }

    internal static unsafe PaySchedule* oku(std.ahi* allocator, PaySchedule* _First, PaySchedule* _Last, PaySchedule* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        return pbs(_First, _Last, _Ptr, (std.aks*)allocator, 0, tag);
    }

    internal static unsafe WorkLocation* okv(std.ahl* allocator, WorkLocation* _First, WorkLocation* _Last, WorkLocation* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        return pbu(_First, _Last, _Ptr, (std.akx*)allocator, 0, tag);
    }

    internal static unsafe SuperFund* okw(std.aho* allocator, SuperFund* _First, SuperFund* _Last, SuperFund* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        return pbw(_First, _Last, _Ptr, (std.alc*)allocator, 0, tag);
    }

    internal static unsafe PayrollCalendar* okx(std.ahr* allocator, PayrollCalendar* _First, PayrollCalendar* _Last, PayrollCalendar* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        return pby(_First, _Last, _Ptr, (std.alh*)allocator, 0, tag);
    }

    internal static unsafe PayItem* oky(std.ahu* allocator, PayItem* _First, PayItem* _Last, PayItem* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        return pca(_First, _Last, _Ptr, (std.alm*)allocator, 0, tag);
    }

    internal static unsafe User* okz(std.ahx* allocator, User* _First, User* _Last, User* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        return pcc(_First, _Last, _Ptr, (std.alr*)allocator, 0, tag);
    }

    internal static unsafe TaxRate* ola(std.aia* allocator, TaxRate* _First, TaxRate* _Last, TaxRate* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        return pce(_First, _Last, _Ptr, (std.alw*)allocator, 0, tag);
    }

    internal static unsafe Organisation* olb(std.aid* allocator, Organisation* _First, Organisation* _Last, Organisation* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        return pcg(_First, _Last, _Ptr, (std.amb*)allocator, 0, tag);
    }

    internal static unsafe ManualJournal* olc(std.aig* allocator, ManualJournal* _First, ManualJournal* _Last, ManualJournal* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        return pci(_First, _Last, _Ptr, (std.amg*)allocator, 0, tag);
    }

    internal static unsafe Journal* old(std.aij* allocator, Journal* _First, Journal* _Last, Journal* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        return pck(_First, _Last, _Ptr, (std.aml*)allocator, 0, tag);
    }

    internal static unsafe Item* ole(std.aim* allocator, Item* _First, Item* _Last, Item* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        return pcm(_First, _Last, _Ptr, (std.amq*)allocator, 0, tag);
    }

    internal static unsafe PurchaseOrder* olf(std.aip* allocator, PurchaseOrder* _First, PurchaseOrder* _Last, PurchaseOrder* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        return pco(_First, _Last, _Ptr, (std.amv*)allocator, 0, tag);
    }

    /// <summary>
    /// Passes an Invoice range to pcq in the same way as oks. The allocator is cast to the same
    /// type that okf takes.
    /// </summary>
    internal static unsafe Invoice* olg(std.ais* allocator, Invoice* _First, Invoice* _Last, Invoice* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        return pcq(_First, _Last, _Ptr, (std.ana*)allocator, 0, tag);
    }

    internal static unsafe ExpenseClaim* olh(std.aiv* allocator, ExpenseClaim* _First, ExpenseClaim* _Last, ExpenseClaim* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        return pcs(_First, _Last, _Ptr, (std.ang*)allocator, 0, tag);
    }

    internal static unsafe Employee* oli(std.aiy* allocator, Employee* _First, Employee* _Last, Employee* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        return pcu(_First, _Last, _Ptr, (std.anl*)allocator, 0, tag);
    }

    internal static unsafe Currency* olj(std.ajb* allocator, Currency* _First, Currency* _Last, Currency* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        return pcw(_First, _Last, _Ptr, (std.anq*)allocator, 0, tag);
    }

    internal static unsafe Contact* olk(std.aje* allocator, Contact* _First, Contact* _Last, Contact* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        return pcy(_First, _Last, _Ptr, (std.anv*)allocator, 0, tag);
    }

    internal static unsafe BrandingTheme* oll(std.ajh* allocator, BrandingTheme* _First, BrandingTheme* _Last, BrandingTheme* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        return pda(_First, _Last, _Ptr, (std.aoa*)allocator, 0, tag);
    }

    /// <summary>
    /// Passes a BankTransaction range to pdc in the same way as oks.
    /// </summary>
    internal static unsafe BankTransaction* olm(std.ajk* allocator, BankTransaction* _First, BankTransaction* _Last, BankTransaction* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default;
        return pdc(_First, _Last, _Ptr, (std.aof*)allocator, 0, tag);
    }

    /// <summary>
    /// Leaves the three 4-byte slots at offsets 0, 4 and 8 as zero, so the header starts out empty.
    /// It writes no other bytes.
    /// </summary>
    internal static unsafe std.akh* oln(std.akh* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Builds from _Right without reading it and without writing to self. It only returns self, so
    /// no state carries over from _Right.
    /// </summary>
    internal static unsafe std.aki* olo(std.aki* self, std.akk* _Right)
    {
        return self;
    }

    /// <summary>
    /// Zeroes a three-field header in the same way as oln.
    /// </summary>
    internal static unsafe std.akm* olp(std.akm* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Like olo, this ignores _Right and returns self unchanged.
    /// </summary>
    internal static unsafe std.akn* olq(std.akn* self, std.akp* _Right)
    {
        return self;
    }

    internal static unsafe std.akr* olr(std.akr* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.aks* ols(std.aks* self, std.aku* _Right)
    {
        return self;
    }

    internal static unsafe std.akw* olt(std.akw* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.akx* olu(std.akx* self, std.akz* _Right)
    {
        return self;
    }

    internal static unsafe std.alb* olv(std.alb* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.alc* olw(std.alc* self, std.ale* _Right)
    {
        return self;
    }

    internal static unsafe std.alg* olx(std.alg* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.alh* oly(std.alh* self, std.alj* _Right)
    {
        return self;
    }

    internal static unsafe std.all* olz(std.all* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.alm* oma(std.alm* self, std.alo* _Right)
    {
        return self;
    }

    internal static unsafe std.alq* omb(std.alq* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.alr* omc(std.alr* self, std.alt* _Right)
    {
        return self;
    }

    internal static unsafe std.alv* omd(std.alv* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.alw* ome(std.alw* self, std.aly* _Right)
    {
        return self;
    }

    internal static unsafe std.ama* omf(std.ama* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.amb* omg(std.amb* self, std.amd* _Right)
    {
        return self;
    }

    internal static unsafe std.amf* omh(std.amf* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.amg* omi(std.amg* self, std.ami* _Right)
    {
        return self;
    }

    internal static unsafe std.amk* omj(std.amk* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.aml* omk(std.aml* self, std.amn* _Right)
    {
        return self;
    }

    internal static unsafe std.amp* oml(std.amp* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.amq* omm(std.amq* self, std.ams* _Right)
    {
        return self;
    }

    internal static unsafe std.amu* omn(std.amu* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.amv* omo(std.amv* self, std.amx* _Right)
    {
        return self;
    }

    internal static unsafe std.amz* omp(std.amz* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.ana* omq(std.ana* self, std.anc* _Right)
    {
        return self;
    }

    internal static unsafe std.anf* omr(std.anf* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.ang* oms(std.ang* self, std.ani* _Right)
    {
        return self;
    }

    internal static unsafe std.ank* omt(std.ank* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.anl* omu(std.anl* self, std.ann* _Right)
    {
        return self;
    }

    internal static unsafe std.anp* omv(std.anp* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.anq* omw(std.anq* self, std.ans* _Right)
    {
        return self;
    }

    internal static unsafe std.anu* omx(std.anu* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.anv* omy(std.anv* self, std.anx* _Right)
    {
        return self;
    }

    internal static unsafe std.anz* omz(std.anz* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.aoa* ona(std.aoa* self, std.aoc* _Right)
    {
        return self;
    }

    internal static unsafe std.aoe* onb(std.aoe* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.aof* onc(std.aof* self, std.aoh* _Right)
    {
        return self;
    }

    /// <summary>
    /// Assignment that leaves self unchanged and never reads other. Both values stay as they were,
    /// and self is returned so assignments can be chained.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.akk* ndh(std.akk* self, std.akk* other)
    {
        return self;
    }

    /// <summary>
    /// Same assignment that does nothing except return self, as in ndh.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.akp* ndz(std.akp* self, std.akp* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.aku* ner(std.aku* self, std.aku* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.akz* nfk(std.akz* self, std.akz* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ale* ngc(std.ale* self, std.ale* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.alj* ngu(std.alj* self, std.alj* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.alo* nhm(std.alo* self, std.alo* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.alt* nie(std.alt* self, std.alt* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.aly* niw(std.aly* self, std.aly* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.amd* njo(std.amd* self, std.amd* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ami* nkg(std.ami* self, std.ami* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.amn* nky(std.amn* self, std.amn* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ams* nlq(std.ams* self, std.ams* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.amx* nmi(std.amx* self, std.amx* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.anc* nna(std.anc* self, std.anc* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ani* nns(std.ani* self, std.ani* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ann* nok(std.ann* self, std.ann* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ans* npd(std.ans* self, std.ans* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.anx* npv(std.anx* self, std.anx* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.aoc* nqn(std.aoc* self, std.aoc* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.aoh* nrf(std.aoh* self, std.aoh* other)
    {
        return self;
    }

    /// <summary>
    /// Returns _Val as it is. The second argument only chooses this form of the call and carries
    /// nothing.
    /// </summary>
    internal static unsafe LinkedTransaction* ond(LinkedTransaction* _Val, std.bl __unnamed001)
    {
        return _Val;
    }

    /// <summary>
    /// Passes the pointer through unchanged. It adds no check and no copy.
    /// </summary>
    internal static unsafe LinkedTransaction* one(LinkedTransaction* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copy-constructs one LinkedTransaction from value into the storage at _Ptr, using the same
    /// try/finally shape as the other per-record construct helpers below. _Al is accepted but never
    /// read, so the allocator has no say in where or how the record is built.
    /// </summary>
    internal static unsafe void onf(std.akk* _Al, LinkedTransaction* _Ptr, LinkedTransaction* value)
    {
        LinkedTransaction* original = _Ptr;
        bool constructed = false;
        try
        {
            // A null _Ptr is skipped without error, and the method still counts as having
            // succeeded. Callers that pass null storage get no copy and no exception.
            if (_Ptr != null)
            {
                ixf(_Ptr, value);
            }

            // The flag becomes true only once the copy has returned. If ixf throws, this line is
            // never reached and the finally block runs its cleanup before the exception moves on
            // to the caller.
            constructed = true;
        }
        finally
        {
            // The cleanup runs only on the exceptional path. On a normal return the storage now
            // holds a live record and is left untouched, so the caller owns it from here on.
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    /// <summary>
    /// Same pass-through as one.
    /// </summary>
    internal static unsafe LinkedTransaction* ong(LinkedTransaction* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same steps as onf, including the null skip and the cleanup on failure. Keep the two in step
    /// if either one changes.
    /// </summary>
    internal static unsafe void onh(std.akk* _Al, LinkedTransaction* _Ptr, LinkedTransaction* value)
    {
        LinkedTransaction* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                ixf(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    internal static unsafe PayStub* oni(PayStub* _Val, std.bl __unnamed001)
    {
        return _Val;
    }

    internal static unsafe PayStub* onj(PayStub* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The PayStub form of the guarded copy: lgr fills _Ptr from value. The null skip and the
    /// cleanup on failure work as in onf.
    /// </summary>
    internal static unsafe void onk(std.akp* _Al, PayStub* _Ptr, PayStub* value)
    {
        PayStub* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                lgr(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    internal static unsafe PayStub* onl(PayStub* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void onm(std.akp* _Al, PayStub* _Ptr, PayStub* value)
    {
        PayStub* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                lgr(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    internal static unsafe PaySchedule* onn(PaySchedule* _Val, std.bl __unnamed001)
    {
        return _Val;
    }

    internal static unsafe PaySchedule* ono(PaySchedule* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The PaySchedule form of the guarded copy, built through knq.
    /// </summary>
    internal static unsafe void onp(std.aku* _Al, PaySchedule* _Ptr, PaySchedule* value)
    {
        PaySchedule* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                knq(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    internal static unsafe PaySchedule* onq(PaySchedule* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void onr(std.aku* _Al, PaySchedule* _Ptr, PaySchedule* value)
    {
        PaySchedule* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                knq(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    internal static unsafe WorkLocation* ons(WorkLocation* _Val, std.bl __unnamed001)
    {
        return _Val;
    }

    internal static unsafe WorkLocation* ont(WorkLocation* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The WorkLocation form of the guarded copy, built through moz.
    /// </summary>
    internal static unsafe void onu(std.akz* _Al, WorkLocation* _Ptr, WorkLocation* value)
    {
        WorkLocation* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                moz(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    internal static unsafe WorkLocation* onv(WorkLocation* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void onw(std.akz* _Al, WorkLocation* _Ptr, WorkLocation* value)
    {
        WorkLocation* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                moz(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    internal static unsafe SuperFund* onx(SuperFund* _Val, std.bl __unnamed001)
    {
        return _Val;
    }

    internal static unsafe SuperFund* ony(SuperFund* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The SuperFund form of the guarded copy, built through luo.
    /// </summary>
    internal static unsafe void onz(std.ale* _Al, SuperFund* _Ptr, SuperFund* value)
    {
        SuperFund* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                luo(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    internal static unsafe SuperFund* ooa(SuperFund* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void oob(std.ale* _Al, SuperFund* _Ptr, SuperFund* value)
    {
        SuperFund* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                luo(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    internal static unsafe PayrollCalendar* ooc(PayrollCalendar* _Val, std.bl __unnamed001)
    {
        return _Val;
    }

    internal static unsafe PayrollCalendar* ood(PayrollCalendar* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The PayrollCalendar form of the guarded copy, built through kam.
    /// </summary>
    internal static unsafe void ooe(std.alj* _Al, PayrollCalendar* _Ptr, PayrollCalendar* value)
    {
        PayrollCalendar* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                kam(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    internal static unsafe PayrollCalendar* oof(PayrollCalendar* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void oog(std.alj* _Al, PayrollCalendar* _Ptr, PayrollCalendar* value)
    {
        PayrollCalendar* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                kam(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    internal static unsafe PayItem* ooh(PayItem* _Val, std.bl __unnamed001)
    {
        return _Val;
    }

    internal static unsafe PayItem* ooi(PayItem* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The PayItem form of the guarded copy, built through jky.
    /// </summary>
    internal static unsafe void ooj(std.alo* _Al, PayItem* _Ptr, PayItem* value)
    {
        PayItem* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                jky(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    internal static unsafe PayItem* ook(PayItem* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ool(std.alo* _Al, PayItem* _Ptr, PayItem* value)
    {
        PayItem* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                jky(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    internal static unsafe User* oom(User* _Val, std.bl __unnamed001)
    {
        return _Val;
    }

    internal static unsafe User* oon(User* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The User form of the guarded copy, built through hpi.
    /// </summary>
    internal static unsafe void ooo(std.alt* _Al, User* _Ptr, User* value)
    {
        User* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                hpi(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    internal static unsafe User* oop(User* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ooq(std.alt* _Al, User* _Ptr, User* value)
    {
        User* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                hpi(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    internal static unsafe TaxRate* oor(TaxRate* _Val, std.bl __unnamed001)
    {
        return _Val;
    }

    internal static unsafe TaxRate* oos(TaxRate* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The TaxRate form of the guarded copy, built through lwt.
    /// </summary>
    internal static unsafe void oot(std.aly* _Al, TaxRate* _Ptr, TaxRate* value)
    {
        TaxRate* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                lwt(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    internal static unsafe TaxRate* oou(TaxRate* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void oov(std.aly* _Al, TaxRate* _Ptr, TaxRate* value)
    {
        TaxRate* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                lwt(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    internal static unsafe Organisation* oow(Organisation* _Val, std.bl __unnamed001)
    {
        return _Val;
    }

    internal static unsafe Organisation* oox(Organisation* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The Organisation form of the guarded copy, built through jej.
    /// </summary>
    internal static unsafe void ooy(std.amd* _Al, Organisation* _Ptr, Organisation* value)
    {
        Organisation* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                jej(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    internal static unsafe Organisation* ooz(Organisation* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void opa(std.amd* _Al, Organisation* _Ptr, Organisation* value)
    {
        Organisation* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                jej(_Ptr, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(original, _Ptr);
            }
        }
    }

    internal static unsafe ManualJournal* opb(ManualJournal* _Val, std.bl __unnamed001)
    {
        return _Val;
    }

    internal static unsafe ManualJournal* opc(ManualJournal* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Destroys a BrandingTheme in place, strings from 100 down to 4 (the layout gaw copies);
    /// nothing is freed.
    /// </summary>
    internal static unsafe void gac(BrandingTheme* a)
    {
        recordDestroy((byte*)a, 124);
    }

    /// <summary>
    /// The _Uninitialized_move loops behind oks … olm. None of these records has a move
    /// constructor,
    /// so each builds copies of [_First, _Last) in raw storage at _Dest with the record's copy
    /// constructor; if one throws, the copies built so far go to the range destroy of the record
    /// (ojd … okr) and the exception goes on. Each returns the end of the copies.
    /// </summary>
    internal static unsafe LinkedTransaction* pbo(LinkedTransaction* _First, LinkedTransaction* _Last, LinkedTransaction* _Dest, std.aki* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        LinkedTransaction* next = _Dest;
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (LinkedTransaction*)((nint)_First + 244), _Dest = (LinkedTransaction*)((nint)_Dest + 244))
            {
                ixf(_Dest, _First);
            }
        }
        catch
        {
            ojd(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe PayStub* pbq(PayStub* _First, PayStub* _Last, PayStub* _Dest, std.akn* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        PayStub* next = _Dest;
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (PayStub*)((nint)_First + 400), _Dest = (PayStub*)((nint)_Dest + 400))
            {
                lgr(_Dest, _First);
            }
        }
        catch
        {
            ojf(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe PaySchedule* pbs(PaySchedule* _First, PaySchedule* _Last, PaySchedule* _Dest, std.aks* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        PaySchedule* next = _Dest;
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (PaySchedule*)((nint)_First + 148), _Dest = (PaySchedule*)((nint)_Dest + 148))
            {
                knq(_Dest, _First);
            }
        }
        catch
        {
            ojh(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe WorkLocation* pbu(WorkLocation* _First, WorkLocation* _Last, WorkLocation* _Dest, std.akx* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        WorkLocation* next = _Dest;
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (WorkLocation*)((nint)_First + 220), _Dest = (WorkLocation*)((nint)_Dest + 220))
            {
                moz(_Dest, _First);
            }
        }
        catch
        {
            ojj(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe SuperFund* pbw(SuperFund* _First, SuperFund* _Last, SuperFund* _Dest, std.alc* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        SuperFund* next = _Dest;
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (SuperFund*)((nint)_First + 268), _Dest = (SuperFund*)((nint)_Dest + 268))
            {
                luo(_Dest, _First);
            }
        }
        catch
        {
            ojl(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe PayrollCalendar* pby(PayrollCalendar* _First, PayrollCalendar* _Last, PayrollCalendar* _Dest, std.alh* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        PayrollCalendar* next = _Dest;
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (PayrollCalendar*)((nint)_First + 148), _Dest = (PayrollCalendar*)((nint)_Dest + 148))
            {
                kam(_Dest, _First);
            }
        }
        catch
        {
            ojn(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe PayItem* pca(PayItem* _First, PayItem* _Last, PayItem* _Dest, std.alm* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        PayItem* next = _Dest;
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (PayItem*)((nint)_First + 76), _Dest = (PayItem*)((nint)_Dest + 76))
            {
                jky(_Dest, _First);
            }
        }
        catch
        {
            ojp(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe User* pcc(User* _First, User* _Last, User* _Dest, std.alr* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        User* next = _Dest;
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (User*)((nint)_First + 196), _Dest = (User*)((nint)_Dest + 196))
            {
                hpi(_Dest, _First);
            }
        }
        catch
        {
            ojr(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe TaxRate* pce(TaxRate* _First, TaxRate* _Last, TaxRate* _Dest, std.alw* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        TaxRate* next = _Dest;
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (TaxRate*)((nint)_First + 304), _Dest = (TaxRate*)((nint)_Dest + 304))
            {
                lwt(_Dest, _First);
            }
        }
        catch
        {
            ojt(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe Organisation* pcg(Organisation* _First, Organisation* _Last, Organisation* _Dest, std.amb* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        Organisation* next = _Dest;
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (Organisation*)((nint)_First + 568), _Dest = (Organisation*)((nint)_Dest + 568))
            {
                jej(_Dest, _First);
            }
        }
        catch
        {
            ojv(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe ManualJournal* pci(ManualJournal* _First, ManualJournal* _Last, ManualJournal* _Dest, std.amg* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        ManualJournal* next = _Dest;
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (ManualJournal*)((nint)_First + 160), _Dest = (ManualJournal*)((nint)_Dest + 160))
            {
                ixs(_Dest, _First);
            }
        }
        catch
        {
            ojx(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe Journal* pck(Journal* _First, Journal* _Last, Journal* _Dest, std.aml* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        Journal* next = _Dest;
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (Journal*)((nint)_First + 160), _Dest = (Journal*)((nint)_Dest + 160))
            {
                ilg(_Dest, _First);
            }
        }
        catch
        {
            ojz(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe Item* pcm(Item* _First, Item* _Last, Item* _Dest, std.amq* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        Item* next = _Dest;
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (Item*)((nint)_First + 324), _Dest = (Item*)((nint)_Dest + 324))
            {
                ika(_Dest, _First);
            }
        }
        catch
        {
            okb(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe PurchaseOrder* pco(PurchaseOrder* _First, PurchaseOrder* _Last, PurchaseOrder* _Dest, std.amv* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        PurchaseOrder* next = _Dest;
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (PurchaseOrder*)((nint)_First + 1344), _Dest = (PurchaseOrder*)((nint)_Dest + 1344))
            {
                lqb(_Dest, _First);
            }
        }
        catch
        {
            okd(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe Invoice* pcq(Invoice* _First, Invoice* _Last, Invoice* _Dest, std.ana* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        Invoice* next = _Dest;
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (Invoice*)((nint)_First + 1392), _Dest = (Invoice*)((nint)_Dest + 1392))
            {
                hvv(_Dest, _First);
            }
        }
        catch
        {
            okf(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe ExpenseClaim* pcs(ExpenseClaim* _First, ExpenseClaim* _Last, ExpenseClaim* _Dest, std.ang* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        ExpenseClaim* next = _Dest;
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (ExpenseClaim*)((nint)_First + 428), _Dest = (ExpenseClaim*)((nint)_Dest + 428))
            {
                hov(_Dest, _First);
            }
        }
        catch
        {
            okh(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe Employee* pcu(Employee* _First, Employee* _Last, Employee* _Dest, std.anl* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        Employee* next = _Dest;
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (Employee*)((nint)_First + 200), _Dest = (Employee*)((nint)_Dest + 200))
            {
                hns(_Dest, _First);
            }
        }
        catch
        {
            okj(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe Currency* pcw(Currency* _First, Currency* _Last, Currency* _Dest, std.anq* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        Currency* next = _Dest;
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (Currency*)((nint)_First + 76), _Dest = (Currency*)((nint)_Dest + 76))
            {
                hlb(_Dest, _First);
            }
        }
        catch
        {
            okl(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe Contact* pcy(Contact* _First, Contact* _Last, Contact* _Dest, std.anv* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        Contact* next = _Dest;
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (Contact*)((nint)_First + 776), _Dest = (Contact*)((nint)_Dest + 776))
            {
                gau(_Dest, _First);
            }
        }
        catch
        {
            okn(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe BrandingTheme* pda(BrandingTheme* _First, BrandingTheme* _Last, BrandingTheme* _Dest, std.aoa* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        BrandingTheme* next = _Dest;
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (BrandingTheme*)((nint)_First + 124), _Dest = (BrandingTheme*)((nint)_Dest + 124))
            {
                gaw(_Dest, _First);
            }
        }
        catch
        {
            okp(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    internal static unsafe BankTransaction* pdc(BankTransaction* _First, BankTransaction* _Last, BankTransaction* _Dest, std.aof* _Al, uint __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        BankTransaction* next = _Dest;
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (BankTransaction*)((nint)_First + 1156), _Dest = (BankTransaction*)((nint)_Dest + 1156))
            {
                fzz(_Dest, _First);
            }
        }
        catch
        {
            okr(next, _Dest, _Al);
            throw;
        }

        return _Dest;
    }

    /// <summary>
    /// Destroys a WorkLocation in place, strings from 196 down to 4 (the layout moz copies);
    /// nothing is freed.
    /// </summary>
    internal static unsafe void phz(WorkLocation* a)
    {
        recordDestroy((byte*)a, 220);
    }

    /// <summary>
    /// Destroys a SuperFund in place, strings from 244 down to 4 (the layout luo copies); nothing
    /// is freed.
    /// </summary>
    internal static unsafe void pia(SuperFund* a)
    {
        recordDestroy((byte*)a, 268);
    }

    /// <summary>
    /// Destroys a PayrollCalendar in place, strings from 124 down to 4 (the layout kam copies);
    /// nothing is freed.
    /// </summary>
    internal static unsafe void pib(PayrollCalendar* a)
    {
        recordDestroy((byte*)a, 148);
    }

    /// <summary>
    /// Destroys a PayItem in place, strings from 52 down to 4 (the layout jky copies); nothing is
    /// freed.
    /// </summary>
    internal static unsafe void pic(PayItem* a)
    {
        recordDestroy((byte*)a, 76);
    }

    /// <summary>
    /// Destroys a TaxRate in place, strings from 268 down to 4 (the layout lwt copies); nothing is
    /// freed.
    /// </summary>
    internal static unsafe void pid(TaxRate* a)
    {
        recordDestroy((byte*)a, 292);
    }

    /// <summary>
    /// Destroys an Organisation in place, strings from 532 down to 4 (the layout jej copies);
    /// nothing is freed.
    /// </summary>
    internal static unsafe void pie(Organisation* a)
    {
        recordDestroy((byte*)a, 556);
    }

    /// <summary>
    /// Destroys a ManualJournal in place, strings from 124 down to 4 (the layout ixs copies);
    /// nothing is freed.
    /// </summary>
    internal static unsafe void pif(ManualJournal* a)
    {
        recordDestroy((byte*)a, 148);
    }

    /// <summary>
    /// Destroys a Journal in place, strings from 124 down to 4 (the layout ilg copies); nothing is
    /// freed.
    /// </summary>
    internal static unsafe void pig(Journal* a)
    {
        recordDestroy((byte*)a, 148);
    }

    /// <summary>
    /// Destroys an Item in place, strings from 292 down to 4 (the layout ika copies); nothing is
    /// freed.
    /// </summary>
    internal static unsafe void pih(Item* a)
    {
        recordDestroy((byte*)a, 316);
    }

    /// <summary>
    /// Destroys a PurchaseOrder in place, strings from 1300 down to 4 (the layout lqb copies);
    /// nothing is freed.
    /// </summary>
    internal static unsafe void pii(PurchaseOrder* a)
    {
        recordDestroy((byte*)a, 1324);
    }

    /// <summary>
    /// Destroys an Invoice in place, strings from 1348 down to 4 (the layout hvv copies); nothing
    /// is freed.
    /// </summary>
    internal static unsafe void pij(Invoice* a)
    {
        recordDestroy((byte*)a, 1372);
    }

    /// <summary>
    /// Destroys an ExpenseClaim in place, strings from 388 down to 4 (the layout hov copies);
    /// nothing is freed.
    /// </summary>
    internal static unsafe void pik(ExpenseClaim* a)
    {
        recordDestroy((byte*)a, 412);
    }

    /// <summary>
    /// Destroys an Employee in place, strings from 172 down to 4 (the layout hns copies); nothing
    /// is freed.
    /// </summary>
    internal static unsafe void pil(Employee* a)
    {
        recordDestroy((byte*)a, 196);
    }

    /// <summary>
    /// Destroys a Currency in place, strings from 52 down to 4 (the layout hlb copies); nothing is
    /// freed.
    /// </summary>
    internal static unsafe void pim(Currency* a)
    {
        recordDestroy((byte*)a, 76);
    }

    /// <summary>
    /// Destroys a BankTransaction in place, strings from 1132 down to 4 (the layout fzz copies);
    /// nothing is freed.
    /// </summary>
    internal static unsafe void pin(BankTransaction* a)
    {
        recordDestroy((byte*)a, 1156);
    }
}
