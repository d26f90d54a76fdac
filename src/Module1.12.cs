using System.Windows.Forms;
using std;

internal unsafe partial class Module1
{
    /// <summary>
    /// Reinterprets the pointer without conversion, so both types must share the same layout at
    /// offset zero.
    /// </summary>
    internal static aof* sef(apc* a)
    {
        return (aof*)a;
    }

    /// <summary>
    /// Equals uint.MaxValue / 1156, rounded down, where 1156 is the BankTransaction element size
    /// passed to fdf in oez. For example, 1156 × 3715369 = 4294966564, which fits in 32 bits, but
    /// one more element would overflow.
    /// </summary>
    internal static uint oey(aoh* _Al)
    {
        return 3715369U;
    }

    /// <summary>
    /// Allocates room for _Count BankTransaction elements of 1156 bytes each and returns it untyped
    /// as BankTransaction*. The slots are not constructed here. _Count should not go above oey/ofv
    /// (3715369), or the byte count passed to fdf no longer fits in a uint.
    /// </summary>
    internal static BankTransaction* oez(aoh* a, uint _Count)
    {
        return (BankTransaction*)Module1.fdf((uint)_Count, 1156U, true);
    }

    /// <summary>
    /// uint.MaxValue / 244, where 244 is the LinkedTransaction stride walked in ojd. 244 × 17602324
    /// = 4294967056.
    /// </summary>
    internal static uint ofa(akk* a)
    {
        return 17602324U;
    }

    /// <summary>
    /// uint.MaxValue / 400, where 400 is the PayStub stride in ojf. 400 × 10737418 = 4294967200.
    /// </summary>
    internal static uint ofb(akp* a)
    {
        return 10737418U;
    }

    /// <summary>
    /// uint.MaxValue / 148, where 148 is the PaySchedule stride in ojh. 148 × 29020049 =
    /// 4294967252.
    /// </summary>
    internal static uint ofc(aku* a)
    {
        return 29020049U;
    }

    /// <summary>
    /// uint.MaxValue / 220, where 220 is the WorkLocation stride in ojj. 220 × 19522578 =
    /// 4294967160.
    /// </summary>
    internal static uint ofe(akz* a)
    {
        return 19522578U;
    }

    /// <summary>
    /// uint.MaxValue / 268, where 268 is the SuperFund stride in ojl. 268 × 16025997 = 4294967196.
    /// </summary>
    internal static uint off(ale* a)
    {
        return 16025997U;
    }

    /// <summary>
    /// Same limit as ofc, because PayrollCalendar also uses a 148-byte stride (see ojn).
    /// </summary>
    internal static uint ofg(alj* a)
    {
        return 29020049U;
    }

    /// <summary>
    /// uint.MaxValue / 76, where 76 is the PayItem stride in ojp. 76 × 56512727 = 4294967252.
    /// </summary>
    internal static uint ofh(alo* a)
    {
        return 56512727U;
    }

    /// <summary>
    /// uint.MaxValue / 196, where 196 is the User stride in ojr. 196 × 21913098 = 4294967208.
    /// </summary>
    internal static uint ofi(alt* a)
    {
        return 21913098U;
    }

    /// <summary>
    /// uint.MaxValue / 304, where 304 is the TaxRate stride in ojt. 304 × 14128181 = 4294967024.
    /// </summary>
    internal static uint ofj(aly* a)
    {
        return 14128181U;
    }

    /// <summary>
    /// uint.MaxValue / 568, where 568 is the Organisation stride in ojv. 568 × 7561562 =
    /// 4294967216.
    /// </summary>
    internal static uint ofk(amd* a)
    {
        return 7561562U;
    }

    /// <summary>
    /// uint.MaxValue / 160, where 160 is the ManualJournal stride in ojx. 160 × 26843545 =
    /// 4294967200.
    /// </summary>
    internal static uint ofl(ami* a)
    {
        return 26843545U;
    }

    /// <summary>
    /// Same limit as ofl, because Journal also uses a 160-byte stride (see ojz).
    /// </summary>
    internal static uint ofm(amn* a)
    {
        return 26843545U;
    }

