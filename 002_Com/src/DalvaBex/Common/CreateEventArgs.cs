/*
 * Event data holding one Android Activity, stored by the constructor as given, null included, and
 * returned unchanged by P0.
 */
namespace DalvaBex.Common
{
    public class CreateEventArgs : System.EventArgs
    {
        
        private Android.App.Activity p0;
        
        public CreateEventArgs(Android.App.Activity p0)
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
