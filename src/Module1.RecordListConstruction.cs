using System.Windows.Forms;
using std;

internal unsafe partial class Module1
{
    /// <summary>
    /// Reinterprets the pointer without conversion, so both types must share the same layout at
    /// offset zero.
    /// </summary>
    internal static _Wrap_alloc_BankTransaction* BankTransactionVectorAllocator(_Compressed_pair_BankTransaction* pair)
    {
        return (_Wrap_alloc_BankTransaction*)pair;
    }

    /// <summary>
    /// Equals uint.MaxValue / 1156, rounded down, where 1156 is the BankTransaction element size
    /// passed to AllocateElements in AllocateBankTransactions. For example, 1156 × 3715369 = 4294966564, which fits in 32 bits, but
    /// one more element would overflow.
    /// </summary>
    internal static uint BankTransactionAllocatorMaxSizeAlt(allocator_BankTransaction* _Al)
    {
        return 3715369U;
    }

    /// <summary>
    /// Allocates room for _Count BankTransaction elements of 1156 bytes each and returns it untyped
    /// as BankTransaction*. The slots are not constructed here. AllocateElements receives the count and
    /// the 1156-byte size separately and throws when _Count is above BankTransactionAllocatorMaxSizeAlt/BankTransactionAllocatorMaxSize
    /// (3715369), where their product no longer fits in a uint.
    /// </summary>
    internal static BankTransaction* AllocateBankTransactions(allocator_BankTransaction* allocator, uint _Count)
    {
        return (BankTransaction*)Module1.AllocateElements(_Count, 1156U, true);
    }

    /// <summary>
    /// uint.MaxValue / 244, where 244 is the LinkedTransaction stride walked in DestroyLinkedTransactionRange. 244 × 17602324
    /// = 4294967056.
    /// </summary>
    internal static uint LinkedTransactionAllocatorMaxSize(allocator_LinkedTransaction* allocator)
    {
        return 17602324U;
    }

    /// <summary>
    /// uint.MaxValue / 400, where 400 is the PayStub stride in DestroyPayStubRange. 400 × 10737418 = 4294967200.
    /// </summary>
    internal static uint PayStubAllocatorMaxSize(allocator_PayStub* allocator)
    {
        return 10737418U;
    }

    /// <summary>
    /// uint.MaxValue / 148, where 148 is the PaySchedule stride in DestroyPayScheduleRange. 148 × 29020049 =
    /// 4294967252.
    /// </summary>
    internal static uint PayScheduleAllocatorMaxSize(allocator_PaySchedule* allocator)
    {
        return 29020049U;
    }

    /// <summary>
    /// uint.MaxValue / 220, where 220 is the WorkLocation stride in DestroyWorkLocationRange. 220 × 19522578 =
    /// 4294967160.
    /// </summary>
    internal static uint WorkLocationAllocatorMaxSize(allocator_WorkLocation* allocator)
    {
        return 19522578U;
    }

    /// <summary>
    /// uint.MaxValue / 268, where 268 is the SuperFund stride in DestroySuperFundRange. 268 × 16025997 = 4294967196.
    /// </summary>
    internal static uint SuperFundAllocatorMaxSize(allocator_SuperFund* allocator)
    {
        return 16025997U;
    }

    /// <summary>
    /// Same limit as PayScheduleAllocatorMaxSize, because PayrollCalendar also uses a 148-byte stride (see DestroyPayrollCalendarRange).
    /// </summary>
    internal static uint PayrollCalendarAllocatorMaxSize(allocator_PayrollCalendar* allocator)
    {
        return 29020049U;
    }

    /// <summary>
    /// uint.MaxValue / 76, where 76 is the PayItem stride in DestroyPayItemRange. 76 × 56512727 = 4294967252.
    /// </summary>
    internal static uint PayItemAllocatorMaxSize(allocator_PayItem* allocator)
    {
        return 56512727U;
    }

    /// <summary>
    /// uint.MaxValue / 196, where 196 is the User stride in DestroyUserRange. 196 × 21913098 = 4294967208.
    /// </summary>
    internal static uint UserAllocatorMaxSize(allocator_User* allocator)
    {
        return 21913098U;
    }

    /// <summary>
    /// uint.MaxValue / 304, where 304 is the TaxRate stride in DestroyTaxRateRange. 304 × 14128181 = 4294967024.
    /// </summary>
    internal static uint TaxRateAllocatorMaxSize(allocator_TaxRate* allocator)
    {
        return 14128181U;
    }

    /// <summary>
    /// uint.MaxValue / 568, where 568 is the Organisation stride in DestroyOrganisationRange. 568 × 7561562 =
    /// 4294967216.
    /// </summary>
    internal static uint OrganisationAllocatorMaxSize(allocator_Organisation* allocator)
    {
        return 7561562U;
    }

    /// <summary>
    /// uint.MaxValue / 160, where 160 is the ManualJournal stride in DestroyManualJournalRange. 160 × 26843545 =
    /// 4294967200.
    /// </summary>
    internal static uint ManualJournalAllocatorMaxSize(allocator_ManualJournal* allocator)
    {
        return 26843545U;
    }

    /// <summary>
    /// Same limit as ManualJournalAllocatorMaxSize, because Journal also uses a 160-byte stride (see DestroyJournalRange).
    /// </summary>
    internal static uint JournalAllocatorMaxSize(allocator_Journal* allocator)
    {
        return 26843545U;
    }

