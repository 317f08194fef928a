/*
 * Languages for product text. Values start at 1, so default(Language) matches neither member.
 */
namespace Lorlemex.Modules.Stock.EntryWizard.Models;

public enum Language
{
	English = 1,
	French = 2
}
