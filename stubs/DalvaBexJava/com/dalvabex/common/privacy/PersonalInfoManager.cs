// Stand-in for the Java class com.dalvabex.common.privacy.PersonalInfoManager: whether GDPR applies (a
// stand-in setting), the consent status and its listeners, and the consent dialog (loaded, then shown by
// starting com.dalvabex.common.privacy.ConsentDialogActivity). The consent status is kept in the app's shared
// preferences (the file and key are the stand-in's own, named after this class and its getter), so it survives
// a restart.
using System.Collections.Generic;
using Android.Content;
using DalvaBexJava;
using Java.Interop;
using com.dalvabex.mobileads;

namespace com.dalvabex.common.privacy
{
    [JavaClass("com/dalvabex/common/privacy/PersonalInfoManager")]
    public partial class PersonalInfoManager
    {
        const string ConsentDialogActivityName = "com.dalvabex.common.privacy.ConsentDialogActivity";
        const string PreferencesName = "PersonalInfoManager";
        const string StatusKey = "personalInfoConsentStatus";

        readonly Context context;
        readonly List<object> statusListeners = new List<object>();
        ConsentStatus status = ConsentStatus.UNKNOWN;
        bool dialogReady;
        bool forcedGdprApplies;

        public PersonalInfoManager(Context context, string adUnitId, object sdkInitializationListener)
        {
            this.context = context;
            var saved = context?.GetSharedPreferences(PreferencesName, FileCreationMode.Private).GetString(StatusKey, null);
            if (saved != null)
                status = ConsentStatus.fromString(saved);
            if (sdkInitializationListener != null)
                StandIn.Post(() => JavaVM.Call(sdkInitializationListener, "onInitializationFinished", "()V"));
        }

        public bool? gdprApplies() => forcedGdprApplies ? true : StandIn.GdprApplies;

        public void forceGdprApplies()
        {
            forcedGdprApplies = true;
        }

        public ConsentStatus getPersonalInfoConsentStatus() => status;

        /// <summary>Personal data may be collected where GDPR does not apply, or with explicit consent.</summary>
        public bool canCollectPersonalInformation()
        {
            var applies = gdprApplies();
            if (applies == null)
                return false;
            return applies == false || status == ConsentStatus.EXPLICIT_YES;
        }

        public bool shouldShowConsentDialog() => gdprApplies() == true && status == ConsentStatus.UNKNOWN;

        public bool isConsentDialogReady() => dialogReady;

        /// <summary>Loads the dialog and tells the listener: loaded, or failed where GDPR does not apply.</summary>
        public void loadConsentDialog(object consentDialogListener)
        {
            if (gdprApplies() != true)
            {
                if (consentDialogListener != null)
                    JavaVM.Call(consentDialogListener, "onConsentDialogLoadFailed", "(Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V", DalvaBexErrorCode.LOAD_ERROR);
                return;
            }
            StandIn.Post(() =>
            {
                dialogReady = true;
                if (consentDialogListener != null)
                    JavaVM.Call(consentDialogListener, "onConsentDialogLoaded", "()V");
            });
        }

        /// <summary>Shows a loaded dialog by starting its activity; false when none is loaded.</summary>
        public bool showConsentDialog()
        {
            if (!dialogReady)
                return false;
            dialogReady = false;
            var intent = new Intent((string)null);
            intent.Component = new ComponentName(context?.PackageName, ConsentDialogActivityName);
            // started from the application context, the dialog opens in a task of its own
            if (!(context is Android.App.Activity))
                intent.AddFlags(ActivityFlags.NewTask);
            context.StartActivity(intent);
            // the dialog's page: the user accepts or declines (the host's `button accept` / `button decline`)
            new Android.App.AlertDialog.Builder(context)
                .SetTitle("consent")
                .SetPositiveButton("accept", (sender, e) => grantConsent())
                .SetNegativeButton("decline", (sender, e) => revokeConsent())
                .Create()
                .Show();
            return true;
        }

        public void grantConsent() => SetStatus(ConsentStatus.EXPLICIT_YES);

        public void revokeConsent() => SetStatus(ConsentStatus.EXPLICIT_NO);

        public void subscribeConsentStatusChangeListener(object consentStatusChangeListener)
        {
            if (consentStatusChangeListener == null)
                return;
            lock (statusListeners)
            {
                if (!statusListeners.Contains(consentStatusChangeListener))
                    statusListeners.Add(consentStatusChangeListener);
            }
        }

        public void unsubscribeConsentStatusChangeListener(object consentStatusChangeListener)
        {
            lock (statusListeners)
            {
                statusListeners.Remove(consentStatusChangeListener);
            }
        }

        void SetStatus(ConsentStatus newStatus)
        {
            var oldStatus = status;
            if (oldStatus == newStatus)
                return;
            status = newStatus;
            Android.Util.Log.Info("DalvaBex", "consent status " + oldStatus.getValue() + " -> " + newStatus.getValue());
            context?.GetSharedPreferences(PreferencesName, FileCreationMode.Private).Edit().PutString(StatusKey, newStatus.getValue()).Commit();
            object[] listeners;
            lock (statusListeners)
            {
                listeners = statusListeners.ToArray();
            }
            var canCollect = canCollectPersonalInformation();
            foreach (var listener in listeners)
            {
                JavaVM.Call(listener, "onConsentStateChange",
                    "(Lcom/dalvabex/common/privacy/ConsentStatus;Lcom/dalvabex/common/privacy/ConsentStatus;Z)V",
                    oldStatus, newStatus, canCollect);
            }
        }
    }
}
