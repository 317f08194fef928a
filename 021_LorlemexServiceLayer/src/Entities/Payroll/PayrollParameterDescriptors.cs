/*
 * Declares empty sealed classes used only as names in attributes; they have no members, so their
 * identity as types is all an attribute refers to.
 */
namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    // The parameter descriptors that ParametersAttribute (Lorlemex.Kernel.Datatypes) names on the
    // payroll record fields (TXAP_EPC6, TXAP_EPC7); nothing reads them at run time.
    internal sealed class ReferenceEpc { }
    internal sealed class TxapEpc11Types { }
    internal sealed class TxapEpcCodes { }
    internal sealed class TaxCreditDate { }
    internal sealed class TaxCreditRate { }
    internal sealed class Tcs { }
    /// <summary>
    /// TaxFrequencyBinaryCoded and TaxFreqBinaryCoded are separate types, so an attribute naming
    /// one does not name the other.
    /// </summary>
    internal sealed class TaxFrequencyBinaryCoded { }
    internal sealed class TaxFreqBinaryCoded { }
    internal sealed class TaxChangeDate { }
    internal sealed class TaxRate { }
    internal sealed class CalendarYear { }
    internal sealed class CommonValuesProcCodesAdditionOption { }
    internal sealed class CommonValuesProcessingFlags { }
    internal sealed class DateofLastEmployerPresentation { }
    internal sealed class ExtraAmountStart { }
    internal sealed class ExtraAmountStop { }
    internal sealed class ExtraAmountYearToDateAmount { }
    internal sealed class ExtraAmountperiod { }
    internal sealed class TaxComputationsTaxLastPaidDate { }
    internal sealed class TaxComputationsYearToDateAmount { }
}
