/*
 * Carries the string and ImpressionData from one impression callback. Both values are fixed at
 * construction and exposed read-only as P0 and P1.
 */
using Android.Runtime;

namespace Com.Dalvabex.Network {
  /// <summary>
  /// <para>Event args for com.dalvabex.network.ImpressionListener.onImpression</para>
  /// </summary>
  /// <java-name>
  /// com/dalvabex/network/ImpressionListener
  /// </java-name>
  public class ImpressionEventArgs : global::System.EventArgs {
    string p0;
    global::Com.Dalvabex.Network.ImpressionData p1;

    /// <summary>
    /// Stores both arguments as given, nulls included.
    /// </summary>
    public ImpressionEventArgs (string p0, global::Com.Dalvabex.Network.ImpressionData p1)
    {
      this.p0 = p0;
      this.p1 = p1;
    }

    public string P0 {
      get { return p0; }
    }

    public global::Com.Dalvabex.Network.ImpressionData P1 {
      get { return p1; }
    }
  }
}
