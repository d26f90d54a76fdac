// The records of the 32-bit native layer (XeroObject and its subclasses) and the CRT's struct tm, as opaque structs
// of their 32-bit sizes: the code reads every member by byte offset. Where only a lower bound of a size is known, it is that bound.
using System.Runtime.InteropServices;

/// <summary>
/// Sizes of the form 4 + 24·n, such as 28, 100, 124 and 388, match the tests' filling of a leading
/// word followed by n 24-byte strings from offset 4; PayrollSettings, PayRun and Receipt share this
/// 28-byte size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct XeroObject { }
[StructLayout(LayoutKind.Sequential, Size = 96)] internal struct XeroObjectManager { }
[StructLayout(LayoutKind.Sequential, Size = 100)] internal struct TrackingOption { }
[StructLayout(LayoutKind.Sequential, Size = 112)] internal struct TrackingCategory { }
[StructLayout(LayoutKind.Sequential, Size = 256)] internal struct LineItem { }
[StructLayout(LayoutKind.Sequential, Size = 124)] internal struct PaymentTerm { }
[StructLayout(LayoutKind.Sequential, Size = 124)] internal struct Phone { }
[StructLayout(LayoutKind.Sequential, Size = 268)] internal struct Address { }
[StructLayout(LayoutKind.Sequential, Size = 148)] internal struct ContactPerson { }
/// <summary>
/// 484 = 4 + 20·24: the twenty strings the payment tests set, from offset 4 up to 460.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 484)] internal struct Payment { }
/// <summary>
/// A credit note's 1200 bytes plus the two strings the prepayment tests add at 1200 and 1224.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1248)] internal struct Prepayment { }
[StructLayout(LayoutKind.Sequential, Size = 136)] internal struct ManualJournalLine { }
[StructLayout(LayoutKind.Sequential, Size = 76)] internal struct ExternalLink { }
[StructLayout(LayoutKind.Sequential, Size = 76)] internal struct OpeningBalance { }
[StructLayout(LayoutKind.Sequential, Size = 100)] internal struct ReimbursementType { }
[StructLayout(LayoutKind.Sequential, Size = 196)] internal struct LeaveType { }
[StructLayout(LayoutKind.Sequential, Size = 148)] internal struct DeductionType { }
[StructLayout(LayoutKind.Sequential, Size = 340)] internal struct EarningsRate { }
/// <summary>
/// 388 = 4 + 16·24, the record size the Account list tests push, copy and check.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 388)] internal struct Account { }
[StructLayout(LayoutKind.Sequential, Size = 148)] internal struct PayrollCalendar { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct PayrollSettings { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct PayRun { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct Receipt { }
[StructLayout(LayoutKind.Sequential, Size = 100)] internal struct LeaveEarningsLine { }
[StructLayout(LayoutKind.Sequential, Size = 100)] internal struct LeaveAccrualLine { }
[StructLayout(LayoutKind.Sequential, Size = 100)] internal struct TimesheetEarningsLine { }
[StructLayout(LayoutKind.Sequential, Size = 124)] internal struct TaxLine { }
[StructLayout(LayoutKind.Sequential, Size = 124)] internal struct ReimbursementLine { }
[StructLayout(LayoutKind.Sequential, Size = 124)] internal struct DeductionLine { }
[StructLayout(LayoutKind.Sequential, Size = 124)] internal struct EarningsLine { }
[StructLayout(LayoutKind.Sequential, Size = 244)] internal struct SuperannuationLine { }
[StructLayout(LayoutKind.Sequential, Size = 148)] internal struct PaySchedule { }
[StructLayout(LayoutKind.Sequential, Size = 76)] internal struct Payslip { }
[StructLayout(LayoutKind.Sequential, Size = 400)] internal struct PayStub { }
[StructLayout(LayoutKind.Sequential, Size = 532)] internal struct PayTemplate { }
[StructLayout(LayoutKind.Sequential, Size = 100)] internal struct TimeOffLine { }
[StructLayout(LayoutKind.Sequential, Size = 76)] internal struct BenefitLine { }
[StructLayout(LayoutKind.Sequential, Size = 100)] internal struct TaxComponent { }
[StructLayout(LayoutKind.Sequential, Size = 88)] internal struct TimesheetLine { }
[StructLayout(LayoutKind.Sequential, Size = 100)] internal struct Timesheet { }
[StructLayout(LayoutKind.Sequential, Size = 124)] internal struct SuperFundProduct { }
[StructLayout(LayoutKind.Sequential, Size = 220)] internal struct WorkLocation { }
[StructLayout(LayoutKind.Sequential, Size = 324)] internal struct Item { }
[StructLayout(LayoutKind.Sequential, Size = 100)] internal struct PurchaseDetails { }
[StructLayout(LayoutKind.Sequential, Size = 100)] internal struct SalesDetails { }
[StructLayout(LayoutKind.Sequential, Size = 244)] internal struct LinkedTransaction { }
[StructLayout(LayoutKind.Sequential, Size = 196)] internal struct User { }
[StructLayout(LayoutKind.Sequential, Size = 268)] internal struct SuperFund { }
[StructLayout(LayoutKind.Sequential, Size = 304)] internal struct TaxRate { }
[StructLayout(LayoutKind.Sequential, Size = 568)] internal struct Organisation { }
[StructLayout(LayoutKind.Sequential, Size = 160)] internal struct ManualJournal { }
[StructLayout(LayoutKind.Sequential, Size = 160)] internal struct Journal { }
[StructLayout(LayoutKind.Sequential, Size = 1344)] internal struct PurchaseOrder { }
[StructLayout(LayoutKind.Sequential, Size = 76)] internal struct PayItem { }
[StructLayout(LayoutKind.Sequential, Size = 1392)] internal struct Invoice { }
[StructLayout(LayoutKind.Sequential, Size = 428)] internal struct ExpenseClaim { }
[StructLayout(LayoutKind.Sequential, Size = 200)] internal struct Employee { }
[StructLayout(LayoutKind.Sequential, Size = 76)] internal struct Currency { }
/// <summary>
/// A credit note embeds one at offset 76: the tests' strings for it start at 80, and the note's own
/// strings resume at 852 = 76 + 776.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 776)] internal struct Contact { }
[StructLayout(LayoutKind.Sequential, Size = 124)] internal struct BrandingTheme { }
[StructLayout(LayoutKind.Sequential, Size = 1156)] internal struct BankTransaction { }
/// <summary>
/// Nine ints, sec through isdst, filled by the stub _localtime64.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36)] internal struct tm { }

namespace picojson
{
    /// <summary>
    /// An int type tag at 0 and an 8-byte payload at 8; Program allocates values as 16-byte blocks
    /// and steps through arrays by this size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct value { }
    /// <summary>
    /// Only handled by address: Program keeps one on the stack and passes it to every JsonInput
    /// call.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct input { }
}

// The records that only Module1.CreditNotesPaymentsAndJournalLines.cs uses, in the namespace its using line names.
namespace Connect_F2X_Pro
{
    /// <summary>
    /// Within the 1200 bytes the tests place strings from 4, an embedded Contact at 76, a
    /// three-word string list at 924 and further strings from 936 to 1176.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1200)] internal struct CreditNote { }
    /// <summary>
    /// Eleven strings from 4 to 244, then words at 268 and 276 that the tests check, ending at 280.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 280)] internal struct JournalLine { }
}
