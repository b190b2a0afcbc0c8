// Stand-in for java.io.IOException: an I/O failure reported by a Java API (e.g. BluetoothSocket.connect).
// Written by platform because jni had none yet; jni may move it under Java.Lang.Exception.
namespace Java.IO
{
    public partial class IOException : System.Exception
    {
        public IOException()
        {
        }

        public IOException(string message) : base(message)
        {
        }
    }
}
