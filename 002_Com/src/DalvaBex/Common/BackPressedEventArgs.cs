/*
 * Event data holding one Android Activity, set only by the constructor without a null check and
 * read back through P0.
 */
namespace DalvaBex.Common
{
    public class BackPressedEventArgs : System.EventArgs
    {
        
        private Android.App.Activity p0;
        
        public BackPressedEventArgs(Android.App.Activity p0)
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
