/*
 * Lists every icon a function can show, one for each pairing of five function kinds with five
 * colours, as returned by IconResolver.
 */
namespace Lorlemex.Modules.Scheduler.Common
{
    public enum FunctionIcon
    {
        EnquiryAmber,
        EnquiryBlue,
        EnquiryGreen,
        EnquiryRed,
        EnquiryPurple,
        MonitorAmber,
        MonitorBlue,
        MonitorGreen,
        MonitorRed,
        MonitorPurple,
        HelpAmber,
        HelpBlue,
        HelpGreen,
        HelpRed,
        HelpPurple,
        ReportAmber,
        ReportBlue,
        ReportGreen,
        ReportRed,
        ReportPurple,
        MenuAmber,
        MenuBlue,
        MenuGreen,
        MenuRed,
        MenuPurple
    }
}
