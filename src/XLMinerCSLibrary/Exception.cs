/*
 * Defines the library's exception type, derived from DAG.Lorrolor.Exception, forwarding message
 * and inner exception.
 */
using System;

namespace XLMiner
{
	public class Exception : DAG.Lorrolor.Exception
  {
    public Exception()
    {
    }

    public Exception(string message)
      : base(message)
    {
    }

    public Exception(string message, Exception inner)
      : base(message, inner)
    {
    }
  }

}
