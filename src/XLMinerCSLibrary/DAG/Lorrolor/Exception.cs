/*
 * Gives this namespace its own exception type with the three standard constructor forms.
 */
using System;

namespace DAG.Lorrolor {

public class Exception : System.Exception {
  public Exception() : base() {
  }

  public Exception(string message) : base(message) {
  }

  /// <summary>
  /// The inner argument must be this namespace's Exception, not any System.Exception.
  /// </summary>
  public Exception(string message, Exception inner) : base(message, inner) {
  }

}
}
