/*
 * Checks, through the process memory map, that the solver's shared library stays loaded after
 * Dispose(false) and unloads after Dispose().
 */
using System.IO;
using Xunit;

public class LinearSolverTests : AMOSLinear.LinearSolver
{
	public LinearSolverTests() : base("libz.so.1")
	{
	}

	[Fact]
	public void DisposeReleasesLibraryOnlyWhenTrue()
	{
		Dispose(false);
		Assert.Contains("libz.so", File.ReadAllText("/proc/self/maps"));
		Dispose();
		Assert.DoesNotContain("libz.so", File.ReadAllText("/proc/self/maps"));
	}
};
