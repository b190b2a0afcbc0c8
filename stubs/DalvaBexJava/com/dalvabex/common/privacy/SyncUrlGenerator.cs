// Stand-in for the Java class com.dalvabex.common.privacy.SyncUrlGenerator: the consent sync URL made from
// what it was given (the current consent status at construction, then each with...).
using Android.Content;
using Java.Interop;

namespace com.dalvabex.common.privacy
{
    [JavaClass("com/dalvabex/common/privacy/SyncUrlGenerator")]
    public partial class SyncUrlGenerator : BaseUrlGenerator
    {
        readonly string currentConsentStatus;
        string adUnitId, consentChangeReason, lastChangedMs, consentedIfa, consentedPrivacyPolicyVersion, consentedVendorListVersion;
        string cachedVendorListIabHash, extras;
        ConsentStatus lastConsentStatus;
        bool? gdprApplies, forceGdprAppliesChanged;
        bool forceGdprApplies;

        public SyncUrlGenerator(Context context, string currentConsentStatus)
        {
            this.currentConsentStatus = currentConsentStatus;
        }

        public SyncUrlGenerator withAdUnitId(string value) { adUnitId = value; return this; }
        public SyncUrlGenerator withConsentChangeReason(string value) { consentChangeReason = value; return this; }
        public SyncUrlGenerator withLastChangedMs(string value) { lastChangedMs = value; return this; }
        public SyncUrlGenerator withConsentedIfa(string value) { consentedIfa = value; return this; }
        public SyncUrlGenerator withConsentedPrivacyPolicyVersion(string value) { consentedPrivacyPolicyVersion = value; return this; }
        public SyncUrlGenerator withConsentedVendorListVersion(string value) { consentedVendorListVersion = value; return this; }
        public SyncUrlGenerator withCachedVendorListIabHash(string value) { cachedVendorListIabHash = value; return this; }
        public SyncUrlGenerator withExtras(string value) { extras = value; return this; }
        public SyncUrlGenerator withLastConsentStatus(ConsentStatus value) { lastConsentStatus = value; return this; }
        public SyncUrlGenerator withGdprApplies(bool? value) { gdprApplies = value; return this; }
        public SyncUrlGenerator withForceGdprApplies(bool value) { forceGdprApplies = value; return this; }
        public SyncUrlGenerator withForceGdprAppliesChanged(bool? value) { forceGdprAppliesChanged = value; return this; }

        public override string generateUrlString(string serverHostname)
        {
            initUrlString(serverHostname, "/m/gdpr_sync");
            addParam("id", adUnitId);
            addParam("current_consent_status", currentConsentStatus);
            addParam("last_changed_ms", lastChangedMs);
            addParam("consent_change_reason", consentChangeReason);
            addParam("consented_vendor_list_version", consentedVendorListVersion);
            addParam("consented_privacy_policy_version", consentedPrivacyPolicyVersion);
            addParam("cached_vendor_list_iab_hash", cachedVendorListIabHash);
            addParam("extras", extras);
            addParam("consent_ifa", consentedIfa);
            addParam("last_consent_status", lastConsentStatus?.getValue());
            addParam("gdpr_applies", gdprApplies);
            addParam("force_gdpr_applies", forceGdprApplies);
            addParam("forced_gdpr_applies_changed", forceGdprAppliesChanged);
            return getFinalUrlString();
        }
    }
}