    /// <summary>
    /// uint.MaxValue / 324, where 324 is the Item stride in okb. 324 × 13256071 = 4294967004.
    /// </summary>
    internal static uint ofn(ams* a)
    {
        return 13256071U;
    }

    /// <summary>
    /// uint.MaxValue / 1344, where 1344 is the PurchaseOrder stride in okd. 1344 × 3195660 =
    /// 4294967040.
    /// </summary>
    internal static uint ofo(amx* a)
    {
        return 3195660U;
    }

    internal static uint ofp(anc* a)
    {
        return 3085465U;
    }

    internal static uint ofq(ani* a)
    {
        return 10034970U;
    }

    internal static uint ofr(ann* a)
    {
        return 21474836U;
    }

    internal static uint ofs(ans* a)
    {
        return 56512727U;
    }

    internal static uint oft(anx* a)
    {
        return 5534751U;
    }

    internal static uint ofu(aoc* a)
    {
        return 34636833U;
    }

    /// <summary>
    /// Must stay equal to oey, since both give the BankTransaction count limit for the 1156-byte
    /// element.
    /// </summary>
    internal static uint ofv(aoh* a)
    {
        return 3715369U;
    }

    /// <summary>
    /// Identity pass-through. The pointer comes back unchanged and nothing is copied.
    /// </summary>
    internal static LinkedTransaction* ofw(LinkedTransaction* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copy-constructs *b into the raw slot _Ptr. A null slot is skipped with no work. If ixf
    /// throws, flag is still false, so the finally block releases the slot and the exception keeps
    /// propagating. The allocator argument a is not used.
    /// </summary>
    internal static void ofx(aki* a, LinkedTransaction* _Ptr, LinkedTransaction* b)
    {
        LinkedTransaction* ptr = _Ptr;
        // Set only after construction finishes or is skipped. This is what tells the finally block
        // to leave the slot alone.
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                ixf(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            // Reached only when ixf threw, so the partially built slot is released here instead of
            // leaking.
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Same construct-or-release behaviour as ofx. Any change to one should be made to both.
    /// </summary>
    internal static void ofy(aki* a, LinkedTransaction* _Ptr, LinkedTransaction* b)
    {
        LinkedTransaction* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                ixf(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static PayStub* ofz(PayStub* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for PayStub using the same pattern as ofx. lgr does the copy, and a
    /// failure releases the slot.
    /// </summary>
    internal static void oga(akn* a, PayStub* _Ptr, PayStub* b)
    {
        PayStub* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                lgr(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static void ogb(akn* a, PayStub* _Ptr, PayStub* b)
    {
        PayStub* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                lgr(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static PaySchedule* ogc(PaySchedule* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for PaySchedule through knq, with release on failure.
    /// </summary>
    internal static void ogd(aks* a, PaySchedule* _Ptr, PaySchedule* b)
    {
        PaySchedule* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                knq(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static void oge(aks* a, PaySchedule* _Ptr, PaySchedule* b)
    {
        PaySchedule* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                knq(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static WorkLocation* ogf(WorkLocation* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for WorkLocation through moz, with release on failure.
    /// </summary>
    internal static void ogg(akx* a, WorkLocation* _Ptr, WorkLocation* b)
    {
        WorkLocation* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                moz(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static void ogh(akx* a, WorkLocation* _Ptr, WorkLocation* b)
    {
        WorkLocation* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                moz(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static SuperFund* ogi(SuperFund* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for SuperFund through luo, with release on failure.
    /// </summary>
    internal static void ogj(alc* a, SuperFund* _Ptr, SuperFund* b)
    {
        SuperFund* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                luo(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static void ogk(alc* a, SuperFund* _Ptr, SuperFund* b)
    {
        SuperFund* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                luo(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static PayrollCalendar* ogl(PayrollCalendar* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for PayrollCalendar through kam, with release on failure.
    /// </summary>
    internal static void ogm(alh* a, PayrollCalendar* _Ptr, PayrollCalendar* b)
    {
        PayrollCalendar* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                kam(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static void ogn(alh* a, PayrollCalendar* _Ptr, PayrollCalendar* b)
    {
        PayrollCalendar* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                kam(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static PayItem* ogo(PayItem* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for PayItem through jky, with release on failure.
    /// </summary>
    internal static void ogp(alm* a, PayItem* _Ptr, PayItem* b)
    {
        PayItem* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                jky(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static void ogq(alm* a, PayItem* _Ptr, PayItem* b)
    {
        PayItem* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                jky(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static User* ogr(User* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for User through hpi, with release on failure.
    /// </summary>
    internal static void ogs(alr* a, User* _Ptr, User* b)
    {
        User* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                hpi(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static void ogt(alr* a, User* _Ptr, User* b)
    {
        User* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                hpi(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static TaxRate* ogu(TaxRate* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for TaxRate through lwt, with release on failure.
    /// </summary>
    internal static void ogv(alw* a, TaxRate* _Ptr, TaxRate* b)
    {
        TaxRate* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                lwt(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static void ogw(alw* a, TaxRate* _Ptr, TaxRate* b)
    {
        TaxRate* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                lwt(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static Organisation* ogx(Organisation* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for Organisation through jej, with release on failure.
    /// </summary>
    internal static void ogy(amb* a, Organisation* _Ptr, Organisation* b)
    {
        Organisation* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                jej(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static void ogz(amb* a, Organisation* _Ptr, Organisation* b)
    {
        Organisation* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                jej(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static ManualJournal* oha(ManualJournal* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for ManualJournal through ixs, with release on failure.
    /// </summary>
    internal static void ohb(amg* a, ManualJournal* _Ptr, ManualJournal* b)
    {
        ManualJournal* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                ixs(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static void ohc(amg* a, ManualJournal* _Ptr, ManualJournal* b)
    {
        ManualJournal* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                ixs(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static Journal* ohd(Journal* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for Journal through ilg, with release on failure.
    /// </summary>
    internal static void ohe(aml* a, Journal* _Ptr, Journal* b)
    {
        Journal* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                ilg(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static void ohf(aml* a, Journal* _Ptr, Journal* b)
    {
        Journal* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                ilg(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static Item* ohg(Item* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for Item through ika, with release on failure.
    /// </summary>
    internal static void ohh(amq* a, Item* _Ptr, Item* b)
    {
        Item* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                ika(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static void ohi(amq* a, Item* _Ptr, Item* b)
    {
        Item* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                ika(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static PurchaseOrder* ohj(PurchaseOrder* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for PurchaseOrder through lqb, with release on failure.
    /// </summary>
    internal static void ohk(amv* a, PurchaseOrder* _Ptr, PurchaseOrder* b)
    {
        PurchaseOrder* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                lqb(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static void ohl(amv* a, PurchaseOrder* _Ptr, PurchaseOrder* b)
    {
        PurchaseOrder* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                lqb(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static Invoice* ohm(Invoice* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for Invoice through hvv, with release on failure.
    /// </summary>
    internal static void ohn(ana* a, Invoice* _Ptr, Invoice* b)
    {
        Invoice* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                hvv(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static void oho(ana* a, Invoice* _Ptr, Invoice* b)
    {
        Invoice* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                hvv(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static ExpenseClaim* ohp(ExpenseClaim* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for ExpenseClaim through hov, with release on failure.
    /// </summary>
    internal static void ohq(ang* a, ExpenseClaim* _Ptr, ExpenseClaim* b)
    {
        ExpenseClaim* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                hov(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static void ohr(ang* a, ExpenseClaim* _Ptr, ExpenseClaim* b)
    {
        ExpenseClaim* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                hov(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static Employee* ohs(Employee* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for Employee through hns, with release on failure.
    /// </summary>
    internal static void oht(anl* a, Employee* _Ptr, Employee* b)
    {
        Employee* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                hns(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static void ohu(anl* a, Employee* _Ptr, Employee* b)
    {
        Employee* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                hns(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static Currency* ohv(Currency* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for Currency through hlb, with release on failure.
    /// </summary>
    internal static void ohw(anq* a, Currency* _Ptr, Currency* b)
    {
        Currency* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                hlb(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static void ohx(anq* a, Currency* _Ptr, Currency* b)
    {
        Currency* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                hlb(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static Contact* ohy(Contact* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for Contact through gau, with release on failure.
    /// </summary>
    internal static void ohz(anv* a, Contact* _Ptr, Contact* b)
    {
        Contact* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                gau(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static void oia(anv* a, Contact* _Ptr, Contact* b)
    {
        Contact* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                gau(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static BrandingTheme* oib(BrandingTheme* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for BrandingTheme through gaw, with release on failure.
    /// </summary>
    internal static void oic(aoa* a, BrandingTheme* _Ptr, BrandingTheme* b)
    {
        BrandingTheme* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                gaw(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static void oid(aoa* a, BrandingTheme* _Ptr, BrandingTheme* b)
    {
        BrandingTheme* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                gaw(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static BankTransaction* oie(BankTransaction* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for BankTransaction through fzz, with release on failure.
    /// </summary>
    internal static void oif(aof* a, BankTransaction* _Ptr, BankTransaction* b)
    {
        BankTransaction* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                fzz(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static void oig(aof* a, BankTransaction* _Ptr, BankTransaction* b)
    {
        BankTransaction* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                fzz(_Ptr, b);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static BankTransaction* oih(BankTransaction* _Val)
    {
        return _Val;
    }

    internal static BrandingTheme* oii(BrandingTheme* _Val)
    {
        return _Val;
    }

    internal static Contact* oij(Contact* _Val)
    {
        return _Val;
    }

    internal static Currency* oik(Currency* _Val)
    {
        return _Val;
    }

    internal static Employee* oil(Employee* _Val)
    {
        return _Val;
    }

    internal static ExpenseClaim* oim(ExpenseClaim* _Val)
    {
        return _Val;
    }

    internal static Invoice* oin(Invoice* _Val)
    {
        return _Val;
    }

    internal static PurchaseOrder* oio(PurchaseOrder* _Val)
    {
        return _Val;
    }

    internal static Item* oip(Item* _Val)
    {
        return _Val;
    }

    internal static Journal* oiq(Journal* _Val)
    {
        return _Val;
    }

    internal static ManualJournal* oir(ManualJournal* _Val)
    {
        return _Val;
    }

    internal static Organisation* ois(Organisation* _Val)
    {
        return _Val;
    }

    internal static TaxRate* oit(TaxRate* _Val)
    {
        return _Val;
    }

    internal static User* oiu(User* _Val)
    {
        return _Val;
    }

    internal static PayItem* oiv(PayItem* _Val)
    {
        return _Val;
    }

    internal static PayrollCalendar* oiw(PayrollCalendar* _Val)
    {
        return _Val;
    }

    internal static SuperFund* oix(SuperFund* _Val)
    {
        return _Val;
    }

    internal static WorkLocation* oiy(WorkLocation* _Val)
    {
        return _Val;
    }

    internal static PaySchedule* oiz(PaySchedule* _Val)
    {
        return _Val;
    }

    internal static PayStub* oja(PayStub* _Val)
    {
        return _Val;
    }

    internal static LinkedTransaction* ojb(LinkedTransaction* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Zeroes the three 4-byte words at offsets 0, 4 and 8, which leaves an empty container with no
    /// storage. The allocator argument is ignored, and _Val1 is not read.
    /// </summary>
    internal static aoi* ojc(aoi* a, _One_then_variadic_args_t __unnamed000, akk* _Val1)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return (aoi*)a;
    }

    /// <summary>
    /// Runs phw on each 244-byte LinkedTransaction in [_First, _Last). The memory itself is not
    /// freed. _Last must be _First plus a whole multiple of 244, or the != test never matches and
    /// the walk runs past the range. Equal pointers mean an empty range and nothing is done.
    /// </summary>
    internal static void ojd(LinkedTransaction* _First, LinkedTransaction* _Last, aki* _Al)
    {
        LinkedTransaction* first = _First;
        // Checked before the do-while so that an empty range does not run the body once.
        if (first != _Last)
        {
            do
            {
                phw(first);
                first = (LinkedTransaction*)((byte*)first + 244);
            }
            while (first != _Last);
        }
    }

    internal static aoj* oje(aoj* a, _One_then_variadic_args_t __unnamed000, akp* _Val1)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return (aoj*)a;
    }

    /// <summary>
    /// Runs phx on each PayStub in [_First, _Last), stepping 400 bytes. The range length must be a
    /// multiple of 400.
    /// </summary>
    internal static void ojf(PayStub* _First, PayStub* _Last, akn* _Al)
    {
        PayStub* first = _First;
        if (first != _Last)
        {
            do
            {
                phx(first);
                first = (PayStub*)((byte*)first + 400);
            }
            while (first != _Last);
        }
    }

    internal static aok* ojg(aok* a, _One_then_variadic_args_t __unnamed000, aku* _Val1)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return (aok*)a;
    }

    /// <summary>
    /// Runs phy on each PaySchedule in the range, stepping 148 bytes. The same multiple-of-stride
    /// rule applies.
    /// </summary>
    internal static void ojh(PaySchedule* _First, PaySchedule* _Last, aks* _Al)
    {
        PaySchedule* first = _First;
        if (first != _Last)
        {
            do
            {
                phy(first);
                first = (PaySchedule*)((byte*)first + 148);
            }
            while (first != _Last);
        }
    }

    internal static aol* oji(aol* a, _One_then_variadic_args_t __unnamed000, akz* _Val1)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return (aol*)a;
    }

    /// <summary>
    /// Runs phz on each WorkLocation in the range, stepping 220 bytes.
    /// </summary>
    internal static void ojj(WorkLocation* _First, WorkLocation* _Last, akx* _Al)
    {
        WorkLocation* first = _First;
        if (first != _Last)
        {
            do
            {
                phz(first);
                first = (WorkLocation*)((byte*)first + 220);
            }
            while (first != _Last);
        }
    }

    internal static aom* ojk(aom* a, _One_then_variadic_args_t __unnamed000, ale* _Val1)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return (aom*)a;
    }

    /// <summary>
    /// Runs pia on each SuperFund in the range, stepping 268 bytes.
    /// </summary>
    internal static void ojl(SuperFund* _First, SuperFund* _Last, alc* _Al)
    {
        SuperFund* first = _First;
        if (first != _Last)
        {
            do
            {
                pia(first);
                first = (SuperFund*)((byte*)first + 268);
            }
            while (first != _Last);
        }
    }

    internal static aon* ojm(aon* a, _One_then_variadic_args_t __unnamed000, alj* _Val1)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return (aon*)a;
    }

    /// <summary>
    /// Runs pib on each PayrollCalendar in the range, stepping 148 bytes.
    /// </summary>
    internal static void ojn(PayrollCalendar* _First, PayrollCalendar* _Last, alh* _Al)
    {
        PayrollCalendar* first = _First;
        if (first != _Last)
        {
            do
            {
                pib(first);
                first = (PayrollCalendar*)((byte*)first + 148);
            }
            while (first != _Last);
        }
    }

    internal static aoo* ojo(aoo* a, _One_then_variadic_args_t __unnamed000, alo* _Val1)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return (aoo*)a;
    }

    /// <summary>
    /// Runs pic on each PayItem in the range, stepping 76 bytes.
    /// </summary>
    internal static void ojp(PayItem* _First, PayItem* _Last, alm* _Al)
    {
        PayItem* first = _First;
        if (first != _Last)
        {
            do
            {
                pic(first);
                first = (PayItem*)((byte*)first + 76);
            }
            while (first != _Last);
        }
    }

    internal static aop* ojq(aop* a, _One_then_variadic_args_t __unnamed000, alt* _Val1)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return (aop*)a;
    }

    /// <summary>
    /// Runs how on each User in the range, stepping 196 bytes.
    /// </summary>
    internal static void ojr(User* _First, User* _Last, alr* _Al)
    {
        User* first = _First;
        if (first != _Last)
        {
            do
            {
                how(first);
                first = (User*)((byte*)first + 196);
            }
            while (first != _Last);
        }
    }

    internal static aoq* ojs(aoq* a, _One_then_variadic_args_t __unnamed000, aly* _Val1)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return (aoq*)a;
    }

    /// <summary>
    /// Runs pid on each TaxRate in the range, stepping 304 bytes.
    /// </summary>
    internal static void ojt(TaxRate* _First, TaxRate* _Last, alw* _Al)
    {
        TaxRate* first = _First;
        if (first != _Last)
        {
            do
            {
                pid(first);
                first = (TaxRate*)((byte*)first + 304);
            }
            while (first != _Last);
        }
    }

    internal static aor* oju(aor* a, _One_then_variadic_args_t __unnamed000, amd* _Val1)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return (aor*)a;
    }

    /// <summary>
    /// Runs pie on each Organisation in the range, stepping 568 bytes.
    /// </summary>
    internal static void ojv(Organisation* _First, Organisation* _Last, amb* _Al)
    {
        Organisation* first = _First;
        if (first != _Last)
        {
            do
            {
                pie(first);
                first = (Organisation*)((byte*)first + 568);
            }
            while (first != _Last);
        }
    }

    internal static aos* ojw(aos* a, _One_then_variadic_args_t __unnamed000, ami* _Val1)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return (aos*)a;
    }

    /// <summary>
    /// Runs pif on each ManualJournal in the range, stepping 160 bytes.
    /// </summary>
    internal static void ojx(ManualJournal* _First, ManualJournal* _Last, amg* _Al)
    {
        ManualJournal* first = _First;
        if (first != _Last)
        {
            do
            {
                pif(first);
                first = (ManualJournal*)((byte*)first + 160);
            }
            while (first != _Last);
        }
    }

    internal static aot* ojy(aot* a, _One_then_variadic_args_t __unnamed000, amn* _Val1)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return (aot*)a;
    }

    /// <summary>
    /// Runs pig on each Journal in the range, stepping 160 bytes.
    /// </summary>
    internal static void ojz(Journal* _First, Journal* _Last, aml* _Al)
    {
        Journal* first = _First;
        if (first != _Last)
        {
            do
            {
                pig(first);
                first = (Journal*)((byte*)first + 160);
            }
            while (first != _Last);
        }
    }

    internal static aou* oka(aou* a, _One_then_variadic_args_t __unnamed000, ams* _Val1)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return (aou*)a;
    }

    /// <summary>
    /// Runs pih on each Item in the range, stepping 324 bytes.
    /// </summary>
    internal static void okb(Item* _First, Item* _Last, amq* _Al)
    {
        Item* first = _First;
        if (first != _Last)
        {
            do
            {
                pih(first);
                first = (Item*)((byte*)first + 324);
            }
            while (first != _Last);
        }
    }

    internal static aov* okc(aov* a, _One_then_variadic_args_t __unnamed000, amx* _Val1)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return (aov*)a;
    }

    /// <summary>
    /// Runs pii on each PurchaseOrder in the range, stepping 1344 bytes.
    /// </summary>
    internal static void okd(PurchaseOrder* _First, PurchaseOrder* _Last, amv* _Al)
    {
        PurchaseOrder* first = _First;
        if (first != _Last)
        {
            do
            {
                pii(first);
                first = (PurchaseOrder*)((byte*)first + 1344);
            }
            while (first != _Last);
        }
    }

    internal static aow* oke(aow* a, _One_then_variadic_args_t __unnamed000, anc* _Val1)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 8) = 0;
        return (aow*)a;
    }

    /// <summary>
    /// Copy-constructs a BankTransaction into raw storage: the word at 0 and every string.
    /// </summary>
    internal static void fzz(BankTransaction* a, BankTransaction* b)
    {
        // Only the 1156-byte size is known: taken as XeroObject and forty-seven strings at 28 …
        // 1132.
        recordCopy((byte*)a, (byte*)b, 1156);
    }

    /// <summary>
    /// Copy-constructs a BrandingTheme into raw storage: the word at 0 and every string.
    /// </summary>
    internal static void gaw(BrandingTheme* a, BrandingTheme* b)
    {
        // Only the 124-byte size is known: taken as XeroObject and four strings at 28 … 100.
        recordCopy((byte*)a, (byte*)b, 124);
    }

    /// <summary>
    /// Copy-constructs a Currency into raw storage: the word at 0 and every string.
    /// </summary>
    internal static void hlb(Currency* a, Currency* b)
    {
        // Only the 76-byte size is known: taken as XeroObject and strings at 28 and 52.
        recordCopy((byte*)a, (byte*)b, 76);
    }

    /// <summary>
    /// Copy-constructs an Employee into raw storage: the word at 0, every string and the last word.
    /// </summary>
    internal static void hns(Employee* a, Employee* b)
    {
        // Only the 200-byte size is known: taken as XeroObject and seven strings at 28 … 172, then
        // one plain word at 196.
        recordCopy((byte*)a, (byte*)b, 196);
        *(int*)((byte*)a + 196) = *(int*)((byte*)b + 196);
    }

    /// <summary>
    /// Copy-constructs an ExpenseClaim into raw storage: the word at 0, every string and the last
    /// words.
    /// </summary>
    internal static void hov(ExpenseClaim* a, ExpenseClaim* b)
    {
        // Only the 428-byte size is known: taken as XeroObject and sixteen strings at 28 … 388,
        // then four plain words at 412 … 424.
        recordCopy((byte*)a, (byte*)b, 412);
        *(int*)((byte*)a + 412) = *(int*)((byte*)b + 412);
        *(int*)((byte*)a + 416) = *(int*)((byte*)b + 416);
        *(int*)((byte*)a + 420) = *(int*)((byte*)b + 420);
        *(int*)((byte*)a + 424) = *(int*)((byte*)b + 424);
    }

    /// <summary>
    /// Destroys a User in place, strings from 172 down to 4 (the layout hpi copies); nothing is
    /// freed.
    /// </summary>
    internal static void how(User* a)
    {
        recordDestroy((byte*)a, 196);
    }

    /// <summary>
    /// Copy-constructs a User into raw storage: the word at 0 and every string.
    /// </summary>
    internal static void hpi(User* a, User* b)
    {
        // Only the 196-byte size is known: taken as XeroObject and seven strings at 28 … 172.
        recordCopy((byte*)a, (byte*)b, 196);
    }

    /// <summary>
    /// Copy-constructs an Invoice into raw storage: the word at 0, every string and the last words.
    /// </summary>
    internal static void hvv(Invoice* a, Invoice* b)
    {
        // Only the 1392-byte size is known: taken as XeroObject and fifty-six strings at 28 … 1348,
        // then five plain words at 1372 … 1388.
        recordCopy((byte*)a, (byte*)b, 1372);
        *(int*)((byte*)a + 1372) = *(int*)((byte*)b + 1372);
        *(int*)((byte*)a + 1376) = *(int*)((byte*)b + 1376);
        *(int*)((byte*)a + 1380) = *(int*)((byte*)b + 1380);
        *(int*)((byte*)a + 1384) = *(int*)((byte*)b + 1384);
        *(int*)((byte*)a + 1388) = *(int*)((byte*)b + 1388);
    }

    /// <summary>
    /// Copy-constructs an Item into raw storage: the word at 0, every string and the last words.
    /// </summary>
    internal static void ika(Item* a, Item* b)
    {
        // Only the 324-byte size is known (ikf reads the string at 52): taken as XeroObject and
        // twelve strings at 28 … 292, then two plain words at 316 and 320.
        recordCopy((byte*)a, (byte*)b, 316);
        *(int*)((byte*)a + 316) = *(int*)((byte*)b + 316);
        *(int*)((byte*)a + 320) = *(int*)((byte*)b + 320);
    }

    /// <summary>
    /// Copy-constructs a Journal into raw storage: the word at 0, every string and the last words.
    /// </summary>
    internal static void ilg(Journal* a, Journal* b)
    {
        // Only the 160-byte size is known: taken as XeroObject and five strings at 28 … 124, then
        // three plain words at 148, 152 and 156.
        recordCopy((byte*)a, (byte*)b, 148);
        *(int*)((byte*)a + 148) = *(int*)((byte*)b + 148);
        *(int*)((byte*)a + 152) = *(int*)((byte*)b + 152);
        *(int*)((byte*)a + 156) = *(int*)((byte*)b + 156);
    }

    /// <summary>
    /// Copy-constructs a ManualJournal into raw storage: the word at 0, every string and the last
    /// words.
    /// </summary>
    internal static void ixs(ManualJournal* a, ManualJournal* b)
    {
        // Only the 160-byte size is known: taken as XeroObject and five strings at 28 … 124, then
        // three plain words at 148, 152 and 156.
        recordCopy((byte*)a, (byte*)b, 148);
        *(int*)((byte*)a + 148) = *(int*)((byte*)b + 148);
        *(int*)((byte*)a + 152) = *(int*)((byte*)b + 152);
        *(int*)((byte*)a + 156) = *(int*)((byte*)b + 156);
    }

    /// <summary>
    /// Copy-constructs an Organisation into raw storage: the word at 0, every string and the last
    /// words.
    /// </summary>
    internal static void jej(Organisation* a, Organisation* b)
    {
        // Only the 568-byte size is known: taken as XeroObject and twenty-two strings at 28 … 532,
        // then three plain words at 556, 560 and 564.
        recordCopy((byte*)a, (byte*)b, 556);
        *(int*)((byte*)a + 556) = *(int*)((byte*)b + 556);
        *(int*)((byte*)a + 560) = *(int*)((byte*)b + 560);
        *(int*)((byte*)a + 564) = *(int*)((byte*)b + 564);
    }

    /// <summary>
    /// Copy-constructs a PayItem into raw storage: the word at 0 and every string.
    /// </summary>
    internal static void jky(PayItem* a, PayItem* b)
    {
        // Only the 76-byte size is known: taken as XeroObject and strings at 28 and 52.
        recordCopy((byte*)a, (byte*)b, 76);
    }

    /// <summary>
    /// Copy-constructs a PayrollCalendar into raw storage: the word at 0 and every string.
    /// </summary>
    internal static void kam(PayrollCalendar* a, PayrollCalendar* b)
    {
        // Only the 148-byte size is known (kap reads the strings at 28 … 100): taken as XeroObject
        // and five strings at 28 … 124.
        recordCopy((byte*)a, (byte*)b, 148);
    }

    /// <summary>
    /// Copy-constructs a PaySchedule into raw storage: the word at 0 and every string.
    /// </summary>
    internal static void knq(PaySchedule* a, PaySchedule* b)
    {
        // Only the 148-byte size is known (knt reads the strings at 28 … 100): taken as XeroObject
        // and five strings at 28 … 124.
        recordCopy((byte*)a, (byte*)b, 148);
    }

    /// <summary>
    /// Copy-constructs a PurchaseOrder into raw storage: the word at 0, every string and the last
    /// words.
    /// </summary>
    internal static void lqb(PurchaseOrder* a, PurchaseOrder* b)
    {
        // Only the 1344-byte size is known: taken as XeroObject and fifty-four strings at 28 …
        // 1300, then five plain words at 1324 … 1340.
        recordCopy((byte*)a, (byte*)b, 1324);
        *(int*)((byte*)a + 1324) = *(int*)((byte*)b + 1324);
        *(int*)((byte*)a + 1328) = *(int*)((byte*)b + 1328);
        *(int*)((byte*)a + 1332) = *(int*)((byte*)b + 1332);
        *(int*)((byte*)a + 1336) = *(int*)((byte*)b + 1336);
        *(int*)((byte*)a + 1340) = *(int*)((byte*)b + 1340);
    }

    /// <summary>
    /// Copy-constructs a SuperFund into raw storage: the word at 0 and every string.
    /// </summary>
    internal static void luo(SuperFund* a, SuperFund* b)
    {
        // Only the 268-byte size is known: taken as XeroObject and ten strings at 28 … 244.
        recordCopy((byte*)a, (byte*)b, 268);
    }

    /// <summary>
    /// Copy-constructs a TaxRate into raw storage: the word at 0, every string and the last words.
    /// </summary>
    internal static void lwt(TaxRate* a, TaxRate* b)
    {
        // Only the 304-byte size is known: taken as XeroObject and eleven strings at 28 … 268, then
        // three plain words at 292, 296 and 300.
        recordCopy((byte*)a, (byte*)b, 292);
        *(int*)((byte*)a + 292) = *(int*)((byte*)b + 292);
        *(int*)((byte*)a + 296) = *(int*)((byte*)b + 296);
        *(int*)((byte*)a + 300) = *(int*)((byte*)b + 300);
    }

    /// <summary>
    /// Copy-constructs a WorkLocation into raw storage: the word at 0 and every string.
    /// </summary>
    internal static void moz(WorkLocation* a, WorkLocation* b)
    {
        // Only the 220-byte size is known (mpc reads the strings at 28 … 124): taken as XeroObject
        // and eight strings at 28 … 196.
        recordCopy((byte*)a, (byte*)b, 220);
    }
}
