/*
 * Event data holding one Android Activity; the constructor stores it unchecked and P0 exposes it
 * read-only with no setter.
 */
namespace DalvaBex.Common
{
    public class DestroyEventArgs : System.EventArgs
    {
        
        private Android.App.Activity p0;
        
        public DestroyEventArgs(Android.App.Activity p0)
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
