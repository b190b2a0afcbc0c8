/*
 * Event data holding one Android Activity; the constructor stores the given reference as is, and
 * P0 returns it unchanged.
 */
namespace DalvaBex.Common
{
    public class StartEventArgs : System.EventArgs
    {
        
        private Android.App.Activity p0;
        
        public StartEventArgs(Android.App.Activity p0)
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