    /// <summary>
    /// uint.MaxValue / 324, where 324 is the Item stride in DestroyItemRange. 324 × 13256071 = 4294967004.
    /// </summary>
    internal static uint ItemAllocatorMaxSize(allocator_Item* allocator)
    {
        return 13256071U;
    }

    /// <summary>
    /// uint.MaxValue / 1344, where 1344 is the PurchaseOrder stride in DestroyPurchaseOrderRange. 1344 × 3195660 =
    /// 4294967040.
    /// </summary>
    internal static uint PurchaseOrderAllocatorMaxSize(allocator_PurchaseOrder* allocator)
    {
        return 3195660U;
    }

    internal static uint InvoiceAllocatorMaxSize(allocator_Invoice* allocator)
    {
        return 3085465U;
    }

    internal static uint ExpenseClaimAllocatorMaxSize(allocator_ExpenseClaim* allocator)
    {
        return 10034970U;
    }

    internal static uint EmployeeAllocatorMaxSize(allocator_Employee* allocator)
    {
        return 21474836U;
    }

    internal static uint CurrencyAllocatorMaxSize(allocator_Currency* allocator)
    {
        return 56512727U;
    }

    internal static uint ContactAllocatorMaxSize(allocator_Contact* allocator)
    {
        return 5534751U;
    }

    internal static uint BrandingThemeAllocatorMaxSize(allocator_BrandingTheme* allocator)
    {
        return 34636833U;
    }

    /// <summary>
    /// Must stay equal to BankTransactionAllocatorMaxSizeAlt, since both give the BankTransaction count limit for the 1156-byte
    /// element.
    /// </summary>
    internal static uint BankTransactionAllocatorMaxSize(allocator_BankTransaction* allocator)
    {
        return 3715369U;
    }

