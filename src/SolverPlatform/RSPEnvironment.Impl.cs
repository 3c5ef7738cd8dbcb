using System;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	// The other half of RSPEnvironment (RSPEnvironment.cs): construction from the environment key, the desktop mode
	// and the release of the native CRSPEnvironment.
	public sealed partial class RSPEnvironment
	{
		public unsafe RSPEnvironment(string key)
		{
			// The key is pinned only for this call. The pointer is not valid after the block, and
			// a null key gives a null pointer.
			fixed (char* pKey = key)
			{
				m_pEnv = Module1.RSPEnvironment_Create(pKey);
			}
		}

		public unsafe bool LORROLORDesktopMode
		{
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.RSPEnvironment_Set_LORROLORDesktopMode(m_pEnv, value);
				System.GC.KeepAlive(this);
			}
		}

		private unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The null check plus reset makes a second call a no-op.
			if (disposing && m_pEnv != null)
			{
				Module1.RSPEnvironment_Destroy(m_pEnv);
				m_pEnv = null;
			}
		}

	} // class RSPEnvironment

} // namespace SolverPlatform
