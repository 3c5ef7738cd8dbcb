using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using SolverPlatform;

namespace SolverPlatform
{

	/// <summary>Contains the results of an Optimization operation.</summary>
	/// <remarks>	
	/// Most of the members of this class are equivalent to members of the parent <see cref="SolverPlatform::Problem"/> class
	///<para></para>
	/// Provides an alternative results repository for Optimization operations.
	///<para></para>
	/// The OptPlot object maintains its own list of result variables, constraints and options independent of those of
	///  the parent problem.  
	///<para></para>
	/// If result variables are added or removed after a result repository is created, it is necessary to resize the repository 
	///  using Resize. 
	///</remarks>
	public sealed partial class OptPlot: IDisposable
	{
		/// <summary>
		/// Pointer to the native plot object. The constructor leaves it null, so any code that
		/// reads it must allow for null.
		/// </summary>
		internal unsafe COptPlot* m_pOptPlot;
		internal Problem m_prob;
		internal DoubleMatrix m_pValues;
		internal DoubleBufferRO m_pMinimum;
		internal DoubleBufferRO m_pMaximum;
		internal DoubleBufferRO m_pMean;
		internal DoubleBufferRO m_pStdDev;
		internal DoubleBufferRO m_pVariance;
		internal IntegerBufferRO m_pResults;
		internal OptPlotResultCells m_pResultCells;
		internal OptPlotParameters m_pParameters;
		internal ParameterCollection m_pResultParameters;


		/// <summary>
		///Constructor.   
		///</summary>
		///<seealso cref="Problem::OptPlot" />
		///<seealso cref="Problem::PlotEvaluationOptions" />
		public unsafe OptPlot(Problem prob)
		{
			// The constructor only records the parent problem. Every native pointer and cached
			// result wrapper starts as null and is filled in elsewhere.
			m_pOptPlot = null;
			m_prob = prob;
			m_pValues = null;
			m_pMinimum = null;
			m_pMaximum = null;
			m_pMean = null;
			m_pStdDev = null;
			m_pVariance = null;
			m_pResults = null;
			m_pResultCells = null;
			m_pParameters = null;
			m_pResultParameters = null;	
		}


		/// <summary>
		/// Goes through Destruct and then stops the garbage collector from finalizing this
		/// instance.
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
		/// The user-defined evaluator used during optimization plotting.
		/// </summary>
		/// <remarks>
		/// This property is not currently used.
		/// </remarks>
		public object OptEvaluator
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
		/// Nothing is released when disposing is false. Only the disposing path calls Destruct.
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

			// Keeps this instance reachable until Dispose returns, so it cannot be finalized while
			// the release is still running.
			System.GC.KeepAlive(this);
		}

	} // class OptPlot

} // namespace SolverPlatform
