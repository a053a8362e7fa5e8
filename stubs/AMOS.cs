// Stand-ins for the AMOS system's and the native solver's types.
namespace AMOS
{
	public interface IAMOSParameterTable
	{
	};

	public interface IAMOSLinearEquationSolver
	{
	};

	public interface IAMOSMessagesHandler
	{
	};

	public struct AOSNumericLASystemFactory
	{
	};

	public struct AOSNumericSolverComponent
	{
	};

	public struct AOSNumericLASystem
	{
	};

	public struct AOSMessagesHandler
	{
	};

	public struct HINSTANCE__
	{
	};
};
