using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
    /// Evaluator class encapsulates details of identifying an evaluation
    /// function and the additional data passed to it, along with the
    /// statistics associated with the evaluator.
	public sealed partial class Evaluator : IDisposable
	{
        /// unsafe pointer to the internal structure of the Evaluator object.
        internal unsafe CEvaluator* m_pEvaluator;
        private Problem m_pProblem;
        private object m_pRefUser;
        private INEvaluator m_pINEvaluator;
        private EvaluateEventHandler m_pOnEvaluate;
        private object m_pInvokeObject;
        private String m_strInvokeMethod;
        private unsafe InternalNetEvaluator* m_pInternalEvaluator;

        /// <summary>
        /// Sets up the reflection path. EvalMethod must also be set before evaluation, because
        /// GetMethod with a null name throws.
        /// </summary>
        public Evaluator(object EvalO, object RefUser)
        {
            PrimaryInit();
            m_pInvokeObject = EvalO;
            m_pRefUser = RefUser;
        }

        private void Destroy()
        {
            this.Destruct(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the first source that is set is used, in this order: interface, then delegate, then
        /// the reflected method. The others are ignored even if they are also set.
        /// </summary>
        internal Engine_Action PerformEvaluate()
        {
            if (m_pINEvaluator != null)
            {
                return m_pINEvaluator.Evaluate(this);
            }
            else if (m_pOnEvaluate != null)
            {
                Engine_Action result;
                // With several handlers, the value returned comes from the last one in the list.
                // Because add puts new handlers first, that is the oldest handler.
                result = m_pOnEvaluate(this);
                GC.KeepAlive(this);
                return result;
            }
            else
            {
                if (m_pInvokeObject != null)
                {
                    // The lookup is by name alone and finds public methods only. An overloaded
                    // name throws an ambiguity error. The method must take one Evaluator argument
                    // and return Engine_Action, or Invoke or the cast fails.
                    MethodInfo EvalMethod = m_pInvokeObject.GetType().GetMethod(m_strInvokeMethod);
                    if (EvalMethod != null)
                    {
                        object[] args = new Object[] { this };
                        object res = EvalMethod.Invoke(m_pInvokeObject, args);
                        GC.KeepAlive(this);
                        return (Engine_Action)res;
                    }
                }
            }

            // Reached when no source is set, or when EvalObject is set but no method with the
            // EvalMethod name exists.
            return Engine_Action.Stop;

        }

        /// <summary>
        /// Keeps native callback registration in step with the managed sources. Nothing happens
        /// while the native pointer is null.
        /// </summary>
        private unsafe void UpdateInternalEvaluator()
        {
            if (m_pEvaluator != null)
            { 
                // The non-short-circuit & checks all three fields, and the result is the same as
                // with &&.
                if ((m_pINEvaluator == null) & 
                    (m_pOnEvaluate == null) & 
                    (m_pInvokeObject == null))
                {
                    // Detaches the native callback so the engine no longer calls into this object
                    // when it has nothing to run.
                    DllInterface.Evaluator_Set_EvalCBEvaluator(m_pEvaluator,null);
                }
                else
                {
                    DllInterface.Evaluator_Set_EvalCBEvaluator(m_pEvaluator, (IEvaluator*)m_pInternalEvaluator);
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>Property setting object supporting Evaluator interface for this evaluator. This can replace the OnEvaluate event function defined in an instance of the Evaluator class.</summary>
        public INEvaluator EvalInterface  
        {
			get { return m_pINEvaluator; }			
			set { 
                m_pINEvaluator = value;
                UpdateInternalEvaluator();
                }
        }

        /// <summary>Property setting object to call EvalMethod and specifies method name to run when evaluating this evaluator. Before running the method is called with one argument holding a reference to this Evaluator object. This can replace the OnEvaluate event function defined in an instance of the Evaluator class.</summary>
        public object EvalObject 
        {
			get { return m_pInvokeObject; }			
			set { 
                m_pInvokeObject = value; 
                UpdateInternalEvaluator();
            }
        }

        /// <summary>Property setting the method name to run when evaluating this evaluator when referencing an EvalObject. See EvalObject property.</summary>
        public string EvalMethod 
        {
			get { return m_strInvokeMethod; }			
			// This does not re-register, because registration depends only on EvalObject being
			// non-null.
			set { m_strInvokeMethod = value;}
        }


          /// Event function that can replace/supplement the OnEvaluate 
          /// event function defined in an instance of the Evaluator class.
          public EvaluateEventHandler EvalCallback
          {
            set
            { 
                // A null value goes to remove, and removing null leaves the list unchanged, so
                // assigning null does not clear handlers already added.
                if (value != null)
                {
                    OnEvaluate += value;
                }
                else
                {
                    OnEvaluate -= value;
                }
            }
          }

          /// Event function that can replace/supplement the OnEvaluate 
          /// event function defined in an instance of the Evaluator class.
          public event EvaluateEventHandler OnEvaluate
          {
            add
            { 
               // The new handler is placed before the existing ones, so it runs first.
               m_pOnEvaluate = (EvaluateEventHandler)Delegate.Combine(value, m_pOnEvaluate);
               UpdateInternalEvaluator();
            }
            remove
            { 
               // Removing the last handler leaves the field null, which unregisters the native
               // callback if no other source is set.
               m_pOnEvaluate -= value;
               UpdateInternalEvaluator();
            }
          }

          public object RefUser
          {
            get { return m_pRefUser; }			
			set { m_pRefUser = value;}
          }

          protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
          {
              if (disposing)
              {
                  this.Destruct(true);
                  GC.SuppressFinalize(this);
              }

          }

          /// <summary>Clean up any unmanaged resources allocated with this object.</summary>
          public void Dispose()
          {
              Dispose(true);

              GC.SuppressFinalize(this);
              GC.KeepAlive(this);

          }

    }

    /// <summary>An instance of Case.EvaluatorCollection is used to maintain the complete collection of Evaluators in a Case, engine_case and solver_engine.</summary>
    public sealed partial class EvaluatorCollection : System.IDisposable
    {
        /// unsafe pointer to the internal structure of the EvaluatorCollection object.
        internal unsafe CEvaluatorCollection* m_pEvaluatorCollection;
        private Hashtable m_phEvaluators;

        private void Destroy()
        {
            this.Destruct(true);
            GC.SuppressFinalize(this);
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Destruct(true);
                GC.SuppressFinalize(this);
            }

        }

        /// <summary>Clean up any unmanaged resources allocated with this object.</summary>
        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
            GC.KeepAlive(this);

        }

    }
}
