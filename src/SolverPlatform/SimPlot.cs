using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using SolverPlatform;

namespace SolverPlatform
{

	/// <summary>Contains the results of a sim operation.</summary>
	/// <remarks>	
	/// Most of the members of this class are equivalent to members of the parent <see cref="SolverPlatform::Problem"/> class
	///<para></para>
	/// Provides an alternative results repository for Sim operations.
	///<para></para>
	/// The SimPlot object maintains its own list of result variables, constraints and options independent of those of
	///  the parent problem.  
	///<para></para>
	/// If result variables are added or removed after a result repository is created, it is necessary to resize the repository 
	///  using Resize. 
	///</remarks>
	public sealed partial class SimPlot: IDisposable
	{
		/// <summary>
		/// Pointer to the native simulation plot. The constructor leaves it null, so any code that
		/// reads it must allow for null.
		/// </summary>
		internal unsafe CSimPlot* m_pSimPlot;
		internal Problem m_prob;
		internal DoubleMatrix m_pValues;
		internal IntegerBufferRO m_pResults;
		internal SimPlotResultCells m_pResultCells;
		internal SimPlotParameters m_pParameters;
		internal ParameterCollection m_pResultParameters;


		/// <summary>
		///Constructor.   
		///</summary>
		///<seealso cref="Problem::SimPlot" />
		///<seealso cref="Problem::PlotEvaluationOptions" />
		public unsafe SimPlot(Problem prob)
		{
			// Only the parent problem is stored here. Every native pointer and cached result
			// wrapper starts as null and is filled in elsewhere.
			m_pSimPlot = null;
			m_prob = prob;
			m_pValues = null;
			m_pResults = null;
			m_pResultCells = null;
			m_pParameters = null;
			m_pResultParameters = null;	
		}


		/// <summary>
		/// Goes through Destruct, then stops the garbage collector from finalizing this instance.
		/// </summary>
		private void ReleaseInstance()
		{
			Destruct(true);

			System.GC.SuppressFinalize(this);
		}

		/// <summary>Parent problem.</summary>
		public Problem Problem 
		{ 
			get
			{
				return m_prob;
			}
		}

		/// <summary>
		/// The user-defined evaluator used during simulation plotting.
		/// </summary>
		/// <remarks>
		/// This property is not currently used.
		/// </remarks>
		public object SimEvaluator
		{ 
			get
			{
				return null;
			}
			set
			{
			}
		
		}

		/// <summary>
		/// When disposing is false, this method does nothing.
		/// </summary>
		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Destruct(true);

				System.GC.SuppressFinalize(this);
			}
		}


		public void Dispose() 
		{
			Dispose(true);

			System.GC.SuppressFinalize(this);

			// Keeps this instance reachable until Dispose returns, so it cannot be finalized
			// mid-release.
			System.GC.KeepAlive(this);
		}

	} // class SimPlot

} // namespace SolverPlatform
