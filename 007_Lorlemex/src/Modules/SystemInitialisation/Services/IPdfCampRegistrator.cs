/*
 * Contract with one parameterless call that registers PdfCamp.
 */
namespace Lorlemex.Modules.SystemInitialisation.Services;

public interface IPdfCampRegistrator
{
    void RegisterPdfCamp();
}
