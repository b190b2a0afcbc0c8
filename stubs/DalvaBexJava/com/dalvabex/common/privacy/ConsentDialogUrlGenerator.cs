// Stand-in for the Java class com.dalvabex.common.privacy.ConsentDialogUrlGenerator: the consent dialog URL
// made from its ad unit, the current consent status and what the with... calls set.
using Android.Content;
using Java.Interop;

namespace com.dalvabex.common.privacy
{
    [JavaClass("com/dalvabex/common/privacy/ConsentDialogUrlGenerator")]
    public partial class ConsentDialogUrlGenerator : BaseUrlGenerator
    {
        readonly string adUnitId;
        readonly string currentConsentStatus;
        string consentedPrivacyPolicyVersion, consentedVendorListVersion;
        bool? gdprApplies;
        bool forceGdprApplies;

        public ConsentDialogUrlGenerator(Context context, string adUnitId, string currentConsentStatus)
        {
            this.adUnitId = adUnitId;
            this.currentConsentStatus = currentConsentStatus;
        }

        public ConsentDialogUrlGenerator withGdprApplies(bool? value) { gdprApplies = value; return this; }
        public ConsentDialogUrlGenerator withForceGdprApplies(bool value) { forceGdprApplies = value; return this; }
        public ConsentDialogUrlGenerator withConsentedVendorListVersion(string value) { consentedVendorListVersion = value; return this; }
        public ConsentDialogUrlGenerator withConsentedPrivacyPolicyVersion(string value) { consentedPrivacyPolicyVersion = value; return this; }

        public override string generateUrlString(string serverHostname)
        {
            initUrlString(serverHostname, "/m/gdpr_consent_dialog");
            addParam("id", adUnitId);
            addParam("current_consent_status", currentConsentStatus);
            addParam("consented_vendor_list_version", consentedVendorListVersion);
            addParam("consented_privacy_policy_version", consentedPrivacyPolicyVersion);
            addParam("gdpr_applies", gdprApplies);
            addParam("force_gdpr_applies", forceGdprApplies);
            return getFinalUrlString();
        }
    }
}
