using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using SolverPlatform;

namespace SolverPlatform
{

	/// <summary>
	///SolverPlatform::SolverMsgCallback object.   
	///</summary>
	///<seealso cref="Problem::MessageCallbackEvaluator" />
	///<seealso cref="INetMessageCallbackEvaluator" />
	///<para></para>
	/// <example> <b> Example 1: </b> The following code illustrates both the interface mode and the event mode of a MessageCallbackEvaluator object.</para>
	///
	/// <code lang="C#">
	///<![CDATA[
	///..............
	///using System;
	///using SolverPlatform;
	///
	///namespace SolverPluginCSharp
	///{
	///	/////////////////////////////////////////////////////////////////////////////
	///	//This is a simple showing how MessageCallbackEvaluator work. The sample is 
	///	//using interface mode
	///	/////////////////////////////////////////////////////////////////////////////
	///	public class MessageCallbackEvaluator: SolverPlatform.INetMessageCallbackEvaluator
	///	{
	///		//Just dump out what it's received
	///		public unsafe void Evaluate(
	///			SolverPlatform.SolverMsgCallback pSolverMsgCallback)
	///		{
	///			SolverPlatform.MessageCollection pMsgs = pSolverMsgCallback.Messages;
	///			if (pMsgs != null)
	///			{
	///				int i;
	///			
	///				for (i = 0; i < pMsgs.Count; i ++)
	///				{
	///					SolverPlatform.Message pMessage = 
	///						(SolverPlatform.Message)pMsgs.Item(i);
	///					if (pMessage != null)
	///					{
	///						string str = string.Format(
	///							"MSG: Description: {0} File:{1} At Line: " +
	///							"{2} And Column:{3}  Details = {4}",
	///							pMessage.Description, pMessage.SourceName,
	///							pMessage.Line, pMessage.Column, pMessage.Details);
	///						SolverCSharpClient.m_pForm.AppendRichText(str + "\r\n");
	///					}
	///				}
	///			}
	///			
	///			SolverPlatform.ExceptionCollection pExceptions = pSolverMsgCallback.Exceptions;
	///			if (pExceptions != null)
	///			{
	///				int i;
	///			
	///				for (i = 0; i < pExceptions.Count; i ++)
	///				{
	///					SolverPlatform.SolverException pException = 
	///						(SolverPlatform.SolverException)pExceptions.Item(i);
	///					if (pException != null)
	///					{
	///						string str = string.Format(
	///							"EXCP: Description: {0} File:{1} At Line: " +
	///							"{2} And Column:{3}",
	///							pException.Message, pException.SourceName,
	///							pException.Line, pException.Column);
	///						SolverCSharpClient.m_pForm.AppendRichText(str + "\r\n");
	///					}
	///				}
	///			}
	///		}
	///	}
	///}
	///]]>
	///</code>
	///
	/// <para>The following code fragment illustrates the event-interface using the same evaluators as above.</para>
	/// <code lang="C#">
	///<![CDATA[
	///.........................
	///
	///public Class PropsForm: Form
	/// {
	///	SolverPlatform.EvaluatorXXX evYYY = new SolverPlatform.EvaluatorXXX(); //Create Custom evaluator
	///	
	///	SolverPlatform.SolverMsgCallback.MessageCallbackEventHandler collEvent; //Declare an Event handler 
	///
	///	collEvent = evYYY.OnEvaluate;
	/// }
	///
	///]]>
	///</code>
	/// 
	///</example>
	public sealed partial class SolverMsgCallback: IDisposable
	{
		/// <summary>
		/// Native-side evaluator pointer. It is kept separate from the managed evaluator and
		/// handlers below.
		/// </summary>
		internal unsafe IMessageCallbackEvaluator* m_pEvaluator;
		private Problem m_pProblem;
		/// <summary>
		/// Only stored and returned through RefUser. Nothing in this class reads it.
		/// </summary>
		private object m_pRefUser;
		private INetMessageCallbackEvaluator m_pINEvaluator;
		private MessageCallbackEventHandler m_pOnEvaluate;
		private unsafe InternalMessageCallbackEvaluator* m_pev;
		internal unsafe CSolverMsgCallback* m_pObject;


		private void ReleaseInstance()
		{
			Destruct(true);

			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The interface evaluator takes precedence. While Evaluator is non-null, handlers attached
		/// through OnEvaluate are never invoked. When neither is set, the call does nothing.
		/// </summary>
		internal void PerformEvaluate()
		{
			if (m_pINEvaluator != null)
			{
				m_pINEvaluator.Evaluate(this);
			}
			else if (m_pOnEvaluate != null)
			{
				m_pOnEvaluate(this);
			}
		}

		/// <summary>
		///Custom evaluator interface.   
		///</summary>
		///<seealso cref="Problem::MessageCallbackEvaluator" />
		///<seealso cref="INetMessageCallbackEvaluator" />
		public INetMessageCallbackEvaluator Evaluator
		{
			get
			{
				return m_pINEvaluator;
			}
			set
			{
				// Setting this to null makes PerformEvaluate fall back to the OnEvaluate handlers.
				m_pINEvaluator = value;
			}
		}

		/// <summary>
		/// Custom Evaluator object.
		///</summary>
		///<seealso cref="Problem::MessageCallbackEvaluator" />
		///<seealso cref="SolverMsgCallback::OnEvaluate" />
		public object RefUser
		{
			get
			{
				return m_pRefUser;
			}
			set
			{
				m_pRefUser = value;
			}
		}

		/// <summary>
		/// Custom evaluator event handler (event support).   
		///</summary>
		public event MessageCallbackEventHandler OnEvaluate
		{
			add
			{
				// Combine puts the new handler before the existing ones. Handlers therefore run
				// newest first: after adding A and then B, B runs before A.
				m_pOnEvaluate = (MessageCallbackEventHandler) System.Delegate.Combine(value, m_pOnEvaluate); System.GC.KeepAlive (this);
			}
			remove
			{
				// Removing a handler that was never added leaves the list unchanged. Removing the
				// last handler leaves null, which PerformEvaluate treats as having no handlers.
				m_pOnEvaluate = (MessageCallbackEventHandler) System.Delegate.Remove(m_pOnEvaluate, value); System.GC.KeepAlive (this);
			}
		}

		/// <summary>
		/// Only the disposing path calls Destruct. Passing false releases nothing.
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

			// Keeps this instance reachable until Dispose returns, so the finalizer cannot overlap
			// the release.
			System.GC.KeepAlive(this);
		}

	} // class SolverMsgCallback

} // namespace SolverPlatform
