/*
 * Event data holding one Android Activity; the constructor keeps the reference without checking
 * it, and P0 returns it.
 */
namespace DalvaBex.Common
{
    public class RestartEventArgs : System.EventArgs
    {
        
        private Android.App.Activity p0;
        
        public RestartEventArgs(Android.App.Activity p0)
        {
            this.p0 = p0;
        }
        
        public Android.App.Activity P0
        {
            get
            {
                return this.p0;
            }
        }
    }
}
