/*
 * Entry point that Program resolves and awaits, one implementation per run mode.
 */
using System.Threading.Tasks;

namespace Lorlemex.ReportGenerator
{
	public interface IApplication
	{
		Task Run();
	}
}
