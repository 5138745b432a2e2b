/*
 * Binding contract: react to context changes and report every referenced path.
 */
using System.Collections.Generic;

namespace EZData
{
	public interface IBinding
	{
		void OnContextChange();
		
		IList<string> ReferencedPaths { get; }
	}
}
