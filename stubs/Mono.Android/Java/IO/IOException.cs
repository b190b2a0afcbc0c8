// Stand-in for java.io.IOException: an I/O failure reported by a Java API (e.g. BluetoothSocket.connect).
namespace Java.IO
{
    public partial class IOException : Java.Lang.Exception
    {
        public IOException()
        {
        }

        public IOException(string message) : base(message)
        {
        }
    }
}