    /// <summary>
    /// Identity pass-through. The pointer comes back unchanged and nothing is copied.
    /// </summary>
    internal static LinkedTransaction* ForwardLinkedTransaction(LinkedTransaction* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copy-constructs *source into the raw slot _Ptr. A null slot is skipped with no work. If CopyConstructLinkedTransaction
    /// throws, flag is still false, so the finally block calls the placement delete, which frees
    /// nothing, and the exception keeps propagating. The allocator argument is not used.
    /// </summary>
    internal static void ConstructLinkedTransaction(_Wrap_alloc_LinkedTransaction* allocator, LinkedTransaction* _Ptr, LinkedTransaction* source)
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
                CopyConstructLinkedTransaction(_Ptr, source);
                flag = true;
            }
        }
        finally
        {
            // Reached only when CopyConstructLinkedTransaction threw. The placement delete is a no-op: the slot is
            // not freed here and stays with its owner.
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Same construct behaviour as ConstructLinkedTransaction. Any change to one should be made to both.
    /// </summary>
    internal static void ConstructLinkedTransactionAlt(_Wrap_alloc_LinkedTransaction* allocator, LinkedTransaction* _Ptr, LinkedTransaction* source)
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
                CopyConstructLinkedTransaction(_Ptr, source);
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

    internal static PayStub* ForwardPayStub(PayStub* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for PayStub using the same pattern as ConstructLinkedTransaction. CopyConstructPayStub does the copy; nothing is
    /// freed if it throws.
    /// </summary>
    internal static void ConstructPayStub(_Wrap_alloc_PayStub* allocator, PayStub* _Ptr, PayStub* source)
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
                CopyConstructPayStub(_Ptr, source);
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

    internal static void ConstructPayStubAlt(_Wrap_alloc_PayStub* allocator, PayStub* _Ptr, PayStub* source)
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
                CopyConstructPayStub(_Ptr, source);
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

    internal static PaySchedule* ForwardPaySchedule(PaySchedule* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for PaySchedule through CopyConstructPaySchedule; nothing is freed if it throws.
    /// </summary>
    internal static void ConstructPaySchedule(_Wrap_alloc_PaySchedule* allocator, PaySchedule* _Ptr, PaySchedule* source)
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
                CopyConstructPaySchedule(_Ptr, source);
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

    internal static void ConstructPayScheduleAlt(_Wrap_alloc_PaySchedule* allocator, PaySchedule* _Ptr, PaySchedule* source)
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
                CopyConstructPaySchedule(_Ptr, source);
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

    internal static WorkLocation* ForwardWorkLocation(WorkLocation* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for WorkLocation through CopyConstructWorkLocation; nothing is freed if it throws.
    /// </summary>
    internal static void ConstructWorkLocation(_Wrap_alloc_WorkLocation* allocator, WorkLocation* _Ptr, WorkLocation* source)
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
                CopyConstructWorkLocation(_Ptr, source);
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

    internal static void ConstructWorkLocationAlt(_Wrap_alloc_WorkLocation* allocator, WorkLocation* _Ptr, WorkLocation* source)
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
                CopyConstructWorkLocation(_Ptr, source);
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

    internal static SuperFund* ForwardSuperFund(SuperFund* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for SuperFund through CopyConstructSuperFund; nothing is freed if it throws.
    /// </summary>
    internal static void ConstructSuperFund(_Wrap_alloc_SuperFund* allocator, SuperFund* _Ptr, SuperFund* source)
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
                CopyConstructSuperFund(_Ptr, source);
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

    internal static void ConstructSuperFundAlt(_Wrap_alloc_SuperFund* allocator, SuperFund* _Ptr, SuperFund* source)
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
                CopyConstructSuperFund(_Ptr, source);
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

    internal static PayrollCalendar* ForwardPayrollCalendar(PayrollCalendar* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for PayrollCalendar through CopyConstructPayrollCalendar; nothing is freed if it throws.
    /// </summary>
    internal static void ConstructPayrollCalendar(_Wrap_alloc_PayrollCalendar* allocator, PayrollCalendar* _Ptr, PayrollCalendar* source)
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
                CopyConstructPayrollCalendar(_Ptr, source);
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

    internal static void ConstructPayrollCalendarAlt(_Wrap_alloc_PayrollCalendar* allocator, PayrollCalendar* _Ptr, PayrollCalendar* source)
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
                CopyConstructPayrollCalendar(_Ptr, source);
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

    internal static PayItem* ForwardPayItem(PayItem* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for PayItem through CopyConstructPayItem; nothing is freed if it throws.
    /// </summary>
    internal static void ConstructPayItem(_Wrap_alloc_PayItem* allocator, PayItem* _Ptr, PayItem* source)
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
                CopyConstructPayItem(_Ptr, source);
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

    internal static void ConstructPayItemAlt(_Wrap_alloc_PayItem* allocator, PayItem* _Ptr, PayItem* source)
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
                CopyConstructPayItem(_Ptr, source);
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

    internal static User* ForwardUser(User* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for User through CopyConstructUser; nothing is freed if it throws.
    /// </summary>
    internal static void ConstructUser(_Wrap_alloc_User* allocator, User* _Ptr, User* source)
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
                CopyConstructUser(_Ptr, source);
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

    internal static void ConstructUserAlt(_Wrap_alloc_User* allocator, User* _Ptr, User* source)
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
                CopyConstructUser(_Ptr, source);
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

    internal static TaxRate* ForwardTaxRate(TaxRate* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for TaxRate through CopyConstructTaxRate; nothing is freed if it throws.
    /// </summary>
    internal static void ConstructTaxRate(_Wrap_alloc_TaxRate* allocator, TaxRate* _Ptr, TaxRate* source)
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
                CopyConstructTaxRate(_Ptr, source);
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

    internal static void ConstructTaxRateAlt(_Wrap_alloc_TaxRate* allocator, TaxRate* _Ptr, TaxRate* source)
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
                CopyConstructTaxRate(_Ptr, source);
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

    internal static Organisation* ForwardOrganisation(Organisation* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for Organisation through CopyConstructOrganisation; nothing is freed if it throws.
    /// </summary>
    internal static void ConstructOrganisation(_Wrap_alloc_Organisation* allocator, Organisation* _Ptr, Organisation* source)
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
                CopyConstructOrganisation(_Ptr, source);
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

    internal static void ConstructOrganisationAlt(_Wrap_alloc_Organisation* allocator, Organisation* _Ptr, Organisation* source)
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
                CopyConstructOrganisation(_Ptr, source);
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

    internal static ManualJournal* ForwardManualJournal(ManualJournal* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for ManualJournal through CopyConstructManualJournal; nothing is freed if it throws.
    /// </summary>
    internal static void ConstructManualJournal(_Wrap_alloc_ManualJournal* allocator, ManualJournal* _Ptr, ManualJournal* source)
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
                CopyConstructManualJournal(_Ptr, source);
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

    internal static void ConstructManualJournalAlt(_Wrap_alloc_ManualJournal* allocator, ManualJournal* _Ptr, ManualJournal* source)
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
                CopyConstructManualJournal(_Ptr, source);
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

    internal static Journal* ForwardJournal(Journal* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for Journal through CopyConstructJournal; nothing is freed if it throws.
    /// </summary>
    internal static void ConstructJournal(_Wrap_alloc_Journal* allocator, Journal* _Ptr, Journal* source)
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
                CopyConstructJournal(_Ptr, source);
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

    internal static void ConstructJournalAlt(_Wrap_alloc_Journal* allocator, Journal* _Ptr, Journal* source)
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
                CopyConstructJournal(_Ptr, source);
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

    internal static Item* ForwardItem(Item* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for Item through CopyConstructItem; nothing is freed if it throws.
    /// </summary>
    internal static void ConstructItem(_Wrap_alloc_Item* allocator, Item* _Ptr, Item* source)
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
                CopyConstructItem(_Ptr, source);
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

    internal static void ConstructItemAlt(_Wrap_alloc_Item* allocator, Item* _Ptr, Item* source)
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
                CopyConstructItem(_Ptr, source);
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

    internal static PurchaseOrder* ForwardPurchaseOrder(PurchaseOrder* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for PurchaseOrder through CopyConstructPurchaseOrder; nothing is freed if it throws.
    /// </summary>
    internal static void ConstructPurchaseOrder(_Wrap_alloc_PurchaseOrder* allocator, PurchaseOrder* _Ptr, PurchaseOrder* source)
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
                CopyConstructPurchaseOrder(_Ptr, source);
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

    internal static void ConstructPurchaseOrderAlt(_Wrap_alloc_PurchaseOrder* allocator, PurchaseOrder* _Ptr, PurchaseOrder* source)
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
                CopyConstructPurchaseOrder(_Ptr, source);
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

    internal static Invoice* ForwardInvoice(Invoice* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for Invoice through CopyConstructInvoice; nothing is freed if it throws.
    /// </summary>
    internal static void ConstructInvoice(_Wrap_alloc_Invoice* allocator, Invoice* _Ptr, Invoice* source)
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
                CopyConstructInvoice(_Ptr, source);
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

    internal static void ConstructInvoiceAlt(_Wrap_alloc_Invoice* allocator, Invoice* _Ptr, Invoice* source)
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
                CopyConstructInvoice(_Ptr, source);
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

    internal static ExpenseClaim* ForwardExpenseClaim(ExpenseClaim* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for ExpenseClaim through CopyConstructExpenseClaim; nothing is freed if it throws.
    /// </summary>
    internal static void ConstructExpenseClaim(_Wrap_alloc_ExpenseClaim* allocator, ExpenseClaim* _Ptr, ExpenseClaim* source)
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
                CopyConstructExpenseClaim(_Ptr, source);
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

    internal static void ConstructExpenseClaimAlt(_Wrap_alloc_ExpenseClaim* allocator, ExpenseClaim* _Ptr, ExpenseClaim* source)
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
                CopyConstructExpenseClaim(_Ptr, source);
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

    internal static Employee* ForwardEmployee(Employee* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for Employee through CopyConstructEmployee; nothing is freed if it throws.
    /// </summary>
    internal static void ConstructEmployee(_Wrap_alloc_Employee* allocator, Employee* _Ptr, Employee* source)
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
                CopyConstructEmployee(_Ptr, source);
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

    internal static void ConstructEmployeeAlt(_Wrap_alloc_Employee* allocator, Employee* _Ptr, Employee* source)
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
                CopyConstructEmployee(_Ptr, source);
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

    internal static Currency* ForwardCurrency(Currency* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for Currency through CopyConstructCurrency; nothing is freed if it throws.
    /// </summary>
    internal static void ConstructCurrency(_Wrap_alloc_Currency* allocator, Currency* _Ptr, Currency* source)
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
                CopyConstructCurrency(_Ptr, source);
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

    internal static void ConstructCurrencyAlt(_Wrap_alloc_Currency* allocator, Currency* _Ptr, Currency* source)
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
                CopyConstructCurrency(_Ptr, source);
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

    internal static Contact* ForwardContact(Contact* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for Contact through CopyConstructContact; nothing is freed if it throws.
    /// </summary>
    internal static void ConstructContact(_Wrap_alloc_Contact* allocator, Contact* _Ptr, Contact* source)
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
                CopyConstructContact(_Ptr, source);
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

    internal static void ConstructContactAlt(_Wrap_alloc_Contact* allocator, Contact* _Ptr, Contact* source)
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
                CopyConstructContact(_Ptr, source);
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

    internal static BrandingTheme* ForwardBrandingTheme(BrandingTheme* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for BrandingTheme through CopyConstructBrandingTheme; nothing is freed if it throws.
    /// </summary>
    internal static void ConstructBrandingTheme(_Wrap_alloc_BrandingTheme* allocator, BrandingTheme* _Ptr, BrandingTheme* source)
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
                CopyConstructBrandingTheme(_Ptr, source);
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

    internal static void ConstructBrandingThemeAlt(_Wrap_alloc_BrandingTheme* allocator, BrandingTheme* _Ptr, BrandingTheme* source)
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
                CopyConstructBrandingTheme(_Ptr, source);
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

    internal static BankTransaction* ForwardBankTransaction(BankTransaction* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construct-in-place for BankTransaction through CopyConstructBankTransaction; nothing is freed if it throws.
    /// </summary>
    internal static void ConstructBankTransaction(_Wrap_alloc_BankTransaction* allocator, BankTransaction* _Ptr, BankTransaction* source)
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
                CopyConstructBankTransaction(_Ptr, source);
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

    internal static void ConstructBankTransactionAlt(_Wrap_alloc_BankTransaction* allocator, BankTransaction* _Ptr, BankTransaction* source)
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
                CopyConstructBankTransaction(_Ptr, source);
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

    internal static BankTransaction* ForwardBankTransactionAlt(BankTransaction* _Val)
    {
        return _Val;
    }

    internal static BrandingTheme* ForwardBrandingThemeAlt(BrandingTheme* _Val)
    {
        return _Val;
    }

    internal static Contact* ForwardContactAlt(Contact* _Val)
    {
        return _Val;
    }

    internal static Currency* ForwardCurrencyAlt(Currency* _Val)
    {
        return _Val;
    }

    internal static Employee* ForwardEmployeeAlt(Employee* _Val)
    {
        return _Val;
    }

    internal static ExpenseClaim* ForwardExpenseClaimAlt(ExpenseClaim* _Val)
    {
        return _Val;
    }

    internal static Invoice* ForwardInvoiceAlt(Invoice* _Val)
    {
        return _Val;
    }

    internal static PurchaseOrder* ForwardPurchaseOrderAlt(PurchaseOrder* _Val)
    {
        return _Val;
    }

    internal static Item* ForwardItemAlt(Item* _Val)
    {
        return _Val;
    }

    internal static Journal* ForwardJournalAlt(Journal* _Val)
    {
        return _Val;
    }

    internal static ManualJournal* ForwardManualJournalAlt(ManualJournal* _Val)
    {
        return _Val;
    }

    internal static Organisation* ForwardOrganisationAlt(Organisation* _Val)
    {
        return _Val;
    }

    internal static TaxRate* ForwardTaxRateAlt(TaxRate* _Val)
    {
        return _Val;
    }

    internal static User* ForwardUserAlt(User* _Val)
    {
        return _Val;
    }

    internal static PayItem* ForwardPayItemAlt(PayItem* _Val)
    {
        return _Val;
    }

    internal static PayrollCalendar* ForwardPayrollCalendarAlt(PayrollCalendar* _Val)
    {
        return _Val;
    }

    internal static SuperFund* ForwardSuperFundAlt(SuperFund* _Val)
    {
        return _Val;
    }

    internal static WorkLocation* ForwardWorkLocationAlt(WorkLocation* _Val)
    {
        return _Val;
    }

    internal static PaySchedule* ForwardPayScheduleAlt(PaySchedule* _Val)
    {
        return _Val;
    }

    internal static PayStub* ForwardPayStubAlt(PayStub* _Val)
    {
        return _Val;
    }

    internal static LinkedTransaction* ForwardLinkedTransactionAlt(LinkedTransaction* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Zeroes the three 4-byte words at offsets 0, 4 and 8, which leaves an empty container with no
    /// storage. The tag argument is ignored, and the allocator _Val1 is not read.
    /// </summary>
    internal static _Compressed_pair_LinkedTransaction* InitLinkedTransactionVectorPair(_Compressed_pair_LinkedTransaction* pair, _One_then_variadic_args_t tag, allocator_LinkedTransaction* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((byte*)pair + 4) = 0;
        *(int*)((byte*)pair + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Runs DestroyLinkedTransaction on each 244-byte LinkedTransaction in [_First, _Last). The memory itself is not
    /// freed. _Last must be _First plus a whole multiple of 244, or the != test never matches and
    /// the walk runs past the range. Equal pointers mean an empty range and nothing is done.
    /// </summary>
    internal static void DestroyLinkedTransactionRange(LinkedTransaction* _First, LinkedTransaction* _Last, _Wrap_alloc_LinkedTransaction* _Al)
    {
        LinkedTransaction* first = _First;
        // Checked before the do-while so that an empty range does not run the body once.
        if (first != _Last)
        {
            do
            {
                DestroyLinkedTransaction(first);
                first = (LinkedTransaction*)((byte*)first + 244);
            }
            while (first != _Last);
        }
    }

    internal static _Compressed_pair_PayStub* InitPayStubVectorPair(_Compressed_pair_PayStub* pair, _One_then_variadic_args_t tag, allocator_PayStub* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((byte*)pair + 4) = 0;
        *(int*)((byte*)pair + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Runs DestroyPayStub on each PayStub in [_First, _Last), stepping 400 bytes. The range length must be a
    /// multiple of 400.
    /// </summary>
    internal static void DestroyPayStubRange(PayStub* _First, PayStub* _Last, _Wrap_alloc_PayStub* _Al)
    {
        PayStub* first = _First;
        if (first != _Last)
        {
            do
            {
                DestroyPayStub(first);
                first = (PayStub*)((byte*)first + 400);
            }
            while (first != _Last);
        }
    }

    internal static _Compressed_pair_PaySchedule* InitPayScheduleVectorPair(_Compressed_pair_PaySchedule* pair, _One_then_variadic_args_t tag, allocator_PaySchedule* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((byte*)pair + 4) = 0;
        *(int*)((byte*)pair + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Runs DestroyPaySchedule on each PaySchedule in the range, stepping 148 bytes. The same multiple-of-stride
    /// rule applies.
    /// </summary>
    internal static void DestroyPayScheduleRange(PaySchedule* _First, PaySchedule* _Last, _Wrap_alloc_PaySchedule* _Al)
    {
        PaySchedule* first = _First;
        if (first != _Last)
        {
            do
            {
                DestroyPaySchedule(first);
                first = (PaySchedule*)((byte*)first + 148);
            }
            while (first != _Last);
        }
    }

    internal static _Compressed_pair_WorkLocation* InitWorkLocationVectorPair(_Compressed_pair_WorkLocation* pair, _One_then_variadic_args_t tag, allocator_WorkLocation* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((byte*)pair + 4) = 0;
        *(int*)((byte*)pair + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Runs DestroyWorkLocation on each WorkLocation in the range, stepping 220 bytes.
    /// </summary>
    internal static void DestroyWorkLocationRange(WorkLocation* _First, WorkLocation* _Last, _Wrap_alloc_WorkLocation* _Al)
    {
        WorkLocation* first = _First;
        if (first != _Last)
        {
            do
            {
                DestroyWorkLocation(first);
                first = (WorkLocation*)((byte*)first + 220);
            }
            while (first != _Last);
        }
    }

    internal static _Compressed_pair_SuperFund* InitSuperFundVectorPair(_Compressed_pair_SuperFund* pair, _One_then_variadic_args_t tag, allocator_SuperFund* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((byte*)pair + 4) = 0;
        *(int*)((byte*)pair + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Runs DestroySuperFund on each SuperFund in the range, stepping 268 bytes.
    /// </summary>
    internal static void DestroySuperFundRange(SuperFund* _First, SuperFund* _Last, _Wrap_alloc_SuperFund* _Al)
    {
        SuperFund* first = _First;
        if (first != _Last)
        {
            do
            {
                DestroySuperFund(first);
                first = (SuperFund*)((byte*)first + 268);
            }
            while (first != _Last);
        }
    }

    internal static _Compressed_pair_PayrollCalendar* InitPayrollCalendarVectorPair(_Compressed_pair_PayrollCalendar* pair, _One_then_variadic_args_t tag, allocator_PayrollCalendar* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((byte*)pair + 4) = 0;
        *(int*)((byte*)pair + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Runs DestroyPayrollCalendar on each PayrollCalendar in the range, stepping 148 bytes.
    /// </summary>
    internal static void DestroyPayrollCalendarRange(PayrollCalendar* _First, PayrollCalendar* _Last, _Wrap_alloc_PayrollCalendar* _Al)
    {
        PayrollCalendar* first = _First;
        if (first != _Last)
        {
            do
            {
                DestroyPayrollCalendar(first);
                first = (PayrollCalendar*)((byte*)first + 148);
            }
            while (first != _Last);
        }
    }

    internal static _Compressed_pair_PayItem* InitPayItemVectorPair(_Compressed_pair_PayItem* pair, _One_then_variadic_args_t tag, allocator_PayItem* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((byte*)pair + 4) = 0;
        *(int*)((byte*)pair + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Runs DestroyPayItem on each PayItem in the range, stepping 76 bytes.
    /// </summary>
    internal static void DestroyPayItemRange(PayItem* _First, PayItem* _Last, _Wrap_alloc_PayItem* _Al)
    {
        PayItem* first = _First;
        if (first != _Last)
        {
            do
            {
                DestroyPayItem(first);
                first = (PayItem*)((byte*)first + 76);
            }
            while (first != _Last);
        }
    }

    internal static _Compressed_pair_User* InitUserVectorPair(_Compressed_pair_User* pair, _One_then_variadic_args_t tag, allocator_User* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((byte*)pair + 4) = 0;
        *(int*)((byte*)pair + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Runs DestroyUser on each User in the range, stepping 196 bytes.
    /// </summary>
    internal static void DestroyUserRange(User* _First, User* _Last, _Wrap_alloc_User* _Al)
    {
        User* first = _First;
        if (first != _Last)
        {
            do
            {
                DestroyUser(first);
                first = (User*)((byte*)first + 196);
            }
            while (first != _Last);
        }
    }

    internal static _Compressed_pair_TaxRate* InitTaxRateVectorPair(_Compressed_pair_TaxRate* pair, _One_then_variadic_args_t tag, allocator_TaxRate* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((byte*)pair + 4) = 0;
        *(int*)((byte*)pair + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Runs DestroyTaxRate on each TaxRate in the range, stepping 304 bytes.
    /// </summary>
    internal static void DestroyTaxRateRange(TaxRate* _First, TaxRate* _Last, _Wrap_alloc_TaxRate* _Al)
    {
        TaxRate* first = _First;
        if (first != _Last)
        {
            do
            {
                DestroyTaxRate(first);
                first = (TaxRate*)((byte*)first + 304);
            }
            while (first != _Last);
        }
    }

    internal static _Compressed_pair_Organisation* InitOrganisationVectorPair(_Compressed_pair_Organisation* pair, _One_then_variadic_args_t tag, allocator_Organisation* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((byte*)pair + 4) = 0;
        *(int*)((byte*)pair + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Runs DestroyOrganisation on each Organisation in the range, stepping 568 bytes.
    /// </summary>
    internal static void DestroyOrganisationRange(Organisation* _First, Organisation* _Last, _Wrap_alloc_Organisation* _Al)
    {
        Organisation* first = _First;
        if (first != _Last)
        {
            do
            {
                DestroyOrganisation(first);
                first = (Organisation*)((byte*)first + 568);
            }
            while (first != _Last);
        }
    }

    internal static _Compressed_pair_ManualJournal* InitManualJournalVectorPair(_Compressed_pair_ManualJournal* pair, _One_then_variadic_args_t tag, allocator_ManualJournal* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((byte*)pair + 4) = 0;
        *(int*)((byte*)pair + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Runs DestroyManualJournal on each ManualJournal in the range, stepping 160 bytes.
    /// </summary>
    internal static void DestroyManualJournalRange(ManualJournal* _First, ManualJournal* _Last, _Wrap_alloc_ManualJournal* _Al)
    {
        ManualJournal* first = _First;
        if (first != _Last)
        {
            do
            {
                DestroyManualJournal(first);
                first = (ManualJournal*)((byte*)first + 160);
            }
            while (first != _Last);
        }
    }

    internal static _Compressed_pair_Journal* InitJournalVectorPair(_Compressed_pair_Journal* pair, _One_then_variadic_args_t tag, allocator_Journal* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((byte*)pair + 4) = 0;
        *(int*)((byte*)pair + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Runs DestroyJournal on each Journal in the range, stepping 160 bytes.
    /// </summary>
    internal static void DestroyJournalRange(Journal* _First, Journal* _Last, _Wrap_alloc_Journal* _Al)
    {
        Journal* first = _First;
        if (first != _Last)
        {
            do
            {
                DestroyJournal(first);
                first = (Journal*)((byte*)first + 160);
            }
            while (first != _Last);
        }
    }

    internal static _Compressed_pair_Item* InitItemVectorPair(_Compressed_pair_Item* pair, _One_then_variadic_args_t tag, allocator_Item* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((byte*)pair + 4) = 0;
        *(int*)((byte*)pair + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Runs DestroyItem on each Item in the range, stepping 324 bytes.
    /// </summary>
    internal static void DestroyItemRange(Item* _First, Item* _Last, _Wrap_alloc_Item* _Al)
    {
        Item* first = _First;
        if (first != _Last)
        {
            do
            {
                DestroyItem(first);
                first = (Item*)((byte*)first + 324);
            }
            while (first != _Last);
        }
    }

    internal static _Compressed_pair_PurchaseOrder* InitPurchaseOrderVectorPair(_Compressed_pair_PurchaseOrder* pair, _One_then_variadic_args_t tag, allocator_PurchaseOrder* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((byte*)pair + 4) = 0;
        *(int*)((byte*)pair + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Runs DestroyPurchaseOrder on each PurchaseOrder in the range, stepping 1344 bytes.
    /// </summary>
    internal static void DestroyPurchaseOrderRange(PurchaseOrder* _First, PurchaseOrder* _Last, _Wrap_alloc_PurchaseOrder* _Al)
    {
        PurchaseOrder* first = _First;
        if (first != _Last)
        {
            do
            {
                DestroyPurchaseOrder(first);
                first = (PurchaseOrder*)((byte*)first + 1344);
            }
            while (first != _Last);
        }
    }

    internal static _Compressed_pair_Invoice* InitInvoiceVectorPair(_Compressed_pair_Invoice* pair, _One_then_variadic_args_t tag, allocator_Invoice* _Val1)
    {
        *(int*)pair = 0;
        *(int*)((byte*)pair + 4) = 0;
        *(int*)((byte*)pair + 8) = 0;
        return pair;
    }

    /// <summary>
    /// Copy-constructs a BankTransaction into raw storage: the word at 0 and every string.
    /// </summary>
    internal static void CopyConstructBankTransaction(BankTransaction* target, BankTransaction* source)
    {
        // Only the 1156-byte size is known: taken as XeroObject and forty-seven strings at 28 …
        // 1132.
        CopyConstructRecord((byte*)target, (byte*)source, 1156);
    }

    /// <summary>
    /// Copy-constructs a BrandingTheme into raw storage: the word at 0 and every string.
    /// </summary>
    internal static void CopyConstructBrandingTheme(BrandingTheme* target, BrandingTheme* source)
    {
        // Only the 124-byte size is known: taken as XeroObject and four strings at 28 … 100.
        CopyConstructRecord((byte*)target, (byte*)source, 124);
    }

    /// <summary>
    /// Copy-constructs a Currency into raw storage: the word at 0 and every string.
    /// </summary>
    internal static void CopyConstructCurrency(Currency* target, Currency* source)
    {
        // Only the 76-byte size is known: taken as XeroObject and strings at 28 and 52.
        CopyConstructRecord((byte*)target, (byte*)source, 76);
    }

    /// <summary>
    /// Copy-constructs an Employee into raw storage: the word at 0, every string and the last word.
    /// </summary>
    internal static void CopyConstructEmployee(Employee* target, Employee* source)
    {
        // Only the 200-byte size is known: taken as XeroObject and seven strings at 28 … 172, then
        // one plain word at 196.
        CopyConstructRecord((byte*)target, (byte*)source, 196);
        *(int*)((byte*)target + 196) = *(int*)((byte*)source + 196);
    }

    /// <summary>
    /// Copy-constructs an ExpenseClaim into raw storage: the word at 0, every string and the last
    /// words.
    /// </summary>
    internal static void CopyConstructExpenseClaim(ExpenseClaim* target, ExpenseClaim* source)
    {
        // Only the 428-byte size is known: taken as XeroObject and sixteen strings at 28 … 388,
        // then four plain words at 412 … 424.
        CopyConstructRecord((byte*)target, (byte*)source, 412);
        *(int*)((byte*)target + 412) = *(int*)((byte*)source + 412);
        *(int*)((byte*)target + 416) = *(int*)((byte*)source + 416);
        *(int*)((byte*)target + 420) = *(int*)((byte*)source + 420);
        *(int*)((byte*)target + 424) = *(int*)((byte*)source + 424);
    }

    /// <summary>
    /// Destroys a User in place, strings from 172 down to 4 (the layout CopyConstructUser copies); nothing is
    /// freed.
    /// </summary>
    internal static void DestroyUser(User* user)
    {
        DestroyRecord((byte*)user, 196);
    }

    /// <summary>
    /// Copy-constructs a User into raw storage: the word at 0 and every string.
    /// </summary>
    internal static void CopyConstructUser(User* target, User* source)
    {
        // Only the 196-byte size is known: taken as XeroObject and seven strings at 28 … 172.
        CopyConstructRecord((byte*)target, (byte*)source, 196);
    }

    /// <summary>
    /// Copy-constructs an Invoice into raw storage: the word at 0, every string and the last words.
    /// </summary>
    internal static void CopyConstructInvoice(Invoice* target, Invoice* source)
    {
        // Only the 1392-byte size is known: taken as XeroObject and fifty-six strings at 28 … 1348,
        // then five plain words at 1372 … 1388.
        CopyConstructRecord((byte*)target, (byte*)source, 1372);
        *(int*)((byte*)target + 1372) = *(int*)((byte*)source + 1372);
        *(int*)((byte*)target + 1376) = *(int*)((byte*)source + 1376);
        *(int*)((byte*)target + 1380) = *(int*)((byte*)source + 1380);
        *(int*)((byte*)target + 1384) = *(int*)((byte*)source + 1384);
        *(int*)((byte*)target + 1388) = *(int*)((byte*)source + 1388);
    }

    /// <summary>
    /// Copy-constructs an Item into raw storage: the word at 0, every string and the last words.
    /// </summary>
    internal static void CopyConstructItem(Item* target, Item* source)
    {
        // Only the 324-byte size is known (ItemHasRequiredFields reads the string at 52): taken as XeroObject and
        // twelve strings at 28 … 292, then two plain words at 316 and 320.
        CopyConstructRecord((byte*)target, (byte*)source, 316);
        *(int*)((byte*)target + 316) = *(int*)((byte*)source + 316);
        *(int*)((byte*)target + 320) = *(int*)((byte*)source + 320);
    }

    /// <summary>
    /// Copy-constructs a Journal into raw storage: the word at 0, every string and the last words.
    /// </summary>
    internal static void CopyConstructJournal(Journal* target, Journal* source)
    {
        // Only the 160-byte size is known: taken as XeroObject and five strings at 28 … 124, then
        // three plain words at 148, 152 and 156.
        CopyConstructRecord((byte*)target, (byte*)source, 148);
        *(int*)((byte*)target + 148) = *(int*)((byte*)source + 148);
        *(int*)((byte*)target + 152) = *(int*)((byte*)source + 152);
        *(int*)((byte*)target + 156) = *(int*)((byte*)source + 156);
    }

    /// <summary>
    /// Copy-constructs a ManualJournal into raw storage: the word at 0, every string and the last
    /// words.
    /// </summary>
    internal static void CopyConstructManualJournal(ManualJournal* target, ManualJournal* source)
    {
        // Only the 160-byte size is known: taken as XeroObject and five strings at 28 … 124, then
        // three plain words at 148, 152 and 156.
        CopyConstructRecord((byte*)target, (byte*)source, 148);
        *(int*)((byte*)target + 148) = *(int*)((byte*)source + 148);
        *(int*)((byte*)target + 152) = *(int*)((byte*)source + 152);
        *(int*)((byte*)target + 156) = *(int*)((byte*)source + 156);
    }

    /// <summary>
    /// Copy-constructs an Organisation into raw storage: the word at 0, every string and the last
    /// words.
    /// </summary>
    internal static void CopyConstructOrganisation(Organisation* target, Organisation* source)
    {
        // Only the 568-byte size is known: taken as XeroObject and twenty-two strings at 28 … 532,
        // then three plain words at 556, 560 and 564.
        CopyConstructRecord((byte*)target, (byte*)source, 556);
        *(int*)((byte*)target + 556) = *(int*)((byte*)source + 556);
        *(int*)((byte*)target + 560) = *(int*)((byte*)source + 560);
        *(int*)((byte*)target + 564) = *(int*)((byte*)source + 564);
    }

    /// <summary>
    /// Copy-constructs a PayItem into raw storage: the word at 0 and every string.
    /// </summary>
    internal static void CopyConstructPayItem(PayItem* target, PayItem* source)
    {
        // Only the 76-byte size is known: taken as XeroObject and strings at 28 and 52.
        CopyConstructRecord((byte*)target, (byte*)source, 76);
    }

    /// <summary>
    /// Copy-constructs a PayrollCalendar into raw storage: the word at 0 and every string.
    /// </summary>
    internal static void CopyConstructPayrollCalendar(PayrollCalendar* target, PayrollCalendar* source)
    {
        // Only the 148-byte size is known (PayrollCalendarHasRequiredFields reads the strings at 28 … 100): taken as XeroObject
        // and five strings at 28 … 124.
        CopyConstructRecord((byte*)target, (byte*)source, 148);
    }

    /// <summary>
    /// Copy-constructs a PaySchedule into raw storage: the word at 0 and every string.
    /// </summary>
    internal static void CopyConstructPaySchedule(PaySchedule* target, PaySchedule* source)
    {
        // Only the 148-byte size is known (PayScheduleHasRequiredFields reads the strings at 28 … 100): taken as XeroObject
        // and five strings at 28 … 124.
        CopyConstructRecord((byte*)target, (byte*)source, 148);
    }

    /// <summary>
    /// Copy-constructs a PurchaseOrder into raw storage: the word at 0, every string and the last
    /// words.
    /// </summary>
    internal static void CopyConstructPurchaseOrder(PurchaseOrder* target, PurchaseOrder* source)
    {
        // Only the 1344-byte size is known: taken as XeroObject and fifty-four strings at 28 …
        // 1300, then five plain words at 1324 … 1340.
        CopyConstructRecord((byte*)target, (byte*)source, 1324);
        *(int*)((byte*)target + 1324) = *(int*)((byte*)source + 1324);
        *(int*)((byte*)target + 1328) = *(int*)((byte*)source + 1328);
        *(int*)((byte*)target + 1332) = *(int*)((byte*)source + 1332);
        *(int*)((byte*)target + 1336) = *(int*)((byte*)source + 1336);
        *(int*)((byte*)target + 1340) = *(int*)((byte*)source + 1340);
    }

    /// <summary>
    /// Copy-constructs a SuperFund into raw storage: the word at 0 and every string.
    /// </summary>
    internal static void CopyConstructSuperFund(SuperFund* target, SuperFund* source)
    {
        // Only the 268-byte size is known: taken as XeroObject and ten strings at 28 … 244.
        CopyConstructRecord((byte*)target, (byte*)source, 268);
    }

    /// <summary>
    /// Copy-constructs a TaxRate into raw storage: the word at 0, every string and the last words.
    /// </summary>
    internal static void CopyConstructTaxRate(TaxRate* target, TaxRate* source)
    {
        // Only the 304-byte size is known: taken as XeroObject and eleven strings at 28 … 268, then
        // three plain words at 292, 296 and 300.
        CopyConstructRecord((byte*)target, (byte*)source, 292);
        *(int*)((byte*)target + 292) = *(int*)((byte*)source + 292);
        *(int*)((byte*)target + 296) = *(int*)((byte*)source + 296);
        *(int*)((byte*)target + 300) = *(int*)((byte*)source + 300);
    }

    /// <summary>
    /// Copy-constructs a WorkLocation into raw storage: the word at 0 and every string.
    /// </summary>
    internal static void CopyConstructWorkLocation(WorkLocation* target, WorkLocation* source)
    {
        // Only the 220-byte size is known (WorkLocationFieldsEmpty reads the strings at 28 … 124): taken as XeroObject
        // and eight strings at 28 … 196.
        CopyConstructRecord((byte*)target, (byte*)source, 220);
    }
}
