/*
 * Loads a native library by path when constructed and frees it when disposed, keeping the handle
 * as a typed native pointer. The other native pointer and handler fields sit beside that handle as
 * per-instance state.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime;
using AMOS;

namespace AMOSLinear
{
	/// <summary>
	/// This class implements the interface IAMOSLinearEquationSolver provided by
	/// the AMOS system.
	/// </summary>
	public partial class LinearSolver : AMOS.IAMOSParameterTable, AMOS.IAMOSLinearEquationSolver, IDisposable
	{
		private unsafe AOSNumericLASystemFactory* m_pFactory;
		private unsafe AOSNumericSolverComponent* m_pSolverComponent;
		private unsafe AOSNumericLASystem* m_pSolver;
		private AMOS.IAMOSMessagesHandler m_pAMOSMessagesHandler;
		private unsafe AOSMessagesHandler* m_pAOSMessagesHandler;
		private unsafe HINSTANCE__* m_Library;

		public unsafe LinearSolver(string Library)
		{
			// NativeLibrary.Load throws if the library cannot be loaded, so no instance exists
			// without a handle.
			m_Library = (HINSTANCE__*)NativeLibrary.Load(Library);
		}

		private unsafe void DestroyLibrary()
		{
			NativeLibrary.Free((IntPtr)m_Library);
			// Clears the handle so the field no longer refers to the freed library.
			m_Library = null;
		}

		protected virtual void Dispose(bool Val)
		{
			// The library is freed only when Val is true; with false, nothing is released.
			if(Val)
				DestroyLibrary();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	};
};
