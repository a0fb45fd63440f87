using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

// The test classes share one database: they run in the order of their names, the same on every machine and in every run
// (xunit's own order of the classes changes from run to run), so that a run's outcome can be had again.
[assembly: TestCollectionOrderer("SGE.Tests.OrdemDasColecoes", "SGE.Tests")]

namespace SGE.Tests
{
	public class OrdemDasColecoes : ITestCollectionOrderer
	{
		public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> colecoes)
		{
			return colecoes.OrderBy(c => c.DisplayName, StringComparer.Ordinal);
		}
	}
}
