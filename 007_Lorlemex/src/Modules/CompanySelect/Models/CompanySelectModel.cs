/*
 * Holds one company row shown in the company selection list.
 */
namespace Lorlemex.Modules.CompanySelect.Models;

public class CompanySelectModel
{
    public string Id { get; set; }
    public string DataDescription { get; set; }
    public string Name { get; set; }
    public string Package { get; set; }
}
