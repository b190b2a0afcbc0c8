/*
 * Wraps the DalvaBex personal-information manager. Static properties read consent state straight
 * from it, and the shared instance loads the consent dialog and shows it when the load callback
 * arrives. Building the instance subscribes it to consent status changes, so this registration
 * first happens on the first read of Instance.
 */
using Android.App;
using System;
using Android.Util;
using Com.Google.Android.Gms.Ads;
using Com.Dalvabex.Common.Privacy;
using Com.Dalvabex.Mobileads;
using DalvaBex.Common;
using Newtonsoft.Json;
using Xamarin.Android.Net;


namespace BluetoothBatteryCheck.AD
{
    /// <summary>
    /// Singleton that loads and shows the DalvaBex personal-data consent dialog and registers for
    /// consent status changes.
    /// </summary>
    internal class IWGDPRConsentHelper : Java.Lang.Object, IConsentDialogListener, IConsentStatusChangeListener
    {
        #region Singleton

        static IWGDPRConsentHelper instance;

        IWGDPRConsentHelper()
        {
            DalvaBex.Common.DalvaBex.PersonalInformationManager.SubscribeConsentStatusChangeListener(this);
        }

        public static IWGDPRConsentHelper Instance
        {
            get
            {
                // The constructor runs only here, so the status listener is subscribed once.
                if (instance == null)
                    instance = new IWGDPRConsentHelper();

                return instance;
            }
        }
        #endregion

        #region Public
        public static bool ShouldShowConsentDialog
        {
            get { return DalvaBex.Common.DalvaBex.PersonalInformationManager.ShouldShowConsentDialog(); }
        }
        
        public static bool IsGdprApplies
        {
            get
            {
                try
                {
                    // Returns false when the manager is null, when its GdprApplies result is null,
                    // when the returned Boolean is false, or when the call throws.
                    return DalvaBex.Common.DalvaBex.PersonalInformationManager?.GdprApplies()?.BooleanValue() == true;
                }
                catch
                {
                    return false;
                }
            }
        }
        
        public static ConsentStatus ConsentStatus { get { return DalvaBex.Common.DalvaBex.PersonalInformationManager.PersonalInfoConsentStatus; } }

        public void ShowConsentDialog()
        {
            var instance = DalvaBex.Common.DalvaBex.PersonalInformationManager;
            // Only starts loading. The dialog appears later from OnConsentDialogLoaded, which
            // receives this object as listener.
            instance.LoadConsentDialog(this);
        }
        #endregion
        
        #region IConsentDialogListener implementation
        public void OnConsentDialogLoaded()
        {
            var instance = DalvaBex.Common.DalvaBex.PersonalInformationManager;
            instance.ShowConsentDialog();
        }

        public void OnConsentDialogLoadFailed(DalvaBex.MobileAds.DalvaBexErrorCode p0)
        {
            
        }
        #endregion
        #region IConsentStatusChangeListener implementation

        public void OnConsentStateChange(ConsentStatus p0, ConsentStatus p1, bool p2)
        {
            
        }
        #endregion
    }
}
