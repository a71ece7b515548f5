/*
 * Exposes the current Language as an object rather than a code.
 */
using CommonHelper;

namespace ServiceApp.Interfaces
{
	public interface ITranslateExtended
	{
		Language CurrentLanguage { get; }
	}
}
